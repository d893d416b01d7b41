/*
 * Holds one address placement of a record: the address, an optional lot, the quantity placed there
 * and a GUID for each object.
 */
using System.Runtime.CompilerServices;
namespace DRATERA.Sevkiyat_Vol_2
{
	public class clsKayitS
	{
		public int AdresID { get; set; }

		public int LotID { get; set; }

		public string KisaAdres { get; set; }

		public string UzunAdres { get; set; }

		public string LotNo { get; set; }

		public double Miktar { get; set; }

		public string Gui { get; set; }
	}
}
