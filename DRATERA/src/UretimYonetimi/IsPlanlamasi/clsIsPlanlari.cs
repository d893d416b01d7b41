/*
 * Reads and writes production work plans, their station rows and their state log through
 * MyConnect, building table names from the current user's firm code. PlanKaydet inserts or updates
 * the plan, writes its station rows in list order, and last calls DurumDegistir. DurumDegistir
 * adds a log row and copies that state into the plan's SON_DURUMU. PlanGetir rebuilds a plan from
 * the same tables. PlanGetir and IstasyonKapasiteleri both use IstasyonPlanlari, which takes an
 * SQL condition and its parameters.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace DRATERA.UretimYonetimi.IsPlanlamasi
{
    /// <summary>
    /// The production work plans (URETIM_IS_PLANLAMASI) with the stations and recipes they run
    /// (URETIM_IS_PLANI_ISTASYONLARI) and the log of their states (URETIM_IS_PLANI_LOGLAMASI).
    /// Every save or state change is logged; the plan's SON_DURUMU is the state of its last log.
    /// </summary>
    public class clsIsPlanlari
    {
        /// <summary>
        /// Lazy builds the one shared instance on the first use of Instance; by default
        /// Lazy&lt;T&gt; does this thread-safely.
        /// </summary>
        private static readonly Lazy<clsIsPlanlari> lazy = new Lazy<clsIsPlanlari>(() => new clsIsPlanlari());
        public static clsIsPlanlari Instance { get { return lazy.Value; } }

        /// <summary>
        /// Read on every call, so the LANRERO_&lt;firm&gt;_ prefix follows the firm of the user
        /// logged in at that moment.
        /// </summary>
        string Firma => clsGenel.User.firmaBilgileri.FirmaKodu;

        /// <summary>
        /// Builds one named parameter; every value in these queries is passed this way rather than
        /// written into the SQL text.
        /// </summary>
        static MyConnect.KomutArgumanlari Prm(string ad, object deger) => new MyConnect.KomutArgumanlari { ParametreAdi = ad, Parametre = deger };

        /// <summary>
        /// Writes the plan and its stations: a new plan (ID 0) is logged as KayıtEdildi, a saved one
        /// as Guncellendi. Stations with ID 0 are added, those marked Sil are removed. Returns the ID.
        /// </summary>
        public int PlanKaydet(clsPlanB plan)
        {
            // Start and end each go as their date with the time cut off, plus a number that
            // MyTools makes from the hour and minute with 0 as the third argument. PlanGetir turns
            // that number back into a time with SayiyiSaate.
            MyConnect.KomutArgumanlari[] prm = {
                Prm("@ID", plan.ID), Prm("@PLAN_KODU", plan.PlanKodu), Prm("@ACIKLAMASI", plan.Aciklamasi),
                Prm("@BASLAMA_ZAMANI", plan.Baslangic.Date), Prm("@BASLAMA_SAATI", MyTools.Instance.SaatiSayiya(plan.Baslangic.Hour, plan.Baslangic.Minute, 0)),
                Prm("@BITIS_ZAMANI", plan.Bitis.Date), Prm("@BITIS_SAATI", MyTools.Instance.SaatiSayiya(plan.Bitis.Hour, plan.Bitis.Minute, 0)),
                Prm("@AMBAR_ID", plan.AmbarID) };
            // The state is chosen before the insert overwrites plan.ID; testing afterwards would
            // log every new plan as Guncellendi.
            IslemYontemi durum = plan.ID == 0 ? IslemYontemi.KayıtEdildi : IslemYontemi.Guncellendi;
            // SCOPE_IDENTITY returns the identity created by this batch's INSERT; it becomes the
            // plan's ID and is written back into the object passed in.
            if (plan.ID == 0)
                plan.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{Firma}_URETIM_IS_PLANLAMASI (PLAN_KODU, ACIKLAMASI, BASLAMA_ZAMANI, BASLAMA_SAATI, BITIS_ZAMANI, BITIS_SAATI, AMBAR_ID) VALUES (@PLAN_KODU, @ACIKLAMASI, @BASLAMA_ZAMANI, @BASLAMA_SAATI, @BITIS_ZAMANI, @BITIS_SAATI, @AMBAR_ID); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, prm);
            else
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Firma}_URETIM_IS_PLANLAMASI SET PLAN_KODU = @PLAN_KODU, ACIKLAMASI = @ACIKLAMASI, BASLAMA_ZAMANI = @BASLAMA_ZAMANI, BASLAMA_SAATI = @BASLAMA_SAATI, BITIS_ZAMANI = @BITIS_ZAMANI, BITIS_SAATI = @BITIS_SAATI, AMBAR_ID = @AMBAR_ID WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm);

            // sira counts only the rows that are kept, so SIRA_NO is renumbered without gaps. For
            // rows A, B (Sil) and C, A gets 1 and C gets 2.
            int sira = 0;
            // A null station list writes no rows, but the state is still logged.
            foreach (clsUretimIsIstasyonlari ist in plan.IstasyonListesi ?? new List<clsUretimIsIstasyonlari>())
            {
                if (ist.Sil)
                {
                    // A row marked Sil with ID 0 was never stored, so it is only skipped.
                    if (ist.ID > 0)
                        MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{Firma}_URETIM_IS_PLANI_ISTASYONLARI WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, Prm("@ID", ist.ID));
                    continue;
                }
                // @ID is used by the update and ignored by the insert. EKLEYEN_ID and
                // EKLENME_ZAMANI are written only on insert, because the update does not set them.
                MyConnect.KomutArgumanlari[] sprm = {
                    Prm("@ID", ist.ID), Prm("@PLAN_ID", plan.ID), Prm("@ISTASYON_ID", ist.IstasyonID), Prm("@DURUMU", ist.Durumu == IstasyonDurum.Aktif),
                    Prm("@EKLEYEN_ID", clsGenel.User.ID), Prm("@EKLENME_ZAMANI", DateTime.Now), Prm("@RECETE_ID", ist.ReceteID), Prm("@SIRA_NO", ++sira),
                    Prm("@URETIM_MIKTARI", ist.UretimMiktar), Prm("@S_BASLAMA", ist.S_Baslangic), Prm("@S_BITIS", ist.S_Bitis),
                    Prm("@OTOMATIK", ist.Otomatik), Prm("@UstUrun", ist.UstUrun) };
                // The new ID goes back into the row object, so saving the same plan again updates
                // the row instead of inserting it a second time.
                if (ist.ID == 0)
                    ist.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{Firma}_URETIM_IS_PLANI_ISTASYONLARI (PLAN_ID, ISTASYON_ID, DURUMU, EKLEYEN_ID, EKLENME_ZAMANI, RECETE_ID, SIRA_NO, URETIM_MIKTARI, S_BASLAMA, S_BITIS, OTOMATIK, UstUrun) VALUES (@PLAN_ID, @ISTASYON_ID, @DURUMU, @EKLEYEN_ID, @EKLENME_ZAMANI, @RECETE_ID, @SIRA_NO, @URETIM_MIKTARI, @S_BASLAMA, @S_BITIS, @OTOMATIK, @UstUrun); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, sprm);
                else
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Firma}_URETIM_IS_PLANI_ISTASYONLARI SET ISTASYON_ID = @ISTASYON_ID, DURUMU = @DURUMU, RECETE_ID = @RECETE_ID, SIRA_NO = @SIRA_NO, URETIM_MIKTARI = @URETIM_MIKTARI, S_BASLAMA = @S_BASLAMA, S_BITIS = @S_BITIS, OTOMATIK = @OTOMATIK, UstUrun = @UstUrun WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, sprm);
            }
            // Logging comes last so that it uses the plan ID a new insert has just produced.
            DurumDegistir(plan.ID, durum);
            return plan.ID;
        }

        /// <summary>Logs the state with the user and the time and makes it the plan's last state.</summary>
        public void DurumDegistir(int planID, IslemYontemi durum)
        {
            // Runs as one batch: the log insert and the SON_DURUMU update use the same @DURUM, so
            // the plan's last state matches its newest log row. The state is stored as the enum's
            // integer.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"INSERT INTO LANRERO_{Firma}_URETIM_IS_PLANI_LOGLAMASI (PLAN_ID, DURUM, PERSONEL_ID, ZAMAN) VALUES (@PLAN_ID, @DURUM, @PERSONEL_ID, @ZAMAN); UPDATE LANRERO_{Firma}_URETIM_IS_PLANLAMASI SET SON_DURUMU = @DURUM WHERE ID = @PLAN_ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                Prm("@PLAN_ID", planID), Prm("@DURUM", (int)durum), Prm("@PERSONEL_ID", clsGenel.User.ID), Prm("@ZAMAN", DateTime.Now));
        }

        /// <summary>
        /// The plans running in the range (start on or before its end, end on or after its start)
        /// with their last state, number of stations, planned and produced quantities.
        /// </summary>
        public DataTable PlanListesi(DateTime ilk, DateTime son)
        {
            // DURUMU comes back as an empty column that is filled in code, while SON_DURUMU stays
            // a number. The range test keeps any plan that overlaps [ilk, son]: asked for days 10
            // to 20, a plan from 5 to 12 is listed and one from 21 to 25 is not. ISNULL makes a
            // plan with no stations show 0 rather than null.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT PB.ID, PB.PLAN_KODU [PLAN KODU], PB.ACIKLAMASI [AÇIKLAMASI], PB.BASLAMA_ZAMANI [BAŞLAMA], PB.BITIS_ZAMANI [BİTİŞ], PB.SON_DURUMU, '' [DURUMU], " +
                "(SELECT COUNT(ID) FROM LANRERO_{0}_URETIM_IS_PLANI_ISTASYONLARI WHERE PLAN_ID = PB.ID) [İSTASYON SAYISI], " +
                "(SELECT ISNULL(SUM(URETIM_MIKTARI), 0) FROM LANRERO_{0}_URETIM_IS_PLANI_ISTASYONLARI WHERE PLAN_ID = PB.ID) [PLANLANAN MİKTAR], " +
                "(SELECT ISNULL(SUM(UI.URETILEN_MIKTAR), 0) FROM LANRERO_{0}_URETIM_ISLEMI AS UI INNER JOIN LANRERO_{0}_URETIM_IS_PLANI_ISTASYONLARI AS PS ON UI.URETIM_IS_PLANI_SATIR_ID = PS.ID WHERE PS.PLAN_ID = PB.ID) [ÜRETİLEN MİKTAR] " +
                "FROM LANRERO_{0}_URETIM_IS_PLANLAMASI AS PB WHERE PB.BASLAMA_ZAMANI <= @SON AND PB.BITIS_ZAMANI >= @ILK ORDER BY PB.BASLAMA_ZAMANI, PB.PLAN_KODU", Firma), CommandType.Text, 60, out MyConnect.Instance.exp,
                Prm("@ILK", ilk.Date), Prm("@SON", son.Date));
            // ReadOnly and MaxLength are lifted on the column the query made from '', so the state
            // names written below fit in it.
            dt.Columns["DURUMU"].ReadOnly = false;
            dt.Columns["DURUMU"].MaxLength = -1;
            // Each row's stored number is mapped to its display name through DurumAdi.
            foreach (DataRow r in dt.Rows) r["DURUMU"] = DurumAdi((IslemYontemi)r["SON_DURUMU"]._ToIntegerR());
            return dt;
        }

        /// <summary>The state as the lists show it.</summary>
        public static string DurumAdi(IslemYontemi durum)
        {
            // Any value not listed here, Guncellendi included, reads GÜNCELLENDİ.
            switch (durum)
            {
                case IslemYontemi.KayıtEdildi: return "KAYIT EDİLDİ";
                case IslemYontemi.Durduruldu: return "DURDURULDU";
                case IslemYontemi.IptalEdildi: return "İPTAL EDİLDİ";
                default: return "GÜNCELLENDİ";
            }
        }

        /// <summary>The plan with its log (oldest first, with who set each state) and its stations.</summary>
        public clsPlanB PlanGetir(int ID)
        {
            // Both lists start empty, so an unknown ID returns a plan with default fields and
            // empty lists, not null.
            clsPlanB plan = new clsPlanB { Loglama = new List<clsPlanLoglamasi>(), IstasyonListesi = new List<clsUretimIsIstasyonlari>() };
            foreach (DataRow r in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ID, PLAN_KODU, ACIKLAMASI, BASLAMA_ZAMANI, BASLAMA_SAATI, BITIS_ZAMANI, BITIS_SAATI, SON_DURUMU, AMBAR_ID FROM LANRERO_{Firma}_URETIM_IS_PLANLAMASI WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, Prm("@ID", ID)).Rows)
            {
                plan.ID = r[0]._ToIntegerR();
                plan.PlanKodu = r[1]._ToString();
                plan.Aciklamasi = r[2]._ToString();
                // The stored date and the time number are joined back into one DateTime; the text
                // from SayiyiSaate must parse as a TimeSpan, or TimeSpan.Parse throws.
                plan.Baslangic = r[3]._ToDateTimeR().Date.Add(TimeSpan.Parse(MyTools.Instance.SayiyiSaate(r[4]._ToIntegerR())));
                plan.Bitis = r[5]._ToDateTimeR().Date.Add(TimeSpan.Parse(MyTools.Instance.SayiyiSaate(r[6]._ToIntegerR())));
                plan.SonDurum = (IslemYontemi)r[7]._ToIntegerR();
                plan.AmbarID = r[8]._ToIntegerR();
            }
            // The LEFT OUTER JOIN keeps log rows whose user is not found. ORDER BY PL.ID returns
            // them in insertion order, oldest first.
            foreach (DataRow r in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT PL.ID, PL.PERSONEL_ID, PL.DURUM, KL.UNVAN, PL.ZAMAN FROM LANRERO_{Firma}_URETIM_IS_PLANI_LOGLAMASI AS PL LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON PL.PERSONEL_ID = KL.ID WHERE PL.PLAN_ID = @ID ORDER BY PL.ID", CommandType.Text, 60, out MyConnect.Instance.exp, Prm("@ID", ID)).Rows)
                plan.Loglama.Add(new clsPlanLoglamasi { ID = r[0]._ToIntegerR(), PersonelID = r[1]._ToIntegerR(), Durum = (IslemYontemi)r[2]._ToIntegerR(), PersonelUnvan = r[3]._ToString(), Zaman = r[4]._ToDateTimeR() });
            // The condition is fixed text and the ID goes as a parameter.
            plan.IstasyonListesi.AddRange(IstasyonPlanlari("PS.PLAN_ID = @ID", Prm("@ID", ID)));
            return plan;
        }

        /// <summary>
        /// The station rows of the plans that are not cancelled and run within the range (their own
        /// start and end, else the plan's), with the recipe's cycle time for the capacity.
        /// </summary>
        public List<clsUretimIsIstasyonlari> IstasyonKapasiteleri(DateTime ilk, DateTime son)
        {
            // @SON is the day after son and the test is strictly less than it, so a row starting
            // at any time on son's last day counts: for son at 5 March 14:00 the bound is 6 March
            // 00:00. A row's own S_BASLAMA and S_BITIS take the place of the plan's, and a null
            // plan state is compared as 0.
            return IstasyonPlanlari("ISNULL(PB.SON_DURUMU, 0) <> @IPTAL AND ISNULL(PS.S_BASLAMA, PB.BASLAMA_ZAMANI) < @SON AND ISNULL(PS.S_BITIS, PB.BITIS_ZAMANI) >= @ILK",
                Prm("@IPTAL", (int)IslemYontemi.IptalEdildi), Prm("@ILK", ilk.Date), Prm("@SON", son.Date.AddDays(1)));
        }

        /// <summary>
        /// kosul is written into the SQL text as is; both callers here pass fixed text and give
        /// values through prm. LEFT joins keep rows whose station, recipe or material is missing,
        /// and ISNULL gives a cycle time of 0 when there is no recipe. Columns are read by position
        /// below, so reordering the SELECT list means changing those indexes too.
        /// </summary>
        List<clsUretimIsIstasyonlari> IstasyonPlanlari(string kosul, params MyConnect.KomutArgumanlari[] prm)
        {
            List<clsUretimIsIstasyonlari> liste = new List<clsUretimIsIstasyonlari>();
            foreach (DataRow r in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT PS.ID, PS.ISTASYON_ID, PS.RECETE_ID, PS.SIRA_NO, PS.DURUMU, IST.ACIKLAMASI, RC.KODU, MZ.KODU + ' ' + MZ.ACIKLAMASI, PS.URETIM_MIKTARI, RC.URUN_ID, " +
                "ISNULL(PS.S_BASLAMA, PB.BASLAMA_ZAMANI), ISNULL(PS.S_BITIS, PB.BITIS_ZAMANI), ISNULL(RC.BIRIM_URETIM_SURESI, 0), PS.OTOMATIK, PS.UstUrun, PS.EKLEYEN_ID, PS.EKLENME_ZAMANI " +
                "FROM LANRERO_{0}_URETIM_IS_PLANI_ISTASYONLARI AS PS INNER JOIN LANRERO_{0}_URETIM_IS_PLANLAMASI AS PB ON PS.PLAN_ID = PB.ID " +
                "LEFT OUTER JOIN LANRERO_{0}_IS_ISTASYONLARI AS IST ON PS.ISTASYON_ID = IST.ID LEFT OUTER JOIN LANRERO_{0}_RECETE_B AS RC ON PS.RECETE_ID = RC.ID " +
                "LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON RC.URUN_ID = MZ.ID WHERE {1} ORDER BY IST.ACIKLAMASI, PS.SIRA_NO", Firma, kosul), CommandType.Text, 60, out MyConnect.Instance.exp, prm).Rows)
            {
                liste.Add(new clsUretimIsIstasyonlari
                {
                    ID = r[0]._ToIntegerR(), IstasyonID = r[1]._ToIntegerR(), ReceteID = r[2]._ToIntegerR(), SiraNo = r[3]._ToIntegerR(),
                    Durumu = r[4]._ToBooleanR() ? IstasyonDurum.Aktif : IstasyonDurum.Pasif, IstasyonBilgisi = r[5]._ToString(), ReceteNo = r[6]._ToString(),
                    UretilecekUrun = r[7]._ToString(), UretimMiktar = r[8]._ToDoubleR(), UrunID = r[9]._ToIntegerR(), S_Baslangic = r[10]._ToDateTimeR(),
                    S_Bitis = r[11]._ToDateTimeR(), BirimCevrimSuresi = r[12]._ToDoubleR(), Otomatik = r[13]._ToBooleanR(), UstUrun = r[14]._ToIntegerR(),
                    EkleyenID = r[15]._ToIntegerR(), EklenmeZamani = r[16]._ToDateTimeR()
                });
            }
            return liste;
        }
    }
}
