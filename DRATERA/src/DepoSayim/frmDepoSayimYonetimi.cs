/*
 * A warehouse count screen: the top grid lists the counts of the user's warehouse, and the bottom
 * grid lists the lines of whichever count is focused. Every button acts on the focused row's ID
 * and reloads the grid it changed. A count's state lives on its header row: it is open (DURUM 0),
 * then closed (DURUM 1), then slipped (FISI_KESILDI 1). Lines can be added only while the count is
 * open, and slips can be cut only after it is closed and before it is slipped, so the buttons must
 * be used in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MyLibrary;
using DRATERA.AdresYonetimi;
using DRATERA.StokFisleri;
using DRATERA.Urunler;

namespace DRATERA.DepoSayim
{
    /// <summary>
    /// Counts of the user's warehouse (DEPOSAYIMB) and their lines (DEPOSAYIMS, with the lot in
    /// SERILOT_SAYIMI): a count is opened, counted by product, lot and address, closed, and its
    /// differences to the stock are posted as a count surplus and a count shortage slip.
    /// </summary>
    public partial class frmDepoSayimYonetimi : XtraForm
    {
        /// <summary>
        /// The firm code fills the {0} in every table name below, so all reads and writes go to
        /// this firm's tables.
        /// </summary>
        private string frmNo { get { return clsGenel.User.firmaBilgileri.FirmaKodu; } }

        public frmDepoSayimYonetimi()
        {
            InitializeComponent();
        }

        private void frmDepoSayimYonetimi_Load(object sender, EventArgs e)
        {
            cmbAdres.DisplayMember = "AdresKodu";
            cmbAdres.ValueMember = "ID";
            // A blank first entry comes before the warehouse's addresses with Turu_ 5, so a line
            // can be counted without a section; btnSatirEkle stores any value not above zero as
            // NULL.
            cmbAdres.DataSource = new[] { new clsAdres { AdresKodu = "" } }.Concat(AdresYonetimi.clsAdresleme.Instance.Adresler(clsGenel.User.ambarBilgileri.DEPO_ID).Where(x => x.Turu_ == 5)).ToList();
            Listele();
        }

        void Listele()
        {
            // Only counts of the logged-in user's warehouse are listed, newest ID first; DURUM
            // comes back as KAPALI, which the Kapali property reads.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT SB.ID, SB.DEPO_ID, SB.TARIH, SB.ACIKLAMA AS [AÇIKLAMA],
'(' + AM.KODU + ') ' + AM.ACIKLAMASI AS AMBAR, KL.UNVAN AS KULLANICI, SB.DURUM AS KAPALI, SB.KAPATILMA_ZAMANI AS [KAPATILMA ZAMANI], SB.FISI_KESILDI AS [FİŞİ KESİLDİ]
FROM LANRERO_{0}_DEPOSAYIMB AS SB LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON AM.ID = SB.DEPO_ID LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON KL.ID = SB.KULLANICI_ID
WHERE SB.DEPO_ID = @DEPO_ID ORDER BY SB.ID DESC", frmNo), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ambarBilgileri.DEPO_ID, ParametreAdi = "@DEPO_ID" });
            gridView1.Columns["DEPO_ID"].Visible = false;
            // The line grid is reloaded for the row now focused, so it never shows the lines of a
            // count that is no longer listed. The handler ignores its arguments, which is why
            // nulls are passed.
            gridView1_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Both properties read the focused row of the count grid; the handlers treat an ID of 0 as
        /// no count focused.
        /// </summary>
        int SayimID { get { return gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR(); } }
        bool Kapali { get { return gridView1.GetFocusedRowCellValue(gridView1.Columns["KAPALI"])._ToBooleanR(); } }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Only lines with SIL = 0 are shown; a line without a lot row or a section shows
            // blanks in those columns.
            gridControl2.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT SS.ID, MZ.KODU AS [ÜRÜN KODU], MZ.ACIKLAMASI AS [ÜRÜN],
MB.KODU AS [BİRİM], SS.SAYILAN_M AS [SAYILAN MİKTAR], LS.LOT_NO AS [LOT NO], AD.KODU AS ADRES, KL.UNVAN AS KULLANICI
FROM LANRERO_{0}_DEPOSAYIMS AS SS LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MB.ID = SS.BIRIM_ID LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON MZ.ID = MB.ITEM_ID
LEFT OUTER JOIN LANRERO_{0}_SERILOT_SAYIMI AS LS ON LS.SAYIM_SATIR_ID = SS.ID LEFT OUTER JOIN dbo.ADRESLER AS AD ON AD.BOLUM_ID = SS.ADRES_ID
LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON KL.ID = SS.KULLANICI_ID WHERE SS.BASLIK_ID = @ID AND SS.SIL = 0 ORDER BY SS.ID", frmNo), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = SayimID, ParametreAdi = "@ID" });
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // One timestamp feeds both the date and the numeric time, so the two agree.
            DateTime simdi = DateTime.Now;
            // A new count opens with DURUM 0 and FISI_KESILDI 0, under the current user and
            // warehouse.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format(@"INSERT INTO LANRERO_{0}_DEPOSAYIMB (TARIH, SAAT, KULLANICI_ID, ACIKLAMA, DURUM, SAATI_GELMEDEN_SAYILAMASIN, DEPO_ID, FISI_KESILDI)
VALUES (@TARIH, @SAAT, @KULLANICI_ID, @ACIKLAMA, 0, 0, @DEPO_ID, 0)", frmNo), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = simdi._ToDateTimeOnly(), ParametreAdi = "@TARIH" },
                new MyConnect.KomutArgumanlari { Parametre = MyTools.Instance.SaatiSayiya(simdi.Hour, simdi.Minute, simdi.Second), ParametreAdi = "@SAAT" },
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" },
                new MyConnect.KomutArgumanlari { Parametre = txtAciklama.Text, ParametreAdi = "@ACIKLAMA" },
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ambarBilgileri.DEPO_ID, ParametreAdi = "@DEPO_ID" });
            Listele();
        }

        /// <summary>
        /// One counted line in the product's main unit, with its lot for a lot product and the
        /// section it was counted on, if one is chosen.
        /// </summary>
        private void btnSatirEkle_Click(object sender, EventArgs e)
        {
            // Lines go only into a focused count that is still open.
            if (SayimID == 0 || Kapali) return;
            clsUrun urun = clsUrunler.Instance.UrunGetir(txtUrunKodu.Text.ToUpper(), frmNo);
            // A lot product without a lot number is refused, as is an unknown code; the typed code
            // becomes the message title.
            if (urun == null || (urun.SERI_LOT && txtLotNo.Text == ""))
            {
                MessageBox.Show(urun == null ? "ürün bulunamadı" : "lot no yok", txtUrunKodu.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int adres = cmbAdres.SelectedValue._ToIntegerR();
            // The typed quantity is stored as is, in the product's main unit. SCOPE_IDENTITY
            // returns the new line's ID, which ties the lot row to it.
            int satir = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format(@"INSERT INTO LANRERO_{0}_DEPOSAYIMS (BASLIK_ID, BIRIM_ID, SAYILAN_M, KULLANICI_ID, ADRES_ID)
VALUES (@BASLIK_ID, @BIRIM_ID, @SAYILAN_M, @KULLANICI_ID, @ADRES_ID); SELECT SCOPE_IDENTITY()", frmNo), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = SayimID, ParametreAdi = "@BASLIK_ID" },
                new MyConnect.KomutArgumanlari { Parametre = urun.ANABIRIM_ID, ParametreAdi = "@BIRIM_ID" },
                new MyConnect.KomutArgumanlari { Parametre = txtMiktar.Text._ToDoubleR(), ParametreAdi = "@SAYILAN_M" },
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" },
                new MyConnect.KomutArgumanlari { Parametre = adres > 0 ? (object)adres : DBNull.Value, ParametreAdi = "@ADRES_ID" });
            // The lot row repeats the whole quantity, so each lot line carries exactly one lot.
            // Farklar prefers this MIKTAR over the line's own.
            if (urun.SERI_LOT)
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("INSERT INTO LANRERO_{0}_SERILOT_SAYIMI (SAYIM_SATIR_ID, MIKTAR, LOT_NO) VALUES (@SAYIM_SATIR_ID, @MIKTAR, @LOT_NO)", frmNo), CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = satir, ParametreAdi = "@SAYIM_SATIR_ID" },
                    new MyConnect.KomutArgumanlari { Parametre = txtMiktar.Text._ToDoubleR(), ParametreAdi = "@MIKTAR" },
                    new MyConnect.KomutArgumanlari { Parametre = txtLotNo.Text.ToUpper(), ParametreAdi = "@LOT_NO" });
            // The inputs are cleared for the next entry, but the chosen section is kept.
            txtUrunKodu.Text = txtMiktar.Text = txtLotNo.Text = "";
            gridView1_FocusedRowChanged(null, null);
        }

        private void btnSayimKapat_Click(object sender, EventArgs e)
        {
            if (SayimID == 0 || Kapali) return;
            // DURUM 1 makes Kapali true, which stops new lines and allows slips to be cut.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE LANRERO_{0}_DEPOSAYIMB SET DURUM = 1, KAPATILMA_ZAMANI = @ZAMAN WHERE ID = @ID", frmNo), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = DateTime.Now, ParametreAdi = "@ZAMAN" },
                new MyConnect.KomutArgumanlari { Parametre = SayimID, ParametreAdi = "@ID" });
            Listele();
        }

        /// <summary>
        /// Counted quantities in the main unit, per product and lot ("" for a product without
        /// lots), on the one side; on the other, what the warehouse holds outside reserves: the
        /// lot stock for lot products, the slip line stock for the rest. A product the count did
        /// not find comes out short by its whole stock.
        /// </summary>
        Dictionary<Tuple<int, string>, double> Farklar(int sayimID, int depoID)
        {
            // The key is (product ID, lot number), and the value is counted minus held, in
            // main-unit terms.
            var fark = new Dictionary<Tuple<int, string>, double>();
            // Each query returns product, lot and quantity; the quantity is added with the given
            // sign, so the same key coming from several queries nets out.
            Action<string, double> topla = (sorgu, isaret) =>
            {
                foreach (DataRow r in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(sorgu, frmNo), CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = sayimID, ParametreAdi = "@ID" },
                    new MyConnect.KomutArgumanlari { Parametre = depoID, ParametreAdi = "@DEPO_ID" }).Rows)
                {
                    var anahtar = Tuple.Create(r[0]._ToIntegerR(), r[1]._ToString());
                    // Example: product 7, lot A, counted 5 (+5) with a lot stock of 3 (-3) leaves
                    // +2; a product found only in stock, 4 units, ends at -4.
                    fark[anahtar] = (fark.ContainsKey(anahtar) ? fark[anahtar] : 0) + isaret * r[2]._ToDoubleR();
                }
            };
            // This is the counted side, with sign +1. A lot line takes its quantity from its lot
            // row; times CARPAN2 / CARPAN1, 3 of a unit with factors 1 and 12 becomes 36.
            topla(@"SELECT MB.ITEM_ID, ISNULL(LS.LOT_NO, ''), SUM(ISNULL(LS.MIKTAR, SS.SAYILAN_M) * (MB.CARPAN2 / MB.CARPAN1)) FROM LANRERO_{0}_DEPOSAYIMS AS SS
LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MB.ID = SS.BIRIM_ID LEFT OUTER JOIN LANRERO_{0}_SERILOT_SAYIMI AS LS ON LS.SAYIM_SATIR_ID = SS.ID
WHERE SS.BASLIK_ID = @ID AND SS.SIL = 0 GROUP BY MB.ITEM_ID, ISNULL(LS.LOT_NO, '')", 1);
            // This is the stock side for products not flagged SERI_LOT, with sign -1. Its lot is
            // '' so it meets the counted key, and rows of TURU 12 are left out.
            topla(@"SELECT ST.ITEM_ID, '', SUM(ST.[BIRIM ADET]) FROM LANRERO_VW_{0}_STOK AS ST LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON MZ.ID = ST.ITEM_ID
WHERE ST.AMBAR_ID = @DEPO_ID AND ST.TURU <> 12 AND ISNULL(MZ.SERI_LOT, 0) = 0 GROUP BY ST.ITEM_ID", -1);
            // This is the stock side per lot, with sign -1, again leaving out TUR 12.
            topla(@"SELECT ITEM_ID, LOT_NO, SUM([ANA MİKTAR]) FROM LotListesi{0} WHERE AMBAR_ID = @DEPO_ID AND TUR <> 12 GROUP BY ITEM_ID, LOT_NO", -1);
            // Differences that round to zero at six decimals are dropped, so floating-point noise
            // does not become slip lines.
            return fark.Where(x => Math.Round(x.Value, 6) != 0).ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// A closed count whose slips are not yet cut gets a count surplus slip for what was found
        /// over the stock and a count shortage slip for what was missing, one line per product in
        /// its main unit with the lots the difference lies in; both carry the count's ID.
        /// </summary>
        private void btnFisKes_Click(object sender, EventArgs e)
        {
            // Slips are cut only for a focused count that is closed and not yet slipped.
            if (SayimID == 0 || !Kapali || gridView1.GetFocusedRowCellValue(gridView1.Columns["FİŞİ KESİLDİ"])._ToBooleanR()) return;
            int depoID = gridView1.GetFocusedRowCellValue(gridView1.Columns["DEPO_ID"])._ToIntegerR();
            var farklar = Farklar(SayimID, depoID);
            foreach (fisTip tur in new[] { fisTip.sayimFazlasi, fisTip.sayimEksigi })
            {
                // Surplus takes the differences above zero and shortage those below, by testing
                // the value times this sign.
                int isaret = tur == fisTip.sayimFazlasi ? 1 : -1;
                var satirlar = new List<clsSiparisSatir>();
                // Grouping by product gives one slip line per product, with the group's keys as
                // its lots.
                foreach (var urunFarki in farklar.Where(x => x.Value * isaret > 0).GroupBy(x => x.Key.Item1))
                {
                    clsUrun urun = clsUrunler.Instance.UrunGetir(urunFarki.Key);
                    var birim = urun.BIRIMLER.FirstOrDefault(x => x.ID == urun.ANABIRIM_ID);
                    // This divides back by the main unit's factor: with factors 1 and 12, a
                    // difference of -24 becomes a shortage of 2. Without a matching unit, the
                    // factor is 1.
                    double carpan = birim == null ? 1 : birim.Carpan2 / birim.Carpan1;
                    // Quantities are absolute because the slip type carries the direction. Product
                    // 7 with lot A +3 and lot B -2 gives 3 of A on the surplus slip and 2 of B on
                    // the shortage slip.
                    satirlar.Add(new clsSiparisSatir
                    {
                        ItemID = urun.ID, BirimID = urun.ANABIRIM_ID, Birim = urun.BIRIM, Carpan1 = birim?.Carpan1 ?? 1, Carpan2 = birim?.Carpan2 ?? 1,
                        Kodu = urun.MALZEME_KODU, Aciklamasi = urun.MALZEME_ACIKLAMASI, KdvOran = urun.KDV, SeriLot = urun.SERI_LOT, Turu = (int)tur, visi = true,
                        Miktar = urunFarki.Sum(x => Math.Abs(x.Value)) / carpan, MusteriStokKodu = "", TeslimTarihi = DateTime.Today,
                        SeriLotlar = urun.SERI_LOT ? urunFarki.Select(x => new clsSeriLot { LotNo = x.Key.Item2, Miktar = Math.Abs(x.Value) / carpan, Aciklama = "", SKT = DateTime.Today }).ToList() : new List<clsSeriLot>()
                    });
                }
                // No slip is written for a direction without differences.
                if (satirlar.Count == 0) continue;
                DateTime simdi = DateTime.Now;
                // Each slip gets a new number for its type and takes the count's description;
                // SAYIM_ID links it back to the count.
                clsStokFisiIslemleri.Instance.FisEkle(new clsFisB
                {
                    TUR = (int)tur, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo((int)tur), BELGE_NO = "", ACIKLAMASI = gridView1.GetFocusedRowCellValue(gridView1.Columns["AÇIKLAMA"])._ToString(),
                    TARIH = simdi._ToDateTimeOnly(), TESLIM_TARIHI = simdi._ToDateTimeOnly(), SAAT = MyTools.Instance.SaatiSayiya(simdi.Hour, simdi.Minute, simdi.Second), AMBAR_ID1 = depoID,
                    MUSTERI_SIPARIS_NO = "", EKLEYEN_ID = clsGenel.User.ID, EKLEYEN_TARIHI = simdi._ToDateTimeOnly(), RafAciklamasi = "", SAYIM_ID = SayimID,
                    Satirlar = satirlar, Ekstralar = new List<clsSEkstrasi>()
                });
            }
            // The count is flagged even when neither slip was written, so it cannot be slipped
            // twice.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE LANRERO_{0}_DEPOSAYIMB SET FISI_KESILDI = 1 WHERE ID = @ID", frmNo), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = SayimID, ParametreAdi = "@ID" });
            Listele();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
