/*
 * Saves a stock slip for one firm in stages that each depend on the one before. The header row is
 * inserted first, and its new ID ties together everything that follows. The lines are then sent in
 * one transaction, and each line carries a generated GUI_ID because the line insert does not
 * return its own row ID. Serial/lot rows come next, one command at a time, looking up their line
 * row by header, GUI_ID and TURU. Extra charges go in a second transaction, and the header is
 * flagged as saved last. CarpanlariEkle runs its own query for each line row while that row's
 * parameters are being built.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static DRATERA.clsGenel;
using static DRATERA.DSReportPrinter;
using static DRATERA.StokFisleri.clsStokFisiIslemleri;

namespace DRATERA.StokFisleri
{
    public partial class clsStokFisiIslemleri
    {
		/// <summary>
		/// Adds the multipliers of unit birimID (firm frmNo) to a line's parameters as @CARPAN1 and
		/// @CARPAN2, 1 and 1 when the unit ID matches no row, and returns them. BirimID is built
		/// straight into the SQL text.
		/// </summary>
		static double[] CarpanlariEkle(List<MyConnect.KomutArgumanlari> param, string frmNo, int birimID)
		{
			// Starts at 1 and 1 so a unit ID with no row leaves both multipliers neutral. If the
			// query returns several rows, each one overwrites the array and the last row wins.
			double[] carpan = { 1, 1 };
			// The query runs on its own, outside the line transaction that the caller is building,
			// so it reads the unit table as it stands right now.
			foreach (DataRow dr in MyLibrary.MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT CARPAN1, CARPAN2 FROM LANRERO_" + frmNo + "_MALZEME_BIRIMI WHERE ID = " + birimID, CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp).Rows)
				carpan = new[] { dr[0]._ToDoubleR(), dr[1]._ToDoubleR() };
			// Adds the parameters by the names the FSATIR insert text expects, @CARPAN1 and
			// @CARPAN2. The caller calls this once for each line row, so these two names never
			// appear twice in one parameter list.
			param.Add(new MyConnect.KomutArgumanlari { Parametre = carpan[0], ParametreAdi = "@CARPAN1" });
			param.Add(new MyConnect.KomutArgumanlari { Parametre = carpan[1], ParametreAdi = "@CARPAN2" });
			return carpan;
		}

        /// <summary>
        /// Saves one slip for firm code frmNo: header first, then its lines in one transaction,
        /// then serial/lot rows and extra charges. Returns the new header ID, or 0 when any stage
        /// fails; on failure the rows written so far for this ID are deleted by hand, and the
        /// database error is left in MyLibrary.MyConnect.Instance.exp.
        /// </summary>
        internal int FisEkle(string frmNo, clsFisB gelen)
        {
			// Link IDs that are zero or negative are sent as DBNull, so the header stores NULL
			// rather than 0. The same pattern runs down to AMBAR_ID2 and URETIM_ID.
			var CARI_ID = (gelen.CARI_ID > 0) ? (object)gelen.CARI_ID : DBNull.Value;
			var PROJE_ID = (gelen.PROJE_ID > 0) ? (object)gelen.PROJE_ID : DBNull.Value;
			// The value comes from gelen.SEVKIYAT_ID and is bound to @SEVKIYAT_ID, whatever the
			// local name says.
			var MASRAF_MERKEZI_ID = (gelen.SEVKIYAT_ID > 0) ? (object)gelen.SEVKIYAT_ID : DBNull.Value;
			var AMBAR_ID2 = (gelen.AMBAR_ID2 > 0) ? (object)gelen.AMBAR_ID2 : DBNull.Value;
			var URETIM_ID = (gelen.UretimID > 0) ? (object)gelen.UretimID : DBNull.Value;
			// An unset reservation date, DateTime.MinValue, becomes NULL. The same value is copied
			// onto every line row as well as the header.
			var REZERV_TARIHI = (gelen.RezervTarihi == DateTime.MinValue) ? (object)DBNull.Value : gelen.RezervTarihi;
			// Only lines with visi set count toward the total. Hidden lines add nothing here and
			// are also skipped when the lines are written.
			var satirlars = gelen.Satirlar.Where(x=>x.visi).Sum(x => x.Hesap);
			// Extras whose Durum is true add to the total, and the others subtract from it.
			// Example: extras of 50 (true) and 10 (false) give 50 - 10 = 40.
			var siparisEkstralar = gelen.Ekstralar.Where(x => x.Durum).Sum(x => x.Tutar) - gelen.Ekstralar.Where(x => !x.Durum).Sum(x => x.Tutar);
			// Lines plus extras, before tax. This value is stored as GENEL_TOPLAM. Example: 400 +
			// 40 = 440.
			var STOK_urunToplam = satirlars + siparisEkstralar;
			var toplam_kdv = 0.0;
			// The guard keeps the proportional spread below from dividing by zero. When the line
			// total is zero or negative, tax stays 0 even if there are extras.
			if (satirlars > 0)
			{
				foreach (var item in gelen.Satirlar.Where(x => x.visi))
				{
					// Extra charges are spread over lines in proportion to each line's amount
					// before tax is taken. Example: lines 100 at 18% and 300 at 8% with extras 40
					// give (100+10)*0.18 + (300+30)*0.08 = 19.8 + 26.4 = 46.2. Only visible lines
					// are taxed, the same lines counted above.
					toplam_kdv += (item.Hesap + item.Hesap * siparisEkstralar / satirlars) * item.KdvOran / 100;
				}
			}
			// Net amount with tax, stored as NET_. With the numbers above, 440 + 46.2 = 486.2.
			var genelToplam = STOK_urunToplam + toplam_kdv;
			clsFisB d = gelen;
			// The header is inserted on its own, outside any transaction, so it has an ID before
			// any line is built. SCOPE_IDENTITY() returns that ID to ExecuteScalar_Int.
			// TERMINAL_GONDERILDI and TERMINAL_ALINDI are always written as 0. PROJE_ID is bound
			// to @KATEGORI_ID.
			d.ID = MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{frmNo}_FBASLIK (CARI_ID, SEVKIYAT_ID, FIS_NO, BELGE_NO, ACIKLAMASI, TARIH, SAAT, AMBAR_ID1, AMBAR_ID2, TUR, MUSTERI_SIPARIS_NO, TESLIM_TARIHI, EKLEYEN_ID, EKLEYEN_TARIHI, EKLEYEN_SAATI, TOPLAM, EKSTRALAR_TOPLAMI, GENEL_TOPLAM, KDV_TUTAR, NET_, URETIM_ID, REZERV_TARIHI, KATEGORI_ID, FATURA_ID, KUR_ID, KUR_BILGISI, RAF_ACIK, RAF_ID, RAF_DESC, SATIR_RAF, SAYIM_ID, EK01, EK02, EK03, EK04, EK05, EK06, EK07, EK08, EK09, EK10, EK11, EK12, EK13, EK14, EK15, EK16, EK17, EK18, EK19, EK20, TESLIMAT_ID,VIRMAN_ID, FASON_ID, TERMINAL_GONDERILDI, TERMINAL_ALINDI) VALUES (@CARI_ID, @SEVKIYAT_ID, @FIS_NO, @BELGE_NO, @ACIKLAMASI, @TARIH, @SAAT, @AMBAR_ID1, @AMBAR_ID2, @TUR, @MUSTERI_SIPARIS_NO, @TESLIM_TARIHI, @EKLEYEN_ID, @EKLEYEN_TARIHI, @EKLEYEN_SAATI, @TOPLAM, @EKSTRALAR_TOPLAMI, @GENEL_TOPLAM, @KDV_TUTAR, @NET_, @URETIM_ID, @REZERV_TARIHI, @KATEGORI_ID, @FATURA_ID, @KUR_ID, @KUR_BILGISI, @RAF_ACIK, @RAF_ID, @RAF_DESC, @SATIR_RAF, @SAYIM_ID, @EK01, @EK02, @EK03, @EK04, @EK05, @EK06, @EK07, @EK08, @EK09, @EK10, @EK11, @EK12, @EK13, @EK14, @EK15, @EK16, @EK17, @EK18, @EK19, @EK20, @TESLIMAT_ID,@VIRMAN_ID,@FASON_ID,0,0); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp, 
			new MyConnect.KomutArgumanlari { Parametre = CARI_ID , ParametreAdi="@CARI_ID"},
			new MyConnect.KomutArgumanlari { Parametre = MASRAF_MERKEZI_ID , ParametreAdi="@SEVKIYAT_ID"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.SatirRafi ,ParametreAdi="@SATIR_RAF"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.FIS_NO ,ParametreAdi="@FIS_NO"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.BELGE_NO,ParametreAdi="@BELGE_NO"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.ACIKLAMASI,ParametreAdi="@ACIKLAMASI"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.TARIH._ToDateTimeOnly() ,ParametreAdi="@TARIH"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.SAAT,ParametreAdi="@SAAT"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.AMBAR_ID1,ParametreAdi="@AMBAR_ID1"},
			new MyConnect.KomutArgumanlari {Parametre =  AMBAR_ID2,ParametreAdi="@AMBAR_ID2"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.TUR  ,ParametreAdi="@TUR"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.MUSTERI_SIPARIS_NO  ,ParametreAdi="@MUSTERI_SIPARIS_NO"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.TESLIM_TARIHI._ToDateTimeOnly() ,ParametreAdi="@TESLIM_TARIHI"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.EKLEYEN_ID ,ParametreAdi="@EKLEYEN_ID"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.EKLEYEN_TARIHI._ToDateTimeOnly() ,ParametreAdi="@EKLEYEN_TARIHI"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.EKLEYEN_SAATI ,ParametreAdi="@EKLEYEN_SAATI"},
			new MyConnect.KomutArgumanlari {Parametre =  satirlars ,ParametreAdi="@TOPLAM"},
			new MyConnect.KomutArgumanlari {Parametre =  siparisEkstralar ,ParametreAdi="@EKSTRALAR_TOPLAMI"},
			new MyConnect.KomutArgumanlari {Parametre =  STOK_urunToplam ,ParametreAdi="@GENEL_TOPLAM"},
			new MyConnect.KomutArgumanlari {Parametre =  toplam_kdv ,ParametreAdi="@KDV_TUTAR"},
			new MyConnect.KomutArgumanlari {Parametre =  genelToplam ,ParametreAdi="@NET_"},
			new MyConnect.KomutArgumanlari {Parametre =  URETIM_ID ,ParametreAdi="@URETIM_ID"},
			new MyConnect.KomutArgumanlari {Parametre =  REZERV_TARIHI ,ParametreAdi="@REZERV_TARIHI"},
			new MyConnect.KomutArgumanlari {Parametre =  PROJE_ID ,ParametreAdi="@KATEGORI_ID"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.FaturaID ,ParametreAdi="@FATURA_ID"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.KurID ,ParametreAdi="@KUR_ID"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.KurDegeri ,ParametreAdi="@KUR_BILGISI"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.RafAcik,ParametreAdi="@RAF_ACIK"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.RafBilgisiID ,ParametreAdi="@RAF_ID"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.RafAciklamasi._ToString(),ParametreAdi="@RAF_DESC"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.SAYIM_ID ,ParametreAdi="@SAYIM_ID"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.Ek01._ToString() ,ParametreAdi="@EK01"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.Ek02._ToString() ,ParametreAdi="@EK02"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.Ek03._ToString() ,ParametreAdi="@EK03"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.Ek04._ToString() ,ParametreAdi="@EK04"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.Ek05._ToString() ,ParametreAdi="@EK05"},
			new MyConnect.KomutArgumanlari {Parametre =  gelen.Ek06._ToString(),ParametreAdi="@EK06"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek07._ToString(),ParametreAdi="@EK07"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek08._ToString() ,ParametreAdi="@EK08"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek09._ToString() ,ParametreAdi="@EK09"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek10._ToString() ,ParametreAdi="@EK10"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek11._ToString(),ParametreAdi="@EK11"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek12._ToString() ,ParametreAdi="@EK12"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek13._ToString() ,ParametreAdi="@EK13"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek14._ToString() ,ParametreAdi="@EK14"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek15._ToString() ,ParametreAdi="@EK15"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek16._ToString(),ParametreAdi="@EK16"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek17._ToString() ,ParametreAdi="@EK17"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek18._ToString() ,ParametreAdi="@EK18"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek19._ToString() ,ParametreAdi="@EK19"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.Ek20._ToString(),ParametreAdi="@EK20"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.TeslimatID,ParametreAdi="@TESLIMAT_ID"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.VIRMANID,ParametreAdi="@VIRMAN_ID"},
			new MyConnect.KomutArgumanlari { Parametre =  gelen.FasonID,ParametreAdi="@FASON_ID"});

			// A header ID of 0 ends the method here, before any line, lot or extra is written.
			if (gelen.ID == 0) return 0;

			// Collects the line inserts so they can run together in one transaction. A line is
			// written only if its ItemID is nonzero, it is visible, and its Miktar is above 0.
			// When the slip has a SAYIM_ID above 0, the Miktar condition is dropped, so lines with
			// zero or negative quantities are kept.
			var transactions = new List<MyConnect.TransacsionArgumanlari>();

			//SatırClass Dizisine yazılıyor
			foreach (var satirlar in gelen.Satirlar.Where(x => x.ItemID != 0 && x.visi && (x.Miktar > 0 || gelen.SAYIM_ID > 0)).ToList())
			{
				// A line's delivery date of DateTime.MinValue becomes NULL, the same way as the
				// header dates.
				var TESLIM_TARIHI = (satirlar.TeslimTarihi == DateTime.MinValue) ? (object)DBNull.Value : satirlar.TeslimTarihi;

				// A fresh list for each line, because each queued command keeps its own argument
				// array.
				List<MyConnect.KomutArgumanlari> param = new List<MyConnect.KomutArgumanlari>();
				param.Add(new MyConnect.KomutArgumanlari { Parametre = gelen.ID, ParametreAdi = "@BASLIK_ID" });
				// Every link ID from here down to REZERV_BASLIK_ID follows the same rule: 0 is
				// stored as NULL, and any other value is stored as it is.
				if (satirlar.SIPARIS_SATIR_ID == 0) param.Add(new MyConnect.KomutArgumanlari { Parametre = DBNull.Value, ParametreAdi = "@SIPARIS_SATIR_ID" });
				else param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.SIPARIS_SATIR_ID, ParametreAdi = "@SIPARIS_SATIR_ID" });
				// For TUR 1819 the order header ID is never stored in SIPARIS_BASLIK_ID, because
				// that value goes into TURU instead, two statements below.
				if (satirlar.SIPARIS_BASLIK_ID == 0 || gelen.TUR==1819) param.Add(new MyConnect.KomutArgumanlari { Parametre = DBNull.Value, ParametreAdi = "@SIPARIS_BASLIK_ID" });
				else param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.SIPARIS_BASLIK_ID, ParametreAdi = "@SIPARIS_BASLIK_ID" });
				if (satirlar.KonsinyeS_ID == 0) param.Add(new MyConnect.KomutArgumanlari { Parametre = DBNull.Value, ParametreAdi = "@KONSINYE_SATIR_ID" });
				else param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.KonsinyeS_ID, ParametreAdi = "@KONSINYE_SATIR_ID" });
				if (satirlar.KonsinyeB_ID == 0) param.Add(new MyConnect.KomutArgumanlari { Parametre = DBNull.Value, ParametreAdi = "@KONSINYE_BASLIK_ID" });
				else param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.KonsinyeB_ID, ParametreAdi = "@KONSINYE_BASLIK_ID" });
				// TURU on the line: 51 when the slip TUR is 5152, the line's SIPARIS_BASLIK_ID
				// when it is 1819, and otherwise the slip's own TUR.
				if (gelen.TUR == 5152) param.Add(new MyConnect.KomutArgumanlari { Parametre = 51, ParametreAdi = "@TURU" });
				else if(gelen.TUR == 1819) param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.SIPARIS_BASLIK_ID, ParametreAdi = "@TURU" });
				else param.Add(new MyConnect.KomutArgumanlari { Parametre = gelen.TUR, ParametreAdi = "@TURU" });
				if (satirlar.IrsaliyeS_ID == 0) param.Add(new MyConnect.KomutArgumanlari { Parametre = DBNull.Value, ParametreAdi = "@IRSALIYE_SATIR_ID" });
				else param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.IrsaliyeS_ID, ParametreAdi = "@IRSALIYE_SATIR_ID" });
				if (satirlar.IrsaliyeB_ID == 0) param.Add(new MyConnect.KomutArgumanlari { Parametre = DBNull.Value, ParametreAdi = "@IRSALIYE_BASLIK_ID" });
				else param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.IrsaliyeB_ID, ParametreAdi = "@IRSALIYE_BASLIK_ID" });
				if (satirlar.RezervS_ID == 0) param.Add(new MyConnect.KomutArgumanlari { Parametre = DBNull.Value, ParametreAdi = "@REZERV_SATIR_ID" });
				else param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.RezervS_ID, ParametreAdi = "@REZERV_SATIR_ID" });
				if (satirlar.RezervB_ID == 0) param.Add(new MyConnect.KomutArgumanlari { Parametre = DBNull.Value, ParametreAdi = "@REZERV_BASLIK_ID" });
				else param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.RezervB_ID, ParametreAdi = "@REZERV_BASLIK_ID" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.ItemID, ParametreAdi = "@ITEM_ID" });
				// Line rows take the header's AMBAR_ID1. Only the extra row written for TUR 5152
				// uses AMBAR_ID2.
				param.Add(new MyConnect.KomutArgumanlari { Parametre = gelen.AMBAR_ID1, ParametreAdi = "@AMBAR_ID" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.BirimID, ParametreAdi = "@BIRIM_ID" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Miktar, ParametreAdi = "@MIKTAR" });
				// Every new line row starts with YUKLENEN_MIKTAR set to 0.
				param.Add(new MyConnect.KomutArgumanlari { Parametre = 0, ParametreAdi = "@YUKLENEN_MIKTAR" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Fiyat, ParametreAdi = "@BIRIM_FIYAT" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.IndirimCesidi, ParametreAdi = "@INDIRIM_TURU" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.KdvOran, ParametreAdi = "@KDV_ORAN" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.KdvTutar, ParametreAdi = "@KDV_TUTAR" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Tutar, ParametreAdi = "@TUTAR" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.MusteriStokKodu, ParametreAdi = "@MUSTERI_STOK_KODU" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = TESLIM_TARIHI, ParametreAdi = "@TESLIM_TARIHI" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.SeriLot, ParametreAdi = "@SERI_LOT" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.SATIR_NO, ParametreAdi = "@SATIR_NO" });
				// The header-level reservation date is copied onto every line row.
				param.Add(new MyConnect.KomutArgumanlari { Parametre = REZERV_TARIHI, ParametreAdi = "@REZERV_TARIHI" });
				// A blank GUI_ID is filled in on the line object itself before it is bound. The
				// serial/lot stage later uses this same value to find the row's ID, so it has to
				// be set before the lines are written.
				if (string.IsNullOrWhiteSpace(satirlar.Guid_)) { satirlar.Guid_ = Guid.NewGuid().ToString(); }
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Guid_, ParametreAdi = "@GUI_ID" });
				param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.RezervSiparisSatirID, ParametreAdi = "@REZERV_SIPARIS_SATIR_ID" });
				// When the slip description is exactly "MKB", the line's Indirim is stored in
				// ADET_GRAMI, Kodu in LOT_NO and Aciklamasi in SATIR_REFERANSI, and INDIRIM is
				// written as 0. For any other description, Indirim goes to INDIRIM and the other
				// three are written as 0 or empty.
				if (gelen.ACIKLAMASI == "MKB")
				{
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Indirim, ParametreAdi = "@ADET_GRAMI" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Kodu, ParametreAdi = "@LOT_NO" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = 0, ParametreAdi = "@INDIRIM" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Aciklamasi, ParametreAdi = "@SATIR_REFERANSI" });
				}
				else
				{
					param.Add(new MyConnect.KomutArgumanlari { Parametre = 0, ParametreAdi = "@ADET_GRAMI" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = "", ParametreAdi = "@LOT_NO" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Indirim, ParametreAdi = "@INDIRIM" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = "", ParametreAdi = "@SATIR_REFERANSI" });
				}
				// The unit's two multipliers are copied onto the line. If the unit ID matches no
				// row, @CARPAN1 and @CARPAN2 are added as 1 and 1.
				CarpanlariEkle(param, frmNo, satirlar.BirimID);
				// The line insert is only queued here. Nothing reaches the database until the
				// transaction call that follows the loop.
				transactions.Add(new MyConnect.TransacsionArgumanlari
				{
					KomtTipi = CommandType.Text,
					Komut = "INSERT INTO LANRERO_" + frmNo + "_FSATIR (BASLIK_ID, SIPARIS_SATIR_ID, TURU, ITEM_ID, BIRIM_ID, MIKTAR, YUKLENEN_MIKTAR, BIRIM_FIYAT, INDIRIM_TURU, INDIRIM, KDV_ORAN, KDV_TUTAR, TUTAR, MUSTERI_STOK_KODU, TESLIM_TARIHI, AMBAR_ID, SERI_LOT, SATIR_NO, KONSINYE_SATIR_ID, KONSINYE_BASLIK_ID, REZERV_TARIHI, SIPARIS_BASLIK_ID, IRSALIYE_SATIR_ID, IRSALIYE_BASLIK_ID, REZERV_SATIR_ID, REZERV_BASLIK_ID, ADET_GRAMI, LOT_NO, SATIR_REFERANSI, CARPAN1, CARPAN2, GUI_ID) VALUES (@BASLIK_ID, @SIPARIS_SATIR_ID, @TURU, @ITEM_ID, @BIRIM_ID, @MIKTAR, @YUKLENEN_MIKTAR, @BIRIM_FIYAT, @INDIRIM_TURU, @INDIRIM, @KDV_ORAN, @KDV_TUTAR, @TUTAR, @MUSTERI_STOK_KODU, @TESLIM_TARIHI, @AMBAR_ID, @SERI_LOT, @SATIR_NO, @KONSINYE_SATIR_ID, @KONSINYE_BASLIK_ID, @REZERV_TARIHI, @SIPARIS_BASLIK_ID, @IRSALIYE_SATIR_ID, @IRSALIYE_BASLIK_ID, @REZERV_SATIR_ID, @REZERV_BASLIK_ID, @ADET_GRAMI, @LOT_NO, @SATIR_REFERANSI, @CARPAN1, @CARPAN2, @GUI_ID)",
					KomutArgumanDizisi = param.ToArray()
				});
				// A slip with TUR 5152 gets a second row for each line. It has TURU 52 and
				// AMBAR_ID2, and it shares the first row's GUI_ID. The GUI_ID and TURU pair is
				// what tells the two rows apart later.
				if (gelen.TUR == 5152)
				{
					// The second row sets a narrower column list. The konsinye, irsaliye and
					// rezerv links, SIPARIS_BASLIK_ID, ADET_GRAMI, LOT_NO and SATIR_REFERANSI are
					// not given, and Indirim always goes to INDIRIM whatever the description is.
					param = new List<MyConnect.KomutArgumanlari>();
					param.Add(new MyConnect.KomutArgumanlari { Parametre = gelen.ID, ParametreAdi = "@BASLIK_ID" });
					if (satirlar.SIPARIS_SATIR_ID == 0) param.Add(new MyConnect.KomutArgumanlari { Parametre = DBNull.Value, ParametreAdi = "@SIPARIS_SATIR_ID" });
					else param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.SIPARIS_SATIR_ID, ParametreAdi = "@SIPARIS_SATIR_ID" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = 52, ParametreAdi = "@TURU" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.ItemID, ParametreAdi = "@ITEM_ID" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = gelen.AMBAR_ID2, ParametreAdi = "@AMBAR_ID" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.BirimID, ParametreAdi = "@BIRIM_ID" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Miktar, ParametreAdi = "@MIKTAR" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = 0, ParametreAdi = "@YUKLENEN_MIKTAR" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Fiyat, ParametreAdi = "@BIRIM_FIYAT" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.IndirimCesidi, ParametreAdi = "@INDIRIM_TURU" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Indirim, ParametreAdi = "@INDIRIM" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.KdvOran, ParametreAdi = "@KDV_ORAN" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.KdvTutar, ParametreAdi = "@KDV_TUTAR" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Tutar, ParametreAdi = "@TUTAR" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.MusteriStokKodu, ParametreAdi = "@MUSTERI_STOK_KODU" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = TESLIM_TARIHI, ParametreAdi = "@TESLIM_TARIHI" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.SeriLot, ParametreAdi = "@SERI_LOT" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.SATIR_NO, ParametreAdi = "@SATIR_NO" });
					param.Add(new MyConnect.KomutArgumanlari { Parametre = REZERV_TARIHI, ParametreAdi = "@REZERV_TARIHI" });
					// Reuses the GUI_ID filled in above, so both rows of the pair carry the same
					// value.
					param.Add(new MyConnect.KomutArgumanlari { Parametre = satirlar.Guid_, ParametreAdi = "@GUI_ID" });
					// Looks up the unit multipliers again for the second row. Its own parameter
					// list needs its own @CARPAN1 and @CARPAN2.
					CarpanlariEkle(param, frmNo, satirlar.BirimID);
					transactions.Add(new MyConnect.TransacsionArgumanlari
					{
						KomtTipi = CommandType.Text,
						Komut = "INSERT INTO LANRERO_" + frmNo + "_FSATIR (BASLIK_ID, SIPARIS_SATIR_ID, TURU, ITEM_ID, BIRIM_ID, MIKTAR, YUKLENEN_MIKTAR, BIRIM_FIYAT, INDIRIM_TURU, INDIRIM, KDV_ORAN, KDV_TUTAR, TUTAR, MUSTERI_STOK_KODU, TESLIM_TARIHI, AMBAR_ID, SERI_LOT, SATIR_NO, REZERV_TARIHI, CARPAN1, CARPAN2, GUI_ID) VALUES (@BASLIK_ID, @SIPARIS_SATIR_ID, @TURU, @ITEM_ID, @BIRIM_ID, @MIKTAR, @YUKLENEN_MIKTAR, @BIRIM_FIYAT, @INDIRIM_TURU, @INDIRIM, @KDV_ORAN, @KDV_TUTAR, @TUTAR, @MUSTERI_STOK_KODU, @TESLIM_TARIHI, @AMBAR_ID, @SERI_LOT, @SATIR_NO, @REZERV_TARIHI, @CARPAN1, @CARPAN2, @GUI_ID)",
						KomutArgumanDizisi = param.ToArray()
					});
				}
			}

            // All queued line rows run in one transaction. If it fails, the else branch at the end
            // removes the header that was already committed, along with any line rows for it.
            if (MyLibrary.MyConnect.Instance.ExecuteNonQuery_WithTransaction(clsGenel.MyConnect, out MyLibrary.MyConnect.Instance.exp, transactions.ToArray()))
            {
				// A new list is started for the extra charges, which make up the second
				// transaction.
				transactions = null;
				transactions = new List<MyConnect.TransacsionArgumanlari>();

				//Satırlar Bittikten Sonra Seri Lotlar Dizisine yazılıyor
				foreach (var satirlar in gelen.Satirlar.Where(x => x.SeriLotlar.Count > 0).ToList())
                {
					if (satirlar.SeriLotlar == null) satirlar.SeriLotlar = new List<clsSeriLot>();
					// The line insert gave back no row IDs, so each line's row is found by header
					// ID, GUI_ID and TURU. TURU is 51 for TUR 5152, the same mapping used when the
					// row was written.
					var FSATIR_ID = MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ID FROM LANRERO_{frmNo}_FSATIR WHERE BASLIK_ID = {gelen.ID} AND GUI_ID = @GUI_ID AND TURU = {((gelen.TUR == 5152) ? 51 : gelen.TUR) }", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
						new MyConnect.KomutArgumanlari { Parametre = satirlar.Guid_ ?? "", ParametreAdi = "@GUI_ID" });
					bool urunsat;
					// G_C on the lot rows is false for TUR values 1, 2, 3, 9, 19, 20, 23, 24, 26,
					// 29 and 30, and true for every other TUR.
					if (gelen.TUR == 1 || gelen.TUR == 2 || gelen.TUR == 3 || gelen.TUR == 9 || gelen.TUR == 19 || gelen.TUR == 20 || gelen.TUR == 23 || gelen.TUR == 24 || gelen.TUR == 26 || gelen.TUR == 29 || gelen.TUR == 30) urunsat = false;
                    else urunsat = true;
					// HEDIYE can only become true on a slip whose TUR equals
					// fisTip.satisIrsFaturasi. The item's HEDIYE flag is then read from the
					// MALZEME table of the user's firm code.
					var HEDIYE = false;
					if(gelen.TUR == (int)fisTip.satisIrsFaturasi)
                    {
                        if (MyLibrary.MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, $"SELECT HEDIYE FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_MALZEME WHERE ID = {satirlar.ItemID}", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp)._ToBooleanR())
                        {
							HEDIYE = true;
						}
					}
					// Each lot row is sent as its own command, not in a transaction. A failure
					// here does not stop the loop.
					foreach (var lot in satirlar.SeriLotlar)
					{
						// The expiry date is stored only when the general parameter
						// LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK is on. Otherwise it is stored as
						// NULL.
						var SKT = clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK ? (object)lot.SKT : DBNull.Value;
						// Lot rows take the line's item and unit, the header's AMBAR_ID1 and the
						// current user as PERSONEL_ID, and FIS_KILIT is always 0.
						MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"INSERT INTO LANRERO_" + frmNo + "_SERILOT (TURU, SATIR_ID, ITEM_ID, BIRIM_ID, MIKTAR, LOT_NO, ACIKLAMA, SKT, AMBAR_ID, PERSONEL_ID, FIS_KILIT, G_C) VALUES (@TURU, @SATIR_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR, @LOT_NO, @ACIKLAMA, @SKT, @AMBAR_ID, @PERSONEL_ID, 0, @G_C)", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
						   new MyConnect.KomutArgumanlari { Parametre = (gelen.TUR == 5152) ? 51 : gelen.TUR, ParametreAdi = "@TURU" },
						   new MyConnect.KomutArgumanlari { Parametre = FSATIR_ID, ParametreAdi = "@SATIR_ID" },
						   new MyConnect.KomutArgumanlari { Parametre = satirlar.ItemID, ParametreAdi = "@ITEM_ID" },
						   new MyConnect.KomutArgumanlari { Parametre = satirlar.BirimID, ParametreAdi = "@BIRIM_ID" },
						   new MyConnect.KomutArgumanlari { Parametre = lot.Miktar, ParametreAdi = "@MIKTAR" },
						   new MyConnect.KomutArgumanlari { Parametre = lot.LotNo, ParametreAdi = "@LOT_NO" },
						   new MyConnect.KomutArgumanlari { Parametre = lot.Aciklama, ParametreAdi = "@ACIKLAMA" },
						   new MyConnect.KomutArgumanlari { Parametre = SKT, ParametreAdi = "@SKT" },
						   new MyConnect.KomutArgumanlari { Parametre = gelen.AMBAR_ID1, ParametreAdi = "@AMBAR_ID" },
						   new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@PERSONEL_ID" },
						   new MyConnect.KomutArgumanlari { Parametre = urunsat, ParametreAdi = "@G_C" });
					    // For a HEDIYE item, each lot number is treated as a card number. Matching
					    // LANRERO_HEDIYE_KART rows for this firm and product are marked active,
					    // with this slip's ID, the slip date and the current user.
					    if(HEDIYE)
                        {
							MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE HK SET AKTIF_IRSALIYE_ID = {gelen.ID}, AKTIF_TARIHI=@AKTIF_TARIHI, AKTIFLESTIREN = {clsGenel.User.ID}, AKTIF = 1 FROM LANRERO_HEDIYE_KART AS HK LEFT OUTER JOIN LANRERO_HEDIYE_KART_TIPI AS HT ON HK.TIP_ID = HT.ID WHERE HT.FIRMA_ID = {clsGenel.User.firmaBilgileri.FirmaKodu} AND HT.URUN_ID = {satirlar.ItemID} AND HK.KART_NO = @KART_NO", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
								new MyConnect.KomutArgumanlari { Parametre = lot.LotNo, ParametreAdi = "@KART_NO" },
								new MyConnect.KomutArgumanlari { Parametre = gelen.TARIH, ParametreAdi = "@AKTIF_TARIHI" });
                        }

						// For TUR 5152, each lot is also written against the TURU 52 row of the
						// same line. That copy uses AMBAR_ID2 and has G_C fixed at false.
						if (gelen.TUR == 5152)
						{
							// Looks up the TURU 52 row by the GUI_ID the pair shares.
							FSATIR_ID = MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ID FROM LANRERO_{frmNo}_FSATIR WHERE BASLIK_ID = {gelen.ID} AND GUI_ID = @GUI_ID AND TURU = 52", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
								new MyConnect.KomutArgumanlari { Parametre = satirlar.Guid_ ?? "", ParametreAdi = "@GUI_ID" });
							MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"INSERT INTO LANRERO_" + frmNo + "_SERILOT (TURU, SATIR_ID, ITEM_ID, BIRIM_ID, MIKTAR, LOT_NO, ACIKLAMA, SKT, AMBAR_ID, PERSONEL_ID, FIS_KILIT, G_C) VALUES (@TURU, @SATIR_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR, @LOT_NO, @ACIKLAMA, @SKT, @AMBAR_ID, @PERSONEL_ID, 0, @G_C)", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
							   new MyConnect.KomutArgumanlari { Parametre = 52, ParametreAdi = "@TURU" },
							   new MyConnect.KomutArgumanlari { Parametre = FSATIR_ID, ParametreAdi = "@SATIR_ID" },
							   new MyConnect.KomutArgumanlari { Parametre = satirlar.ItemID, ParametreAdi = "@ITEM_ID" },
							   new MyConnect.KomutArgumanlari { Parametre = satirlar.BirimID, ParametreAdi = "@BIRIM_ID" },
							   new MyConnect.KomutArgumanlari { Parametre = lot.Miktar, ParametreAdi = "@MIKTAR" },
							   new MyConnect.KomutArgumanlari { Parametre = lot.LotNo, ParametreAdi = "@LOT_NO" },
							   new MyConnect.KomutArgumanlari { Parametre = lot.Aciklama, ParametreAdi = "@ACIKLAMA" },
							   new MyConnect.KomutArgumanlari { Parametre = SKT, ParametreAdi = "@SKT" },
							   new MyConnect.KomutArgumanlari { Parametre = gelen.AMBAR_ID2, ParametreAdi = "@AMBAR_ID" },
							   new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@PERSONEL_ID" },
							   new MyConnect.KomutArgumanlari { Parametre = false, ParametreAdi = "@G_C" });
						}
					}
                }

				//Ekstraları Dizisine Yazılıyor
				foreach (var ekstra in gelen.Ekstralar.Where(x => x.Tutar != 0).ToList())
				{
					// Only extras with a nonzero amount get a row. Durum is stored so the
					// plus/minus sign rule used for the header total can be applied again when the
					// slip is read.
					List<MyConnect.KomutArgumanlari> param1 = new List<MyConnect.KomutArgumanlari>();
					param1.Add(new MyConnect.KomutArgumanlari { Parametre = gelen.ID, ParametreAdi = "@FIS_ID" });
					param1.Add(new MyConnect.KomutArgumanlari { Parametre = ekstra.EkstraID, ParametreAdi = "@EKSTRA_ID" });
					param1.Add(new MyConnect.KomutArgumanlari { Parametre = ekstra.Tutar, ParametreAdi = "@TUTAR" });
					param1.Add(new MyConnect.KomutArgumanlari { Parametre = ekstra.Durum, ParametreAdi = "@DURUM" });
					transactions.Add(new MyConnect.TransacsionArgumanlari
					{
						KomtTipi = CommandType.Text,
						Komut = "INSERT INTO LANRERO_" + frmNo + "_EKSTRALAR (FIS_ID, EKSTRA_ID, TUTAR, DURUM) VALUES (@FIS_ID, @EKSTRA_ID, @TUTAR, @DURUM)",
						KomutArgumanDizisi = param1.ToArray()
					});
				}

                // The extras run in their own transaction. This second transaction runs only after
                // the lines have been committed.
                if (MyLibrary.MyConnect.Instance.ExecuteNonQuery_WithTransaction(clsGenel.MyConnect, out MyLibrary.MyConnect.Instance.exp, transactions.ToArray()))
                {
					transactions = null;


					// A slip with TUR 4 or 8 is saved a second time, as TUR 3 or 7. The caller's
					// object is changed in place: its TUR, FIS_NO, every line's Turu, and
					// FaturaID, which is set to this header's ID. It is then passed to the
					// one-argument FisEkle overload. Nothing checks that call's result, and the
					// value returned on the next lines is gelen.ID read after the call.
					if (gelen.TUR == 4 || gelen.TUR == 8)
					{
						var yeniTur = (gelen.TUR == 4) ? 3 : 7;
						gelen.TUR = yeniTur;
						gelen.FIS_NO = YeniFisNo(yeniTur);
						foreach (var satirlar in gelen.Satirlar)
						{
							satirlar.Turu = yeniTur;
						}
						gelen.FaturaID = gelen.ID;
						FisEkle(gelen);
					}
					// AKTAR_FLAG and KAYDEDILDI are set to 1 only at this point, after the lines
					// and extras have committed. No failure path in this method reaches this
					// update.
					MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_" + frmNo + "_FBASLIK SET AKTAR_FLAG = 1, KAYDEDILDI = 1 WHERE ID = " + gelen.ID, CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
                    return gelen.ID;
                }
                else 
				{
					// The extras transaction failed. Its error is kept because the cleanup deletes
					// below overwrite exp with their own results. Rows are deleted child first:
					// extras, then lines, then the header.
					var exxp = MyLibrary.MyConnect.Instance.exp;
					MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + frmNo + "_EKSTRALAR WHERE FIS_ID = " + gelen.ID, CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
					MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + frmNo + "_FSATIR WHERE BASLIK_ID = " + gelen.ID, CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
					MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + frmNo + "_FBASLIK WHERE ID = " + gelen.ID, CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
					// Restores the original error so the caller sees why the save failed, not the
					// result of the last delete.
					MyLibrary.MyConnect.Instance.exp = exxp;
					return 0;
				}
			}
            else
            {
				// The line transaction failed before any extras were written, so only the lines
				// and the header are deleted here. The original error is kept and restored in the
				// same way.
				var exxp = MyLibrary.MyConnect.Instance.exp;
				MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + frmNo + "_FSATIR WHERE BASLIK_ID = " + gelen.ID, CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
				MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + frmNo + "_FBASLIK WHERE ID = " + gelen.ID, CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
				MyLibrary.MyConnect.Instance.exp = exxp;
				return 0;
			}
        }
    }
}
