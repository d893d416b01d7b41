/*
 * Holds one header-line record with its quantities and the address placements attached to it, and
 * derives a lot-tracking flag and the placed total from its own fields.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
namespace DRATERA.Sevkiyat_Vol_2
{
	public class clsKayitB
	{
		public int Data_ID { get; set; }

		public int Ambar_ID { get; set; }

		public int Item_ID { get; set; }

		public int Birim_ID { get; set; }

		public bool SeriLot { get; set; }

		/// <summary>
		/// Gives "E" when SeriLot is true and "H" otherwise.
		/// </summary>
		public string LotTakipli
		{
			get
			{
				if (!this.SeriLot)
				{
					return "H";
				}
				return "E";
			}
		}

		public DateTime Tarih { get; set; }

		public string Fis_No { get; set; }

		public string Belge_No { get; set; }

		public string Kodu { get; set; }

		public string Aciklamasi { get; set; }

		public double Miktar { get; set; }

		/// <summary>
		/// Recomputed on every read as the sum of the ADRESLER quantities; ADRESLER must not be
		/// null, and an empty list gives 0.
		/// </summary>
		public double IslenenMiktar
		{
			get
			{
				return this.ADRESLER.Sum((clsKayitS x) => x.Miktar);
			}
		}

		public string Birim { get; set; }

		public string Gui { get; set; }

		public double Carpan1 { get; set; }

		public double Carpan2 { get; set; }

		public List<clsKayitS> ADRESLER { get; set; }
	}
}
