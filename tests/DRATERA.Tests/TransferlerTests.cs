/*
 * Checks warehouse transfers, the loss report, inter-warehouse requests, picking staff, virman
 * slips and customer lot transfers on the shared StokFisleriTests database. The constructor sets
 * the static connection again before each test, along with an admin user working in the fixture's
 * first warehouse. Tests drive the forms as a user would: they type codes with Yaz, press buttons,
 * and hand Diyalogda the answer for a dialog the next step opens. They then check the written rows
 * as text through Satirlar. Talep builds a request for a given number of pieces of M1, and several
 * tests start from it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.AmbarTransferi;
using DRATERA.StokFisleri;
using DRATERA.YonetimPaneli;
using DRATERA.TalepYonetimi.AmbarlararasiTalep;
using MyLibrary;
using Xunit;
using static DRATERA.Tests.StokFisleriTests;

namespace DRATERA.Tests
{
    /// <summary>
    /// Warehouse transfers and inter-warehouse requests of firm 001 in the SQL Server stand-in:
    /// the user works in the first warehouse, the lot item M1 is counted in pieces.
    /// </summary>
    public class TransferlerTests : IClassFixture<StokFisleriTests.Ortam>
    {
        readonly StokFisleriTests.Ortam o;

        public TransferlerTests(StokFisleriTests.Ortam ortam)
        {
            o = ortam;
            // Other test classes also set the static connection and user, so each test sets them
            // again.
            clsGenel.MyConnect = ortam.Sql.Baglanti;
            clsGenel.User = new clsKullanici
            {
                ID = 1, Admin = true, UNVAN = "ADMIN", genelParametreler = new clsParametreler(),
                firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" },
                subeBilgileri = new Subeler.clsSube { SubeID = 1 },
                ambarBilgileri = new Ambarlar.clsAmbar { DEPO_ID = ortam.Ambar }
            };
        }

        /// <summary>
        /// Each row's values are joined with ',' and rows with ';'. A DBNull prints as an empty
        /// string and a bit column prints as False or True, as the expected strings show.
        /// </summary>
        static string Satirlar(string sql) =>
            string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql).Select().Select(r => string.Join(",", r.ItemArray)));

        /// <summary>
        /// Only writes the box named kutu. The Enter handler is always given txtKod as its sender.
        /// </summary>
        static void Yaz(Form form, string kutu, string kod)
        {
            Bul<Control>(form, kutu).Text = kod;
            // The quick transfer finds the handler on the transfer screen it extends.
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                var m = t.GetMethod("txtKod_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (m == null) continue;
                m.Invoke(form, new object[] { Bul<Control>(form, "txtKod"), new KeyEventArgs(Keys.Enter) });
                return;
            }
        }

        int Talep(int miktar)
        {
            // ID 0 opens a new request. The user's warehouse is the requester and Ambar2 is the
            // warehouse asked to send.
            using (frmAmbarlararasiTalepIslemleri form = new frmAmbarlararasiTalepIslemleri(0, clsAmbarlararasiTalepYonetimi.transferTipleri.AmbarlararasiTransfer))
            {
                form.Show();
                Bul<ComboBox>(form, "cmbAmbar").SelectedValue = o.Ambar2;
                // Each Enter on M1 adds one piece, so Talep(3) saves a requested quantity of 3.
                for (int i = 0; i < miktar; i++) Yaz(form, "txtKod", "M1");
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            // Returns the newest request header, which is taken to be the one just saved.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT MAX(ID) FROM LANRERO_001_AMBARLARARASI_TALEP_B");
        }

        [Fact]
        public void Transfer_MovesTheLotOutOfTheSenderIntoTheReceiver_AndReopens()
        {
            int id;
            // The menu's quick transfer opens a new transfer slip.
            using (frmAmbarTransferIslemi form = new HizliTransfer.frmHizliTransfer())
            {
                form.Show();
                Bul<ComboBox>(form, "cmbGonderen").SelectedValue = o.Ambar;
                Bul<ComboBox>(form, "cmbAlan").SelectedValue = o.Ambar2;
                Bul<Control>(form, "txtLotNo").Text = "TR-1";
                // Two scans of M1 under lot TR-1 give a line of 2 pieces.
                Yaz(form, "txtKod", "M1");
                Yaz(form, "txtKod", "M1");
                Bul<Button>(form, "btnKaydet").PerformClick();
                // A successful save closes the form.
                Assert.False(form.Visible);
            }
            id = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT MAX(ID) FROM LANRERO_001_FBASLIK WHERE TUR = 5152");
            // Transfer slip type 5152 is written as two lines of 2: type 51 on the sending
            // warehouse and type 52 on the receiving one.
            Assert.Equal($"51,{o.Ambar},2;52,{o.Ambar2},2", Satirlar($"SELECT TURU, AMBAR_ID, MIKTAR FROM LANRERO_001_FSATIR WHERE BASLIK_ID = {id} ORDER BY TURU"));
            // The lot is recorded on the sending (type 51) line.
            Assert.Equal("TR-1,2", Satirlar($"SELECT SL.LOT_NO, SL.MIKTAR FROM LANRERO_001_SERILOT SL JOIN LANRERO_001_FSATIR FS ON SL.SATIR_ID = FS.ID WHERE FS.BASLIK_ID = {id} AND FS.TURU = 51"));

            // The list and the lot tracking open a saved transfer by its slip type.
            using (frmAmbarTransferIslemi form = new frmAmbarTransferIslemi(id, 5152))
            {
                form.Show();
                Assert.Equal(o.Ambar2, Bul<ComboBox>(form, "cmbAlan").SelectedValue);
                GridView g = Izgara(form);
                Assert.Equal("M1,2", $"{g.GetRowCellValue(0, g.Columns["Kodu"])},{g.GetRowCellValue(0, g.Columns["Miktar"])}");
            }
        }

        [Fact]
        public void TransferList_KeepsTheSentOrTheReceivedSlipsOfTheUsersWarehouse_AndFindsANumber()
        {
            // The count before saving, with the same argument 1 used after.
            int once = clsStokFisiIslemleri.Instance.AmbarTransfer(DateTime.Today, DateTime.Today, 1, 5152).Rows.Count;
            using (frmAmbarTransferIslemi form = new frmAmbarTransferIslemi(0, 0))
            {
                form.Show();
                // The sender is left at its default. The search below shows it as the user's
                // warehouse.
                Bul<ComboBox>(form, "cmbAlan").SelectedValue = o.Ambar2;
                Yaz(form, "txtKod", "M2");
                Bul<Control>(form, "txtFisNo").Text = "LST-77";
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            // With argument 1, today's list grows by the slip just saved. With 2, it does not
            // contain that slip.
            Assert.Equal(once + 1, clsStokFisiIslemleri.Instance.AmbarTransfer(DateTime.Today, DateTime.Today, 1, 5152).Rows.Count);
            Assert.DoesNotContain("LST-77", clsStokFisiIslemleri.Instance.AmbarTransfer(DateTime.Today, DateTime.Today, 2, 5152).Select().Select(r => r[5]));
            // A range with no slips gives an empty table.
            Assert.Empty(clsStokFisiIslemleri.Instance.AmbarTransfer(DateTime.Today.AddDays(1), DateTime.Today.AddDays(2), 0, 5152).Rows);
            // Searching with "ST-7" finds the slip numbered LST-77. Columns 5, 1 and 2 hold its
            // number, sender and receiver.
            DataRow bulunan = clsStokFisiIslemleri.Instance.AmbarTransfer("ST-7", 0, 5152).Select().Single();
            Assert.Equal($"LST-77,{o.Ambar},{o.Ambar2}", $"{bulunan[5]},{bulunan[1]},{bulunan[2]}");
            using (frmAmbarTransferYonetimi liste = new frmAmbarTransferYonetimi(clsAmbarTransferiYonetimi.transferTipleri.AmbarTransferi))
            {
                liste.Show();
                GridView g = Izgara(liste);
                Assert.Contains("LST-77", Enumerable.Range(0, g.RowCount).Select(i => g.GetRowCellValue(i, g.Columns[5])._ToString()));
            }
        }

        [Fact]
        public void Transfer_ToTheSameWarehouse_IsNotSaved()
        {
            // Counts every slip header, so any save in this test would raise the count.
            int once = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_001_FBASLIK");
            using (frmAmbarTransferIslemi form = new frmAmbarTransferIslemi(0, 0))
            {
                form.Show();
                Bul<ComboBox>(form, "cmbGonderen").SelectedValue = o.Ambar;
                Bul<ComboBox>(form, "cmbAlan").SelectedValue = o.Ambar;
                Yaz(form, "txtKod", "M1");
                // The same warehouse on both sides brings up a message box, which is answered with
                // OK.
                Diyalogda(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.OK);
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            Assert.Equal(once, MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_001_FBASLIK"));
        }

        [Fact]
        public void LossReport_ShowsSentReceivedAndTheDifference()
        {
            // A loss slip is written straight into the tables: its header is flagged KAYIP_ZAYI,
            // and one line records 5 sent and 3 received.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"INSERT INTO LANRERO_001_FBASLIK (FIS_NO, TUR, AMBAR_ID1, AMBAR_ID2, TARIH, KAYIP_ZAYI) VALUES ('KZ-1', 5152, {o.Ambar}, {o.Ambar2}, GETDATE(), 1)");
            int fis = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT ID FROM LANRERO_001_FBASLIK WHERE FIS_NO = 'KZ-1'");
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"INSERT INTO LANRERO_001_KAYIP_ZAYI_SATIR (FIS_ID, ITEM_ID, BIRIM_ID, CARPAN_1, CARPAN_2, GONDERILEN_MKT, ALINAN_MKT) VALUES ({fis}, {o.Malzeme}, {o.Adet}, 1, 1, 5, 3)");
            using (frmKayipZayiTutanagi form = new frmKayipZayiTutanagi("KZ-1", clsAmbarTransferiYonetimi.transferTipleri.KayipZayi))
            {
                form.Show();
                GridView liste = Izgara(form);
                Assert.Equal(1, liste.RowCount);
                // The form shows the difference 5 − 3 = 2 as the loss.
                Assert.Equal("M1,5,3,2", string.Join(",", new[] { "ÜRÜN KODU", "GÖNDERİLEN", "ALINAN", "KAYIP ZAYİ" }.Select(c => liste.GetRowCellValue(0, liste.Columns[c]))));
            }
        }

        [Fact]
        public void Request_IsCreatedListedCancelledWithAReasonAndRestored()
        {
            int id = Talep(3);
            // The user's warehouse is AMBAR_ID1, Ambar2 is AMBAR_ID2, and both flags start at 0.
            Assert.Equal($"{o.Ambar},{o.Ambar2},0,0", Satirlar($"SELECT AMBAR_ID1, AMBAR_ID2, TRANSFER_YONU, TALEP_ONAY_DURUMU FROM LANRERO_001_AMBARLARARASI_TALEP_B WHERE ID = {id}"));
            Assert.Equal($"{o.Malzeme},3", Satirlar($"SELECT ITEM_ID, ISTENEN_MIKTAR FROM LANRERO_001_AMBARLARARASI_TALEP_S WHERE BASLIK_ID = {id}"));

            using (frmAmbarlararasiTalepYonetimi liste = new frmAmbarlararasiTalepYonetimi(clsAmbarlararasiTalepYonetimi.transferTipleri.AmbarlararasiTransfer))
            {
                liste.Show();
                GridView g = Izgara(liste);
                // Focuses the row of this test's request, since the list also holds requests from
                // other tests.
                for (int i = 0; i < g.RowCount; i++)
                    if (g.GetRowCellValue(i, g.Columns[0])._ToIntegerR() == id) g.FocusedRowHandle = i;
                Assert.Equal(id, g.GetFocusedRowCellValue(g.Columns[0])._ToIntegerR());
                // The reason dialog is filled and confirmed when cancelling opens it. Olay then
                // calls the menu handler by name, with null sender and arguments.
                Diyalogda(f => f is frmIptalNedeni, f => { Bul<Control>(f, "txtNeden").Text = "YANLIŞ DEPO"; Bul<Button>(f, "btnOnayla").PerformClick(); });
                Olay(liste, "btnSiparisiIptalEt_ItemClick", null, null);
                // Column 13 shows "E" once the request is cancelled. The header stores state 1,
                // the user who cancelled and the reason.
                Assert.Equal("E", g.GetFocusedRowCellValue(g.Columns[13]));
                Assert.Equal("1,1,YANLIŞ DEPO", Satirlar($"SELECT TALEP_ONAY_DURUMU, IPTAL_EDEN_ID, IPTAL_NEDENI FROM LANRERO_001_AMBARLARARASI_TALEP_B WHERE ID = {id}"));

                Olay(liste, "btnIptaliGeriAl_ItemClick", null, null);
                // Undoing the cancel sets the state back to 0 and empties both fields, which then
                // print as "".
                Assert.Equal("0,,", Satirlar($"SELECT TALEP_ONAY_DURUMU, IPTAL_EDEN_ID, IPTAL_NEDENI FROM LANRERO_001_AMBARLARARASI_TALEP_B WHERE ID = {id}"));
            }
        }

        [Fact]
        public void ShippedRequest_CountsItsShippedQuantity_IsApprovedOnArrival_AndCanNoLongerBeRemoved()
        {
            // A request for 5 pieces, with its single line's ID read back for linking.
            int talep = Talep(5);
            int satir = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ID FROM LANRERO_001_AMBARLARARASI_TALEP_S WHERE BASLIK_ID = {talep}");
            // The sending warehouse ships 2 of the 5 on a transfer slip that waits for the requester's approval.
            int fis = clsStokFisiIslemleri.Instance.FisEkle(new clsFisB
            {
                TUR = 5152, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(5152), BELGE_NO = "", ACIKLAMASI = "", TARIH = DateTime.Today, TESLIM_TARIHI = DateTime.Today, AMBAR_ID1 = o.Ambar2, AMBAR_ID2 = o.Ambar,
                MUSTERI_SIPARIS_NO = "", RafAciklamasi = "", EKLEYEN_ID = 1, EKLEYEN_TARIHI = DateTime.Today, Ekstralar = new System.Collections.Generic.List<clsSEkstrasi>(),
                Satirlar = new System.Collections.Generic.List<clsSiparisSatir> { new clsSiparisSatir { ItemID = o.Malzeme, BirimID = o.Adet, Miktar = 2, visi = true, SeriLot = true, Carpan1 = 1, Carpan2 = 1, MusteriStokKodu = "", TeslimTarihi = DateTime.Today,
                    SeriLotlar = new System.Collections.Generic.List<clsSeriLot> { new clsSeriLot { LotNo = "TL-1", Miktar = 2, Aciklama = "" } } } }
            });
            // Removes the incoming (type 52) line, so only the outgoing line stands while the
            // shipment waits. Then ties the lines to the request header and line, and marks the
            // slip as a request slip.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_001_FSATIR WHERE BASLIK_ID = {fis} AND TURU = 52; UPDATE LANRERO_001_FSATIR SET AMBAR_TALEP_B = {talep}, AMBAR_TALEP_S = {satir} WHERE BASLIK_ID = {fis}; UPDATE LANRERO_001_FBASLIK SET TALEP_MI = 1 WHERE ID = {fis}");

            clsAmbarlararasiTalepS s = clsAmbarlararasiTalepYonetimi.Instance.TalepSatirlari(talep).Single();
            // Through the linked line, the request counts 2 of its 5 as shipped.
            Assert.Equal("5,2", $"{s.IstenenMiktar},{s.YuklenenMiktar}");
            Assert.True(clsAmbarlararasiTalepYonetimi.Instance.TalepIslmeGordumu(talep));

            using (frmAmbarlararasiTalepYonetimi liste = new frmAmbarlararasiTalepYonetimi(clsAmbarlararasiTalepYonetimi.transferTipleri.AmbarlararasiTransfer))
            {
                liste.Show();
                GridView g = Izgara(liste);
                for (int i = 0; i < g.RowCount; i++)
                    if (g.GetRowCellValue(i, g.Columns[0])._ToIntegerR() == talep) g.FocusedRowHandle = i;
                // The removal is answered with OK. The request's state stays 0 afterwards.
                Diyalogda(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.OK);
                Olay(liste, "btnSistemdenKaldir_ItemClick", null, null);
            }
            Assert.Equal("0", Satirlar($"SELECT TALEP_ONAY_DURUMU FROM LANRERO_001_AMBARLARARASI_TALEP_B WHERE ID = {talep}"));

            // The requester approves the arrival: the lines and lots enter the requesting warehouse.
            using (frmSevkiyatDetaylari form = new frmSevkiyatDetaylari(talep, true))
            {
                form.Show();
                Assert.Equal(1, Izgara(form).RowCount);
                // The approval question is answered Yes. That answer then sets up OK for the
                // message box that follows.
                Diyalogda(f => f.GetType().Name == "MessageBoxForm", f => { f.DialogResult = DialogResult.Yes; Diyalogda(x => x.GetType().Name == "MessageBoxForm", x => x.DialogResult = DialogResult.OK); });
                Olay(form, "btnSecileniOnayla_ItemClick", null, null);
            }
            // Approving writes a type 52 line of 2 into the requesting warehouse, carrying lot
            // TL-1 with G_C False.
            Assert.Equal($"52,{o.Ambar},2,TL-1,False", Satirlar($"SELECT FS.TURU, FS.AMBAR_ID, FS.MIKTAR, SL.LOT_NO, SL.G_C FROM LANRERO_001_FSATIR FS JOIN LANRERO_001_SERILOT SL ON SL.SATIR_ID = FS.ID WHERE FS.BASLIK_ID = {fis} AND FS.TURU = 52"));
            // The slip is no longer marked as a request slip, and it is marked as saved.
            Assert.Equal("False,1", Satirlar($"SELECT TALEP_MI, KAYDEDILDI FROM LANRERO_001_FBASLIK WHERE ID = {fis}"));
        }

        [Fact]
        public void PickingStaffAreSaved_AndThePickingListShowsWhatIsLeft()
        {
            int talep = Talep(4);
            // A user is added so the staff grid has at least one row to tick.
            o.Ekle("KULLANICILAR", "KULLANICI_ADI,UNVAN", "ali", "ALİ");
            using (frmToplamaPersonelleri form = new frmToplamaPersonelleri(talep, false))
            {
                form.Show();
                GridView g = Izgara(form);
                g.SetRowCellValue(0, g.Columns["S"], true);
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            // The ticked staff are stored under the request's ID.
            Assert.Equal($"{talep}", Satirlar($"SELECT TD_FIS_ID FROM LANRERO_001_AMBAR_TRANSFER_PERSONEL WHERE TD_FIS_ID = {talep}"));
            using (frmToplamaListesi form = new frmToplamaListesi(talep, true))
            {
                form.Show();
                GridView g = Izgara(form);
                // Nothing is shipped yet, so all 4 requested pieces are left to pick.
                Assert.Equal("M1,4,0,4", string.Join(",", new[] { "Kodu", "IstenenMiktar", "YuklenenMiktar", "KalanMiktar" }.Select(c => g.GetRowCellValue(0, g.Columns[c]))));
            }
        }
    
        [Fact]
        public void Virman_TakesOneProductOutAndAnotherIn_AndOncePostedIsNotChanged()
        {
            int id;
            using (VirmanFisleri.frmVirmanYonetimi form = new VirmanFisleri.frmVirmanYonetimi())
            {
                form.Show();
                Bul<ComboBox>(form, "cmbAmbar").SelectedValue = o.Ambar2;
                // The two M2 scans before chkGiren is ticked become one line of 2 with GIRIS_CIKIS
                // 1. The M1 scan after it becomes a line of 1 with GIRIS_CIKIS 0.
                Yaz(form, "txtKod", "M2");
                Yaz(form, "txtKod", "M2");
                Bul<CheckBox>(form, "chkGiren").Checked = true;
                Yaz(form, "txtKod", "M1");
                Bul<Button>(form, "btnKaydet").PerformClick();
                id = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT MAX(ID) FROM LANRERO_001_VIRMAN_B");
                Assert.Equal($"{o.Somun},2,1;{o.Malzeme},1,0", Satirlar($"SELECT ITEM_ID, MIKTAR, GIRIS_CIKIS FROM LANRERO_001_VIRMAN_S WHERE BASLIK_ID = {id} AND AMBAR_ID = {o.Ambar2} ORDER BY ID"));

                // Posting the virman makes the save button unavailable.
                Bul<Button>(form, "btnVirmanOlustur").PerformClick();
                Assert.False(Bul<Button>(form, "btnKaydet").Enabled);
            }
            // Posting writes two slips tied by VIRMAN_ID: M1 enters on a type 1 slip with 1 piece,
            // and M2 leaves on a type 6 slip with 2 pieces.
            Assert.Equal($"1,{o.Malzeme},1;6,{o.Somun},2", Satirlar($"SELECT FB.TUR, FS.ITEM_ID, FS.MIKTAR FROM LANRERO_001_FBASLIK FB JOIN LANRERO_001_FSATIR FS ON FS.BASLIK_ID = FB.ID WHERE FB.VIRMAN_ID = {id} AND FS.AMBAR_ID = {o.Ambar2} ORDER BY FB.TUR"));
            Assert.Equal("1", Satirlar($"SELECT VIRMAN_OLUSTURULDU FROM LANRERO_001_VIRMAN_B WHERE ID = {id}"));
        }

        [Fact]
        public void CustomerLotTransfer_HandsTheLotOverToTheChosenCustomer()
        {
            int a = o.Ekle("001_CARILER", "KODU,ACIKLAMASI", "C1", "ALICI A"), b = o.Ekle("001_CARILER", "KODU,ACIKLAMASI", "C2", "ALICI B");
            // A receipt of 4 pieces under lot CL-1.
            int fis = clsStokFisiIslemleri.Instance.FisEkle(new clsFisB
            {
                TUR = 1, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(1), BELGE_NO = "", ACIKLAMASI = "", TARIH = DateTime.Today, TESLIM_TARIHI = DateTime.Today, AMBAR_ID1 = o.Ambar,
                MUSTERI_SIPARIS_NO = "", RafAciklamasi = "", EKLEYEN_ID = 1, EKLEYEN_TARIHI = DateTime.Today, Ekstralar = new System.Collections.Generic.List<clsSEkstrasi>(),
                Satirlar = new System.Collections.Generic.List<clsSiparisSatir> { new clsSiparisSatir { ItemID = o.Malzeme, BirimID = o.Adet, Miktar = 4, visi = true, SeriLot = true, Carpan1 = 1, Carpan2 = 1, MusteriStokKodu = "", TeslimTarihi = DateTime.Today,
                    SeriLotlar = new System.Collections.Generic.List<clsSeriLot> { new clsSeriLot { LotNo = "CL-1", Miktar = 4, Aciklama = "" } } } }
            });
            // Gives every CL-1 lot row to customer a, so the form has a lot to hand over.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_SERILOT SET CARI_ID = {a} WHERE LOT_NO = 'CL-1'");
            using (VirmanFisleri.frmCariLotVirmani form = new VirmanFisleri.frmCariLotVirmani())
            {
                form.Show();
                GridView g = Izgara(form);
                for (int i = 0; i < g.RowCount; i++)
                    if (g.GetRowCellValue(i, g.Columns["LOT NO"])._ToString() == "CL-1") g.FocusedRowHandle = i;
                Assert.Equal("4", g.GetFocusedRowCellValue(g.Columns["MİKTAR"])._ToString());
                Bul<ComboBox>(form, "cmbCari").SelectedValue = b;
                // The confirmation is answered Yes before saving.
                Diyalogda(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            // DISTINCT returns one value only when every CL-1 row now carries customer b.
            Assert.Equal($"{b}", Satirlar("SELECT DISTINCT CARI_ID FROM LANRERO_001_SERILOT WHERE LOT_NO = 'CL-1'"));
        }
    }
}
