/*
 * Reads header and line rows from the SIPARIS or FBASLIK tables together with their address
 * placements, lists a line's lots against every address of its warehouse, and writes an
 * address-processing status onto headers. KayitGetir builds one clsKayitB per selected line and
 * fills its ADRESLER from clsSevkiyatYonetimiVol2. FisSatirininSeriListesi builds one clsSeri per
 * lot row, each holding its own zeroed copy of the warehouse addresses. Every ID list passes
 * through IdListesi before it goes into a query, and each table name carries the current user's
 * company code.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
namespace DRATERA.Sevkiyat_Vol_2
{
	internal class clsAdresIslemleri
	{
		/// <summary>
		/// Returns the single instance that lazy creates on first access; the internal constructor
		/// still lets code in the assembly create other instances.
		/// </summary>
		internal static clsAdresIslemleri Instance
		{
			get
			{
				return clsAdresIslemleri.lazy.Value;
			}
		}

		internal clsAdresIslemleri()
		{
		}

		/// <summary>
		/// Splits on commas, trims each part, keeps only parts that parse as invariant integers and
		/// joins them again with commas; for example " 12, x,007" gives "12,7", and null or empty
		/// input gives an empty string.
		/// </summary>
		private static string IdListesi(string ID)
		{
			List<string> list = new List<string>();
			if (!string.IsNullOrEmpty(ID))
			{
				foreach (string parca in ID.Split(','))
				{
					int id;
					if (int.TryParse(parca.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
					{
						list.Add(id.ToString(CultureInfo.InvariantCulture));
					}
				}
			}
			return string.Join(",", list);
		}

		internal List<clsKayitB> KayitGetir(int Tip, string ID)
		{
			List<clsKayitB> list = new List<clsKayitB>();
			string cmdText;
			// Tip -1 selects the SIPARIS header and line tables; any other value selects
			// FBASLIK/FSATIR and is also used as the FS.TURU filter.
			if (Tip == -1)
			{
				cmdText = string.Format("SELECT FS.ID, FS.AMBAR_ID, MZ.SERI_LOT, FB.TARIH, FB.FIS_NO, FB.BELGE_NO, MZ.KODU, MZ.ACIKLAMASI, FS.MIKTAR, MB.KODU, FS.BIRIM_ID, FS.ITEM_ID, FS.CARPAN1, FS.CARPAN2 FROM LANRERO_{0}_SIPARIS_B AS FB LEFT OUTER JOIN LANRERO_{0}_SIPARIS_S AS FS ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON FS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID WHERE FB.ID IN ({1}) ORDER BY FB.TARIH, FB.FIS_NO", clsGenel.User.firmaBilgileri.FirmaKodu, IdListesi(ID));
			}
			else
			{
				cmdText = string.Format("SELECT FS.ID, FS.AMBAR_ID, MZ.SERI_LOT, FB.TARIH, FB.FIS_NO, FB.BELGE_NO, MZ.KODU, MZ.ACIKLAMASI, FS.MIKTAR, MB.KODU, FS.BIRIM_ID, FS.ITEM_ID, FS.CARPAN1, FS.CARPAN2 FROM LANRERO_{0}_FBASLIK AS FB LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON FS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID WHERE FB.ID IN ({1}) AND FS.TURU = {2} ORDER BY FB.TARIH, FB.FIS_NO", clsGenel.User.firmaBilgileri.FirmaKodu, IdListesi(ID), Tip);
			}
			foreach (DataRow satir in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, cmdText, CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]).Rows)
			{
				// Fields are read by column position, so a change to either SELECT list must be
				// matched here; Gui gets a fresh GUID for every record on every call.
				list.Add(new clsKayitB
				{
					Data_ID = satir[0]._ToIntegerR(),
					Ambar_ID = satir[1]._ToIntegerR(),
					SeriLot = satir[2]._ToBooleanR(),
					Tarih = satir[3]._ToDateTimeR(),
					Fis_No = satir[4]._ToString(),
					Belge_No = satir[5]._ToString(),
					Kodu = satir[6]._ToString(),
					Aciklamasi = satir[7]._ToString(),
					Miktar = satir[8]._ToDoubleR(),
					Birim = satir[9]._ToString(),
					Birim_ID = satir[10]._ToIntegerR(),
					Item_ID = satir[11]._ToIntegerR(),
					Carpan1 = satir[12]._ToDoubleR(),
					Carpan2 = satir[13]._ToDoubleR(),
					Gui = Guid.NewGuid().ToString(),
					ADRESLER = new List<clsKayitS>()
				});
				// Placements are looked up by the line ID in column 0, through the order-line
				// lookup when Tip is -1 and the slip-line lookup otherwise.
				List<clsSevkiyatvol2> yerlesimler;
				if (Tip == -1)
				{
					yerlesimler = clsSevkiyatYonetimiVol2.Instance.SevkiyatGetirLstSiparisSID(satir[0]._ToIntegerR());
				}
				else
				{
					yerlesimler = clsSevkiyatYonetimiVol2.Instance.SevkiyatGetirLstFSatirID(satir[0]._ToIntegerR());
				}
				foreach (clsSevkiyatvol2 yerlesim in yerlesimler)
				{
					// list[list.Count - 1] is the record added just above, so each placement lands
					// in its own line's ADRESLER.
					list[list.Count - 1].ADRESLER.Add(new clsKayitS
					{
						AdresID = yerlesim.ADRESID,
						KisaAdres = yerlesim.KISA_ACIKLAMA,
						UzunAdres = yerlesim.UZUN_ACIKLAMA,
						LotNo = yerlesim.LOT_NO,
						LotID = yerlesim.LOT_ID,
						Miktar = yerlesim.MIKTAR,
						Gui = Guid.NewGuid().ToString()
					});
				}
			}
			return list;
		}

		/// <summary>
		/// Sets ADRES_ISLEMI to 2 on the selected SIPARIS headers; SiparislerinIslemiElTerminali1
		/// writes 1 to the same column.
		/// </summary>
		internal void SiparislerinIslemiTamam(string ID)
		{
			// The UPDATE goes through ExecuteReader, and the table it returns is ignored.
			MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SIPARIS_B SET ADRES_ISLEMI = 2 WHERE ID IN (" + IdListesi(ID) + ")", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
		}

		internal void SiparislerinIslemiElTerminali1(string ID)
		{
			MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SIPARIS_B SET ADRES_ISLEMI = 1 WHERE ID IN (" + IdListesi(ID) + ")", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
		}

		/// <summary>
		/// The FBASLIK methods work in pairs on two separate columns: the ...1 methods write 2 or 1
		/// to ADRES_ISLEMI1, and the ...2 methods write to ADRES_ISLEMI2.
		/// </summary>
		internal void FislerinIslemiTamam1(string ID)
		{
			MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FBASLIK SET ADRES_ISLEMI1 = 2 WHERE ID IN (" + IdListesi(ID) + ")", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
		}

		internal void FislerinIslemiElTerminali1(string ID)
		{
			MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FBASLIK SET ADRES_ISLEMI1 = 1 WHERE ID IN (" + IdListesi(ID) + ")", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
		}

		internal void FislerinIslemiTamam2(string ID)
		{
			MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FBASLIK SET ADRES_ISLEMI2 = 2 WHERE ID IN (" + IdListesi(ID) + ")", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
		}

		internal void FislerinIslemiElTerminali2(string ID)
		{
			MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FBASLIK SET ADRES_ISLEMI2 = 1 WHERE ID IN (" + IdListesi(ID) + ")", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
		}

		/// <summary>
		/// Addresses are read once for the warehouse and copied into every lot, so three lots and
		/// five addresses give fifteen clsSeriAdresleri objects, each starting with Mkt 0.
		/// </summary>
		internal List<clsSeri> FisSatirininSeriListesi(int SatirID, int AmbarID)
		{
			// Lots are matched on SATIR_ID alone; AmbarID filters only the address list.
			string cmdText = string.Format("SELECT SL.ID, LOT_NO, MIKTAR, MB.KODU, SKT FROM LANRERO_{0}_SERILOT AS SL LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON SL.BIRIM_ID = MB.ID WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, SatirID);
			DataTable adresler = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT BOLUM_ID, KODU, AÇIKLAMASI, BARKOD FROM DBO.ADRESLER WHERE AMBAR_ID = {0} ORDER BY KODU", AmbarID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
			List<clsSeri> list = new List<clsSeri>();
			foreach (DataRow lotSatiri in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, cmdText, CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]).Rows)
			{
				list.Add(new clsSeri
				{
					ID = lotSatiri[0]._ToIntegerR(),
					LotNo = lotSatiri[1]._ToString(),
					Miktar = lotSatiri[2]._ToDoubleR(),
					Birim = lotSatiri[3]._ToString(),
					Tarih = lotSatiri[4]._ToDateTimeR(),
					Adresler = new List<clsSeriAdresleri>()
				});
				// Each lot gets new address objects, so amounts spread over one lot's addresses
				// don't change another lot's, and the KODU order of the address query is kept.
				for (int i = 0; i < adresler.Rows.Count; i++)
				{
					list[list.Count - 1].Adresler.Add(new clsSeriAdresleri
					{
						AdresID = adresler.Rows[i][0]._ToIntegerR(),
						Kodu = adresler.Rows[i][1]._ToString(),
						Aciklamasi = adresler.Rows[i][2]._ToString(),
						Barkod = adresler.Rows[i][3]._ToString(),
						Mkt = 0.0
					});
				}
			}
			return list;
		}

		/// <summary>
		/// Lazy in its default thread-safety mode runs the factory at most once, even when several
		/// threads reach Instance at the same time.
		/// </summary>
		private static Lazy<clsAdresIslemleri> lazy = new Lazy<clsAdresIslemleri>(() => new clsAdresIslemleri());
	}
}
