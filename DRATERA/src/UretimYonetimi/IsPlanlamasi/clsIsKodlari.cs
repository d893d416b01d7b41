/*
 * Exposes one lazily created instance whose methods each run a single text query through
 * MyConnect.Instance.ExecuteReader and return a DataTable. Every table name is built by placing
 * the current user's clsGenel.User.firmaBilgileri.FirmaKodu between "LANRERO_" and a suffix, so
 * the queries read only that company's tables. Each call writes its out value into the shared
 * MyConnect.Instance.exp field, so the latest call overwrites it. VardiyaListesi also rewrites its
 * rows after reading.
 */
namespace DRATERA.UretimYonetimi.IstasyonYonetimi.IsKodlari
{
    using MyLibrary;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;

    public partial class clsIsKodlari
    {
        /// <summary>
        /// Returns the instance the lazy field builds on first access; the constructor stays
        /// public, so separate instances can still be created.
        /// </summary>
        public static clsIsKodlari Instance
        {
            get
            {
                return lazy.Value;
            }
        }

        public clsIsKodlari()
        {
        }

        public DataTable IsKoduListesi(clsIsKoduTipi _isTipi)
        {
            // The enum is cast to an integer and matched against TYPE_, e.g. Hurda gives TYPE_ =
            // 1. OZEL joins both columns, e.g. KODU "D1" with ACIKLAMASI "X" gives "(D1) X".
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ID, KODU, ACIKLAMASI, '(' + KODU + ') ' + ACIKLAMASI OZEL FROM LANRERO_{0}_ISTASYON_IS_KODLARI WHERE TYPE_ = {1} ORDER BY KODU", clsGenel.User.firmaBilgileri.FirmaKodu, MyLibrary.MyExtension._ToIntegerR(_isTipi)), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
        }

        public DataTable PersonelListesi()
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, UNVAN FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_IS_ISTASYONU_PERSONELLERI WHERE DURUMU = 1", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
        }

        public DataTable TezgahListesi()
        {
            // ORDER BY 1 sorts by the first selected column, ID.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ACIKLAMASI FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_IS_ISTASYONLARI ORDER BY 1", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
        }

        public DataTable UrunListesi(DateTime islemTarihi, int tezgahID)
        {
            // Returns rows with a non-null RECETE_ID for station tezgahID whose BASLAMA_ZAMANI to
            // BITIS_ZAMANI range contains islemTarihi, both ends included. The LEFT OUTER joins
            // let the joined columns come back null. Three ID columns lead the result.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT MZ.ID, FS.ID, FB.ID, MZ.ACIKLAMASI [ÜRETİM PARÇASI], RC.ACIKLAMASI [AÇIKLAMASI], RC.BIRIM_URETIM_SURESI [ÜRETİM SÜRESİ] FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_URETIM_IS_PLANI_ISTASYONLARI AS FS LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_URETIM_IS_PLANLAMASI AS FB ON FB.ID = FS.PLAN_ID LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_RECETE_B AS RC ON FS.RECETE_ID = RC.ID LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME AS MZ ON RC.URUN_ID = MZ.ID WHERE @DATE BETWEEN BASLAMA_ZAMANI AND BITIS_ZAMANI AND FS.RECETE_ID IS NOT NULL AND FS.ISTASYON_ID = @tezgahID", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[] { new MyConnect.KomutArgumanlari { 
                ParametreAdi = "@DATE",
                Parametre = islemTarihi
             }, new MyConnect.KomutArgumanlari { 
                ParametreAdi = "@tezgahID",
                Parametre = tezgahID
             } });
        }

        public DataTable VardiyaListesi()
        {
            DataTable table = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KODU, CONVERT(NVARCHAR(10), VARDIYA1) BAŞLANGIÇ, CONVERT(NVARCHAR(10), VARDIYA2) BİTİŞ, '' OZEL FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_VARDIYA ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
            // The loop below writes into columns 2 to 4, so they are made writable first. The
            // unlimited MaxLength lets column 4 accept the joined text that replaces the empty
            // literal.
            table.Columns[2].ReadOnly = false;
            table.Columns[3].ReadOnly = false;
            table.Columns[4].ReadOnly = false;
            table.Columns[4].MaxLength = int.MaxValue;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // The stored number is converted to an integer, formatted by SayiyiSaate and
                // written back into the same column.
                table.Rows[i][2] = MyTools.Instance.SayiyiSaate(MyLibrary.MyExtension._ToIntegerR(table.Rows[i][2]));
                table.Rows[i][3] = MyTools.Instance.SayiyiSaate(MyLibrary.MyExtension._ToIntegerR(table.Rows[i][3]));
                // Builds "KODU | start - end" from the first five characters of each formatted
                // time. For example, "V1" with "08:00:00" and "16:00:00" gives "V1 | 08:00 -
                // 16:00". A formatted value shorter than five characters makes Substring throw.
                table.Rows[i][4] = MyLibrary.MyExtension._ToString(table.Rows[i][1]) + " | " + table.Rows[i][2].ToString().Substring(0, 5) + " - " + table.Rows[i][3].ToString().Substring(0, 5);
            }
            return table;
        }

        /// <summary>
        /// Lazy&lt;T&gt; with only a factory creates the instance once, on the first read of
        /// Instance, even when several threads read it at the same time.
        /// </summary>
        private static readonly Lazy<clsIsKodlari> lazy = new Lazy<clsIsKodlari>(() => new clsIsKodlari());

        /// <summary>
        /// IsKoduListesi compares these values as integers with TYPE_, so they must match the
        /// stored numbers.
        /// </summary>
        public enum clsIsKoduTipi
        {
            Durus = 0,
            Hurda = 1
        }
    }
}
