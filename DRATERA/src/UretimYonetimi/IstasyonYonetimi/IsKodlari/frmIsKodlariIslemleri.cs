/*
 * Creates or edits one code row in a per-company table. On Load it sets captions by type and, for
 * a positive ID, fills the two text boxes by scanning that type's list. Save asks for
 * confirmation, builds four named parameters from the stored ID and type and the two text boxes,
 * then runs an INSERT when the ID is 0 or an UPDATE by ID otherwise. The error is read back from
 * MyConnect.Instance.exp. The dialog stays open on failure and closes on success, which lets the
 * list form's ShowDialog return and reload.
 */
namespace DRATERA.UretimYonetimi.IstasyonYonetimi.IsKodlari
{
    using DevExpress.XtraEditors;
    using MyLibrary;
    using DRATERA.UretimYonetimi.IsPlanlamasi;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Add/edit dialog for a single code. ID 0 means a new record; any other ID edits that record.
    /// </summary>
    public class frmIsKodlariIslemleri : Form
    {
        private IContainer components;
        private GroupControl groupControl1;
        private TextEdit txtAciklama;
        private Label label4;
        private TextBox txtKodu;
        private Label label3;
        private SimpleButton btnKapat;
        private SimpleButton btnKaydet;
        private clsIsKodlari.clsIsKoduTipi _isTipi;
        /// <summary>
        /// A negative ID skips the lookup on Load, because it is not above 0, but still takes the
        /// UPDATE branch on save, because it is not 0.
        /// </summary>
        private int _ID;

        public frmIsKodlariIslemleri(int ID, clsIsKodlari.clsIsKoduTipi isTipi)
        {
            this.InitializeComponent();
            this._isTipi = isTipi;
            this._ID = ID;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Answering No saves nothing and leaves the dialog open.
            if (MessageBox.Show("İŞLEMİNİZ KAYDEDİLECEKTİR.\nONAYLIYOR MUSUNUZ?", "KULLANICI BİLGİSİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // All four parameters are always sent. The INSERT does not use @ID. The names must
                // match the placeholders in both statements.
                List<MyConnect.KomutArgumanlari> komutArgumanlari = new List<MyConnect.KomutArgumanlari>();
                MyConnect.KomutArgumanlari item = new MyConnect.KomutArgumanlari
                {
                    Parametre = this._ID,
                    ParametreAdi = "@ID"
                };
                komutArgumanlari.Add(item);
                // The variable is reused for each argument, and each object is added before the
                // variable is reassigned, so the list holds four separate entries.
                item = new MyConnect.KomutArgumanlari
                {
                    Parametre = this._isTipi,
                    ParametreAdi = "@TYPE_"
                };
                komutArgumanlari.Add(item);
                // Sent as typed, with no trimming and no empty check, so an empty code reaches the
                // statement as an empty string.
                item = new MyConnect.KomutArgumanlari
                {
                    Parametre = this.txtKodu.Text,
                    ParametreAdi = "@KODU"
                };
                komutArgumanlari.Add(item);
                item = new MyConnect.KomutArgumanlari
                {
                    Parametre = this.txtAciklama.Text,
                    ParametreAdi = "@ACIKLAMASI"
                };
                komutArgumanlari.Add(item);
                // Only ID 0 inserts; every other value updates the row with that ID.
                if (this._ID == 0)
                {
                    // Each company has its own table, named from its company code. The result goes
                    // to MyConnect.Instance.exp, and the dialog closes only if the statement
                    // succeeded.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_ISTASYON_IS_KODLARI (TYPE_, KODU, ACIKLAMASI) VALUES (@TYPE_, @KODU, @ACIKLAMASI)", CommandType.Text, 60, out MyConnect.Instance.exp, komutArgumanlari.ToArray());
                }
                else
                {
                    // Only the table name is built by concatenation; the values go through
                    // parameters. TYPE_ is overwritten with this dialog's type.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_ISTASYON_IS_KODLARI SET TYPE_ = @TYPE_, KODU = @KODU, ACIKLAMASI = @ACIKLAMASI WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, komutArgumanlari.ToArray());
                }
                // Only a non-null exp counts as failure. The number of affected rows is not
                // checked, so an UPDATE that matches no ID still closes the dialog.
                if (MyConnect.Instance.exp != null)
                {
                    MessageBox.Show("İŞLEMİNİZ KAYDEDİLEMEDİ.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                base.Close();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmIsKodlariIslemleri_Load(object sender, EventArgs e)
        {
            if (this._isTipi == clsIsKodlari.clsIsKoduTipi.Durus)
            {
                this.Text = "DURUŞ KODU İŞLEMLERİ";
                this.groupControl1.Text = "DURUŞ KODU BİLGİSİ";
            }
            else
            {
                this.Text = "HURDA KODU İŞLEMLERİ";
                this.groupControl1.Text = "HURDA KODU BİLGİSİ";
            }
            // There is no single-row lookup, so the whole list of this type is read and matched on
            // ID. Columns 0–2 are ID, KODU and ACIKLAMASI. If nothing matches, both fields stay
            // empty.
            if (this._ID > 0)
            {
                // Each matching row overwrites both fields, so if an ID appears twice the last row
                // wins.
                foreach (DataRow row in clsIsKodlari.Instance.IsKoduListesi(this._isTipi).Rows)
                {
                    if (MyLibrary.MyExtension._ToIntegerR(row[0]) == this._ID)
                    {
                        this.txtKodu.Text = MyLibrary.MyExtension._ToString(row[1]);
                        this.txtAciklama.Text = MyLibrary.MyExtension._ToString(row[2]);
                    }
                }
            }
        }

        /// <summary>
        /// Lays out a fixed-size dialog with no maximize or minimize box. txtKodu is a plain
        /// TextBox and txtAciklama a DevExpress TextEdit; both are read through Text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmIsKodlariIslemleri));
            this.groupControl1 = new GroupControl();
            this.txtAciklama = new TextEdit();
            this.label4 = new Label();
            this.txtKodu = new TextBox();
            this.label3 = new Label();
            this.btnKapat = new SimpleButton();
            this.btnKaydet = new SimpleButton();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.txtAciklama.Properties.BeginInit();
            base.SuspendLayout();
            this.groupControl1.Controls.Add(this.txtAciklama);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.txtKodu);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Location = new Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(244, 78);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "PERSONEL BİLGİLERİ";
            this.txtAciklama.Location = new Point(95, 50);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new Size(135, 20);
            this.txtAciklama.TabIndex = 3;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 53);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "AÇIKLAMASI";
            this.txtKodu.Location = new Point(95, 23);
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Size = new Size(135, 21);
            this.txtKodu.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(15, 26);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "KODU";
            this.btnKapat.Location = new Point(153, 96);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(75, 23);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            this.btnKaydet.Location = new Point(40, 96);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(75, 23);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(268, 128);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.btnKapat);
            base.Controls.Add(this.btnKaydet);
            this.Icon = (Icon) manager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "frmIsKodlariIslemleri";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmIsKodlariIslemleri";
            base.Load += new EventHandler(this.frmIsKodlariIslemleri_Load);
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.txtAciklama.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
