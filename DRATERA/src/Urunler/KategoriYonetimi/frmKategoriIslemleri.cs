/*
 * Collects a category's code, description and optional colour, and saves it through the
 * clsKategoriler singleton, either as a new row or as an update. The constructor fills the fields.
 * An edit loads the stored category, and an add starts from a code that clsKategoriler proposes,
 * at root or under the parent. On save, a uniqueness check must pass before KategoriEkle or
 * KategoriGuncelle runs. The row code is built from the parent code held in lblUstRefKodu plus the
 * entered code, so the label text set in the constructor is read back on save.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using DRATERA.Language;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATERA.Urunler.KategoriYonetimi
{
    /// <summary>
    /// Dialog to add a category (ID 0) or edit one (ID &gt; 0), under the parent UstID or at root
    /// when UstID is 0.
    /// </summary>
    public class frmKategoriIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Zero sends the save to the add path; any other value sends it to the update path for
        /// that category.
        /// </summary>
        int _ID;
        /// <summary>
        /// Zero means a root category. A value above zero changes the proposed code, which
        /// uniqueness check is called and how SATIR_KODU is built.
        /// </summary>
        int _UstID;
        /// <summary>
        /// Passed to the code proposal and both uniqueness checks, and stored as an integer in
        /// Nerden, so one form serves several category types.
        /// </summary>
        clsKategoriler.KategoriTipleri _nerden;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtKategoriAciklamasi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.ColorPickEdit clrSecim;
        private System.Windows.Forms.CheckBox chkRenk;
        private System.Windows.Forms.TextBox txtKategoriKodu;
        private DevExpress.XtraEditors.LabelControl lblUstRefKodu;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        public frmKategoriIslemleri(int ID, clsKategoriler.KategoriTipleri nerden, int UstID, string UstKodu)
        {
            InitializeComponent();
            _nerden = nerden;
            _ID = ID;
            _UstID = UstID;
            // The row code is only read from this label when there is a parent, so its text must
            // then begin with the parent code followed by '-'.
            lblUstRefKodu.Text = UstID > 0 ? UstKodu : clsLang.Instance.dilGetir(1630);
            if (ID > 0)
            {
                clsKategori Kategori = clsKategoriler.Instance.KategoriGetir(ID);
                txtKategoriKodu.Text = Kategori.KategoriKodu;
                // The code cannot be changed while editing, so the update check gets the stored
                // code.
                txtKategoriKodu.Enabled = false;
                txtKategoriAciklamasi.Text = Kategori.Aciklamasi;
                // The CheckedChanged handler is already wired by InitializeComponent, so this also
                // enables the colour picker.
                chkRenk.Checked = Kategori.Renk;
                // The colour is stored as an ARGB integer and restored here, matching ToArgb on
                // save.
                clrSecim.Color = Color.FromArgb(Kategori.RenKodu);
            }
            else
            {
                // For a new category, the code box starts with the proposed code for this type,
                // scoped to the parent when there is one; the user can still change it.
                txtKategoriKodu.Text = _UstID == 0 ? clsKategoriler.Instance.KategoriKodu(nerden) : clsKategoriler.Instance.KategoriKodu(nerden, _UstID);
            }

            // Project categories get their own window titles, and other types get the generic add
            // and edit titles.
            if (nerden == clsKategoriler.KategoriTipleri.ProjeKategorisi)
            {
                // The window title set here stays, because DilGetir on Load does not touch
                // this.Text.
                this.Text = ID == 0 ? clsLang.Instance.dilGetir(1631) : clsLang.Instance.dilGetir(1632);
                this.groupControl1.Text = clsLang.Instance.dilGetir(1633);
                this.labelControl1.Text = clsLang.Instance.dilGetir(1634);
            }
            else
            {
                this.Text = ID == 0 ? clsLang.Instance.dilGetir(1635) : clsLang.Instance.dilGetir(1636);
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (_ID == 0)
            {
                // Codes shorter than three digits are left-padded before the uniqueness check and
                // before saving, so "7" is checked and stored as "007"; longer codes pass
                // unchanged.
                if ((_UstID > 0 ? clsKategoriler.Instance.YeniKategoriKontrol(_nerden, _UstID, txtKategoriKodu.Text.PadLeft(3, '0')) : clsKategoriler.Instance.YeniKategoriKontrol(_nerden, txtKategoriKodu.Text.PadLeft(3, '0'))) == true)
                {
                    // With a parent label of "010 - X" and a typed code of "7", KategoriKodu is
                    // "007" and SATIR_KODU is "010.007". RenKodu is saved from the picker whether
                    // or not the colour box is checked, and a new row starts with
                    // ALT_KATEGORI_SAYISI 0.
                    clsKategoriler.Instance.KategoriEkle(new clsKategori()
                    {
                        Nerden = _nerden._ToIntegerR(),
                        KategoriKodu = txtKategoriKodu.Text.PadLeft(3, '0'),
                        Aciklamasi = txtKategoriAciklamasi.Text.ToUpper(),
                        Renk = chkRenk.Checked,
                        RenKodu = clrSecim.Color.ToArgb(),
                        UstID = _UstID,
                        SATIR_KODU = (_UstID > 0 ? lblUstRefKodu.Text.Split('-')[0].Trim() + "." + txtKategoriKodu.Text.PadLeft(3, '0') : txtKategoriKodu.Text.PadLeft(3, '0')),
                        ALT_KATEGORI_SAYISI = 0,
                    });
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(1638), clsLang.Instance.dilGetir(1637), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // The check receives the category's own ID and its parent along with the
                // upper-cased code. Unlike the add path, the code is not padded before this check.
                if (clsKategoriler.Instance.GuncelKategoriKontrol(_nerden, _ID, txtKategoriKodu.Text.ToUpper(), _UstID) == true)
                {
                    // KategoriKodu is padded here, but SATIR_KODU joins the parent code with the
                    // code exactly as it appears in the box.
                    clsKategoriler.Instance.KategoriGuncelle(new clsKategori()
                    {
                        ID = _ID,
                        Nerden = _nerden._ToIntegerR(),
                        KategoriKodu = txtKategoriKodu.Text.PadLeft(3, '0'),
                        Aciklamasi = txtKategoriAciklamasi.Text.ToUpper(),
                        Renk = chkRenk.Checked,
                        RenKodu = clrSecim.Color.ToArgb(),
                        UstID = _UstID,
                        SATIR_KODU = (_UstID > 0 ? lblUstRefKodu.Text.Split('-')[0].Trim() + "." + txtKategoriKodu.Text : txtKategoriKodu.Text),
                        ALT_KATEGORI_SAYISI = 0,
                    });
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(1639), clsLang.Instance.dilGetir(1637), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Only reached after a save; after the duplicate-code warning the form stays open.
            this.Close();
        }

        /// <summary>
        /// The picker starts disabled in InitializeComponent, so it can be used only while this box
        /// is checked.
        /// </summary>
        private void chkRenk_CheckedChanged(object sender, EventArgs e)
        {
            clrSecim.Enabled = chkRenk.Checked;
        }

        /// <summary>
        /// Applies the translated control texts once the form is created and about to show.
        /// </summary>
        private void frmKategoriIslemleri_Load(object sender, EventArgs e)
        {
            DilGetir();
        }

        private void DilGetir()
        {
            // This runs on Load, after the constructor, so these texts replace any set there.
            this.groupControl1.Text = clsLang.Instance.dilGetir(1643);
            this.chkRenk.Text = clsLang.Instance.dilGetir(1642);
            this.labelControl3.Text = clsLang.Instance.dilGetir(1641);
            this.labelControl1.Text = clsLang.Instance.dilGetir(1640);
            this.labelControl2.Text = clsLang.Instance.dilGetir(1584);
            this.btnKapat.Text = clsLang.Instance.dilGetir(1602);
            this.btnKaydet.Text = clsLang.Instance.dilGetir(1603);
        }

        /// <summary>
        /// Setting Handled stops the keystroke from reaching the box, so typed letters and symbols
        /// are dropped.
        /// </summary>
        private void txtKategoriKodu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys reach the code box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && ((int)e.KeyChar)._ToIntegerR() != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Closes the form without any check or save.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the designer's component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the KeyPress, CheckedChanged, Click and Load
        /// handlers. The fixed captions set here, except the parent-code label, are replaced by
        /// DilGetir on Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKategoriIslemleri));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtKategoriKodu = new System.Windows.Forms.TextBox();
            this.clrSecim = new DevExpress.XtraEditors.ColorPickEdit();
            this.chkRenk = new System.Windows.Forms.CheckBox();
            this.txtKategoriAciklamasi = new DevExpress.XtraEditors.TextEdit();
            this.lblUstRefKodu = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrSecim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKategoriAciklamasi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtKategoriKodu);
            this.groupControl1.Controls.Add(this.clrSecim);
            this.groupControl1.Controls.Add(this.chkRenk);
            this.groupControl1.Controls.Add(this.txtKategoriAciklamasi);
            this.groupControl1.Controls.Add(this.lblUstRefKodu);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(196, 158);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "KATEGORİ BİLGİLERİ";
            // 
            // txtKategoriKodu
            // 
            this.txtKategoriKodu.Location = new System.Drawing.Point(102, 54);
            this.txtKategoriKodu.MaxLength = 50;
            this.txtKategoriKodu.Name = "txtKategoriKodu";
            this.txtKategoriKodu.Size = new System.Drawing.Size(81, 21);
            this.txtKategoriKodu.TabIndex = 2;
            this.txtKategoriKodu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKategoriKodu_KeyPress);
            // 
            // clrSecim
            // 
            this.clrSecim.EditValue = System.Drawing.Color.Empty;
            this.clrSecim.Enabled = false;
            this.clrSecim.Location = new System.Drawing.Point(5, 129);
            this.clrSecim.Name = "clrSecim";
            this.clrSecim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clrSecim.Size = new System.Drawing.Size(186, 20);
            this.clrSecim.TabIndex = 5;
            // 
            // chkRenk
            // 
            this.chkRenk.AutoSize = true;
            this.chkRenk.Location = new System.Drawing.Point(61, 106);
            this.chkRenk.Name = "chkRenk";
            this.chkRenk.Size = new System.Drawing.Size(75, 17);
            this.chkRenk.TabIndex = 4;
            this.chkRenk.Text = "RENK ATA";
            this.chkRenk.UseVisualStyleBackColor = true;
            this.chkRenk.CheckedChanged += new System.EventHandler(this.chkRenk_CheckedChanged);
            // 
            // txtKategoriAciklamasi
            // 
            this.txtKategoriAciklamasi.Location = new System.Drawing.Point(102, 80);
            this.txtKategoriAciklamasi.Name = "txtKategoriAciklamasi";
            this.txtKategoriAciklamasi.Size = new System.Drawing.Size(81, 20);
            this.txtKategoriAciklamasi.TabIndex = 3;
            // 
            // lblUstRefKodu
            // 
            this.lblUstRefKodu.Location = new System.Drawing.Point(102, 27);
            this.lblUstRefKodu.Name = "lblUstRefKodu";
            this.lblUstRefKodu.Size = new System.Drawing.Size(24, 13);
            this.lblUstRefKodu.TabIndex = 0;
            this.lblUstRefKodu.Text = "------";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "ÜST REF KODU";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "KATEGORİ KODU";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "AÇIKLAMASI";
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(119, 176);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(27, 176);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // frmKategoriIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 211);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnKaydet);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKategoriIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmKategoriIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrSecim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKategoriAciklamasi.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
