namespace DRATERA.Sevkiyat_Vol_2
{
	/// <summary>
	/// The balance of one lot of an item at one address, with the quantity the user picks from it.
	/// </summary>
	public class clsSevkiyatView
	{
		public int ADRESID { get; set; }
		public int LOT_ID { get; set; }
		public int ITEM_ID { get; set; }
		public int BIRIM_ID { get; set; }
		public int AMBAR_ID { get; set; }
		public double CARPAN_1 { get; set; }
		public double CARPAN_2 { get; set; }
		public string KISA_ACIKLAMA { get; set; }
		public string UZUN_ACIKLAMA { get; set; }
		public string LOT_NO { get; set; }
		public double MIKTAR { get; set; }
		public double SecilenMiktar { get; set; }
	}
}
