using DRATERA.Urunler.KategoriYonetimi;
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.UretimYonetimi
{
    /// <summary>
    /// A requirement row of a production order: a material short in its exit warehouse
    /// (DepoBilgisi, AmbarID) on top of the requirement planning row it is.
    /// </summary>
    public class clsPlanB : IsPlanlamasi.clsIhtiyacPlanlama
    {
        public string DepoBilgisi { get; set; }
        public int AmbarID { get; set; }
    }

    /// <summary>Look-ups of the requirement planning.</summary>
    public class clsIhtiyacPlanlamasi
    {
        static readonly Lazy<clsIhtiyacPlanlamasi> lazy = new Lazy<clsIhtiyacPlanlamasi>(() => new clsIhtiyacPlanlamasi());
        public static clsIhtiyacPlanlamasi Instance { get { return lazy.Value; } }

        /// <summary>The category the product is put in, as the lists show it; empty when it has none.</summary>
        internal string KategoriGetir(int UrunID)
        {
            int kategoriID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ISNULL(KATEGORI_ID, 0) FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_MALZEME WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = UrunID, ParametreAdi = "@ID" });
            return kategoriID > 0 ? clsKategoriler.Instance.KategoriGetir(kategoriID).Duzgun2 : "";
        }
    }
}
