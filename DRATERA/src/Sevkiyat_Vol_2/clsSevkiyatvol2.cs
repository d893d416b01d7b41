using System;
namespace DRATERA.Sevkiyat_Vol_2
{
	/// <summary>
	/// One row of LANRERO_firm_ADRES_SATIRLARI: a quantity put on (G_C false) or taken from (G_C
	/// true) an address, tied to an order line, slip line, request or count.
	/// </summary>
	public class clsSevkiyatvol2
	{
		public int ID { get; set; }
		public int ADRESID { get; set; }
		public string KISA_ACIKLAMA { get; set; }
		public string UZUN_ACIKLAMA { get; set; }
		public double MIKTAR { get; set; }
		public int ITEM_ID { get; set; }
		public int BIRIM_ID { get; set; }
		public int AMBAR_ID { get; set; }
		public bool G_C { get; set; }
		public int TIP { get; set; }
		public double CARPAN_1 { get; set; }
		public double CARPAN_2 { get; set; }
		public int PERSONEL { get; set; }
		public DateTime TARIH { get; set; }
		public int FSATIR_ID { get; set; }
		public int SIPARIS_SID { get; set; }
		public int LOT_ID { get; set; }
		public string LOT_NO { get; set; }
		public int TALEP_ID { get; set; }
		public int SAYIM_ID { get; set; }
	}
}
