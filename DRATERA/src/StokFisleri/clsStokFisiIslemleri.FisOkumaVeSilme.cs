/*
 * Reads, numbers and soft-deletes stock slips in tables whose names carry the current firm's code:
 * FBASLIK holds headers, FSATIR lines, SERILOT lots and EKSTRALAR extras. FisinSilinmesi first
 * asks FisKilitliMi whether any line is locked, then whether the slip is live and of the wanted
 * type, and only then updates it. FisGetir builds a clsFisB from the header row, then adds the
 * lines with their lots, then the extras, and returns null before any of that when the header is
 * missing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MyLibrary;

namespace DRATERA.StokFisleri
{
	public partial class clsStokFisiIslemleri
	{
		public static clsStokFisiIslemleri Instance { get { return lazy.Value; } }

		/// <summary>
		/// Saves a new slip for the current user's firm.
		/// </summary>
		internal int FisEkle(clsFisB gelen)
		{
			return FisEkle(clsGenel.User.firmaBilgileri.FirmaKodu, gelen);
		}

		/// <summary>
		/// The next slip number of a type: by the firm's and branch's number template
		/// (LANRERO_NUMARA_SABLONU, parts in SIRA order) where one is set, otherwise the counter
		/// alone. The counter is one more than the firm's slips of that type; the ARTACAK part
		/// carries it, padded to UZUNLUK with BOSLUK on the side BOSLUK_YONU names (0 left, 1
		/// right); the other parts carry their VERI text.
		/// </summary>
		internal string YeniFisNo(int tur)
		{
			// The count includes slips already marked deleted, since no SILEN_KULLANICI filter
			// applies; e.g. 42 slips of this type give a counter of 43.
			int sayac = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(ID) FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FBASLIK WHERE TUR = @TUR", CommandType.Text, 60, out MyConnect.Instance.exp,
				new MyConnect.KomutArgumanlari { Parametre = tur, ParametreAdi = "@TUR" }) + 1;
			// When the user has no branch, SUBE_ID 0 is used; the slip type is matched against the
			// template's FIS_NO column.
			DataTable sablon = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT UZUNLUK, BOSLUK, BOSLUK_YONU, ARTACAK, VERI FROM LANRERO_NUMARA_SABLONU WHERE FIRMA_ID = @FIRMA_ID AND SUBE_ID = @SUBE_ID AND FIS_NO = @FIS_NO ORDER BY SIRA", CommandType.Text, 60, out MyConnect.Instance.exp,
				new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.firmaBilgileri.FirmaID, ParametreAdi = "@FIRMA_ID" },
				new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.subeBilgileri?.SubeID ?? 0, ParametreAdi = "@SUBE_ID" },
				new MyConnect.KomutArgumanlari { Parametre = tur, ParametreAdi = "@FIS_NO" });
			// Without a template the counter becomes eight zero-padded digits, e.g. 43 gives
			// "00000043".
			if (sablon.Rows.Count == 0) return sayac.ToString("D8");
			string no = "";
			foreach (DataRow parca in sablon.Rows)
			{
				// Indexes follow the SELECT order: 0 UZUNLUK, 1 BOSLUK, 2 BOSLUK_YONU, 3 ARTACAK,
				// 4 VERI.
				string deger = parca[3]._ToBooleanR() ? sayac.ToString() : parca[4]._ToString();
				// An empty BOSLUK falls back to '0'; only the first character of a longer value is
				// used.
				char bosluk = string.IsNullOrEmpty(parca[1]._ToString()) ? '0' : parca[1]._ToString()[0];
				int uzunluk = parca[0]._ToIntegerR();
				// BOSLUK_YONU 1 pads on the right and any other value pads on the left. Padding
				// never cuts, so a value longer than UZUNLUK is kept whole. Example: parts "SF"
				// (length 2) and the counter 43 (length 6, '0', left) give "SF000043".
				no += parca[2]._ToIntegerR() == 1 ? deger.PadRight(uzunluk, bosluk) : deger.PadLeft(uzunluk, bosluk);
			}
			return no;
		}

		/// <summary>
		/// Marks a slip deleted by the current user (the lists hide it from non-admins, the stock
		/// views leave it out); it no longer belongs to a subcontracting record, whose lists are
		/// read from its slips by FASON_ID. A locked slip (FIS_KILIT) or one of another type than
		/// tur (0: any) is left as it is. True when the slip was marked.
		/// </summary>
		internal bool FisinSilinmesi(int fisID, int tur)
		{
			// The same @ID argument object is passed to both the count and the update.
			MyConnect.KomutArgumanlari id = new MyConnect.KomutArgumanlari { Parametre = fisID, ParametreAdi = "@ID" };
			// The lock check runs first and short-circuits the count. The count also requires
			// SILEN_KULLANICI to be null, so deleting the same slip again returns false; @TUR = 0
			// matches any type.
			if (FisKilitliMi(fisID) || MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(ID) FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FBASLIK WHERE ID = @ID AND (@TUR = 0 OR TUR = @TUR) AND SILEN_KULLANICI IS NULL", CommandType.Text, 60, out MyConnect.Instance.exp,
				id, new MyConnect.KomutArgumanlari { Parametre = tur, ParametreAdi = "@TUR" }) == 0) return false;
			// The date and the time are written separately; SaatiSayiya turns the hour, minute and
			// second into one number.
			return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FBASLIK SET SILEN_KULLANICI = @KULLANICI, SILME_TARIHI = @TARIH, SILME_SAATI = @SAAT, FASON_ID = 0 WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
				new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI" },
				new MyConnect.KomutArgumanlari { Parametre = DateTime.Now._ToDateTimeOnly(), ParametreAdi = "@TARIH" },
				new MyConnect.KomutArgumanlari { Parametre = MyTools.Instance.SaatiSayiya(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second), ParametreAdi = "@SAAT" }, id);
		}

		/// <summary>
		/// A slip is locked when any of its lines carries FIS_KILIT.
		/// </summary>
		internal bool FisKilitliMi(int fisID)
		{
			// A single locked line is enough to lock the whole slip.
			return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(ID) FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FSATIR WHERE BASLIK_ID = @ID AND FIS_KILIT = 1", CommandType.Text, 60, out MyConnect.Instance.exp,
				new MyConnect.KomutArgumanlari { Parametre = fisID, ParametreAdi = "@ID" }) > 0;
		}

		/// <summary>
		/// Reads a saved slip back: header, lines (type 5152 by its outgoing 51 lines) with their
		/// lots and product texts, and extras. Null when there is no such slip.
		/// </summary>
		internal clsFisB FisGetir(int fisID)
		{
			string frm = clsGenel.User.firmaBilgileri.FirmaKodu;
			DataTable b = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT * FROM LANRERO_{frm}_FBASLIK WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
				new MyConnect.KomutArgumanlari { Parametre = fisID, ParametreAdi = "@ID" });
			// The rest of the slip is read only when the header exists.
			if (b.Rows.Count == 0) return null;
			DataRow r = b.Rows[0];
			// A null REZERV_TARIHI becomes DateTime.MinValue. KATEGORI_ID fills PROJE_ID. Both
			// lists start empty so the loops below can add to them.
			clsFisB fis = new clsFisB
			{
				ID = fisID, CARI_ID = r["CARI_ID"]._ToIntegerR(), SEVKIYAT_ID = r["SEVKIYAT_ID"]._ToIntegerR(), FIS_NO = r["FIS_NO"]._ToString(), BELGE_NO = r["BELGE_NO"]._ToString(),
				ACIKLAMASI = r["ACIKLAMASI"]._ToString(), TARIH = r["TARIH"]._ToDateTimeR(), SAAT = r["SAAT"]._ToIntegerR(), AMBAR_ID1 = r["AMBAR_ID1"]._ToIntegerR(), AMBAR_ID2 = r["AMBAR_ID2"]._ToIntegerR(),
				TUR = r["TUR"]._ToIntegerR(), MUSTERI_SIPARIS_NO = r["MUSTERI_SIPARIS_NO"]._ToString(), TESLIM_TARIHI = r["TESLIM_TARIHI"]._ToDateTimeR(), EKLEYEN_ID = r["EKLEYEN_ID"]._ToIntegerR(),
				EKLEYEN_TARIHI = r["EKLEYEN_TARIHI"]._ToDateTimeR(), EKLEYEN_SAATI = r["EKLEYEN_SAATI"]._ToIntegerR(), Toplam = r["TOPLAM"]._ToDoubleR(), EkstralarToplam = r["EKSTRALAR_TOPLAMI"]._ToDoubleR(),
				GenelToplam = r["GENEL_TOPLAM"]._ToDoubleR(), KdvToplam = r["KDV_TUTAR"]._ToDoubleR(), Net = r["NET_"]._ToDoubleR(), UretimID = r["URETIM_ID"]._ToIntegerR(), PROJE_ID = r["KATEGORI_ID"]._ToIntegerR(),
				RezervTarihi = r["REZERV_TARIHI"] == DBNull.Value ? DateTime.MinValue : r["REZERV_TARIHI"]._ToDateTimeR(), FaturaID = r["FATURA_ID"]._ToIntegerR(), KurID = r["KUR_ID"]._ToIntegerR(),
				KurDegeri = r["KUR_BILGISI"]._ToDoubleR(), RafAcik = r["RAF_ACIK"]._ToBooleanR(), RafBilgisiID = r["RAF_ID"]._ToIntegerR(), RafAciklamasi = r["RAF_DESC"]._ToString(), SatirRafi = r["SATIR_RAF"]._ToBooleanR(),
				SAYIM_ID = r["SAYIM_ID"]._ToIntegerR(), TeslimatID = r["TESLIMAT_ID"]._ToIntegerR(), VIRMANID = r["VIRMAN_ID"]._ToIntegerR(), IS_FATURA = r["IS_FATURA"]._ToBooleanR(),
				FATURA_IS_GUID = r["FATURA_IS_GUID"]._ToString(), FATURA_NO = r["FATURA_NO"]._ToString(), ISLEM_DURUMU = r["ISLEM_DURUMU"]._ToIntegerR(), FasonID = r["FASON_ID"]._ToIntegerR(),
				Ek01 = r["EK01"]._ToString(), Ek02 = r["EK02"]._ToString(), Ek03 = r["EK03"]._ToString(), Ek04 = r["EK04"]._ToString(), Ek05 = r["EK05"]._ToString(), Ek06 = r["EK06"]._ToString(), Ek07 = r["EK07"]._ToString(),
				Ek08 = r["EK08"]._ToString(), Ek09 = r["EK09"]._ToString(), Ek10 = r["EK10"]._ToString(), Ek11 = r["EK11"]._ToString(), Ek12 = r["EK12"]._ToString(), Ek13 = r["EK13"]._ToString(), Ek14 = r["EK14"]._ToString(),
				Ek15 = r["EK15"]._ToString(), Ek16 = r["EK16"]._ToString(), Ek17 = r["EK17"]._ToString(), Ek18 = r["EK18"]._ToString(), Ek19 = r["EK19"]._ToString(), Ek20 = r["EK20"]._ToString(),
				Satirlar = new List<clsSiparisSatir>(), Ekstralar = new List<clsSEkstrasi>()
			};
			// Values are read by position because MZ.KODU and MB.KODU share a name, so adding a
			// column means shifting every later index. Lines of TURU 52 are left out; the LEFT
			// joins keep lines whose product, category or unit row is missing. Lines are ordered
			// by SATIR_NO, then ID.
			foreach (DataRow s in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT FS.ID, FS.SIPARIS_SATIR_ID, FS.ITEM_ID, FS.BIRIM_ID, FS.YUKLENEN_MIKTAR, KT.ACIKLAMA, MZ.KODU, MZ.ACIKLAMASI, FS.MIKTAR, MB.KODU, FS.BIRIM_FIYAT, FS.INDIRIM_TURU, FS.INDIRIM, FS.KDV_ORAN, " +
				$"FS.MUSTERI_STOK_KODU, FS.TESLIM_TARIHI, FS.SERI_LOT, FS.SATIR_NO, FS.KONSINYE_BASLIK_ID, FS.KONSINYE_SATIR_ID, FS.SIPARIS_BASLIK_ID, FS.IRSALIYE_BASLIK_ID, FS.IRSALIYE_SATIR_ID, FS.REZERV_BASLIK_ID, FS.REZERV_SATIR_ID, FS.TURU, FS.CARPAN1, FS.CARPAN2, FS.GUI_ID, FS.SATIR_EKSTRA_ID " +
				$"FROM LANRERO_{frm}_FSATIR AS FS LEFT OUTER JOIN LANRERO_{frm}_MALZEME AS MZ ON FS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{frm}_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID " +
				$"LEFT OUTER JOIN LANRERO_{frm}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID WHERE FS.BASLIK_ID = @ID AND FS.TURU <> 52 ORDER BY FS.SATIR_NO, FS.ID", CommandType.Text, 60, out MyConnect.Instance.exp,
				new MyConnect.KomutArgumanlari { Parametre = fisID, ParametreAdi = "@ID" }).Rows)
			{
				// A null TESLIM_TARIHI becomes DateTime.MinValue; fields the query does not read
				// start as empty text, and lines come back visible.
				clsSiparisSatir satir = new clsSiparisSatir
				{
					ID = s[0]._ToIntegerR(), SIPARIS_SATIR_ID = s[1]._ToIntegerR(), ItemID = s[2]._ToIntegerR(), BirimID = s[3]._ToIntegerR(), YuklenenMiktar = s[4]._ToDoubleR(), Kategori = s[5]._ToString(),
					Kodu = s[6]._ToString(), Aciklamasi = s[7]._ToString(), Miktar = s[8]._ToDoubleR(), Birim = s[9]._ToString(), Fiyat = s[10]._ToDoubleR(), IndirimCesidi = s[11]._ToBooleanR(), Indirim = s[12]._ToDoubleR(),
					KdvOran = s[13]._ToDoubleR(), MusteriStokKodu = s[14]._ToString(), TeslimTarihi = s[15] == DBNull.Value ? DateTime.MinValue : s[15]._ToDateTimeR(), visi = true, SeriLot = s[16]._ToBooleanR(),
					SATIR_NO = s[17]._ToIntegerR(), KonsinyeB_ID = s[18]._ToIntegerR(), KonsinyeS_ID = s[19]._ToIntegerR(), SIPARIS_BASLIK_ID = s[20]._ToIntegerR(), IrsaliyeB_ID = s[21]._ToIntegerR(),
					IrsaliyeS_ID = s[22]._ToIntegerR(), RezervB_ID = s[23]._ToIntegerR(), RezervS_ID = s[24]._ToIntegerR(), Turu = s[25]._ToIntegerR(), Carpan1 = s[26]._ToDoubleR(), Carpan2 = s[27]._ToDoubleR(),
					Guid_ = s[28]._ToString(), SATIR_EKSTRA_ID = s[29]._ToIntegerR(), UreticiKodu = "", ACIKLAMAEK = "", AdresBilgisi = "", SeriLotlar = new List<clsSeriLot>()
				};
				// One lot query runs for each line, filtered by that line's id.
				foreach (DataRow l in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ID, G_C, LOT_NO, ACIKLAMA, MIKTAR, SKT FROM LANRERO_{frm}_SERILOT WHERE SATIR_ID = {satir.ID}", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
				{
					// Each read gives every lot a fresh Guid, so Guid_ differs from one read to
					// the next; the lot's unit is copied from its line.
					satir.SeriLotlar.Add(new clsSeriLot { ID = l[0]._ToIntegerR(), G_C = l[1]._ToBooleanR(), Guid_ = Guid.NewGuid().ToString(), visi = false, LotNo = l[2]._ToString(), Aciklama = l[3]._ToString(),
						Miktar = l[4]._ToDoubleR(), Birim = satir.Birim, SKT = l[5] == DBNull.Value ? DateTime.MinValue : l[5]._ToDateTimeR() });
				}
				fis.Satirlar.Add(satir);
			}
			// Extras belong to the slip header through FIS_ID; the LEFT join keeps an extra even
			// when its EKSTRA definition row is gone.
			foreach (DataRow e in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT EK.ID, EK.EKSTRA_ID, EK.DURUM, E.ACIKLAMASI, EK.TUTAR FROM LANRERO_{frm}_EKSTRALAR AS EK LEFT OUTER JOIN LANRERO_{frm}_EKSTRA AS E ON EK.EKSTRA_ID = E.ID WHERE EK.FIS_ID = {fisID}", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
			{
				fis.Ekstralar.Add(new clsSEkstrasi { ID = e[0]._ToIntegerR(), EkstraID = e[1]._ToIntegerR(), Durum = e[2]._ToBooleanR(), Aciklamasi = e[3]._ToString(), Tutar = e[4]._ToDoubleR() });
			}
			return fis;
		}
	}
}
