using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
namespace DRATERA.Sevkiyat_Vol_2
{
	internal class clsAdresIslemleri
	{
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
		/// Keeps only the comma-separated parts that parse as integers and rewrites them in
		/// invariant form, so only digits and commas reach the IN lists. Example: " 5, x,12" gives
		/// "5,12". Empty or null input gives an empty string.
		/// </summary>
		private static string IdListesi(string ID)
		{
			List<string> list = new List<string>();
			if (!string.IsNullOrEmpty(ID))
			{
				foreach (string text in ID.Split(','))
				{
					int num;
					if (int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out num))
					{
						list.Add(num.ToString(CultureInfo.InvariantCulture));
					}
				}
			}
			return string.Join(",", list);
		}

		/// <summary>
		/// Tip -1 reads order lines; any other value reads receipt lines whose TURU equals Tip. ID
		/// is a comma-separated list of header IDs.
		/// </summary>
		internal List<clsKayitB> KayitGetir(int Tip, string ID)
		{
			List<clsKayitB> list = new List<clsKayitB>();
			string cmdText;
			// Both queries select the same columns in the same order, since the row mapping below
			// reads them by position.
			if (Tip == -1)
			{
				cmdText = string.Format("SELECT FS.ID, FS.AMBAR_ID, MZ.SERI_LOT, FB.TARIH, FB.FIS_NO, FB.BELGE_NO, MZ.KODU, MZ.ACIKLAMASI, FS.MIKTAR, MB.KODU, FS.BIRIM_ID, FS.ITEM_ID, FS.CARPAN1, FS.CARPAN2 FROM LANRERO_{0}_SIPARIS_B AS FB LEFT OUTER JOIN LANRERO_{0}_SIPARIS_S AS FS ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON FS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID WHERE FB.ID IN ({1}) ORDER BY FB.TARIH, FB.FIS_NO", clsGenel.User.firmaBilgileri.FirmaKodu, IdListesi(ID));
			}
			else
			{
				cmdText = string.Format("SELECT FS.ID, FS.AMBAR_ID, MZ.SERI_LOT, FB.TARIH, FB.FIS_NO, FB.BELGE_NO, MZ.KODU, MZ.ACIKLAMASI, FS.MIKTAR, MB.KODU, FS.BIRIM_ID, FS.ITEM_ID, FS.CARPAN1, FS.CARPAN2 FROM LANRERO_{0}_FBASLIK AS FB LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON FS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID WHERE FB.ID IN ({1}) AND FS.TURU = {2} ORDER BY FB.TARIH, FB.FIS_NO", clsGenel.User.firmaBilgileri.FirmaKodu, IdListesi(ID), Tip);
			}
			foreach (DataRow dataRow in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, cmdText, CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]).Rows)
			{
				list.Add(new clsKayitB
				{
					Data_ID = dataRow[0]._ToIntegerR(),
					Ambar_ID = dataRow[1]._ToIntegerR(),
					SeriLot = dataRow[2]._ToBooleanR(),
					Tarih = dataRow[3]._ToDateTimeR(),
					Fis_No = dataRow[4]._ToString(),
					Belge_No = dataRow[5]._ToString(),
					Kodu = dataRow[6]._ToString(),
					Aciklamasi = dataRow[7]._ToString(),
					Miktar = dataRow[8]._ToDoubleR(),
					Birim = dataRow[9]._ToString(),
					Birim_ID = dataRow[10]._ToIntegerR(),
					Item_ID = dataRow[11]._ToIntegerR(),
					Carpan1 = dataRow[12]._ToDoubleR(),
					Carpan2 = dataRow[13]._ToDoubleR(),
					Gui = Guid.NewGuid().ToString(),
					ADRESLER = new List<clsKayitS>()
				});
				// Placements are looked up per line, which costs one further query per row.
				List<clsSevkiyatvol2> list2;
				if (Tip == -1)
				{
					list2 = clsSevkiyatYonetimiVol2.Instance.SevkiyatGetirLstSiparisSID(dataRow[0]._ToIntegerR());
				}
				else
				{
					list2 = clsSevkiyatYonetimiVol2.Instance.SevkiyatGetirLstFSatirID(dataRow[0]._ToIntegerR());
				}
				foreach (clsSevkiyatvol2 clsSevkiyatvol in list2)
				{
					// Placements are attached to the item just added, so they must be added before
					// the next row is read.
					list[list.Count - 1].ADRESLER.Add(new clsKayitS
					{
						AdresID = clsSevkiyatvol.ADRESID,
						KisaAdres = clsSevkiyatvol.KISA_ACIKLAMA,
						UzunAdres = clsSevkiyatvol.UZUN_ACIKLAMA,
						LotNo = clsSevkiyatvol.LOT_NO,
						LotID = clsSevkiyatvol.LOT_ID,
						Miktar = clsSevkiyatvol.MIKTAR,
						Gui = Guid.NewGuid().ToString()
					});
				}
			}
			return list;
		}

		/// <summary>
		/// Sets ADRES_ISLEMI to 2 on the listed orders; the El Terminali methods set 1 instead.
		/// </summary>
		internal void SiparislerinIslemiTamam(string ID)
		{
			MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SIPARIS_B SET ADRES_ISLEMI = 2 WHERE ID IN (" + IdListesi(ID) + ")", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
		}

		internal void SiparislerinIslemiElTerminali1(string ID)
		{
			MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SIPARIS_B SET ADRES_ISLEMI = 1 WHERE ID IN (" + IdListesi(ID) + ")", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
		}

		/// <summary>
		/// Receipts carry two separate flags, ADRES_ISLEMI1 and ADRES_ISLEMI2; the 1 and 2 suffixes
		/// on these methods pick which one, with 2 and 1 used as by the order methods.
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
		/// Returns the line's lots, each paired with every location of the warehouse at quantity
		/// zero. Example: 3 lots and 40 locations give 120 location entries.
		/// </summary>
		internal List<clsSeri> FisSatirininSeriListesi(int SatirID, int AmbarID)
		{
			// SatirID and AmbarID are ints, so formatting them into the SQL adds only digits.
			string cmdText = string.Format("SELECT SL.ID, LOT_NO, MIKTAR, MB.KODU, SKT FROM LANRERO_{0}_SERILOT AS SL LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON SL.BIRIM_ID = MB.ID WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, SatirID);
			// Locations are read once, before the lot loop, and shared by every lot.
			DataTable dataTable = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT BOLUM_ID, KODU, AÇIKLAMASI, BARKOD FROM DBO.ADRESLER WHERE AMBAR_ID = {0} ORDER BY KODU", AmbarID), CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
			List<clsSeri> list = new List<clsSeri>();
			foreach (DataRow dataRow in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, cmdText, CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]).Rows)
			{
				list.Add(new clsSeri
				{
					ID = dataRow[0]._ToIntegerR(),
					LotNo = dataRow[1]._ToString(),
					Miktar = dataRow[2]._ToDoubleR(),
					Birim = dataRow[3]._ToString(),
					Tarih = dataRow[4]._ToDateTimeR(),
					Adresler = new List<clsSeriAdresleri>()
				});
				// Each lot gets its own new entries, so quantities set for one lot do not change
				// another.
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					list[list.Count - 1].Adresler.Add(new clsSeriAdresleri
					{
						AdresID = dataTable.Rows[i][0]._ToIntegerR(),
						Kodu = dataTable.Rows[i][1]._ToString(),
						Aciklamasi = dataTable.Rows[i][2]._ToString(),
						Barkod = dataTable.Rows[i][3]._ToString(),
						Mkt = 0.0
					});
				}
			}
			return list;
		}

		/// <summary>
		/// Lazy gives one shared instance, created on first use of Instance.
		/// </summary>
		private static Lazy<clsAdresIslemleri> lazy = new Lazy<clsAdresIslemleri>(() => new clsAdresIslemleri());
	}
}
