/*
 * Loads, edits and saves one order or request. Load fills the lookup combos, then reads the saved
 * order by _ID or builds a new clsSiparis with a fresh slip number. It copies the order's fields
 * into the controls and adds a blank extra row. Save checks the warehouse and, for sales and
 * purchase orders, the customer. It copies the controls back into _sip, stamps the user, date and
 * time for an insert or an update, and on success saves the attached files and closes with OK.
 * ToplamYaz redraws the totals from _sip whenever a cell in either grid changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DRATERA.Ambarlar;
using DRATERA.Cariler.SevkiyatYonetimi;
using DRATERA.Language;
using DRATERA.Urunler.OzellikSetleri;
using MyLibrary;

namespace DRATERA.SiparisYonetimi
{
    /// <summary>
    /// One order or request of a type (_NERDEN is the sipTip value): a new one when the ID is 0,
    /// otherwise the saved one read back. Lines are the upper grid (a blank row at the end takes
    /// the next product), extras the lower one, attachments the list on the right.
    /// </summary>
    public partial class frmSiparisIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Indexed by _NERDEN in Load, so the order of these titles must follow the values passed
        /// as NERDEN. A value outside 0 to 5 keeps the designer title.
        /// </summary>
        private static readonly string[] Basliklar = { "SATINALMA SİPARİŞİ", "SATIŞ SİPARİŞİ", "SATINALMA TALEBİ", "SEVKİYAT TALEBİ", "VİRMAN", "İŞLETME TALEBİ" };
        /// <summary>
        /// 0 means the order is not stored yet, which sends save down the insert path. After an
        /// insert it holds the new ID.
        /// </summary>
        private int _ID;
        private readonly int _NERDEN;
        private clsSiparis _sip;
        /// <summary>
        /// True from the start to the end of Load, so it marks control changes made while the form
        /// is being filled.
        /// </summary>
        private bool ilkAcilis = true;
        /// <summary>
        /// Holds UretimeGonderFrmNo of a loaded order and is shown on btnUretimeGonder. It is
        /// written back only while chkUretimeGonder is checked.
        /// </summary>
        private string karsiFirma = "";
        private string karsiFirmaKodu = "";

        public frmSiparisIslemleri(int ID, int NERDEN)
        {
            InitializeComponent();
            _ID = ID;
            _NERDEN = NERDEN;
        }

        private void frmSiparisIslemleri_Load(object sender, EventArgs e)
        {
            ilkAcilis = true;
            this.Text = _NERDEN >= 0 && _NERDEN < Basliklar.Length ? Basliklar[_NERDEN] : this.Text;
            // Display and value members are set before DataSource, so each list binds once with
            // the right columns.
            cmbAmbar.DisplayMember = "Duzgun2";
            cmbAmbar.ValueMember = "DEPO_ID";
            cmbAmbar.DataSource = clsAmbarlar.Instance.AmbarListesi(clsGenel.User.firmaBilgileri.FirmaID);
            cmbDovizBilgisi.DisplayMember = "KODU";
            cmbDovizBilgisi.ValueMember = "ID";
            cmbDovizBilgisi.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KODU FROM LANRERO_DOVIZ_TURU ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp);
            cmbProje.DisplayMember = "DetayAciklama";
            cmbProje.ValueMember = "ID";
            ProjeleriDoldur();
            teslimatGetir();
            cmbSevkiyatAdresleri.DisplayMember = "ADRES";
            // For a new order this combo gets no data here. Saved orders get the customer's
            // addresses below.
            cmbSevkiyatAdresleri.ValueMember = "ID";

            // A missing or nonpositive ID, or an ID that SiparisGetir cannot find, leads to a new
            // order.
            _sip = _ID > 0 ? clsSiparisYonetimi.Instance.SiparisGetir(_ID) : null;
            if (_sip == null)
            {
                // Reset so that an ID which was not found is saved as an insert, not an update.
                _ID = 0;
                _sip = new clsSiparis
                {
                    Tur = _NERDEN, FisKodu = clsSiparisYonetimi.Instance.YeniFisNo(_NERDEN), BelgeNo = "", Aciklamasi = "", MusteriSiparisNo = "", UretimeGonderFrmNo = "",
                    Tarih = DateTime.Now, TeslimTarihi = DateTime.Now, Satirlar = new List<clsSiparisSatir>(), Ekstralar = new List<clsSEkstrasi>()
                };
                // A new order starts in the user's own warehouse, but only when one is set with a
                // positive DEPO_ID.
                if (clsGenel.User.ambarBilgileri != null && clsGenel.User.ambarBilgileri.DEPO_ID > 0) cmbAmbar.SelectedValue = clsGenel.User.ambarBilgileri.DEPO_ID;
            }
            else
            {
                cmbAmbar.SelectedValue = _sip.AmbarID;
                btnCariHesap.Tag = _sip.CariID;
                // Tag keeps the customer ID that save reads back. The text is only the name for
                // display.
                btnCariHesap.Text = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, $"SELECT ACIKLAMASI FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_CARILER WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = _sip.CariID, ParametreAdi = "@ID" })._ToString();
                // The address list must be bound before SelectedValue can pick the stored address.
                cmbSevkiyatAdresleri.DataSource = clsSevkiyatlar.Instance.SevkiyatAdresleriniGetir(_sip.CariID);
                cmbSevkiyatAdresleri.SelectedValue = _sip.SevkiyatID;
                cmbProje.SelectedValue = _sip.projeID;
                cmbTeslimat.SelectedValue = _sip.TeslimatID;
                // The currency is picked by its code text. When no name is stored, the combo keeps
                // its first row.
                if (!string.IsNullOrEmpty(_sip.CURRNECY_NAME)) cmbDovizBilgisi.Text = _sip.CURRNECY_NAME;
                chkUretimeGonder.Checked = _sip.UretimeGonder;
                karsiFirma = _sip.UretimeGonderFrmNo;
                btnUretimeGonder.Text = karsiFirma;
                btnTedarikci.Tag = _sip.UretimeGonderKayitID;
                DosyaGetir(_ID);
            }
            txtFisNo.Text = _sip.FisKodu;
            txtBelgeNo.Text = _sip.BelgeNo;
            txtAciklama.Text = _sip.Aciklamasi;
            txtMusteriSiparisNo.Text = _sip.MusteriSiparisNo;
            // DateTime.MinValue counts as an unset date and shows as now.
            dtSiparisTarihi.Value = _sip.Tarih == DateTime.MinValue ? DateTime.Now : _sip.Tarih;
            dtTeslimTarihi.Value = _sip.TeslimTarihi == DateTime.MinValue ? DateTime.Now : _sip.TeslimTarihi;
            // A stored rate of 0 shows as 1.
            txtKurBilgisi.Text = (_sip.CURRNECY_RATE == 0 ? 1 : _sip.CURRNECY_RATE).ToString();
            cmbDovizBilgisi.Tag = 1;
            // A new order takes the day's rate of the first currency.
            if (_ID == 0) cmbDovizBilgisi_SelectedIndexChanged(cmbDovizBilgisi, EventArgs.Empty);
            // Called directly with null sender and null args, so the handler must not rely on
            // them.
            chkUretimeGonder_CheckedChanged(null, null);

            // The extra whose EkstraID is 0 is the blank row for typing a new extra. The same rule
            // is kept again in gridView2_CellValueChanged.
            if (!_sip.Ekstralar.Any(x => x.EkstraID == 0)) _sip.Ekstralar.Add(new clsSEkstrasi { Durum = true, Aciklamasi = "" });
            EkstralariDuzenle();
            SatirlariDuzenle();
            // Cleared only after both grids are set up, so every control change during Load
            // happens while the flag is true.
            ilkAcilis = false;
        }

        /// <summary>
        /// The delivery kinds an order can name, with a blank first choice.
        /// </summary>
        void teslimatGetir()
        {
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KODU, ACIKLAMASI FROM LANRERO_TESLIMAT_TURLERI WHERE AKTIF = 1 ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp);
            // A blank choice with ID 0 and empty text is put first, so an order can name no
            // delivery kind and is saved with TeslimatID 0.
            DataRow bos = dt.NewRow();
            bos[0] = 0;
            bos[2] = "";
            dt.Rows.InsertAt(bos, 0);
            cmbTeslimat.DisplayMember = "ACIKLAMASI";
            cmbTeslimat.ValueMember = "ID";
            cmbTeslimat.DataSource = dt;
        }

        /// <summary>
        /// Lines, extras, VAT and net of the order; in another currency also the net in the
        /// firm's own at the order's rate.
        /// </summary>
        void ToplamYaz()
        {
            // Example: Net 100 with rate 32.5 adds "(3,250.00)", or its local-culture form. A rate
            // of 0 or 1 adds nothing.
            decimal kur = txtKurBilgisi.Text._StringToDecimal();
            lblToplam.Text = $"TOPLAM: {_sip.Toplam:n2}   EKSTRA: {_sip.EkstralarToplam:n2}   KDV: {_sip.KdvToplam:n2}   NET: {_sip.Net:n2} {cmbDovizBilgisi.Text}" +
                (kur != 0 && kur != 1 ? $"   ({(decimal)_sip.Net * kur:n2})" : "");
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ToplamYaz();
        }

        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Once no extra with EkstraID 0 is left, a new blank one is appended and the grid is
            // refreshed so the row appears.
            if (!_sip.Ekstralar.Any(x => x.EkstraID == 0))
            {
                _sip.Ekstralar.Add(new clsSEkstrasi { Durum = true, Aciklamasi = "" });
                gridControl2.RefreshDataSource();
            }
            ToplamYaz();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // A warehouse is required for every type.
            if (cmbAmbar.SelectedValue._ToIntegerR() == 0)
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3470), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only sales and purchase orders need a customer. Other types may be saved with CariID
            // 0.
            if ((_NERDEN == (int)sipTip.satis || _NERDEN == (int)sipTip.satinAlma) && btnCariHesap.Tag._ToIntegerR() == 0)
            {
                MessageBox.Show("Cari hesap seçiniz.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DateTime simdi = DateTime.Now;
            // The same numeric time goes into Saat and into the insert or update time below.
            int saat = MyTools.Instance.SaatiSayiya(simdi.Hour, simdi.Minute, simdi.Second);
            _sip.FisKodu = txtFisNo.Text;
            _sip.BelgeNo = txtBelgeNo.Text;
            _sip.Aciklamasi = txtAciklama.Text;
            _sip.MusteriSiparisNo = txtMusteriSiparisNo.Text;
            _sip.Tarih = dtSiparisTarihi.Value._ToDateTimeOnly();
            _sip.TeslimTarihi = dtTeslimTarihi.Value._ToDateTimeOnly();
            _sip.Saat = saat;
            _sip.Tur = _NERDEN;
            _sip.AmbarID = cmbAmbar.SelectedValue._ToIntegerR();
            _sip.CariID = btnCariHesap.Tag._ToIntegerR();
            // A hidden address combo stores 0 whatever it still holds.
            _sip.SevkiyatID = cmbSevkiyatAdresleri.Visible ? cmbSevkiyatAdresleri.SelectedValue._ToIntegerR() : 0;
            _sip.projeID = cmbProje.SelectedValue._ToIntegerR();
            _sip.TeslimatID = cmbTeslimat.SelectedValue._ToIntegerR();
            _sip.CURRNECY_NAME = cmbDovizBilgisi.Text;
            _sip.CURRNECY_RATE = txtKurBilgisi.Text._StringToDecimal();
            _sip.UretimeGonder = chkUretimeGonder.Checked;
            // Unchecking the box clears both production fields on save.
            _sip.UretimeGonderFrmNo = chkUretimeGonder.Checked ? karsiFirma ?? "" : "";
            _sip.UretimeGonderKayitID = chkUretimeGonder.Checked ? btnTedarikci.Tag._ToIntegerR() : 0;
            // Lines with no property list get an empty one before they are handed to the insert or
            // the update.
            foreach (var satir in _sip.Satirlar.Where(x => x.Ozellikleri == null)) satir.Ozellikleri = new List<clsSatirlari>();
            bool kaydedildi;
            if (_ID == 0)
            {
                _sip.EkleyenID = clsGenel.User.ID;
                _sip.EkleyenTarih = simdi._ToDateTimeOnly();
                _sip.EklenmeSaati = saat;
                // The new ID comes back. A value of 0 or less is treated as a failed insert.
                _ID = clsSiparisYonetimi.Instance.SiparisEkle(_sip);
                kaydedildi = _ID > 0;
            }
            else
            {
                _sip.GuncelleyenID = clsGenel.User.ID;
                _sip.GuncellenenTarih = simdi._ToDateTimeOnly();
                _sip.GuncellenenSaati = saat;
                kaydedildi = clsSiparisYonetimi.Instance.SiparisGuncelle(_sip);
            }
            if (kaydedildi)
            {
                // Files are saved only once the order has an ID, because _ID is passed along with
                // them.
                if (listView1.Items.Count > 0) DosyalariKaydet(_ID);
                // OK tells a caller using ShowDialog that the order was saved, unlike a close
                // through btnKapat.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                MessageBox.Show(MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
