/*
 * Holds one lot row of a line, with its quantity and the amounts spread from it over addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
namespace DRATERA.Sevkiyat_Vol_2
{
	public class clsSeri
	{
		public int ID { get; set; }

		public DateTime Tarih { get; set; }

		public string LotNo { get; set; }

		public double Miktar { get; set; }

		public string Birim { get; set; }

		/// <summary>
		/// Summed from Adresler on every read, so it stays 0 until some Mkt is set.
		/// </summary>
		public double DagitilanMkt
		{
			get
			{
				return this.Adresler.Sum((clsSeriAdresleri x) => x.Mkt);
			}
		}

		public List<clsSeriAdresleri> Adresler { get; set; }
	}
}
