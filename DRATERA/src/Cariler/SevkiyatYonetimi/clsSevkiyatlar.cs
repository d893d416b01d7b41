using MyLibrary;
using System;
using System.Data;

namespace DRATERA.Cariler.SevkiyatYonetimi
{
    /// <summary>A customer's shipment addresses (LANRERO_&lt;firm code&gt;_SEVKIYAT_ADRESLERI).</summary>
    public class clsSevkiyatlar
    {
        private static readonly Lazy<clsSevkiyatlar> lazy = new Lazy<clsSevkiyatlar>(() => new clsSevkiyatlar());
        public static clsSevkiyatlar Instance { get { return lazy.Value; } }

        private static string Tablo { get { return "LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SEVKIYAT_ADRESLERI"; } }

        /// <summary>Columns by position: 0 ID, 1 code, 2 address, 3 phone.</summary>
        public DataTable SevkiyatAdresleriniGetir(int cariID)
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KODU, ADRES, TELEFON1 AS TELEFON FROM " + Tablo + " WHERE CARI_ID = @CARI_ID ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = cariID, ParametreAdi = "@CARI_ID" });
        }

        /// <summary>Adds the address when id is 0, else changes it.</summary>
        public bool SevkiyatAdresiKaydet(int id, int cariID, string kodu, string adres, string telefon)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, id == 0
                ? "INSERT INTO " + Tablo + " (CARI_ID, KODU, ADRES, TELEFON1, KULLANICI_ID) VALUES (@CARI_ID, @KODU, @ADRES, @TELEFON1, @KULLANICI_ID)"
                : "UPDATE " + Tablo + " SET KODU = @KODU, ADRES = @ADRES, TELEFON1 = @TELEFON1 WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = id, ParametreAdi = "@ID" },
                new MyConnect.KomutArgumanlari { Parametre = cariID, ParametreAdi = "@CARI_ID" },
                new MyConnect.KomutArgumanlari { Parametre = kodu, ParametreAdi = "@KODU" },
                new MyConnect.KomutArgumanlari { Parametre = adres, ParametreAdi = "@ADRES" },
                new MyConnect.KomutArgumanlari { Parametre = telefon, ParametreAdi = "@TELEFON1" },
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" });
        }

        public bool SevkiyatAdresiSil(int id)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM " + Tablo + " WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = id, ParametreAdi = "@ID" });
        }
    }
}
