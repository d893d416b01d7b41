/*
 * Edits one product record in a dialog: a positive ID loads and updates an existing product, and
 * zero creates a new one. The Load handler fills the controls. After that, the unit-set, unit,
 * category and image handlers keep a working clsUrun (gelenUrun) and a unit list
 * (resultBirimListesi) in step with what the user edits, while the file list holds paths that are
 * copied only on save. Whether the product already has material movements decides which unit list
 * is live: without movements the unit set can be changed and a freshly loaded list is edited,
 * otherwise the stored units are edited in place. btnKaydet_Click validates the input, builds a
 * new clsUrun from the controls and the working lists, and saves it. It then rebuilds the
 * product's file folder and, for updates, writes the description to a second database.
 */
namespace DRATERA.Urunler
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using MyLibrary;
    using DRATERA.Urunler;
    using DRATERA.Urunler.BirimSetiYonetimi;
    using DRATERA.Urunler.KategoriYonetimi;
    using DRATERA.Urunler.OzellikSetleri;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmUrunIslemleri : XtraForm
    {
        private int this_ID;
        /// <summary>
        /// Product ID from the constructor; the handlers branch on it, with 0 meaning a new product
        /// and a positive value an existing one. DosyaGetir also reads it to name the product's
        /// file folder.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Working product. In edit mode it is the loaded record; in new mode it is an empty shell
        /// with empty BIRIMLER, RESIMLER and KritikStokList. The image, critical-stock and feature
        /// dialogs write into its lists, and btnKaydet_Click passes those lists into the object it
        /// saves. It stays null until the Load handler runs.
        /// </summary>
        private clsUrun gelenUrun;
        /// <summary>
        /// Unit list bound to cmbBirim and the one the unit text boxes write into. In new mode, and
        /// in edit mode without movements, it is fetched for the selected unit set; with movements
        /// it is the same list object as gelenUrun.BIRIMLER.
        /// </summary>
        private List<clsBirim> resultBirimListesi;
        /// <summary>
        /// Set in Load, from the database for an existing product and forced to HareketiYok for a
        /// new one. HareketiYok lets the user switch unit sets, and makes btnKaydet_Click save
        /// resultBirimListesi and pass true to UrunGuncelle; any other value locks the set to the
        /// stored one.
        /// </summary>
        private DRATERA.Urunler.BirimSetiYonetimi.clsBirimsetleri.MalzemeHareketDurumu _malzemeHareketiVarMi;
        private IContainer components;
        private GroupControl groupControl2;
        private LabelControl labelControl1;
        private TextEdit txtUrunKodu;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit txtAciklamasi;
        private TextEdit txtUreticiKodu;
        private Label label7;
        private Label label6;
        private ComboBox cmbKullanimDurumu;
        private GroupControl groupControl3;
        private Label label11;
        private Label label12;
        private ComboBox cmbBirim;
        private ComboBox cmbBirimseti;
        private Label lblOzelKod8;
        private Label lblOzelKod4;
        private Label lblOzelKod6;
        private Label lblOzelKod2;
        private Label lblOzelKod7;
        private Label lblOzelKod3;
        private Label lblOzelKod5;
        private TextEdit txtOzel8;
        private Label lblOzelKod1;
        private TextEdit txtOzel6;
        private TextEdit txtOzel4;
        private TextEdit txtOzel7;
        private TextEdit txtOzel2;
        private TextEdit txtOzel5;
        private TextEdit txtOzel3;
        private TextEdit txtOzel1;
        private SimpleButton btnKaydet;
        private SimpleButton btnKapat;
        private SimpleButton btnBirimSetiEkle;
        private GroupControl groupControl5;
        private Label lblYanBirimAdi;
        private Label lblAnaBirimAdi;
        private Label label18;
        private TextEdit txtCarpan2;
        private TextEdit txtCarpan1;
        private GridControl gridControl1;
        private GridView gridView1;
        private LabelControl labelControl4;
        private TextEdit txtKdv;
        private GroupControl groupControl6;
        private SimpleButton btnResmiKaldir;
        private CheckBox chkSeriLot;
        private MemoEdit memoEdit1;
        private GroupControl groupControl1;
        private GridControl gridControl2;
        private GridView gridView2;
        private SimpleButton btnResimEkle;
        private Label label1;
        private ComboBox cmbTuru;
        private SimpleButton btnKritikStok;
        private CheckBox chkKritikStok;
        private CheckBox chkOzellikSeti;
        private SimpleButton btnOzellikSeti;
        private SimpleButton btnOtomatikBarkodEkle;
        private GroupControl groupControl7;
        private ListView listView1;
        private ToolStrip toolStrip1;
        private ToolStripButton btnDosyaEkle;
        private ToolStripButton btnDosyaCikar;
        private ToolStripButton btnDosyaIndir;
        private ImageList imgLarge;
        private ComboBox cmbKategori;
        private SimpleButton btnKategoriIslemi;
        private CheckBox chkKategoriKoduKullanilsin;
        private LabelControl lblKategoriKodu;
        private CheckBox chkSadeceAltKategoriler;
        private LabelControl labelControl5;
        private TextEdit txtDerinlik;
        private TextEdit txtBoy;
        private TextEdit txtEn;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private Label lblOzelKod16;
        private TextEdit txtOzel9;
        private Label lblOzelKod12;
        private TextEdit txtOzel11;
        private Label lblOzelKod14;
        private TextEdit txtOzel13;
        private Label lblOzelKod10;
        private TextEdit txtOzel10;
        private Label lblOzelKod15;
        private TextEdit txtOzel15;
        private Label lblOzelKod11;
        private TextEdit txtOzel12;
        private Label lblOzelKod13;
        private TextEdit txtOzel14;
        private TextEdit txtOzel16;
        private Label lblOzelKod9;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private Label lblOzelKod24;
        private TextEdit txtOzel17;
        private Label lblOzelKod20;
        private TextEdit txtOzel19;
        private Label lblOzelKod22;
        private TextEdit txtOzel21;
        private Label lblOzelKod18;
        private TextEdit txtOzel18;
        private Label lblOzelKod23;
        private TextEdit txtOzel23;
        private Label lblOzelKod19;
        private TextEdit txtOzel20;
        private Label lblOzelKod21;
        private TextEdit txtOzel22;
        private TextEdit txtOzel24;
        private Label lblOzelKod17;
        private CheckBox chkSeriTakip;
        /// <summary>
        /// Takes the product ID, where 0 opens the form for a new product. Only captions are set
        /// here; data is loaded later in the Load handler.
        /// </summary>
        public frmUrunIslemleri(int ID)
        {
            this.this_ID = ID;
            this.InitializeComponent();
            // The title comes from one of two language keys, chosen by whether ID is positive.
            base.Text = (ID > 0) ? Language.clsLang.Instance.dilGetir(1728) : Language.clsLang.Instance.dilGetir(1729);
            this._ID = ID;
            // Runs after InitializeComponent because it overwrites the fixed captions the designer
            // assigns.
            this.DilGetir();
            this.Bind_BUNDLE_MALZEME();
        }

        private void Bind_BUNDLE_MALZEME()
        {
        }

        /// <summary>
        /// Replaces control captions with texts fetched by numeric key from the language singleton.
        /// The first eight custom-code labels set here can be overwritten again in the Load handler
        /// by system parameters.
        /// </summary>
        private void DilGetir()
        {
            this.groupControl2.Text = Language.clsLang.Instance.dilGetir(1739);
            this.labelControl2.Text = Language.clsLang.Instance.dilGetir(1674);
            this.labelControl4.Text = Language.clsLang.Instance.dilGetir(1741);
            this.labelControl3.Text = Language.clsLang.Instance.dilGetir(1742);
            this.labelControl1.Text = Language.clsLang.Instance.dilGetir(1743);
            this.label7.Text = Language.clsLang.Instance.dilGetir(1744);
            this.label1.Text = Language.clsLang.Instance.dilGetir(1745);
            this.label6.Text = Language.clsLang.Instance.dilGetir(1746);
            // The designer already added two state items, and clearing first keeps the list at
            // two. Entry order matters because the saved DURUMU is the selected index, so the
            // first entry is 0 and the second is 1.
            this.cmbKullanimDurumu.Items.Clear();
            this.cmbKullanimDurumu.Items.AddRange(new object[] { Language.clsLang.Instance.dilGetir(1747), Language.clsLang.Instance.dilGetir(1748) });
            this.groupControl3.Text = Language.clsLang.Instance.dilGetir(1749);
            this.btnKritikStok.Text = Language.clsLang.Instance.dilGetir(1711);
            this.chkKritikStok.Text = Language.clsLang.Instance.dilGetir(1711);
            this.label11.Text = Language.clsLang.Instance.dilGetir(1750);
            this.label12.Text = Language.clsLang.Instance.dilGetir(1751);
            this.label18.Text = Language.clsLang.Instance.dilGetir(1752);
            this.lblOzelKod8.Text = Language.clsLang.Instance.dilGetir(1754);
            this.lblOzelKod4.Text = Language.clsLang.Instance.dilGetir(1755);
            this.lblOzelKod6.Text = Language.clsLang.Instance.dilGetir(1756);
            this.lblOzelKod2.Text = Language.clsLang.Instance.dilGetir(1757);
            this.lblOzelKod7.Text = Language.clsLang.Instance.dilGetir(1758);
            this.lblOzelKod3.Text = Language.clsLang.Instance.dilGetir(1759);
            this.lblOzelKod5.Text = Language.clsLang.Instance.dilGetir(1760);
            this.lblOzelKod1.Text = Language.clsLang.Instance.dilGetir(1761);
            this.btnKaydet.Text = Language.clsLang.Instance.dilGetir(1695);
            this.btnKapat.Text = Language.clsLang.Instance.dilGetir(1696);
            this.groupControl5.Text = Language.clsLang.Instance.dilGetir(1762);
            this.groupControl6.Text = Language.clsLang.Instance.dilGetir(1763);
            this.btnResmiKaldir.Text = Language.clsLang.Instance.dilGetir(1764);
            this.groupControl1.Text = Language.clsLang.Instance.dilGetir(1765);
            this.btnResimEkle.Text = Language.clsLang.Instance.dilGetir(1766);
            this.chkOzellikSeti.Text = Language.clsLang.Instance.dilGetir(1767);
            this.btnOzellikSeti.Text = Language.clsLang.Instance.dilGetir(1767);
            this.btnOtomatikBarkodEkle.Text = Language.clsLang.Instance.dilGetir(1768);
        }

        /// <summary>
        /// Runs once after construction and does the data binding in this order: captions, type and
        /// category lists, then either the stored product or an empty one, and finally the image
        /// grid.
        /// </summary>
        private void frmUrunIslemleri_Load(object sender, EventArgs e)
        {
            // When this system parameter is set, all 24 custom-code captions come from
            // SistemParametreleri instead of the language table, replacing what DilGetir set for
            // the first eight.
            if (clsGenel.SistemParametreleri.UrunOzelKoduMusteriBelirlesin)
            {
                this.lblOzelKod1.Text = clsGenel.SistemParametreleri.Ozel1;
                this.lblOzelKod2.Text = clsGenel.SistemParametreleri.Ozel2;
                this.lblOzelKod3.Text = clsGenel.SistemParametreleri.Ozel3;
                this.lblOzelKod4.Text = clsGenel.SistemParametreleri.Ozel4;
                this.lblOzelKod5.Text = clsGenel.SistemParametreleri.Ozel5;
                this.lblOzelKod6.Text = clsGenel.SistemParametreleri.Ozel6;
                this.lblOzelKod7.Text = clsGenel.SistemParametreleri.Ozel7;
                this.lblOzelKod8.Text = clsGenel.SistemParametreleri.Ozel8;
                this.lblOzelKod9.Text = clsGenel.SistemParametreleri.Ozel9;
                this.lblOzelKod10.Text = clsGenel.SistemParametreleri.Ozel10;
                this.lblOzelKod11.Text = clsGenel.SistemParametreleri.Ozel11;
                this.lblOzelKod12.Text = clsGenel.SistemParametreleri.Ozel12;
                this.lblOzelKod13.Text = clsGenel.SistemParametreleri.Ozel13;
                this.lblOzelKod14.Text = clsGenel.SistemParametreleri.Ozel14;
                this.lblOzelKod15.Text = clsGenel.SistemParametreleri.Ozel15;
                this.lblOzelKod16.Text = clsGenel.SistemParametreleri.Ozel16;
                this.lblOzelKod17.Text = clsGenel.SistemParametreleri.Ozel17;
                this.lblOzelKod18.Text = clsGenel.SistemParametreleri.Ozel18;
                this.lblOzelKod19.Text = clsGenel.SistemParametreleri.Ozel19;
                this.lblOzelKod20.Text = clsGenel.SistemParametreleri.Ozel20;
                this.lblOzelKod21.Text = clsGenel.SistemParametreleri.Ozel21;
                this.lblOzelKod22.Text = clsGenel.SistemParametreleri.Ozel22;
                this.lblOzelKod23.Text = clsGenel.SistemParametreleri.Ozel23;
                this.lblOzelKod24.Text = clsGenel.SistemParametreleri.Ozel24;
            }
            // The default usage state is the first entry; edit mode overrides it below with the
            // stored DURUMU.
            this.cmbKullanimDurumu.SelectedIndex = 0;
            this.cmbTuru.DataSource = clsKategoriler.Instance.UrunTuru();
            // Binding the category list raises cmbKategori_SelectedIndexChanged, which proposes a
            // product code in new mode and does nothing in edit mode.
            this.KategoriDoldur();
            if (this._ID > 0)
            {
                // An existing product's code cannot be retyped here. Its text is what the update's
                // duplicate check and the remote STOK_ADI update use.
                this.txtUrunKodu.Enabled = false;
                // Loads the file list from the product's folder before the record itself is read.
                this.DosyaGetir(this._ID);
                // The returned record carries the unit, image, critical-stock and feature lists
                // that the form edits later.
                this.gelenUrun = clsUrunler.Instance.UrunGetir(this._ID);
                // SelectedValue is matched against the ID column set as ValueMember on both the
                // category and type combos.
                this.cmbKategori.SelectedValue = this.gelenUrun.KATEGORI_ID;
                this.cmbTuru.SelectedValue = this.gelenUrun.URUN_TURU;
                this.txtUrunKodu.Text = this.gelenUrun.MALZEME_KODU;
                this.txtAciklamasi.Text = this.gelenUrun.MALZEME_ACIKLAMASI;
                // DURUMU is used directly as an index into the two-entry list, so it must be 0 or
                // 1.
                this.cmbKullanimDurumu.SelectedIndex = this.gelenUrun.DURUMU;
                this.txtUreticiKodu.Text = this.gelenUrun.URETICI_KODU;
                this.txtOzel1.Text = this.gelenUrun.OZEL_KODU1;
                this.txtOzel2.Text = this.gelenUrun.OZEL_KODU2;
                this.txtOzel3.Text = this.gelenUrun.OZEL_KODU3;
                this.txtOzel4.Text = this.gelenUrun.OZEL_KODU4;
                this.txtOzel5.Text = this.gelenUrun.OZEL_KODU5;
                this.txtOzel6.Text = this.gelenUrun.OZEL_KODU6;
                this.txtOzel7.Text = this.gelenUrun.OZEL_KODU7;
                this.txtOzel8.Text = this.gelenUrun.OZEL_KODU8;
                this.txtOzel9.Text = this.gelenUrun.OZEL_KODU9;
                this.txtOzel10.Text = this.gelenUrun.OZEL_KODU10;
                this.txtOzel11.Text = this.gelenUrun.OZEL_KODU11;
                this.txtOzel12.Text = this.gelenUrun.OZEL_KODU12;
                this.txtOzel13.Text = this.gelenUrun.OZEL_KODU13;
                this.txtOzel14.Text = this.gelenUrun.OZEL_KODU14;
                this.txtOzel15.Text = this.gelenUrun.OZEL_KODU15;
                this.txtOzel16.Text = this.gelenUrun.OZEL_KODU16;
                this.txtOzel17.Text = this.gelenUrun.OZEL_KODU17;
                this.txtOzel18.Text = this.gelenUrun.OZEL_KODU18;
                this.txtOzel19.Text = this.gelenUrun.OZEL_KODU19;
                this.txtOzel20.Text = this.gelenUrun.OZEL_KODU20;
                this.txtOzel21.Text = this.gelenUrun.OZEL_KODU21;
                this.txtOzel22.Text = this.gelenUrun.OZEL_KODU22;
                this.txtOzel23.Text = this.gelenUrun.OZEL_KODU23;
                this.txtOzel24.Text = this.gelenUrun.OZEL_KODU24;
                this.chkSeriLot.Checked = this.gelenUrun.SERI_LOT;
                this.chkSeriTakip.Checked = this.gelenUrun.SERI_TAKIP;
                // Setting Checked raises chkOzellikSeti_CheckedChanged, so btnOzellikSeti ends up
                // enabled exactly when the stored flag is true; the same holds for chkKritikStok
                // and its button two lines below.
                this.chkOzellikSeti.Checked = this.gelenUrun.Ozellik;
                this.memoEdit1.Text = this.gelenUrun.UZUN_ACIKLAMASI;
                this.chkKritikStok.Checked = this.gelenUrun.KritikStok;
                // KDV is shown as text and saved back through _ToIntegerR in btnKaydet_Click.
                this.txtKdv.Text = MyLibrary.MyExtension._ToString(gelenUrun.KDV);
                // Asks whether the product already has material movements. The answer fixes which
                // unit list the handlers edit for the rest of the form's life.
                this._malzemeHareketiVarMi = clsBirimsetleri.Instance.malzemeHareketiVarMi(this._ID);
                if (this._malzemeHareketiVarMi == clsBirimsetleri.MalzemeHareketDurumu.HareketiYok)
                {
                    // Assigning DataSource raises cmbBirimseti_SelectedIndexChanged, which fills
                    // cmbBirim. The explicit index set below can raise it again for the stored
                    // set.
                    this.cmbBirimseti.DataSource = clsBirimsetleri.Instance.birimSetiListesi();
                    int birimSetiSirasi = 0;
                    // Finds the stored set by its description, not by ID. If the stored set is
                    // third in the list, the loop breaks with birimSetiSirasi at 2; if nothing
                    // matches, the loop ends with birimSetiSirasi equal to the item count.
                    foreach (clsBirimseti birimseti in this.cmbBirimseti.Items)
                    {
                        if (birimseti.Aciklamasi == this.gelenUrun.BIRIM_SETI)
                        {
                            break;
                        }
                        birimSetiSirasi++;
                    }
                    // A value equal to Items.Count means no match, so the selection is cleared
                    // with -1 instead of indexing past the end.
                    this.cmbBirimseti.SelectedIndex = birimSetiSirasi < this.cmbBirimseti.Items.Count ? birimSetiSirasi : -1;
                }
                else
                {
                    // With movements the set cannot change: the combo gets a one-item list built
                    // from the stored set. Binding it runs the else branch of
                    // cmbBirimseti_SelectedIndexChanged, which binds gelenUrun.BIRIMLER to
                    // cmbBirim.
                    List<clsBirimseti> list = new List<clsBirimseti>();
                    list.Add(new clsBirimseti
                    {
                        ID = this.gelenUrun.ANABIRIM_ID,
                        Aciklamasi = this.gelenUrun.BIRIM_SETI
                    });
                    this.cmbBirimseti.DataSource = list;
                    // Widens the combo to 101, the width of cmbBirim. At its x of 64 it then
                    // reaches 165, which is also the right edge of btnBirimSetiEkle (144 plus 21).
                    this.cmbBirimseti.Size = new System.Drawing.Size(101, 21);
                }
                // Selects the main unit. The code of the first stored unit flagged AnaBirim is
                // compared with each listed unit's Kodu, and the ID of the matching item is kept.
                // If no stored unit is flagged or none matches, 0 is assigned as SelectedValue.
                int anaBirimID = 0;
                for (int i = 0; i < this.cmbBirim.Items.Count; i++)
                {
                    // The stored main-unit code is looked up again for every item, and the result
                    // is the same each time.
                    if ((this.cmbBirim.Items[i] as clsBirim).Kodu == (from X in this.gelenUrun.BIRIMLER.Where<clsBirim>(delegate (clsBirim X) {
                            return X.AnaBirim;
                        })
                        select X.Kodu).FirstOrDefault<string>())
                    {
                        anaBirimID = (this.cmbBirim.Items[i] as clsBirim).ID;
                    }
                }
                // If this changes the index, cmbBirim_SelectedIndexChanged fills the multipliers,
                // sizes and barcode grid.
                this.cmbBirim.SelectedValue = anaBirimID;
            }
            else
            {
                // A new product has no movements, so it takes the same editable path as an unmoved
                // existing product.
                this._malzemeHareketiVarMi = clsBirimsetleri.MalzemeHareketDurumu.HareketiYok;
                // Bound before gelenUrun exists; the new-product branch of the selection handler
                // never reads gelenUrun.
                this.cmbBirimseti.DataSource = clsBirimsetleri.Instance.birimSetiListesi();
                // The empty lists let the image and critical-stock code add to or replace them
                // without null checks.
                this.gelenUrun = new clsUrun();
                this.gelenUrun.BIRIMLER = new List<clsBirim>();
                this.gelenUrun.RESIMLER = new List<clsResimler>();
                this.gelenUrun.KritikStokList = new List<clsKritikStok>();
            }
            // Runs for both modes, at the point where gelenUrun is guaranteed to be non-null.
            this.resimleriDuzenle();
        }

        /// <summary>
        /// Rebinds the image grid to gelenUrun.RESIMLER and is called after every change to that
        /// list. The column indexes assume at least four generated columns: the first three are
        /// hidden, and column 0 also holds the ID that removal and editing read. Column 3 is the
        /// visible one, set to 233 pixels wide with 75-pixel rows.
        /// </summary>
        private void resimleriDuzenle()
        {
            this.gridControl2.DataSource = this.gelenUrun.RESIMLER;
            this.gridView2.Columns[0].Visible = this.gridView2.Columns[1].Visible = this.gridView2.Columns[2].Visible = false;
            this.gridView2.Columns[3].Caption = Language.clsLang.Instance.dilGetir(1730);
            RepositoryItemPictureEdit edit = new RepositoryItemPictureEdit();
            this.gridView2.RowHeight = 75;
            this.gridView2.BestFitColumns();
            this.gridView2.Columns[3].Width = 233;
        }

        /// <summary>
        /// Opens unit-set management modally and then rebinds the set list so that new or renamed
        /// sets appear. Rebinding raises the selection handler and so reloads cmbBirim.
        /// </summary>
        private void btnBirimSetiEkle_Click(object sender, EventArgs e)
        {
            new frmBirimsetiYonetimi().ShowDialog();
            this.cmbBirimseti.DataSource = clsBirimsetleri.Instance.birimSetiListesi();
        }

        /// <summary>
        /// Builds the unit list for the selected set, binds it to cmbBirim, and shows the code of
        /// the set's main unit in lblAnaBirimAdi. The label is empty when no unit is flagged
        /// AnaBirim.
        /// </summary>
        private void cmbBirimseti_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue here is the set ID, because ValueMember is "ID".
            int _selectedValue = MyLibrary.MyExtension._ToIntegerR(this.cmbBirimseti.SelectedValue);
            // New product: loads fresh units for the set, binds them and returns early, doing the
            // same binding as the shared tail below.
            if (this._ID == 0)
            {
                this.resultBirimListesi = clsBirimler.Instance.birimListesi(_selectedValue);
                this.cmbBirim.DataSource = this.resultBirimListesi;
                this.lblAnaBirimAdi.Text = MyLibrary.MyExtension._ToString((from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                    return x.AnaBirim;
                })
                                                                            select x.Kodu).FirstOrDefault<string>());
                return;
            }
            else if (this._malzemeHareketiVarMi == clsBirimsetleri.MalzemeHareketDurumu.HareketiYok)
            {
                // Every change of set reloads the units from the database, so values typed into
                // the previous list are discarded.
                this.resultBirimListesi = clsBirimler.Instance.birimListesi(_selectedValue);
                // When the user is back on the product's stored set, the values the product
                // already had for each unit are carried onto the fresh units, matched by Kodu. For
                // example, a stored unit with Carpan1 12 gives the fresh unit with the same Kodu
                // Carpan1 12. On any other set the units keep the values loaded for that set.
                if (this.cmbBirimseti.Text == this.gelenUrun.BIRIM_SETI)
                {
                    List<clsBirim> birimler = this.gelenUrun.BIRIMLER;
                    foreach (clsBirim item_Old in birimler)
                    {
                        var source = from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                            return x.Kodu == item_Old.Kodu;
                            })
                                     select x;
                        var sourceResult = source;
                        // ToList materialises the matches before writing, and the writes go to
                        // objects held in resultBirimListesi.
                        foreach (var selectedItem in from x in sourceResult.ToList() select x)
                        {
                            selectedItem.Carpan1 = item_Old.Carpan1;
                            selectedItem.Carpan2 = item_Old.Carpan2;
                            selectedItem.Barkod = item_Old.Barkod;
                            selectedItem.En = item_Old.En;
                            selectedItem.Boy = item_Old.Boy;
                            selectedItem.Derinlik = item_Old.Derinlik;
                        }
                    }
                }
            }
            else
            {
                // With movements the stored units are edited directly, so resultBirimListesi and
                // gelenUrun.BIRIMLER become one list object.
                this.resultBirimListesi = this.gelenUrun.BIRIMLER;
            }
            // Binding raises cmbBirim_SelectedIndexChanged for the first unit.
            this.cmbBirim.DataSource = this.resultBirimListesi;
            this.lblAnaBirimAdi.Text = MyLibrary.MyExtension._ToString((from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                return x.AnaBirim;
            })
                                                                        select x.Kodu).FirstOrDefault<string>());
        }

        /// <summary>
        /// Shows the selected unit's code, multipliers, width, length, depth and barcodes. The
        /// selected ID must be in the active list, because the lookup result is used without a null
        /// test. Filling the text boxes also fires txt_TextChanged, which writes the same values
        /// back into the unit.
        /// </summary>
        private void cmbBirim_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the unit ID, because ValueMember is "ID".
            int _selectedValue = MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
            if (this._ID == 0)
            {
                clsBirim birim = (from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                    return x.ID == _selectedValue;
                })
                                  select x).FirstOrDefault<clsBirim>();
                this.lblYanBirimAdi.Text = birim.Kodu;
                this.txtCarpan1.Text = MyLibrary.MyExtension._ToString(birim.Carpan1);
                this.txtCarpan2.Text = MyLibrary.MyExtension._ToString(birim.Carpan2);
                this.txtEn.Text = birim.En.ToString();
                this.txtBoy.Text = birim.Boy.ToString();
                this.txtDerinlik.Text = birim.Derinlik.ToString();
                // The group caption is the unit code followed by a localized suffix.
                this.groupControl5.Text = birim.Kodu + Language.clsLang.Instance.dilGetir(1731);
                // The rows shown in the barcode grid are the selected unit's own Barkod list.
                this.gridControl1.DataSource = ((from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                    return x.ID == _selectedValue;
                })
                                                 select x).FirstOrDefault<clsBirim>()).Barkod;
                this.gridView1.Columns[0].Caption = Language.clsLang.Instance.dilGetir(1732);
            }
            else if (this._malzemeHareketiVarMi == clsBirimsetleri.MalzemeHareketDurumu.HareketiYok)
            {
                clsBirim birim2 = (from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                    return x.ID == _selectedValue;
                })
                                   select x).FirstOrDefault<clsBirim>();
                this.lblYanBirimAdi.Text = birim2.Kodu;
                this.txtCarpan1.Text = MyLibrary.MyExtension._ToString(birim2.Carpan1);
                this.txtCarpan2.Text = MyLibrary.MyExtension._ToString(birim2.Carpan2);
                this.txtEn.Text = birim2.En.ToString();
                this.txtBoy.Text = birim2.Boy.ToString();
                this.txtDerinlik.Text = birim2.Derinlik.ToString();
                this.groupControl5.Text = birim2.Kodu + Language.clsLang.Instance.dilGetir(1731);
                this.gridControl1.DataSource = ((from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                    return x.ID == _selectedValue;
                })
                                                 select x).FirstOrDefault<clsBirim>()).Barkod;
            }
            else
            {
                clsBirim birim3 = (from x in this.gelenUrun.BIRIMLER.Where<clsBirim>(delegate (clsBirim x) {
                    return x.ID == _selectedValue;
                })
                                   select x).FirstOrDefault<clsBirim>();
                this.lblYanBirimAdi.Text = birim3.Kodu;
                this.txtCarpan1.Text = MyLibrary.MyExtension._ToString(birim3.Carpan1);
                this.txtCarpan2.Text = MyLibrary.MyExtension._ToString(birim3.Carpan2);
                this.txtEn.Text = birim3.En.ToString();
                this.txtBoy.Text = birim3.Boy.ToString();
                this.txtDerinlik.Text = birim3.Derinlik.ToString();
                this.groupControl5.Text = birim3.Kodu + Language.clsLang.Instance.dilGetir(1731);
                this.gridControl1.DataSource = ((from x in this.gelenUrun.BIRIMLER.Where<clsBirim>(delegate (clsBirim x) {
                    return x.ID == _selectedValue;
                })
                                                 select x).FirstOrDefault<clsBirim>()).Barkod;
            }
            // Expects the barcode grid to have generated at least one column from the Barkod list.
            this.gridView1.Columns[0].Caption = Language.clsLang.Instance.dilGetir(1732);
        }

        /// <summary>
        /// Key filter for the two multiplier boxes only. Backspace and digits pass. Both ',' and
        /// '.' become the current culture's decimal separator and are refused if the text already
        /// has one. Every other key, including '-', is dropped. With ',' as the separator, typing
        /// '.' after "1" gives "1,", and a further '.' is refused.
        /// </summary>
        private void txtCarpan_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit edit = sender as TextEdit;
            // Convert.ToChar on the separator string assumes a one-character separator.
            char ch = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            if (e.KeyChar == '\b')
            {
                e.Handled = false;
            }
            else if (char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '.')
            {
                e.KeyChar = ch;
                e.Handled = edit.Text.IndexOf(ch) > -1;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes the edited value of whichever of the five unit boxes fired into the unit selected
        /// in cmbBirim. Multipliers parse to double via _ToDoubleR and sizes to decimal via
        /// _ToDecimalR. Each branch needs a selected unit present in the list. The movement branch
        /// uses gelenUrun.BIRIMLER, which in that mode is the same object as resultBirimListesi.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            TextEdit edit = sender as TextEdit;
            // The control is identified by its Name string, so renaming one of these boxes stops
            // its value from reaching the unit.
            if (edit.Name == "txtCarpan1")
            {
                if (this._ID == 0)
                {
                    (from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().Carpan1 = MyLibrary.MyExtension._ToDoubleR(edit.Text);
                }
                else if (this._malzemeHareketiVarMi == clsBirimsetleri.MalzemeHareketDurumu.HareketiYok)
                {
                    (from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().Carpan1 = MyLibrary.MyExtension._ToDoubleR(edit.Text);
                }
                else
                {
                    (from x in this.gelenUrun.BIRIMLER.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().Carpan1 = MyLibrary.MyExtension._ToDoubleR(edit.Text);
                }
            }
            else if (edit.Name == "txtCarpan2")
            {
                if (this._ID == 0)
                {
                    (from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().Carpan2 = MyLibrary.MyExtension._ToDoubleR(edit.Text);
                }
                else if (this._malzemeHareketiVarMi == clsBirimsetleri.MalzemeHareketDurumu.HareketiYok)
                {
                    (from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().Carpan2 = MyLibrary.MyExtension._ToDoubleR(edit.Text);
                }
                else
                {
                    (from x in this.gelenUrun.BIRIMLER.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().Carpan2 = MyLibrary.MyExtension._ToDoubleR(edit.Text);
                }
            }
            else if (edit.Name == "txtEn")
            {
                if (this._ID == 0)
                {
                    (from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().En = MyLibrary.MyExtension._ToDecimalR(edit.Text);
                }
                else if (this._malzemeHareketiVarMi == clsBirimsetleri.MalzemeHareketDurumu.HareketiYok)
                {
                    (from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().En = MyLibrary.MyExtension._ToDecimalR(edit.Text);
                }
                else
                {
                    (from x in this.gelenUrun.BIRIMLER.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().En = MyLibrary.MyExtension._ToDecimalR(edit.Text);
                }
            }
            else if (edit.Name == "txtBoy")
            {
                if (this._ID == 0)
                {
                    (from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().Boy = MyLibrary.MyExtension._ToDecimalR(edit.Text);
                }
                else if (this._malzemeHareketiVarMi == clsBirimsetleri.MalzemeHareketDurumu.HareketiYok)
                {
                    (from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().Boy = MyLibrary.MyExtension._ToDecimalR(edit.Text);
                }
                else
                {
                    (from x in this.gelenUrun.BIRIMLER.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().Boy = MyLibrary.MyExtension._ToDecimalR(edit.Text);
                }
            }
            else if (edit.Name == "txtDerinlik")
            {
                if (this._ID == 0)
                {
                    (from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().Derinlik = MyLibrary.MyExtension._ToDecimalR(edit.Text);
                }
                else if (this._malzemeHareketiVarMi == clsBirimsetleri.MalzemeHareketDurumu.HareketiYok)
                {
                    (from x in this.resultBirimListesi.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().Derinlik = MyLibrary.MyExtension._ToDecimalR(edit.Text);
                }
                else
                {
                    (from x in this.gelenUrun.BIRIMLER.Where<clsBirim>(delegate (clsBirim x) {
                        return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
                    })
                     select x).FirstOrDefault<clsBirim>().Derinlik = MyLibrary.MyExtension._ToDecimalR(edit.Text);
                }
            }
        }

        /// <summary>
        /// Saves the form. It first checks that a category is chosen, then that code, description,
        /// type, state, unit set and unit all have text; either failure shows a message and leaves
        /// the form open. It then builds a new clsUrun from the controls and the working lists and
        /// branches into update or insert.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // A SelectedValue that _ToIntegerR turns into 0 is taken as no category selected.
            if (MyLibrary.MyExtension._ToIntegerR(this.cmbKategori.SelectedValue) == 0)
            {
                MessageBox.Show("KATEGORİ SEÇİMİ YAPINIZ", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (((string.IsNullOrEmpty(this.txtUrunKodu.Text) || string.IsNullOrEmpty(this.txtAciklamasi.Text)) || (string.IsNullOrEmpty(this.cmbTuru.Text) || string.IsNullOrEmpty(this.cmbKullanimDurumu.Text))) || (string.IsNullOrEmpty(this.cmbBirimseti.Text) || string.IsNullOrEmpty(this.cmbBirim.Text)))
            {
                MessageBox.Show("Ürün Kodu, Açıklaması, Türü, Kullanım Durumu, Birim Seti ve Birimi Boş Olamaz", "Kullanıcı Bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // When chkKategoriKoduKullanilsin is checked and any category is listed, the saved
                // code is the category label, a dot, and the typed code as typed, e.g. "A10" and
                // "0100" give "A10.0100". Otherwise it is the typed code upper-cased. BIRIMLER
                // follows the same movement rule as the handlers, and images, critical stock and
                // features come from gelenUrun.
                clsUrun urun = new clsUrun
                {
                    ID = this._ID,
                    ANABIRIM_ID = 0,
                    BIRIMLER = (this._malzemeHareketiVarMi == clsBirimsetleri.MalzemeHareketDurumu.HareketiYok) ? this.resultBirimListesi : this.gelenUrun.BIRIMLER,
                    BIRIM_SETI = this.cmbBirimseti.Text,
                    DURUMU = this.cmbKullanimDurumu.SelectedIndex,
                    KATEGORI_KODU = this.cmbKategori.Text,
                    KATEGORI_ID = MyLibrary.MyExtension._ToIntegerR(this.cmbKategori.SelectedValue),
                    MALZEME_ACIKLAMASI = this.txtAciklamasi.Text,
                    MALZEME_KODU = ((this.chkKategoriKoduKullanilsin.Checked && (this.cmbKategori.Items.Count > 0)) ? (this.lblKategoriKodu.Text + "." + this.txtUrunKodu.Text) : this.txtUrunKodu.Text.ToUpper()),
                    OZEL_KODU1 = this.txtOzel1.Text,
                    OZEL_KODU2 = this.txtOzel2.Text,
                    OZEL_KODU3 = this.txtOzel3.Text,
                    OZEL_KODU4 = this.txtOzel4.Text,
                    OZEL_KODU5 = this.txtOzel5.Text,
                    OZEL_KODU6 = this.txtOzel6.Text,
                    OZEL_KODU7 = this.txtOzel7.Text,
                    OZEL_KODU8 = this.txtOzel8.Text,
                    OZEL_KODU9 = this.txtOzel9.Text,
                    OZEL_KODU10 = this.txtOzel10.Text,
                    OZEL_KODU11 = this.txtOzel11.Text,
                    OZEL_KODU12 = this.txtOzel12.Text,
                    OZEL_KODU13 = this.txtOzel13.Text,
                    OZEL_KODU14 = this.txtOzel14.Text,
                    OZEL_KODU15 = this.txtOzel15.Text,
                    OZEL_KODU16 = this.txtOzel16.Text,
                    OZEL_KODU17 = this.txtOzel17.Text,
                    OZEL_KODU18 = this.txtOzel18.Text,
                    OZEL_KODU19 = this.txtOzel19.Text,
                    OZEL_KODU20 = this.txtOzel20.Text,
                    OZEL_KODU21 = this.txtOzel21.Text,
                    OZEL_KODU22 = this.txtOzel22.Text,
                    OZEL_KODU23 = this.txtOzel23.Text,
                    OZEL_KODU24 = this.txtOzel24.Text,
                    KDV = MyLibrary.MyExtension._ToIntegerR(this.txtKdv.Text),
                    URETICI_KODU = this.txtUreticiKodu.Text,
                    RESIMLER = this.gelenUrun.RESIMLER,
                    SERI_LOT = this.chkSeriLot.Checked,
                    SERI_TAKIP = this.chkSeriTakip.Checked,
                    UZUN_ACIKLAMASI = this.memoEdit1.Text,
                    URUN_TURU = MyLibrary.MyExtension._ToIntegerR(this.cmbTuru.SelectedValue),
                    KritikStok = this.chkKritikStok.Checked,
                    KritikStokList = this.gelenUrun.KritikStokList,
                    Ozellik = this.chkOzellikSeti.Checked,
                    OZELLIKLER = this.gelenUrun.OZELLIKLER
                };
                // Update path for an existing product.
                if (this._ID > 0)
                {
                    // Gets the upper-cased typed code and the code the product was loaded with. A
                    // true result means the code is taken and leads to the warning below.
                    if (!clsUrunler.Instance.GuncelleMalzemeKoduVarmi(this.txtUrunKodu.Text.ToUpper(), this.gelenUrun.MALZEME_KODU))
                    {
                        // The second argument tells UrunGuncelle whether the unit set may be
                        // rewritten, which happens only when there are no movements.
                        if (clsUrunler.Instance.UrunGuncelle(urun, this._malzemeHareketiVarMi == clsBirimsetleri.MalzemeHareketDurumu.HareketiYok))
                        {
                            clsNetsis netsis = null;
                            // Files are copied to the product folder only after the record update
                            // succeeds.
                            this.DosyalariKaydet(this._ID);
                            // Reads the connection settings for the second database. If several
                            // rows exist the last one wins; if none exist the remote update is
                            // skipped.
                            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT SUNUCU, VERITABANI, KULLANICI, SIFRE, NETSISKULLANICI, NETSISSIFRE FROM LANRERO_NBAGLANTI", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]).Rows)
                            {
                                netsis = new clsNetsis
                                {
                                    SUNUCU = MyLibrary.MyExtension._ToString(row[0]),
                                    VERITABANI = MyLibrary.MyExtension._ToString(row[1]),
                                    VTKULLANICIADI = MyLibrary.MyExtension._ToString(row[2]),
                                    VTSIFRE = MyLibrary.MyExtension._ToString(row[3]),
                                    NETSISKULLANICI = MyLibrary.MyExtension._ToString(row[4]),
                                    NETSISSIFRE = MyLibrary.MyExtension._ToString(row[5])
                                };
                            }
                            if (netsis != null)
                            {
                                // This local named components hides the form's field of the same
                                // name within this block.
                                List<MyConnect.KomutArgumanlari> components = new List<MyConnect.KomutArgumanlari>();
                                components.Add(new MyConnect.KomutArgumanlari
                                {
                                    Parametre = this.txtUrunKodu.Text.ToUpper(),
                                    ParametreAdi = "@STOK_KODU"
                                });
                                components.Add(new MyConnect.KomutArgumanlari
                                {
                                    Parametre = this.txtAciklamasi.Text,
                                    ParametreAdi = "@STOK_ADI"
                                });
                                // Sets STOK_ADI to the description on the row whose STOK_KODU
                                // equals the upper-cased typed code, passing both values as
                                // parameters. The form closes next, whatever this call returns.
                                MyConnect.Instance.ExecuteReader(netsis.MyNetsisCnn, "UPDATE TBLSTSABIT SET STOK_ADI = @STOK_ADI WHERE STOK_KODU = @STOK_KODU", CommandType.Text, 60, out MyConnect.Instance.exp, components.ToArray());
                            }
                            base.Close();
                        }
                        else
                        {
                            // The last connection error text held by MyConnect is appended to the
                            // message.
                            MessageBox.Show(Language.clsLang.Instance.dilGetir(1734) + MyConnect.Instance.exp, Language.clsLang.Instance.dilGetir(1733), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        // The update's duplicate check found the code already in use.
                        MessageBox.Show(Language.clsLang.Instance.dilGetir(1735), Language.clsLang.Instance.dilGetir(1733), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else if (!clsUrunler.Instance.YeniMalzemeKoduVarmi(urun.MALZEME_KODU))
                {
                    // A positive return is the new record's ID, which also names the folder the
                    // files are copied into.
                    int yeniUrunID = clsUrunler.Instance.UrunEkle(urun);
                    if (yeniUrunID > 0)
                    {
                        this.DosyalariKaydet(yeniUrunID);
                        base.Close();
                    }
                    else
                    {
                        // Insert failed; the MyConnect error text is appended.
                        MessageBox.Show(Language.clsLang.Instance.dilGetir(1736) + MyConnect.Instance.exp, Language.clsLang.Instance.dilGetir(1733), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // The composed code already exists.
                    MessageBox.Show(Language.clsLang.Instance.dilGetir(1737), Language.clsLang.Instance.dilGetir(1733), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Removes the focused image by the ID in hidden column 0, building a new list without it
        /// and rebinding; gelenUrun.RESIMLER then refers to the new list. With no images the click
        /// does nothing.
        /// </summary>
        private void btnResmiKaldir_Click(object sender, EventArgs e)
        {
            if (this.gelenUrun.RESIMLER.Count > 0)
            {
                int resimID = MyLibrary.MyExtension._ToIntegerR(this.gridView2.GetRowCellValue(this.gridView2.FocusedRowHandle, this.gridView2.Columns[0]));
                this.gelenUrun.RESIMLER = (from x in this.gelenUrun.RESIMLER
                                           where x.ID != resimID
                                           select x).ToList<clsResimler>();
                this.resimleriDuzenle();
            }
        }

        /// <summary>
        /// Adds an image chosen in frmResimYonetimi. A null _resim after the dialog closes means
        /// nothing was chosen.
        /// </summary>
        private void btnResimEkle_Click(object sender, EventArgs e)
        {
            frmResimYonetimi yonetimi = new frmResimYonetimi();
            yonetimi.ShowDialog();
            if (yonetimi._resim != null)
            {
                // The ID is one more than the largest current ID, or 1 for an empty list, so IDs 1
                // and 3 give 4. These IDs are unique only within this product's list and are what
                // removal and editing look up.
                this.gelenUrun.RESIMLER.Add(new clsResimler
                {
                    ID = (this.gelenUrun.RESIMLER.Count == 0) ? 1 : (from X in this.gelenUrun.RESIMLER select X.ID).Max<int>() + 1,
                    Aciklamasi = yonetimi._resim.Aciklamasi,
                    Resim = yonetimi._resim.Resim,
                    ResimAdi = yonetimi._resim.ResimAdi
                });
                this.resimleriDuzenle();
            }
        }

        /// <summary>
        /// Opens the focused image in the editor dialog. If the dialog returns an image, its
        /// description, picture and name are written onto every entry with the focused row's ID,
        /// and the grid is rebound.
        /// </summary>
        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            if (this.gelenUrun.RESIMLER.Count > 0)
            {
                frmResimYonetimi yonetimi = new frmResimYonetimi {
                    _resim = this.gridView2.GetRow(this.gridView2.FocusedRowHandle) as clsResimler
                };
                yonetimi.ShowDialog();
                if (yonetimi._resim != null)
                {
                    // The ID is read again from the focused row after the dialog closes.
                    int resimID = MyLibrary.MyExtension._ToIntegerR(this.gridView2.GetRowCellValue(this.gridView2.FocusedRowHandle, this.gridView2.Columns[0]));
                    foreach (clsResimler resimler in from x in this.gelenUrun.RESIMLER
                                                     where x.ID == resimID
                                                     select x)
                    {
                        resimler.Aciklamasi = yonetimi._resim.Aciklamasi;
                        resimler.Resim = yonetimi._resim.Resim;
                        resimler.ResimAdi = yonetimi._resim.ResimAdi;
                    }
                    this.resimleriDuzenle();
                }
            }
        }

        /// <summary>
        /// The critical-stock button is usable only while the box is checked.
        /// </summary>
        private void chkKritikStok_CheckedChanged(object sender, EventArgs e)
        {
            this.btnKritikStok.Enabled = this.chkKritikStok.Checked;
        }

        /// <summary>
        /// frmKritikStok receives the product ID, which is 0 for a new product. A null liste after
        /// closing keeps the previous list; otherwise the returned list replaces it.
        /// </summary>
        private void btnKritikStok_Click(object sender, EventArgs e)
        {
            frmKritikStok stok = new frmKritikStok(this._ID);
            stok.ShowDialog();
            if (stok.liste != null)
            {
                this.gelenUrun.KritikStokList = stok.liste;
            }
        }

        private void chkOzellikSeti_CheckedChanged(object sender, EventArgs e)
        {
            this.btnOzellikSeti.Enabled = this.chkOzellikSeti.Checked;
        }

        /// <summary>
        /// Opens the feature editor only if the firm's feature-set table has at least one row, and
        /// keeps the edited rows only when the dialog reports Kayit. With no rows, the user may
        /// open feature management instead; the editor is not opened afterwards, so another click
        /// is needed.
        /// </summary>
        private void btnOzellikSeti_Click(object sender, EventArgs e)
        {
            // The table name is built from the logged-in firm's code.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_OZELLIK_SETI", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]) > 0)
            {
                frmUrunOzellikleri oHizliSatisEditi = new frmUrunOzellikleri {
                    Satirlar = this.gelenUrun.OZELLIKLER
                };
                oHizliSatisEditi.ShowDialog();
                if (oHizliSatisEditi.Kayit)
                {
                    this.gelenUrun.OZELLIKLER = oHizliSatisEditi.Satirlar;
                }
            }
            else if (MessageBox.Show(Language.clsLang.Instance.dilGetir(1738), Language.clsLang.Instance.dilGetir(1733), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                new frmOzellikYonetim().ShowDialog();
            }
        }

        /// <summary>
        /// Marks every key as handled, so a control wired to it takes no typed characters.
        /// </summary>
        private void btnAdresYonetim_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void txtAciklamasi_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick one file, starting in clsGenel._pathMasaustu, and adds it to the
        /// list; nothing is copied until save. Any exception is shown in a message box.
        /// </summary>
        private void btnDosyaEkle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Resim Dosyası |*.Jepg; *.Jpg; *.png|Excel Dosyası|*.xls; *.xlsx|Pdf Dosyası|*.pdf|Rar Dosyası| *.rar|Text Dosyası| *.txt|Word| *.doc; *.docx";
                dialog.Filter = "Resim Dosyası |*.Jepg; *.Jpg; *.png|Excel Dosyası|*.xls; *.xlsx|Pdf Dosyası|*.pdf|Rar Dosyası| *.rar|Text Dosyası| *.txt|Word| *.doc; *.docx";
                dialog.InitialDirectory = clsGenel._pathMasaustu;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.DosyaEkle(dialog.FileName);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Test : " + exception.Message);
            }
        }

        /// <summary>
        /// Removes only the list entry. The file leaves the product folder at the next save, when
        /// DosyalariKaydet rebuilds the folder from the list.
        /// </summary>
        private void btnDosyaCikar_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                this.DosyaCikar(this.listView1.SelectedItems[0]);
            }
            else
            {
                MessageBox.Show("Silinecek Dosya Seçilmedi.", Language.clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Copies the selected file into a chosen folder under its own name. The '|' that marks
        /// files added in this session is stripped to get the real source path.
        /// </summary>
        private void btnDosyaIndir_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    // An empty or whitespace path from the dialog is ignored.
                    if ((dialog.ShowDialog() == DialogResult.OK) && !string.IsNullOrWhiteSpace(dialog.SelectedPath))
                    {
                        FileInfo info = new FileInfo(MyLibrary.MyExtension._ToString(this.listView1.SelectedItems[0].Tag).TrimStart(new char[] { '|' }));
                        this.DosyaIndir(MyLibrary.MyExtension._ToString(this.listView1.SelectedItems[0].Tag).TrimStart(new char[] { '|' }), Path.Combine(dialog.SelectedPath, info.Name));
                    }
                }
            }
        }

        /// <summary>
        /// Opens the first selected file. The guard counts all items, so a selection is expected to
        /// exist.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.listView1.Items.Count > 0)
            {
                this.DosyayiAc(MyLibrary.MyExtension._ToString(this.listView1.SelectedItems[0].Tag).TrimStart(new char[] { '|' }));
            }
        }

        /// <summary>
        /// Process.Start with a file path opens the file with its associated program. If that
        /// fails, the error is shown and the selected entry is dropped from the list, so it is not
        /// carried into the folder at the next save.
        /// </summary>
        private void DosyayiAc(string selectedPath)
        {
            try
            {
                Process.Start(selectedPath);
            }
            catch (Exception exception)
            {
                MessageBox.Show("Dosya Açma Hatası: " + exception.Message, Language.clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DosyaCikar(this.listView1.SelectedItems[0]);
            }
        }

        private void DosyaCikar(ListViewItem item)
        {
            if (this.listView1.Items.Count > 0)
            {
                this.listView1.Items.Remove(item);
            }
        }

        /// <summary>
        /// Copies v to selectedPath. An existing destination is overwritten only after the user
        /// answers Yes; a new destination is written directly.
        /// </summary>
        private void DosyaIndir(string v, string selectedPath)
        {
            if (File.Exists(selectedPath))
            {
                if (DialogResult.Yes == MessageBox.Show("Belirtilen Yolda Aynı Dosya Mevcut.\nÜzerine Yazılsın Mı?", Language.clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                {
                    File.Copy(v, selectedPath, true);
                }
            }
            else
            {
                File.Copy(v, selectedPath, true);
            }
        }

        /// <summary>
        /// Rebuilds the folder clsGenel._pathAna\UrunDosyalari\&lt;ID&gt; so it holds exactly the
        /// files in the list. Files are first staged in a GUID-named sibling folder, because listed
        /// files may sit in the very folder about to be deleted. The folder is then deleted,
        /// recreated and filled from the stage, and the stage is removed. Any exception ends the
        /// sequence at that step and is reported in a message box.
        /// </summary>
        private void DosyalariKaydet(int _ID)
        {
            try
            {
                // The target is named after the ID passed in, which on insert is the new record's
                // ID.
                string path = Path.Combine(clsGenel._pathAna, "UrunDosyalari", MyLibrary.MyExtension._ToString(_ID));
                // The stage sits beside the target under a fresh GUID name.
                string geciciKlasor = Path.Combine(clsGenel._pathAna, "UrunDosyalari", MyLibrary.MyExtension._ToString(Guid.NewGuid()));
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                Directory.CreateDirectory(geciciKlasor);
                // Each item's Tag is pointed at its staged copy so the second loop reads from the
                // stage. Two files with the same name end up as one, with the later copy
                // overwriting the earlier.
                for (int i = 0; i < this.listView1.Items.Count; i++)
                {
                    FileInfo info = new FileInfo(MyLibrary.MyExtension._ToString(this.listView1.Items[i].Tag).TrimStart(new char[] { '|' }));
                    File.Copy(MyLibrary.MyExtension._ToString(this.listView1.Items[i].Tag).TrimStart(new char[] { '|' }), Path.Combine(geciciKlasor, info.Name), true);
                    this.listView1.Items[i].Tag = Path.Combine(geciciKlasor, info.Name);
                }
                // Entries removed from the list disappear from disk here, since nothing of the old
                // folder survives.
                Directory.Delete(path, true);
                Directory.CreateDirectory(path);
                for (int j = 0; j < this.listView1.Items.Count; j++)
                {
                    FileInfo info2 = new FileInfo(MyLibrary.MyExtension._ToString(this.listView1.Items[j].Tag).TrimStart(new char[] { '|' }));
                    File.Copy(MyLibrary.MyExtension._ToString(this.listView1.Items[j].Tag).TrimStart(new char[] { '|' }), Path.Combine(path, info2.Name), true);
                }
                // The stage is deleted with its contents.
                Directory.Delete(geciciKlasor, true);
            }
            catch (Exception exception)
            {
                MessageBox.Show("Dosya Kayıt Hatası: " + exception.Message, Language.clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Fills the file list from the product's folder, creating the folder if it is absent. Tags
        /// hold plain paths, without the '|' that DosyaEkle adds.
        /// </summary>
        private void DosyaGetir(int ID)
        {
            string urunKlasoru = Path.Combine(clsGenel._pathAna, "UrunDosyalari", MyLibrary.MyExtension._ToString(this._ID));
            if (!Directory.Exists(urunKlasoru))
            {
                Directory.CreateDirectory(urunKlasoru);
            }
            this.listView1.Items.Clear();
            // Each entry's text is DosyaAdi with any leading backslash removed.
            foreach (MyTools.FizikselDosya dosya in MyTools.Instance.FizikselDosyalariGetir(urunKlasoru))
            {
                ListViewItem item = new ListViewItem {
                    Tag = dosya.DosyaYolu,
                    Text = dosya.DosyaAdi.TrimStart(new char[] { '\\' })
                };
                FileInfo info = new FileInfo(dosya.DosyaYolu);
                // Icon indexes follow the imgLarge keys: 0 jpg, 1 pdf, 2 png, 3 rar, 4 txt, 5
                // word, 6 xls. Matching is exact and case-sensitive, so ".JPG" or an unlisted
                // extension keeps the default ImageIndex of -1 and shows no icon.
                switch (info.Extension)
                {
                    case ".jpg":
                        item.ImageIndex = 0;
                        break;

                    case ".pdf":
                        item.ImageIndex = 1;
                        break;

                    case ".png":
                        item.ImageIndex = 2;
                        break;

                    case ".rar":
                        item.ImageIndex = 3;
                        break;

                    case ".txt":
                        item.ImageIndex = 4;
                        break;

                    case ".doc":
                    case ".docx":
                        item.ImageIndex = 5;
                        break;

                    case ".xls":
                    case ".xlsx":
                        item.ImageIndex = 6;
                        break;
                }
                this.listView1.Items.Add(item);
            }
        }

        /// <summary>
        /// Adds a picked file as a new list entry. Its Tag gets a leading '|', and every reader
        /// removes it with TrimStart before using the path.
        /// </summary>
        private void DosyaEkle(string path)
        {
            FileInfo info = new FileInfo(path);
            ListViewItem item = new ListViewItem {
                Tag = "|" + path,
                Text = info.Name
            };
            string extension = info.Extension;
            if (extension != null)
            {
                // Several image spellings and raster formats share icon 0. Anything not listed,
                // including a file with no extension, gets 7, the info icon.
                switch (extension)
                {
                    case ".jpeg":
                    case ".Jpeg":
                    case ".jepg":
                    case ".jpEg":
                    case ".jpg":
                    case ".bmp":
                    case ".btm":
                    case ".jepeg":
                    case ".raw":
                    case ".psd":
                    case ".tiff":
                        item.ImageIndex = 0;
                        break;

                    case ".pdf":
                        item.ImageIndex = 1;
                        break;

                    case ".png":
                        item.ImageIndex = 2;
                        break;

                    case ".rar":
                        item.ImageIndex = 3;
                        break;

                    case ".txt":
                        item.ImageIndex = 4;
                        break;

                    case ".doc":
                    case ".docx":
                        item.ImageIndex = 5;
                        break;

                    case ".xls":
                    case ".xlsx":
                        item.ImageIndex = 6;
                        break;

                    default:
                        item.ImageIndex = 7;
                        break;
                }
            }
            this.listView1.Items.Add(item);
        }

        /// <summary>
        /// Opens category management in select mode, then reloads the category list so changes
        /// show; the reload raises cmbKategori_SelectedIndexChanged.
        /// </summary>
        private void btnKategoriIslemi_Click(object sender, EventArgs e)
        {
            new frmKategoriYonetimi(clsKategoriler.KategoriTipleri.UrunKategorisi) { Sec = true }.ShowDialog();
            this.KategoriDoldur();
        }

        /// <summary>
        /// The second argument comes from chkSadeceAltKategoriler, which starts checked.
        /// </summary>
        private void KategoriDoldur()
        {
            this.cmbKategori.DataSource = clsKategoriler.Instance.KategoriListesi(clsKategoriler.KategoriTipleri.UrunKategorisi, this.chkSadeceAltKategoriler.Checked);
        }

        /// <summary>
        /// For a new product only, shows the category code and proposes the next product code.
        /// </summary>
        private void cmbKategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._ID == 0)
            {
                // The category code is the display text before the first '-', trimmed, so "A10 -
                // X" gives "A10".
                this.lblKategoriKodu.Text = this.cmbKategori.Text.Split(new char[] { '-' })[0].Trim();
                if (this.chkKategoriKoduKullanilsin.Checked)
                {
                    // With the box checked, the code of the product with the highest ID in this
                    // category is read from the firm's material table, and its trailing number is
                    // incremented.
                    MyConnect.KomutArgumanlari[] argumanlar = new MyConnect.KomutArgumanlari[] {
                        new MyConnect.KomutArgumanlari
                        {
                            Parametre = MyLibrary.MyExtension._ToIntegerR(this.cmbKategori.SelectedValue),
                            ParametreAdi = "@KATEGORI_ID"
                        }
                    };
                    string sonKod = MyLibrary.MyExtension._ToString(MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, string.Format("SELECT TOP 1 KODU FROM LANRERO_{0}_MALZEME WHERE KATEGORI_ID = @KATEGORI_ID ORDER BY ID DESC", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp, argumanlar));
                    // sayiKismi collects the trailing number and stays empty when sonKod is empty.
                    string sayiKismi = string.Empty;
                    if (sonKod.Length > 0)
                    {
                        // Walks backwards, prepending one character at a time while the suffix
                        // still parses as Int32. For "AB0099" it tries "9", "99", "099", "0099"
                        // and then "B0099"; that last one fails, its extra char is dropped, and
                        // sayiKismi is left as "0099".
                        for (int i = sonKod.Length; i > 0; i--)
                        {
                            sayiKismi = sonKod[i - 1].ToString() + sayiKismi;
                            try
                            {
                                // A run of digits too long for Int32 also throws here, so
                                // "X2345678901" keeps only "345678901".
                                Convert.ToInt32(sayiKismi);
                            }
                            catch (Exception)
                            {
                                // Drops the character that broke the parse, so sayiKismi holds only the
                                // trailing digits. If the whole code is numeric, the loop ends
                                // with no exception and sayiKismi is the full code.
                                sayiKismi = sayiKismi.Substring(1);
                                break;
                            }
                        }
                    }
                    // length is the width of the numeric suffix, kept so the incremented number
                    // can be zero-padded to the same width.
                    int length = sayiKismi.Length;
                    // A suffix of zero, or no suffix at all, leaves the number unchanged, so the
                    // proposal equals the last code.
                    if (MyLibrary.MyExtension._ToIntegerR(sayiKismi) > 0)
                    {
                        // "0099" becomes 100, padded to four digits as "0100". A carry past the
                        // width makes it longer: "99" gives "100".
                        sayiKismi = MyLibrary.MyExtension._ToString(MyLibrary.MyExtension._ToIntegerR(sayiKismi) + 1).PadLeft(length, '0');
                    }
                    // Keeps the prefix in front of the number, so "AB0099" becomes "AB0100". With
                    // no earlier product in the category, sonKod is empty and the code box is
                    // cleared.
                    this.txtUrunKodu.Text = sonKod.Substring(0, sonKod.Length - length) + sayiKismi;
                }
                else if (this._ID == 0)
                {
                    // Without the category box checked, the proposal comes from
                    // clsUrunler.UrunKodu.
                    this.txtUrunKodu.Text = clsUrunler.Instance.UrunKodu();
                }
            }
        }

        private void chkSadeceAltKategoriler_CheckedChanged(object sender, EventArgs e)
        {
            this.KategoriDoldur();
        }

        private void cmbBundle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Bind_BUNDLE_MALZEME();
        }

        /// <summary>
        /// Releases the components container, which owns imgLarge, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides positions it sets defaults the code relies on: both category
        /// check boxes start checked, txtKdv starts at "18", and the critical-stock and feature-set
        /// buttons start disabled. The image grid is read-only, and the file list allows one
        /// selection. txt_TextChanged is wired to the two multiplier boxes and the three size
        /// boxes, and the key filter to the multipliers only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUrunIslemleri));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkSadeceAltKategoriler = new System.Windows.Forms.CheckBox();
            this.chkKategoriKoduKullanilsin = new System.Windows.Forms.CheckBox();
            this.chkSeriLot = new System.Windows.Forms.CheckBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbKategori = new System.Windows.Forms.ComboBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnKategoriIslemi = new DevExpress.XtraEditors.SimpleButton();
            this.lblKategoriKodu = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtKdv = new DevExpress.XtraEditors.TextEdit();
            this.txtAciklamasi = new DevExpress.XtraEditors.TextEdit();
            this.txtUreticiKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtUrunKodu = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbTuru = new System.Windows.Forms.ComboBox();
            this.cmbKullanimDurumu = new System.Windows.Forms.ComboBox();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnKritikStok = new DevExpress.XtraEditors.SimpleButton();
            this.chkKritikStok = new System.Windows.Forms.CheckBox();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.cmbBirimseti = new System.Windows.Forms.ComboBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnBirimSetiEkle = new DevExpress.XtraEditors.SimpleButton();
            this.lblYanBirimAdi = new System.Windows.Forms.Label();
            this.lblAnaBirimAdi = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDerinlik = new DevExpress.XtraEditors.TextEdit();
            this.txtBoy = new DevExpress.XtraEditors.TextEdit();
            this.txtEn = new DevExpress.XtraEditors.TextEdit();
            this.txtCarpan2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCarpan1 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod8 = new System.Windows.Forms.Label();
            this.lblOzelKod4 = new System.Windows.Forms.Label();
            this.lblOzelKod6 = new System.Windows.Forms.Label();
            this.lblOzelKod2 = new System.Windows.Forms.Label();
            this.lblOzelKod7 = new System.Windows.Forms.Label();
            this.lblOzelKod3 = new System.Windows.Forms.Label();
            this.lblOzelKod5 = new System.Windows.Forms.Label();
            this.txtOzel8 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod1 = new System.Windows.Forms.Label();
            this.txtOzel6 = new DevExpress.XtraEditors.TextEdit();
            this.txtOzel4 = new DevExpress.XtraEditors.TextEdit();
            this.txtOzel7 = new DevExpress.XtraEditors.TextEdit();
            this.txtOzel2 = new DevExpress.XtraEditors.TextEdit();
            this.txtOzel5 = new DevExpress.XtraEditors.TextEdit();
            this.txtOzel3 = new DevExpress.XtraEditors.TextEdit();
            this.txtOzel1 = new DevExpress.XtraEditors.TextEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.btnResmiKaldir = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnResimEkle = new DevExpress.XtraEditors.SimpleButton();
            this.chkOzellikSeti = new System.Windows.Forms.CheckBox();
            this.btnOzellikSeti = new DevExpress.XtraEditors.SimpleButton();
            this.btnOtomatikBarkodEkle = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.listView1 = new System.Windows.Forms.ListView();
            this.imgLarge = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnDosyaEkle = new System.Windows.Forms.ToolStripButton();
            this.btnDosyaCikar = new System.Windows.Forms.ToolStripButton();
            this.btnDosyaIndir = new System.Windows.Forms.ToolStripButton();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lblOzelKod16 = new System.Windows.Forms.Label();
            this.txtOzel9 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod12 = new System.Windows.Forms.Label();
            this.txtOzel11 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod14 = new System.Windows.Forms.Label();
            this.txtOzel13 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod10 = new System.Windows.Forms.Label();
            this.txtOzel10 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod15 = new System.Windows.Forms.Label();
            this.txtOzel15 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod11 = new System.Windows.Forms.Label();
            this.txtOzel12 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod13 = new System.Windows.Forms.Label();
            this.txtOzel14 = new DevExpress.XtraEditors.TextEdit();
            this.txtOzel16 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod9 = new System.Windows.Forms.Label();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lblOzelKod24 = new System.Windows.Forms.Label();
            this.txtOzel17 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod20 = new System.Windows.Forms.Label();
            this.txtOzel19 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod22 = new System.Windows.Forms.Label();
            this.txtOzel21 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod18 = new System.Windows.Forms.Label();
            this.txtOzel18 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod23 = new System.Windows.Forms.Label();
            this.txtOzel23 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod19 = new System.Windows.Forms.Label();
            this.txtOzel20 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod21 = new System.Windows.Forms.Label();
            this.txtOzel22 = new DevExpress.XtraEditors.TextEdit();
            this.txtOzel24 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod17 = new System.Windows.Forms.Label();
            this.chkSeriTakip = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklamasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUreticiKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrunKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDerinlik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarpan2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarpan1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel16.Properties)).BeginInit();
            this.tabNavigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel24.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.chkSadeceAltKategoriler);
            this.groupControl2.Controls.Add(this.chkKategoriKoduKullanilsin);
            this.groupControl2.Controls.Add(this.chkSeriTakip);
            this.groupControl2.Controls.Add(this.chkSeriLot);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.cmbKategori);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.btnKategoriIslemi);
            this.groupControl2.Controls.Add(this.lblKategoriKodu);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.txtKdv);
            this.groupControl2.Controls.Add(this.txtAciklamasi);
            this.groupControl2.Controls.Add(this.txtUreticiKodu);
            this.groupControl2.Controls.Add(this.txtUrunKodu);
            this.groupControl2.Controls.Add(this.label7);
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Controls.Add(this.label6);
            this.groupControl2.Controls.Add(this.cmbTuru);
            this.groupControl2.Controls.Add(this.cmbKullanimDurumu);
            this.groupControl2.Location = new System.Drawing.Point(383, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(266, 258);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "ÜRÜN BİLGİLERİ";
            // 
            // chkSadeceAltKategoriler
            // 
            this.chkSadeceAltKategoriler.AutoSize = true;
            this.chkSadeceAltKategoriler.Checked = true;
            this.chkSadeceAltKategoriler.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSadeceAltKategoriler.Location = new System.Drawing.Point(8, 36);
            this.chkSadeceAltKategoriler.Name = "chkSadeceAltKategoriler";
            this.chkSadeceAltKategoriler.Size = new System.Drawing.Size(196, 17);
            this.chkSadeceAltKategoriler.TabIndex = 9;
            this.chkSadeceAltKategoriler.Text = "SADECE ALT KATEGORİLER GELSİN";
            this.chkSadeceAltKategoriler.UseVisualStyleBackColor = true;
            this.chkSadeceAltKategoriler.CheckedChanged += new System.EventHandler(this.chkSadeceAltKategoriler_CheckedChanged);
            // 
            // chkKategoriKoduKullanilsin
            // 
            this.chkKategoriKoduKullanilsin.AutoSize = true;
            this.chkKategoriKoduKullanilsin.Checked = true;
            this.chkKategoriKoduKullanilsin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKategoriKoduKullanilsin.Location = new System.Drawing.Point(11, 86);
            this.chkKategoriKoduKullanilsin.Name = "chkKategoriKoduKullanilsin";
            this.chkKategoriKoduKullanilsin.Size = new System.Drawing.Size(150, 17);
            this.chkKategoriKoduKullanilsin.TabIndex = 9;
            this.chkKategoriKoduKullanilsin.Text = "KATEGORİ KULLANILSIN: ";
            this.chkKategoriKoduKullanilsin.UseVisualStyleBackColor = true;
            // 
            // chkSeriLot
            // 
            this.chkSeriLot.AutoSize = true;
            this.chkSeriLot.Location = new System.Drawing.Point(92, 162);
            this.chkSeriLot.Name = "chkSeriLot";
            this.chkSeriLot.Size = new System.Drawing.Size(77, 17);
            this.chkSeriLot.TabIndex = 9;
            this.chkSeriLot.Text = "LOT TAKİP";
            this.chkSeriLot.UseVisualStyleBackColor = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 141);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "AÇIKLAMASI";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(204, 236);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(19, 13);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "KDV";
            // 
            // cmbKategori
            // 
            this.cmbKategori.DisplayMember = "Duzgun2";
            this.cmbKategori.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKategori.FormattingEnabled = true;
            this.cmbKategori.Location = new System.Drawing.Point(92, 59);
            this.cmbKategori.Name = "cmbKategori";
            this.cmbKategori.Size = new System.Drawing.Size(145, 21);
            this.cmbKategori.TabIndex = 6;
            this.cmbKategori.ValueMember = "ID";
            this.cmbKategori.SelectedIndexChanged += new System.EventHandler(this.cmbKategori_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 236);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "ÜRETİCİ KODU";
            // 
            // btnKategoriIslemi
            // 
            this.btnKategoriIslemi.Location = new System.Drawing.Point(237, 59);
            this.btnKategoriIslemi.Name = "btnKategoriIslemi";
            this.btnKategoriIslemi.Size = new System.Drawing.Size(21, 21);
            this.btnKategoriIslemi.TabIndex = 7;
            this.btnKategoriIslemi.Text = "...";
            this.btnKategoriIslemi.Click += new System.EventHandler(this.btnKategoriIslemi_Click);
            // 
            // lblKategoriKodu
            // 
            this.lblKategoriKodu.Location = new System.Drawing.Point(163, 86);
            this.lblKategoriKodu.Name = "lblKategoriKodu";
            this.lblKategoriKodu.Size = new System.Drawing.Size(52, 13);
            this.lblKategoriKodu.TabIndex = 1;
            this.lblKategoriKodu.Text = "-------------";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 115);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "ÜRÜN KODU";
            // 
            // txtKdv
            // 
            this.txtKdv.EditValue = "18";
            this.txtKdv.Location = new System.Drawing.Point(229, 233);
            this.txtKdv.Name = "txtKdv";
            this.txtKdv.Size = new System.Drawing.Size(29, 20);
            this.txtKdv.TabIndex = 15;
            // 
            // txtAciklamasi
            // 
            this.txtAciklamasi.EditValue = "";
            this.txtAciklamasi.Location = new System.Drawing.Point(92, 138);
            this.txtAciklamasi.Name = "txtAciklamasi";
            this.txtAciklamasi.Size = new System.Drawing.Size(166, 20);
            this.txtAciklamasi.TabIndex = 10;
            // 
            // txtUreticiKodu
            // 
            this.txtUreticiKodu.Location = new System.Drawing.Point(92, 233);
            this.txtUreticiKodu.Name = "txtUreticiKodu";
            this.txtUreticiKodu.Size = new System.Drawing.Size(106, 20);
            this.txtUreticiKodu.TabIndex = 13;
            // 
            // txtUrunKodu
            // 
            this.txtUrunKodu.Location = new System.Drawing.Point(92, 112);
            this.txtUrunKodu.Name = "txtUrunKodu";
            this.txtUrunKodu.Size = new System.Drawing.Size(89, 20);
            this.txtUrunKodu.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "KATEGORİ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 184);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "TÜRÜ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 209);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "DURUMU";
            // 
            // cmbTuru
            // 
            this.cmbTuru.DisplayMember = "NAME_";
            this.cmbTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTuru.FormattingEnabled = true;
            this.cmbTuru.Location = new System.Drawing.Point(92, 179);
            this.cmbTuru.Name = "cmbTuru";
            this.cmbTuru.Size = new System.Drawing.Size(166, 21);
            this.cmbTuru.TabIndex = 11;
            this.cmbTuru.ValueMember = "ID";
            // 
            // cmbKullanimDurumu
            // 
            this.cmbKullanimDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKullanimDurumu.FormattingEnabled = true;
            this.cmbKullanimDurumu.Items.AddRange(new object[] {
            "KULLANIMDA",
            "KULLANIM DIŞI"});
            this.cmbKullanimDurumu.Location = new System.Drawing.Point(92, 206);
            this.cmbKullanimDurumu.Name = "cmbKullanimDurumu";
            this.cmbKullanimDurumu.Size = new System.Drawing.Size(166, 21);
            this.cmbKullanimDurumu.TabIndex = 12;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.btnKritikStok);
            this.groupControl3.Controls.Add(this.chkKritikStok);
            this.groupControl3.Controls.Add(this.cmbBirim);
            this.groupControl3.Controls.Add(this.cmbBirimseti);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.btnBirimSetiEkle);
            this.groupControl3.Controls.Add(this.lblYanBirimAdi);
            this.groupControl3.Controls.Add(this.lblAnaBirimAdi);
            this.groupControl3.Controls.Add(this.label11);
            this.groupControl3.Controls.Add(this.label12);
            this.groupControl3.Controls.Add(this.label18);
            this.groupControl3.Controls.Add(this.txtDerinlik);
            this.groupControl3.Controls.Add(this.txtBoy);
            this.groupControl3.Controls.Add(this.txtEn);
            this.groupControl3.Controls.Add(this.txtCarpan2);
            this.groupControl3.Controls.Add(this.txtCarpan1);
            this.groupControl3.Location = new System.Drawing.Point(652, 12);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(171, 258);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "BİRİM BİLGİSİ";
            // 
            // btnKritikStok
            // 
            this.btnKritikStok.Enabled = false;
            this.btnKritikStok.Location = new System.Drawing.Point(8, 188);
            this.btnKritikStok.Name = "btnKritikStok";
            this.btnKritikStok.Size = new System.Drawing.Size(157, 23);
            this.btnKritikStok.TabIndex = 9;
            this.btnKritikStok.Text = "KRİTİK STOK";
            this.btnKritikStok.Click += new System.EventHandler(this.btnKritikStok_Click);
            // 
            // chkKritikStok
            // 
            this.chkKritikStok.AutoSize = true;
            this.chkKritikStok.Font = new System.Drawing.Font("Tahoma", 7F);
            this.chkKritikStok.Location = new System.Drawing.Point(8, 163);
            this.chkKritikStok.Name = "chkKritikStok";
            this.chkKritikStok.Size = new System.Drawing.Size(85, 16);
            this.chkKritikStok.TabIndex = 8;
            this.chkKritikStok.Text = "KRİTİK STOK";
            this.chkKritikStok.UseVisualStyleBackColor = true;
            this.chkKritikStok.CheckedChanged += new System.EventHandler(this.chkKritikStok_CheckedChanged);
            // 
            // cmbBirim
            // 
            this.cmbBirim.DisplayMember = "Kodu";
            this.cmbBirim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBirim.FormattingEnabled = true;
            this.cmbBirim.Location = new System.Drawing.Point(64, 57);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Size = new System.Drawing.Size(101, 21);
            this.cmbBirim.TabIndex = 4;
            this.cmbBirim.ValueMember = "ID";
            this.cmbBirim.SelectedIndexChanged += new System.EventHandler(this.cmbBirim_SelectedIndexChanged);
            // 
            // cmbBirimseti
            // 
            this.cmbBirimseti.DisplayMember = "Aciklamasi";
            this.cmbBirimseti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBirimseti.FormattingEnabled = true;
            this.cmbBirimseti.Location = new System.Drawing.Point(64, 30);
            this.cmbBirimseti.Name = "cmbBirimseti";
            this.cmbBirimseti.Size = new System.Drawing.Size(80, 21);
            this.cmbBirimseti.TabIndex = 2;
            this.cmbBirimseti.ValueMember = "ID";
            this.cmbBirimseti.SelectedIndexChanged += new System.EventHandler(this.cmbBirimseti_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 222);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "En / Boy / Der.";
            // 
            // btnBirimSetiEkle
            // 
            this.btnBirimSetiEkle.Location = new System.Drawing.Point(144, 30);
            this.btnBirimSetiEkle.Name = "btnBirimSetiEkle";
            this.btnBirimSetiEkle.Size = new System.Drawing.Size(21, 21);
            this.btnBirimSetiEkle.TabIndex = 3;
            this.btnBirimSetiEkle.Text = "...";
            this.btnBirimSetiEkle.Click += new System.EventHandler(this.btnBirimSetiEkle_Click);
            // 
            // lblYanBirimAdi
            // 
            this.lblYanBirimAdi.AutoSize = true;
            this.lblYanBirimAdi.Location = new System.Drawing.Point(107, 115);
            this.lblYanBirimAdi.Name = "lblYanBirimAdi";
            this.lblYanBirimAdi.Size = new System.Drawing.Size(35, 13);
            this.lblYanBirimAdi.TabIndex = 11;
            this.lblYanBirimAdi.Text = "-------";
            // 
            // lblAnaBirimAdi
            // 
            this.lblAnaBirimAdi.AutoSize = true;
            this.lblAnaBirimAdi.Location = new System.Drawing.Point(107, 140);
            this.lblAnaBirimAdi.Name = "lblAnaBirimAdi";
            this.lblAnaBirimAdi.Size = new System.Drawing.Size(35, 13);
            this.lblAnaBirimAdi.TabIndex = 10;
            this.lblAnaBirimAdi.Text = "-------";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "BİRİM";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "BİRİM SET";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(29, 91);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(113, 13);
            this.label18.TabIndex = 5;
            this.label18.Text = "ÇEVRİM KATSAYILARI";
            // 
            // txtDerinlik
            // 
            this.txtDerinlik.EditValue = "";
            this.txtDerinlik.Location = new System.Drawing.Point(141, 219);
            this.txtDerinlik.Name = "txtDerinlik";
            this.txtDerinlik.Size = new System.Drawing.Size(29, 20);
            this.txtDerinlik.TabIndex = 15;
            this.txtDerinlik.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtBoy
            // 
            this.txtBoy.EditValue = "";
            this.txtBoy.Location = new System.Drawing.Point(112, 219);
            this.txtBoy.Name = "txtBoy";
            this.txtBoy.Size = new System.Drawing.Size(29, 20);
            this.txtBoy.TabIndex = 15;
            this.txtBoy.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtEn
            // 
            this.txtEn.EditValue = "";
            this.txtEn.Location = new System.Drawing.Point(83, 219);
            this.txtEn.Name = "txtEn";
            this.txtEn.Size = new System.Drawing.Size(29, 20);
            this.txtEn.TabIndex = 15;
            this.txtEn.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtCarpan2
            // 
            this.txtCarpan2.Location = new System.Drawing.Point(8, 137);
            this.txtCarpan2.Name = "txtCarpan2";
            this.txtCarpan2.Size = new System.Drawing.Size(86, 20);
            this.txtCarpan2.TabIndex = 7;
            this.txtCarpan2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.txtCarpan2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCarpan_KeyPress);
            // 
            // txtCarpan1
            // 
            this.txtCarpan1.Location = new System.Drawing.Point(8, 111);
            this.txtCarpan1.Name = "txtCarpan1";
            this.txtCarpan1.Size = new System.Drawing.Size(86, 20);
            this.txtCarpan1.TabIndex = 6;
            this.txtCarpan1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.txtCarpan1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCarpan_KeyPress);
            // 
            // lblOzelKod8
            // 
            this.lblOzelKod8.AutoSize = true;
            this.lblOzelKod8.Location = new System.Drawing.Point(215, 85);
            this.lblOzelKod8.Name = "lblOzelKod8";
            this.lblOzelKod8.Size = new System.Drawing.Size(69, 13);
            this.lblOzelKod8.TabIndex = 7;
            this.lblOzelKod8.Text = "ÖZEL KODU8";
            // 
            // lblOzelKod4
            // 
            this.lblOzelKod4.AutoSize = true;
            this.lblOzelKod4.Location = new System.Drawing.Point(5, 85);
            this.lblOzelKod4.Name = "lblOzelKod4";
            this.lblOzelKod4.Size = new System.Drawing.Size(69, 13);
            this.lblOzelKod4.TabIndex = 3;
            this.lblOzelKod4.Text = "ÖZEL KODU4";
            // 
            // lblOzelKod6
            // 
            this.lblOzelKod6.AutoSize = true;
            this.lblOzelKod6.Location = new System.Drawing.Point(215, 33);
            this.lblOzelKod6.Name = "lblOzelKod6";
            this.lblOzelKod6.Size = new System.Drawing.Size(69, 13);
            this.lblOzelKod6.TabIndex = 5;
            this.lblOzelKod6.Text = "ÖZEL KODU6";
            // 
            // lblOzelKod2
            // 
            this.lblOzelKod2.AutoSize = true;
            this.lblOzelKod2.Location = new System.Drawing.Point(5, 33);
            this.lblOzelKod2.Name = "lblOzelKod2";
            this.lblOzelKod2.Size = new System.Drawing.Size(69, 13);
            this.lblOzelKod2.TabIndex = 1;
            this.lblOzelKod2.Text = "ÖZEL KODU2";
            // 
            // lblOzelKod7
            // 
            this.lblOzelKod7.AutoSize = true;
            this.lblOzelKod7.Location = new System.Drawing.Point(215, 59);
            this.lblOzelKod7.Name = "lblOzelKod7";
            this.lblOzelKod7.Size = new System.Drawing.Size(69, 13);
            this.lblOzelKod7.TabIndex = 6;
            this.lblOzelKod7.Text = "ÖZEL KODU7";
            // 
            // lblOzelKod3
            // 
            this.lblOzelKod3.AutoSize = true;
            this.lblOzelKod3.Location = new System.Drawing.Point(5, 59);
            this.lblOzelKod3.Name = "lblOzelKod3";
            this.lblOzelKod3.Size = new System.Drawing.Size(69, 13);
            this.lblOzelKod3.TabIndex = 2;
            this.lblOzelKod3.Text = "ÖZEL KODU3";
            // 
            // lblOzelKod5
            // 
            this.lblOzelKod5.AutoSize = true;
            this.lblOzelKod5.Location = new System.Drawing.Point(215, 7);
            this.lblOzelKod5.Name = "lblOzelKod5";
            this.lblOzelKod5.Size = new System.Drawing.Size(69, 13);
            this.lblOzelKod5.TabIndex = 4;
            this.lblOzelKod5.Text = "ÖZEL KODU5";
            // 
            // txtOzel8
            // 
            this.txtOzel8.Location = new System.Drawing.Point(337, 82);
            this.txtOzel8.Name = "txtOzel8";
            this.txtOzel8.Size = new System.Drawing.Size(83, 20);
            this.txtOzel8.TabIndex = 15;
            // 
            // lblOzelKod1
            // 
            this.lblOzelKod1.AutoSize = true;
            this.lblOzelKod1.Location = new System.Drawing.Point(5, 7);
            this.lblOzelKod1.Name = "lblOzelKod1";
            this.lblOzelKod1.Size = new System.Drawing.Size(69, 13);
            this.lblOzelKod1.TabIndex = 0;
            this.lblOzelKod1.Text = "ÖZEL KODU1";
            // 
            // txtOzel6
            // 
            this.txtOzel6.Location = new System.Drawing.Point(337, 30);
            this.txtOzel6.Name = "txtOzel6";
            this.txtOzel6.Size = new System.Drawing.Size(83, 20);
            this.txtOzel6.TabIndex = 13;
            // 
            // txtOzel4
            // 
            this.txtOzel4.Location = new System.Drawing.Point(126, 82);
            this.txtOzel4.Name = "txtOzel4";
            this.txtOzel4.Size = new System.Drawing.Size(83, 20);
            this.txtOzel4.TabIndex = 11;
            // 
            // txtOzel7
            // 
            this.txtOzel7.Location = new System.Drawing.Point(337, 56);
            this.txtOzel7.Name = "txtOzel7";
            this.txtOzel7.Size = new System.Drawing.Size(83, 20);
            this.txtOzel7.TabIndex = 14;
            // 
            // txtOzel2
            // 
            this.txtOzel2.Location = new System.Drawing.Point(126, 30);
            this.txtOzel2.Name = "txtOzel2";
            this.txtOzel2.Size = new System.Drawing.Size(83, 20);
            this.txtOzel2.TabIndex = 9;
            // 
            // txtOzel5
            // 
            this.txtOzel5.Location = new System.Drawing.Point(337, 4);
            this.txtOzel5.Name = "txtOzel5";
            this.txtOzel5.Size = new System.Drawing.Size(83, 20);
            this.txtOzel5.TabIndex = 12;
            // 
            // txtOzel3
            // 
            this.txtOzel3.Location = new System.Drawing.Point(126, 56);
            this.txtOzel3.Name = "txtOzel3";
            this.txtOzel3.Size = new System.Drawing.Size(83, 20);
            this.txtOzel3.TabIndex = 10;
            // 
            // txtOzel1
            // 
            this.txtOzel1.Location = new System.Drawing.Point(126, 4);
            this.txtOzel1.Name = "txtOzel1";
            this.txtOzel1.Size = new System.Drawing.Size(83, 20);
            this.txtOzel1.TabIndex = 8;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.Location = new System.Drawing.Point(831, 393);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(95, 28);
            this.btnKaydet.TabIndex = 7;
            this.btnKaydet.Text = "KAYDET (F2)";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Location = new System.Drawing.Point(929, 393);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(95, 28);
            this.btnKapat.TabIndex = 8;
            this.btnKapat.Text = "KAPAT (ESC)";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // groupControl5
            // 
            this.groupControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl5.Controls.Add(this.gridControl1);
            this.groupControl5.Location = new System.Drawing.Point(831, 98);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(193, 289);
            this.groupControl5.TabIndex = 5;
            this.groupControl5.Text = "BARKODLAR";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(189, 267);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl6
            // 
            this.groupControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl6.Controls.Add(this.memoEdit1);
            this.groupControl6.Location = new System.Drawing.Point(12, 12);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(171, 407);
            this.groupControl6.TabIndex = 10;
            this.groupControl6.Text = "ÜRÜN AÇIKLAMASI";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(2, 20);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(167, 385);
            this.memoEdit1.TabIndex = 0;
            // 
            // btnResmiKaldir
            // 
            this.btnResmiKaldir.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnResmiKaldir.Appearance.Options.UseFont = true;
            this.btnResmiKaldir.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnResmiKaldir.Location = new System.Drawing.Point(2, 191);
            this.btnResmiKaldir.Name = "btnResmiKaldir";
            this.btnResmiKaldir.Size = new System.Drawing.Size(186, 28);
            this.btnResmiKaldir.TabIndex = 2;
            this.btnResmiKaldir.Text = "RESMİ KALDIR";
            this.btnResmiKaldir.Click += new System.EventHandler(this.btnResmiKaldir_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.gridControl2);
            this.groupControl1.Controls.Add(this.btnResimEkle);
            this.groupControl1.Controls.Add(this.btnResmiKaldir);
            this.groupControl1.Location = new System.Drawing.Point(187, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(190, 221);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "ÜRÜN RESİMLERİ";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 20);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(186, 143);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.DoubleClick += new System.EventHandler(this.gridView2_DoubleClick);
            // 
            // btnResimEkle
            // 
            this.btnResimEkle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnResimEkle.Appearance.Options.UseFont = true;
            this.btnResimEkle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnResimEkle.Location = new System.Drawing.Point(2, 163);
            this.btnResimEkle.Name = "btnResimEkle";
            this.btnResimEkle.Size = new System.Drawing.Size(186, 28);
            this.btnResimEkle.TabIndex = 1;
            this.btnResimEkle.Text = "RESİM EKLE";
            this.btnResimEkle.Click += new System.EventHandler(this.btnResimEkle_Click);
            // 
            // chkOzellikSeti
            // 
            this.chkOzellikSeti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOzellikSeti.AutoSize = true;
            this.chkOzellikSeti.Location = new System.Drawing.Point(884, 17);
            this.chkOzellikSeti.Name = "chkOzellikSeti";
            this.chkOzellikSeti.Size = new System.Drawing.Size(91, 17);
            this.chkOzellikSeti.TabIndex = 2;
            this.chkOzellikSeti.Text = "ÖZELLİK SETİ";
            this.chkOzellikSeti.UseVisualStyleBackColor = true;
            this.chkOzellikSeti.CheckedChanged += new System.EventHandler(this.chkOzellikSeti_CheckedChanged);
            // 
            // btnOzellikSeti
            // 
            this.btnOzellikSeti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOzellikSeti.Enabled = false;
            this.btnOzellikSeti.Location = new System.Drawing.Point(829, 40);
            this.btnOzellikSeti.Name = "btnOzellikSeti";
            this.btnOzellikSeti.Size = new System.Drawing.Size(193, 23);
            this.btnOzellikSeti.TabIndex = 3;
            this.btnOzellikSeti.Text = "ÖZELLİK SETİ";
            this.btnOzellikSeti.Click += new System.EventHandler(this.btnOzellikSeti_Click);
            // 
            // btnOtomatikBarkodEkle
            // 
            this.btnOtomatikBarkodEkle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOtomatikBarkodEkle.Location = new System.Drawing.Point(829, 69);
            this.btnOtomatikBarkodEkle.Name = "btnOtomatikBarkodEkle";
            this.btnOtomatikBarkodEkle.Size = new System.Drawing.Size(193, 23);
            this.btnOtomatikBarkodEkle.TabIndex = 4;
            this.btnOtomatikBarkodEkle.Text = "OTOMATİK BARKOD EKLE";
            this.btnOtomatikBarkodEkle.Click += new System.EventHandler(this.btnOtomatikBarkodEkle_Click);
            // 
            // groupControl7
            // 
            this.groupControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl7.Controls.Add(this.listView1);
            this.groupControl7.Controls.Add(this.toolStrip1);
            this.groupControl7.Location = new System.Drawing.Point(187, 242);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(188, 179);
            this.groupControl7.TabIndex = 11;
            this.groupControl7.Text = "DOSYA İŞLEMLERİ";
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.HideSelection = false;
            this.listView1.LargeImageList = this.imgLarge;
            this.listView1.Location = new System.Drawing.Point(2, 59);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(184, 118);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // imgLarge
            // 
            this.imgLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLarge.ImageStream")));
            this.imgLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLarge.Images.SetKeyName(0, "icn256_jpg.png");
            this.imgLarge.Images.SetKeyName(1, "icn256_pdf.png");
            this.imgLarge.Images.SetKeyName(2, "icn256_png.png");
            this.imgLarge.Images.SetKeyName(3, "icn256_rar.png");
            this.imgLarge.Images.SetKeyName(4, "icn256_txt.png");
            this.imgLarge.Images.SetKeyName(5, "icn256_word.png");
            this.imgLarge.Images.SetKeyName(6, "icn256_xls.png");
            this.imgLarge.Images.SetKeyName(7, "icn48_Info.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDosyaEkle,
            this.btnDosyaCikar,
            this.btnDosyaIndir});
            this.toolStrip1.Location = new System.Drawing.Point(2, 20);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(184, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnDosyaEkle
            // 
            this.btnDosyaEkle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDosyaEkle.Image = global::DRATERA.Properties.Resources.icn32_Add;
            this.btnDosyaEkle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDosyaEkle.Name = "btnDosyaEkle";
            this.btnDosyaEkle.Size = new System.Drawing.Size(36, 36);
            this.btnDosyaEkle.Text = "DOSYA EKLE";
            this.btnDosyaEkle.Click += new System.EventHandler(this.btnDosyaEkle_Click);
            // 
            // btnDosyaCikar
            // 
            this.btnDosyaCikar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDosyaCikar.Image = global::DRATERA.Properties.Resources.icn32_Delete;
            this.btnDosyaCikar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDosyaCikar.Name = "btnDosyaCikar";
            this.btnDosyaCikar.Size = new System.Drawing.Size(36, 36);
            this.btnDosyaCikar.Text = "SEÇİLENİ ÇIKART";
            this.btnDosyaCikar.Click += new System.EventHandler(this.btnDosyaCikar_Click);
            // 
            // btnDosyaIndir
            // 
            this.btnDosyaIndir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDosyaIndir.Image = global::DRATERA.Properties.Resources.icn32_Download;
            this.btnDosyaIndir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDosyaIndir.Name = "btnDosyaIndir";
            this.btnDosyaIndir.Size = new System.Drawing.Size(36, 36);
            this.btnDosyaIndir.Text = "DOSYA İNDİR";
            this.btnDosyaIndir.Click += new System.EventHandler(this.btnDosyaIndir_Click);
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage2);
            this.tabPane1.Controls.Add(this.tabNavigationPage3);
            this.tabPane1.Location = new System.Drawing.Point(377, 276);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3});
            this.tabPane1.RegularSize = new System.Drawing.Size(441, 153);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.SelectedPageIndex = 0;
            this.tabPane1.Size = new System.Drawing.Size(441, 153);
            this.tabPane1.TabIndex = 16;
            this.tabPane1.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "ÖZEL KOD-TAB1";
            this.tabNavigationPage1.Controls.Add(this.lblOzelKod8);
            this.tabNavigationPage1.Controls.Add(this.txtOzel1);
            this.tabNavigationPage1.Controls.Add(this.lblOzelKod4);
            this.tabNavigationPage1.Controls.Add(this.txtOzel3);
            this.tabNavigationPage1.Controls.Add(this.lblOzelKod6);
            this.tabNavigationPage1.Controls.Add(this.txtOzel5);
            this.tabNavigationPage1.Controls.Add(this.lblOzelKod2);
            this.tabNavigationPage1.Controls.Add(this.txtOzel2);
            this.tabNavigationPage1.Controls.Add(this.lblOzelKod7);
            this.tabNavigationPage1.Controls.Add(this.txtOzel7);
            this.tabNavigationPage1.Controls.Add(this.lblOzelKod3);
            this.tabNavigationPage1.Controls.Add(this.txtOzel4);
            this.tabNavigationPage1.Controls.Add(this.lblOzelKod5);
            this.tabNavigationPage1.Controls.Add(this.txtOzel6);
            this.tabNavigationPage1.Controls.Add(this.txtOzel8);
            this.tabNavigationPage1.Controls.Add(this.lblOzelKod1);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(423, 108);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "ÖZEL KOD-TAB2";
            this.tabNavigationPage2.Controls.Add(this.lblOzelKod16);
            this.tabNavigationPage2.Controls.Add(this.txtOzel9);
            this.tabNavigationPage2.Controls.Add(this.lblOzelKod12);
            this.tabNavigationPage2.Controls.Add(this.txtOzel11);
            this.tabNavigationPage2.Controls.Add(this.lblOzelKod14);
            this.tabNavigationPage2.Controls.Add(this.txtOzel13);
            this.tabNavigationPage2.Controls.Add(this.lblOzelKod10);
            this.tabNavigationPage2.Controls.Add(this.txtOzel10);
            this.tabNavigationPage2.Controls.Add(this.lblOzelKod15);
            this.tabNavigationPage2.Controls.Add(this.txtOzel15);
            this.tabNavigationPage2.Controls.Add(this.lblOzelKod11);
            this.tabNavigationPage2.Controls.Add(this.txtOzel12);
            this.tabNavigationPage2.Controls.Add(this.lblOzelKod13);
            this.tabNavigationPage2.Controls.Add(this.txtOzel14);
            this.tabNavigationPage2.Controls.Add(this.txtOzel16);
            this.tabNavigationPage2.Controls.Add(this.lblOzelKod9);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(423, 108);
            // 
            // lblOzelKod16
            // 
            this.lblOzelKod16.AutoSize = true;
            this.lblOzelKod16.Location = new System.Drawing.Point(214, 86);
            this.lblOzelKod16.Name = "lblOzelKod16";
            this.lblOzelKod16.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod16.TabIndex = 23;
            this.lblOzelKod16.Text = "ÖZEL KODU16";
            // 
            // txtOzel9
            // 
            this.txtOzel9.Location = new System.Drawing.Point(125, 5);
            this.txtOzel9.Name = "txtOzel9";
            this.txtOzel9.Size = new System.Drawing.Size(83, 20);
            this.txtOzel9.TabIndex = 24;
            // 
            // lblOzelKod12
            // 
            this.lblOzelKod12.AutoSize = true;
            this.lblOzelKod12.Location = new System.Drawing.Point(4, 86);
            this.lblOzelKod12.Name = "lblOzelKod12";
            this.lblOzelKod12.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod12.TabIndex = 19;
            this.lblOzelKod12.Text = "ÖZEL KODU12";
            // 
            // txtOzel11
            // 
            this.txtOzel11.Location = new System.Drawing.Point(125, 57);
            this.txtOzel11.Name = "txtOzel11";
            this.txtOzel11.Size = new System.Drawing.Size(83, 20);
            this.txtOzel11.TabIndex = 26;
            // 
            // lblOzelKod14
            // 
            this.lblOzelKod14.AutoSize = true;
            this.lblOzelKod14.Location = new System.Drawing.Point(214, 34);
            this.lblOzelKod14.Name = "lblOzelKod14";
            this.lblOzelKod14.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod14.TabIndex = 21;
            this.lblOzelKod14.Text = "ÖZEL KODU14";
            // 
            // txtOzel13
            // 
            this.txtOzel13.Location = new System.Drawing.Point(336, 5);
            this.txtOzel13.Name = "txtOzel13";
            this.txtOzel13.Size = new System.Drawing.Size(83, 20);
            this.txtOzel13.TabIndex = 28;
            // 
            // lblOzelKod10
            // 
            this.lblOzelKod10.AutoSize = true;
            this.lblOzelKod10.Location = new System.Drawing.Point(4, 34);
            this.lblOzelKod10.Name = "lblOzelKod10";
            this.lblOzelKod10.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod10.TabIndex = 17;
            this.lblOzelKod10.Text = "ÖZEL KODU10";
            // 
            // txtOzel10
            // 
            this.txtOzel10.Location = new System.Drawing.Point(125, 31);
            this.txtOzel10.Name = "txtOzel10";
            this.txtOzel10.Size = new System.Drawing.Size(83, 20);
            this.txtOzel10.TabIndex = 25;
            // 
            // lblOzelKod15
            // 
            this.lblOzelKod15.AutoSize = true;
            this.lblOzelKod15.Location = new System.Drawing.Point(214, 60);
            this.lblOzelKod15.Name = "lblOzelKod15";
            this.lblOzelKod15.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod15.TabIndex = 22;
            this.lblOzelKod15.Text = "ÖZEL KODU15";
            // 
            // txtOzel15
            // 
            this.txtOzel15.Location = new System.Drawing.Point(336, 57);
            this.txtOzel15.Name = "txtOzel15";
            this.txtOzel15.Size = new System.Drawing.Size(83, 20);
            this.txtOzel15.TabIndex = 30;
            // 
            // lblOzelKod11
            // 
            this.lblOzelKod11.AutoSize = true;
            this.lblOzelKod11.Location = new System.Drawing.Point(4, 60);
            this.lblOzelKod11.Name = "lblOzelKod11";
            this.lblOzelKod11.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod11.TabIndex = 18;
            this.lblOzelKod11.Text = "ÖZEL KODU11";
            // 
            // txtOzel12
            // 
            this.txtOzel12.Location = new System.Drawing.Point(125, 83);
            this.txtOzel12.Name = "txtOzel12";
            this.txtOzel12.Size = new System.Drawing.Size(83, 20);
            this.txtOzel12.TabIndex = 27;
            // 
            // lblOzelKod13
            // 
            this.lblOzelKod13.AutoSize = true;
            this.lblOzelKod13.Location = new System.Drawing.Point(214, 8);
            this.lblOzelKod13.Name = "lblOzelKod13";
            this.lblOzelKod13.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod13.TabIndex = 20;
            this.lblOzelKod13.Text = "ÖZEL KODU13";
            // 
            // txtOzel14
            // 
            this.txtOzel14.Location = new System.Drawing.Point(336, 31);
            this.txtOzel14.Name = "txtOzel14";
            this.txtOzel14.Size = new System.Drawing.Size(83, 20);
            this.txtOzel14.TabIndex = 29;
            // 
            // txtOzel16
            // 
            this.txtOzel16.Location = new System.Drawing.Point(336, 83);
            this.txtOzel16.Name = "txtOzel16";
            this.txtOzel16.Size = new System.Drawing.Size(83, 20);
            this.txtOzel16.TabIndex = 31;
            // 
            // lblOzelKod9
            // 
            this.lblOzelKod9.AutoSize = true;
            this.lblOzelKod9.Location = new System.Drawing.Point(4, 8);
            this.lblOzelKod9.Name = "lblOzelKod9";
            this.lblOzelKod9.Size = new System.Drawing.Size(69, 13);
            this.lblOzelKod9.TabIndex = 16;
            this.lblOzelKod9.Text = "ÖZEL KODU9";
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "ÖZEL KOD-TAB3";
            this.tabNavigationPage3.Controls.Add(this.lblOzelKod24);
            this.tabNavigationPage3.Controls.Add(this.txtOzel17);
            this.tabNavigationPage3.Controls.Add(this.lblOzelKod20);
            this.tabNavigationPage3.Controls.Add(this.txtOzel19);
            this.tabNavigationPage3.Controls.Add(this.lblOzelKod22);
            this.tabNavigationPage3.Controls.Add(this.txtOzel21);
            this.tabNavigationPage3.Controls.Add(this.lblOzelKod18);
            this.tabNavigationPage3.Controls.Add(this.txtOzel18);
            this.tabNavigationPage3.Controls.Add(this.lblOzelKod23);
            this.tabNavigationPage3.Controls.Add(this.txtOzel23);
            this.tabNavigationPage3.Controls.Add(this.lblOzelKod19);
            this.tabNavigationPage3.Controls.Add(this.txtOzel20);
            this.tabNavigationPage3.Controls.Add(this.lblOzelKod21);
            this.tabNavigationPage3.Controls.Add(this.txtOzel22);
            this.tabNavigationPage3.Controls.Add(this.txtOzel24);
            this.tabNavigationPage3.Controls.Add(this.lblOzelKod17);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(423, 108);
            // 
            // lblOzelKod24
            // 
            this.lblOzelKod24.AutoSize = true;
            this.lblOzelKod24.Location = new System.Drawing.Point(214, 86);
            this.lblOzelKod24.Name = "lblOzelKod24";
            this.lblOzelKod24.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod24.TabIndex = 23;
            this.lblOzelKod24.Text = "ÖZEL KODU24";
            // 
            // txtOzel17
            // 
            this.txtOzel17.Location = new System.Drawing.Point(125, 5);
            this.txtOzel17.Name = "txtOzel17";
            this.txtOzel17.Size = new System.Drawing.Size(83, 20);
            this.txtOzel17.TabIndex = 24;
            // 
            // lblOzelKod20
            // 
            this.lblOzelKod20.AutoSize = true;
            this.lblOzelKod20.Location = new System.Drawing.Point(4, 86);
            this.lblOzelKod20.Name = "lblOzelKod20";
            this.lblOzelKod20.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod20.TabIndex = 19;
            this.lblOzelKod20.Text = "ÖZEL KODU20";
            // 
            // txtOzel19
            // 
            this.txtOzel19.Location = new System.Drawing.Point(125, 57);
            this.txtOzel19.Name = "txtOzel19";
            this.txtOzel19.Size = new System.Drawing.Size(83, 20);
            this.txtOzel19.TabIndex = 26;
            // 
            // lblOzelKod22
            // 
            this.lblOzelKod22.AutoSize = true;
            this.lblOzelKod22.Location = new System.Drawing.Point(214, 34);
            this.lblOzelKod22.Name = "lblOzelKod22";
            this.lblOzelKod22.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod22.TabIndex = 21;
            this.lblOzelKod22.Text = "ÖZEL KODU22";
            // 
            // txtOzel21
            // 
            this.txtOzel21.Location = new System.Drawing.Point(336, 5);
            this.txtOzel21.Name = "txtOzel21";
            this.txtOzel21.Size = new System.Drawing.Size(83, 20);
            this.txtOzel21.TabIndex = 28;
            // 
            // lblOzelKod18
            // 
            this.lblOzelKod18.AutoSize = true;
            this.lblOzelKod18.Location = new System.Drawing.Point(4, 34);
            this.lblOzelKod18.Name = "lblOzelKod18";
            this.lblOzelKod18.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod18.TabIndex = 17;
            this.lblOzelKod18.Text = "ÖZEL KODU18";
            // 
            // txtOzel18
            // 
            this.txtOzel18.Location = new System.Drawing.Point(125, 31);
            this.txtOzel18.Name = "txtOzel18";
            this.txtOzel18.Size = new System.Drawing.Size(83, 20);
            this.txtOzel18.TabIndex = 25;
            // 
            // lblOzelKod23
            // 
            this.lblOzelKod23.AutoSize = true;
            this.lblOzelKod23.Location = new System.Drawing.Point(214, 60);
            this.lblOzelKod23.Name = "lblOzelKod23";
            this.lblOzelKod23.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod23.TabIndex = 22;
            this.lblOzelKod23.Text = "ÖZEL KODU23";
            // 
            // txtOzel23
            // 
            this.txtOzel23.Location = new System.Drawing.Point(336, 57);
            this.txtOzel23.Name = "txtOzel23";
            this.txtOzel23.Size = new System.Drawing.Size(83, 20);
            this.txtOzel23.TabIndex = 30;
            // 
            // lblOzelKod19
            // 
            this.lblOzelKod19.AutoSize = true;
            this.lblOzelKod19.Location = new System.Drawing.Point(4, 60);
            this.lblOzelKod19.Name = "lblOzelKod19";
            this.lblOzelKod19.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod19.TabIndex = 18;
            this.lblOzelKod19.Text = "ÖZEL KODU19";
            // 
            // txtOzel20
            // 
            this.txtOzel20.Location = new System.Drawing.Point(125, 83);
            this.txtOzel20.Name = "txtOzel20";
            this.txtOzel20.Size = new System.Drawing.Size(83, 20);
            this.txtOzel20.TabIndex = 27;
            // 
            // lblOzelKod21
            // 
            this.lblOzelKod21.AutoSize = true;
            this.lblOzelKod21.Location = new System.Drawing.Point(214, 8);
            this.lblOzelKod21.Name = "lblOzelKod21";
            this.lblOzelKod21.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod21.TabIndex = 20;
            this.lblOzelKod21.Text = "ÖZEL KODU21";
            // 
            // txtOzel22
            // 
            this.txtOzel22.Location = new System.Drawing.Point(336, 31);
            this.txtOzel22.Name = "txtOzel22";
            this.txtOzel22.Size = new System.Drawing.Size(83, 20);
            this.txtOzel22.TabIndex = 29;
            // 
            // txtOzel24
            // 
            this.txtOzel24.Location = new System.Drawing.Point(336, 83);
            this.txtOzel24.Name = "txtOzel24";
            this.txtOzel24.Size = new System.Drawing.Size(83, 20);
            this.txtOzel24.TabIndex = 31;
            // 
            // lblOzelKod17
            // 
            this.lblOzelKod17.AutoSize = true;
            this.lblOzelKod17.Location = new System.Drawing.Point(4, 8);
            this.lblOzelKod17.Name = "lblOzelKod17";
            this.lblOzelKod17.Size = new System.Drawing.Size(75, 13);
            this.lblOzelKod17.TabIndex = 16;
            this.lblOzelKod17.Text = "ÖZEL KODU17";
            // 
            // chkSeriTakip
            // 
            this.chkSeriTakip.AutoSize = true;
            this.chkSeriTakip.Location = new System.Drawing.Point(169, 162);
            this.chkSeriTakip.Name = "chkSeriTakip";
            this.chkSeriTakip.Size = new System.Drawing.Size(81, 17);
            this.chkSeriTakip.TabIndex = 9;
            this.chkSeriTakip.Text = "SERİ TAKİP";
            this.chkSeriTakip.UseVisualStyleBackColor = true;
            // 
            // frmUrunIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 430);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.groupControl7);
            this.Controls.Add(this.btnOtomatikBarkodEkle);
            this.Controls.Add(this.btnOzellikSeti);
            this.Controls.Add(this.chkOzellikSeti);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUrunIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmUrunIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklamasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUreticiKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrunKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDerinlik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarpan2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarpan1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage1.PerformLayout();
            this.tabNavigationPage2.ResumeLayout(false);
            this.tabNavigationPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel16.Properties)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            this.tabNavigationPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzel24.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Predicate for the unit selected in cmbBirim; it is the same test the lambdas in
        /// txt_TextChanged write out inline.
        /// </summary>
        bool SeciliBirimMi(clsBirim x)
        {
            return x.ID == MyLibrary.MyExtension._ToIntegerR(this.cmbBirim.SelectedValue);
        }

        /// <summary>
        /// Connection details for the linked accounting database, read from LANRERO_NBAGLANTI.
        /// </summary>
        public class clsNetsis
        {
            /// <summary>
            /// Assembles Server, Database, User Id and Password from SUNUCU, VERITABANI,
            /// VTKULLANICIADI and VTSIFRE; NETSISKULLANICI and NETSISSIFRE are not part of it.
            /// </summary>
            public string MyNetsisCnn
            {
                get
                {
                    return ("Server=" + this.SUNUCU + ";Database=" + this.VERITABANI + ";User Id=" + this.VTKULLANICIADI + ";Password=" + this.VTSIFRE + ";");
                }
            }

            public string NETSISKULLANICI { get; set; }

            public string NETSISSIFRE { get; set; }

            public string SUNUCU { get; set; }

            public string VERITABANI { get; set; }

            public string VTKULLANICIADI { get; set; }

            public string VTSIFRE { get; set; }
        }
    }
}
