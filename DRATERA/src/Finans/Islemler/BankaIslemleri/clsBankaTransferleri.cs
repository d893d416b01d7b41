using MyLibrary;
using System;
using System.Data;

namespace DRATERA.Finans.Islemler.BankaIslemleri
{
    /// <summary>
    /// Transfers between the firm's bank accounts: a header (LANRERO_&lt;firm&gt;_BANKA_TRANSFER) and
    /// two lines (_BANKA_TRANSFER_DETAY), the account the money leaves (G_C 0) and the one it enters (G_C 1).
    /// </summary>
    public class clsBankaTransferleri
    {
        private static readonly Lazy<clsBankaTransferleri> lazy = new Lazy<clsBankaTransferleri>(() => new clsBankaTransferleri());
        public static clsBankaTransferleri Instance { get { return lazy.Value; } }

        /// <summary>
        /// The firm code is read again on every access, so the table always follows the current
        /// user's firm.
        /// </summary>
        private static string Tablo { get { return "LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BANKA_TRANSFER"; } }

        /// <summary>The transfers not deleted, with the bank and account each leaves and enters; column 0 is the ID.</summary>
        public DataTable TransferListesi()
        {
            string frm = "LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu;
            // Both detail joins are inner joins, so a transfer missing either its leaving (G_C 0)
            // or entering (G_C 1) line is not listed. The bank and account joins are outer joins,
            // so a missing bank or account still lists the row, with an empty name. Amount,
            // currency and rate come from the leaving line only.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT T.ID, T.TARIH, T.BELGE_NO AS [BELGE NO], CB.ACIKLAMA AS [ÇIKAN BANKA], CH.ACIKLAMA AS [ÇIKAN HESAP], GB.ACIKLAMA AS [GİREN BANKA], GH.ACIKLAMA AS [GİREN HESAP], " +
                "C.DV_TUTAR AS TUTAR, C.KUR_ADI AS [D T], C.KUR, C.TL_TUTAR AS [TL TUTAR], T.ACIKLAMA AS AÇIKLAMA FROM " + Tablo + " AS T " +
                "INNER JOIN " + Tablo + "_DETAY AS C ON C.BASLIK_ID = T.ID AND C.G_C = 0 INNER JOIN " + Tablo + "_DETAY AS G ON G.BASLIK_ID = T.ID AND G.G_C = 1 " +
                "LEFT OUTER JOIN " + frm + "_BANKA AS CB ON C.BANKA_ID = CB.ID LEFT OUTER JOIN " + frm + "_HESAP AS CH ON C.HESAP_ID = CH.ID " +
                "LEFT OUTER JOIN " + frm + "_BANKA AS GB ON G.BANKA_ID = GB.ID LEFT OUTER JOIN " + frm + "_HESAP AS GH ON G.HESAP_ID = GH.ID " +
                "WHERE T.SILEN IS NULL ORDER BY T.TARIH, T.ID", CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>Writes the header and its two lines; returns the header's ID.</summary>
        public int TransferEkle(DateTime tarih, string belgeNo, string aciklama, int cikanBankaID, int cikanHesapID, int girenBankaID, int girenHesapID, decimal tutar, string kurAdi, decimal kur)
        {
            DateTime simdi = DateTime.Now;
            // SCOPE_IDENTITY in the same batch returns the ID just inserted. SUBE_ID falls back to
            // 0 when the user has no branch. TARIH keeps only the given date, while SAAT and
            // EKLENME_ZAMANI take the current clock time.
            int id = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO " + Tablo + " (SUBE_ID, AMBAR_ID, EKLEYEN_ID, TARIH, SAAT, EKLENME_ZAMANI, ACIKLAMA, BELGE_NO) VALUES (@SUBE_ID, @AMBAR_ID, @EKLEYEN_ID, @TARIH, @SAAT, @EKLENME_ZAMANI, @ACIKLAMA, @BELGE_NO); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.subeBilgileri == null ? 0 : clsGenel.User.subeBilgileri.SubeID, ParametreAdi = "@SUBE_ID" },
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ambarBilgileri.DEPO_ID, ParametreAdi = "@AMBAR_ID" },
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@EKLEYEN_ID" },
                new MyConnect.KomutArgumanlari { Parametre = tarih.Date, ParametreAdi = "@TARIH" },
                new MyConnect.KomutArgumanlari { Parametre = MyTools.Instance.SaatiSayiya(simdi.Hour, simdi.Minute, simdi.Second), ParametreAdi = "@SAAT" },
                new MyConnect.KomutArgumanlari { Parametre = simdi, ParametreAdi = "@EKLENME_ZAMANI" },
                new MyConnect.KomutArgumanlari { Parametre = aciklama, ParametreAdi = "@ACIKLAMA" },
                new MyConnect.KomutArgumanlari { Parametre = belgeNo, ParametreAdi = "@BELGE_NO" });
            // Both lines go in one statement under the new header ID, with the same amount,
            // currency, rate, note and document number, and differ only in bank, account and G_C.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO " + Tablo + "_DETAY (BASLIK_ID, BANKA_ID, HESAP_ID, G_C, DV_TUTAR, KUR_ADI, KUR, ACIKLAMA, BELGE_NO) VALUES " +
                "(@BASLIK_ID, @C_BANKA_ID, @C_HESAP_ID, 0, @DV_TUTAR, @KUR_ADI, @KUR, @ACIKLAMA, @BELGE_NO), (@BASLIK_ID, @G_BANKA_ID, @G_HESAP_ID, 1, @DV_TUTAR, @KUR_ADI, @KUR, @ACIKLAMA, @BELGE_NO)", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = id, ParametreAdi = "@BASLIK_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cikanBankaID, ParametreAdi = "@C_BANKA_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cikanHesapID, ParametreAdi = "@C_HESAP_ID" },
                new MyConnect.KomutArgumanlari { Parametre = girenBankaID, ParametreAdi = "@G_BANKA_ID" },
                new MyConnect.KomutArgumanlari { Parametre = girenHesapID, ParametreAdi = "@G_HESAP_ID" },
                new MyConnect.KomutArgumanlari { Parametre = tutar, ParametreAdi = "@DV_TUTAR" },
                new MyConnect.KomutArgumanlari { Parametre = kurAdi, ParametreAdi = "@KUR_ADI" },
                new MyConnect.KomutArgumanlari { Parametre = kur, ParametreAdi = "@KUR" },
                new MyConnect.KomutArgumanlari { Parametre = aciklama, ParametreAdi = "@ACIKLAMA" },
                new MyConnect.KomutArgumanlari { Parametre = belgeNo, ParametreAdi = "@BELGE_NO" });
            return id;
        }

        /// <summary>Marks the transfer deleted (SILEN, SILINME); it leaves the list.</summary>
        public bool TransferSil(int id)
        {
            // Only the header is marked; the detail lines stay as they are. The list filters on
            // SILEN, so it no longer shows the transfer.
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE " + Tablo + " SET SILEN = @SILEN, SILINME = @SILINME WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@SILEN" },
                new MyConnect.KomutArgumanlari { Parametre = DateTime.Now, ParametreAdi = "@SILINME" },
                new MyConnect.KomutArgumanlari { Parametre = id, ParametreAdi = "@ID" });
        }
    }
}
