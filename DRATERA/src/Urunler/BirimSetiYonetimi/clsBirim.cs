using System.Collections.Generic;

namespace DRATERA.Urunler.BirimSetiYonetimi
{
    /// <summary>
    /// One unit: a row of a unit set (LANRERO_&lt;firm&gt;_BIRIM) or of a product
    /// (LANRERO_&lt;firm&gt;_MALZEME_BIRIMI). Carpan1 of this unit equals Carpan2 of the main unit.
    /// </summary>
    public class clsBirim
    {
        public int ID { get; set; }
        public int BirimsetID { get; set; }
        public string Birimseti { get; set; }
        public string Kodu { get; set; }
        public bool AnaBirim { get; set; }
        public double Carpan1 { get; set; }
        public double Carpan2 { get; set; }
        public decimal En { get; set; }
        public decimal Boy { get; set; }
        public decimal Derinlik { get; set; }
        public List<clsBarkod> Barkod { get; set; }
    }

    /// <summary>
    /// One barcode of a product unit (LANRERO_&lt;firm&gt;_BARKOD).
    /// </summary>
    public class clsBarkod
    {
        public string Barkod { get; set; }
    }
}
