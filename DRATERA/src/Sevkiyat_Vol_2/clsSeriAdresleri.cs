/*
 * Holds one warehouse address paired with a lot, along with the amount Mkt assigned to it.
 */
using System.Runtime.CompilerServices;
namespace DRATERA.Sevkiyat_Vol_2
{
	public class clsSeriAdresleri
	{
		public int AdresID { get; set; }

		public string Kodu { get; set; }

		public string Barkod { get; set; }

		public string Aciklamasi { get; set; }

		public double Mkt { get; set; }
	}
}
