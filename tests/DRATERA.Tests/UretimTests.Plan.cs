/*
 * Exercises work plans, shifts and the production and subcontracting reports end to end.
 * IstasyonVeRecete makes a station row and a matching recipe. The tests then save plans either
 * through the plan screen or directly through clsIsPlanlari. They read the results back through
 * grids, report forms and the station terminal's lists. The fixture o is shared by the whole
 * class, so each test gives its station, plan code or request number a name of its own and filters
 * on it, keeping rows left by other tests out of its assertions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.FasonTakibi.Modal;
using DRATERA.UretimYonetimi.IsPlanlamasi;
using DRATERA.UretimYonetimi.UretimReceteleri;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    /// <summary>Work plans, shifts and the production and subcontracting reports.</summary>
    public partial class UretimTests
    {
        // A station and a recipe of the table taking 10 minutes a piece.
        (int istasyon, int recete) IstasyonVeRecete(string ad)
        {
            // The station is inserted active through the fixture's raw insert, which returns the
            // new row's identity.
            int istasyon = o.Ekle("001_IS_ISTASYONLARI", "ACIKLAMASI,AKTIFMI", ad, true);
            // The recipe code is built from the station name, so "PLAN TEZGAHI" gives "R-PLAN
            // TEZGAHI" and each test gets its own recipe. It makes one table at 10 minutes a
            // piece, the time the capacity report's figures rest on.
            clsReceteB recete = new clsReceteB { KODU = "R-" + ad, URUN_ID = o.Masa, BIRIM_ID = o.MasaAdet, MIKTAR = 1, BirimUretimSuresi = 10 };
            clsUretimRecetesi.Instance.receteEkle(recete);
            // recete.ID is read from the object after receteEkle, so the save must fill the ID of
            // the object passed in.
            return (istasyon, recete.ID);
        }

        /// <summary>
        /// The cast assumes the form's gridControl1 is bound directly to a DataTable; any other
        /// data source throws.
        /// </summary>
        static DataTable Tablo(Form f) => (DataTable)Bul<GridControl>(f, "gridControl1").DataSource;

        [Fact]
        public void WorkPlan_EnteredOnThePlanScreen_IsListedReopenedAndRunsOnItsStation()
        {
            var (istasyon, recete) = IstasyonVeRecete("PLAN TEZGAHI");
            using (frmUretimIsPlanYonetimi f = new frmUretimIsPlanYonetimi())
            {
                f.Show();
                Bul<TextBox>(f, "txtPlanKodu").Text = "P-1";
                Bul<ComboBox>(f, "cmbIstasyon").SelectedValue = istasyon;
                Bul<ComboBox>(f, "cmbRecete").SelectedValue = recete;
                Bul<TextBox>(f, "txtMiktar").Text = "50";
                // btnIstasyonEkle moves the chosen station, recipe and quantity into the plan's
                // line list before the save; the assert below expects exactly one such line.
                Bul<Button>(f, "btnIstasyonEkle").PerformClick();
                Bul<Button>(f, "btnKaydet").PerformClick();
                // Filtering on the plan code keeps plans of other tests out; the expected row is
                // status text, one station and 50 planned.
                Assert.Equal("P-1,KAYIT EDİLDİ,1,50", string.Join(";", Tablo(f).Select("[PLAN KODU] = 'P-1'").Select(r => $"{r["PLAN KODU"]},{r["DURUMU"]},{r["İSTASYON SAYISI"]},{r["PLANLANAN MİKTAR"]}")));

                // Clearing the screen first means the fields checked after the double-click can
                // only come from reopening the saved plan.
                Bul<Button>(f, "btnYeni").PerformClick();
                GridView v = StokFisleriTests.Izgara(f);
                // The row is found by code because its position depends on other tests' plans; if
                // several match, the last stays focused.
                for (int i = 0; i < v.RowCount; i++) if (v.GetRowCellValue(i, v.Columns["PLAN KODU"])._ToString() == "P-1") v.FocusedRowHandle = i;
                // Calls the private double-click handler by reflection, which loads the focused
                // plan into the editor.
                Olay(f, "gridView1_DoubleClick", null, EventArgs.Empty);
                Assert.Equal("P-1", Bul<TextBox>(f, "txtPlanKodu").Text);
                // gridControl2 holds the reopened plan's lines; columns 0, 1 and 3 are compared as
                // station, recipe code and quantity.
                Assert.Equal("PLAN TEZGAHI,R-PLAN TEZGAHI,50", string.Join(";", ((DataTable)Bul<GridControl>(f, "gridControl2").DataSource).Select().Select(r => $"{r[0]},{r[1]},{r[3]}")));
            }
            // The station's terminal finds the plan's part for today.
            Assert.Equal("MASA", UretimYonetimi.IstasyonYonetimi.IsKodlari.clsIsKodlari.Instance.UrunListesi(DateTime.Today, istasyon).Rows[0][3]);
        }

        [Fact]
        public void WorkPlan_State_IsTheLastLoggedOne_AndACancelledPlanLeavesTheStationCapacity()
        {
            var (istasyon, recete) = IstasyonVeRecete("DURUM TEZGAHI");
            // Both the plan and its single active line cover today only, so today's capacity query
            // below can see the station.
            clsPlanB plan = new clsPlanB { PlanKodu = "P-DURUM", Baslangic = DateTime.Today, Bitis = DateTime.Today, IstasyonListesi = new List<clsUretimIsIstasyonlari> {
                new clsUretimIsIstasyonlari { IstasyonID = istasyon, ReceteID = recete, UretimMiktar = 10, Durumu = IstasyonDurum.Aktif, S_Baslangic = DateTime.Today, S_Bitis = DateTime.Today } } };
            // PlanKaydet returns the new plan's ID; the same object is saved a second time below.
            int id = clsIsPlanlari.Instance.PlanKaydet(plan);
            Assert.Equal(IslemYontemi.KayıtEdildi, clsIsPlanlari.Instance.PlanGetir(id).SonDurum);
            // Saving the same object again is logged as Guncellendi, not as a second plan, as the
            // log and the single station line checked below show.
            clsIsPlanlari.Instance.PlanKaydet(plan);
            clsIsPlanlari.Instance.DurumDegistir(id, IslemYontemi.Durduruldu);
            clsPlanB okunan = clsIsPlanlari.Instance.PlanGetir(id);
            Assert.Equal(IslemYontemi.Durduruldu, okunan.SonDurum);
            // The log holds the three states in order, and SonDurum matches its last one, which is
            // why Durduruldu wins after the update.
            Assert.Equal(new[] { IslemYontemi.KayıtEdildi, IslemYontemi.Guncellendi, IslemYontemi.Durduruldu }, okunan.Loglama.Select(l => l.Durum).ToArray());
            Assert.Single(okunan.IstasyonListesi);
            // A stopped plan still takes the station's capacity for today.
            Assert.Contains(clsIsPlanlari.Instance.IstasyonKapasiteleri(DateTime.Today, DateTime.Today), i => i.IstasyonID == istasyon);

            // Cancelling, unlike stopping, takes the station out of today's capacity list.
            clsIsPlanlari.Instance.DurumDegistir(id, IslemYontemi.IptalEdildi);
            Assert.DoesNotContain(clsIsPlanlari.Instance.IstasyonKapasiteleri(DateTime.Today, DateTime.Today), i => i.IstasyonID == istasyon);
        }

        [Fact]
        public void ProductionReports_ShowThePlansCapacityAndState_OfTheRange()
        {
            var (istasyon, recete) = IstasyonVeRecete("RAPOR TEZGAHI");
            // The plan runs today and tomorrow, two days, with 200 planned against the 288 the
            // station could make.
            int id = clsIsPlanlari.Instance.PlanKaydet(new clsPlanB { PlanKodu = "P-RAPOR", Baslangic = DateTime.Today, Bitis = DateTime.Today.AddDays(1), IstasyonListesi = new List<clsUretimIsIstasyonlari> {
                new clsUretimIsIstasyonlari { IstasyonID = istasyon, ReceteID = recete, UretimMiktar = 200, Durumu = IstasyonDurum.Aktif, S_Baslangic = DateTime.Today, S_Bitis = DateTime.Today.AddDays(1) } } });
            using (var f = new UretimYonetimi.Raporlar.IsIstasyonuKapasiteRaporu.frmIsIstasyonuKapasiteRaporu())
            {
                f.Show();
                // No dates are set, so the report's default range must cover today and tomorrow
                // for the row to appear.
                Bul<Button>(f, "btnListele").PerformClick();
                // Two days at 10 minutes a piece: 144 a day, 288 in the plan.
                Assert.Equal("144,288,200", string.Join(";", Tablo(f).Select("İSTASYON = 'RAPOR TEZGAHI'").Select(r => $"{r["24 SAATLİK ÜRETİM"]},{r["ÜRETİLEBİLECEK MİKTAR"]},{r["PLANLANAN MİKTAR"]}")));
            }
            // The plan is stopped before the status report runs, so DURUMU reads DURDURULDU.
            clsIsPlanlari.Instance.DurumDegistir(id, IslemYontemi.Durduruldu);
            using (var f = new UretimYonetimi.Raporlar.IsPlaniDurumRaporu.frmIsPlaniDurumRaporu())
            {
                f.Show();
                // The range starts tomorrow, the plan's last day, so a plan that overlaps the
                // range only at its end is still listed.
                Bul<DateTimePicker>(f, "dtBaslangic").Value = DateTime.Today.AddDays(1);
                Bul<DateTimePicker>(f, "dtBitis").Value = DateTime.Today.AddDays(5);
                Bul<Button>(f, "btnListele").PerformClick();
                // No production has been entered, so the produced quantity is 0 against 200
                // planned.
                Assert.Equal("DURDURULDU,200,0", string.Join(";", Tablo(f).Select("[PLAN KODU] = 'P-RAPOR'").Select(r => $"{r["DURUMU"]},{r["PLANLANAN MİKTAR"]},{r["ÜRETİLEN MİKTAR"]}")));
            }
        }

        [Fact]
        public void SubcontractingQuantities_ShowWhatIsStillToComeBack()
        {
            // Builds one line of a subcontracting record, with both multipliers 1 and an empty lot
            // list.
            Func<int, int, double, clsFasonU> satir = (urun, birim, miktar) => new clsFasonU { ItemID = urun, BirimID = birim, Miktar = miktar, Carpan1 = 1, Carpan2 = 1, LotListesi = new List<StokFisleri.clsSeriLot>() };
            // Sends 10 boards, takes 2 back, expects 4 tables and has received 1 of them.
            FasonTakibi.clsFasonIslemler.Instance.FasonKaydet(new clsFasonB
            {
                Tarih = DateTime.Today, TalepNo = "F-MIKTAR", AmbarID = o.Ambar, Ekleyen = 1, Eklenme = DateTime.Now,
                GonderilenMalzeme = new List<clsFasonU> { satir(o.Tahta, o.TahtaAdet, 10) }, IadeEdilenMalzeme = new List<clsFasonU> { satir(o.Tahta, o.TahtaAdet, 2) },
                GelmesiGerekenMalzeme = new List<clsFasonU> { satir(o.Masa, o.MasaAdet, 4) }, GelenUrunBilgileri = new List<clsFasonU> { satir(o.Masa, o.MasaAdet, 1) }
            });
            using (var f = new FasonTakibi.Raporlar.frmFasonMiktarTakibi())
            {
                f.Show();
                Bul<Button>(f, "btnListele").PerformClick();
                // Rows are sorted by product code, and from each row the fourth column and every
                // column from the seventh on are joined. For MASA, 4 expected and 1 received leave
                // 3 still to come back (4 - 1); for TAHTA, 10 sent and 2 returned.
                Assert.Equal("MASA,0,0,4,1,3;TAHTA,10,2,0,0,0", string.Join(";", Tablo(f).Select("[TALEP NO] = 'F-MIKTAR'", "[ÜRÜN KODU]").Select(r => string.Join(",", r.ItemArray.Skip(3).Take(1).Concat(r.ItemArray.Skip(6))))));
            }
        }

        [Fact]
        public void Shift_AddedInTheShiftList_IsStoredAsGetSaatiSayiyaPacksIt_AndOfferedAsCodeAndHours()
        {
            using (var f = new UretimYonetimi.IstasyonYonetimi.Vardiya.frmVardiyaListesi())
            {
                f.Show();
                GridView v = StokFisleriTests.Izgara(f);
                Bul<Button>(f, "btnYeni").PerformClick();
                // The new row gets its code and its start and end as text; 22:00 to 06:00 runs
                // past midnight.
                v.SetFocusedRowCellValue(v.Columns["KODU"], "GECE");
                v.SetFocusedRowCellValue(v.Columns["BAŞLANGIÇ"], "22:00");
                v.SetFocusedRowCellValue(v.Columns["BİTİŞ"], "06:00");
                Bul<Button>(f, "btnKaydet").PerformClick();
            }
            // The stored columns are compared with fixed integers rather than the times, so this
            // check pins the packed format itself.
            Assert.Equal("369098752,100663296", Satirlar("SELECT VARDIYA1, VARDIYA2 FROM LANRERO_001_VARDIYA WHERE KODU = 'GECE'"));
            // The terminal's shift list shows each shift in OZEL as code and hours.
            Assert.Contains("GECE | 22:00 - 06:00", UretimYonetimi.IstasyonYonetimi.IsKodlari.clsIsKodlari.Instance.VardiyaListesi().Select().Select(r => r["OZEL"]._ToString()));
        }

        [Fact]
        public void ProductionEnteredOnAShift_IsListedOnceAndThenSeen()
        {
            // Writes an unseen production record of 12 good tables for today straight into the
            // table, with no screen involved.
            int id = o.Ekle("001_VARDIYA_B", "GORULDU,TARIH,PARCA_KODU,SAGLAM_URETILEN,EKLENME", false, DateTime.Today, "MASA", 12, DateTime.Now);
            // One scrap line of 2 belongs to that record through BID.
            o.Ekle("001_VARDIYA_S", "BID,MIKTAR", id, 2);
            using (var f = new frmUretimeGirilenKayitlar())
            {
                f.Show();
                // The list shows the scrap from the child row beside the 12 good pieces.
                Assert.Equal("MASA,12,2", string.Join(";", Tablo(f).Select().Select(r => $"{r["PARÇA"]},{r["SAĞLAM ÜRETİLEN"]},{r["HURDA"]}")));
            }
            // Opening the list is enough to set GORULDU on the record it showed.
            Assert.Equal("True", Satirlar($"SELECT GORULDU FROM LANRERO_001_VARDIYA_B WHERE ID = {id}"));
        }
    }
}
