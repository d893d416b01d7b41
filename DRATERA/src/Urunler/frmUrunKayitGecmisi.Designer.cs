namespace DRATERA.Urunler
{
    partial class frmUrunKayitGecmisi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUrunKayitGecmisi));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtOlusturan = new System.Windows.Forms.TextBox();
            this.txtOlusturulanTarih = new System.Windows.Forms.TextBox();
            this.txtGuncelleyenKisi = new System.Windows.Forms.TextBox();
            this.txtGuncellenenTarıh = new System.Windows.Forms.TextBox();
            this.txtUrunKod = new System.Windows.Forms.TextBox();
            this.txtUzunAd = new System.Windows.Forms.TextBox();
            this.txtKisaAd = new System.Windows.Forms.TextBox();
            this.lblGuncellenenTarih = new System.Windows.Forms.Label();
            this.lblGuncelleyenKisi = new System.Windows.Forms.Label();
            this.lblOlusturulanTarih = new System.Windows.Forms.Label();
            this.lblOlusturanKisi = new System.Windows.Forms.Label();
            this.lblUrunKısaAd = new System.Windows.Forms.Label();
            this.lblUrunKodu = new System.Windows.Forms.Label();
            this.lbluzunAd = new System.Windows.Forms.Label();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtOlusturan);
            this.groupControl1.Controls.Add(this.txtOlusturulanTarih);
            this.groupControl1.Controls.Add(this.txtGuncelleyenKisi);
            this.groupControl1.Controls.Add(this.txtGuncellenenTarıh);
            this.groupControl1.Controls.Add(this.txtUrunKod);
            this.groupControl1.Controls.Add(this.txtUzunAd);
            this.groupControl1.Controls.Add(this.txtKisaAd);
            this.groupControl1.Controls.Add(this.lblGuncellenenTarih);
            this.groupControl1.Controls.Add(this.lblGuncelleyenKisi);
            this.groupControl1.Controls.Add(this.lblOlusturulanTarih);
            this.groupControl1.Controls.Add(this.lblOlusturanKisi);
            this.groupControl1.Controls.Add(this.lblUrunKısaAd);
            this.groupControl1.Controls.Add(this.lblUrunKodu);
            this.groupControl1.Controls.Add(this.lbluzunAd);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(584, 340);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Ürün Bilgileri";
            // 
            // txtOlusturan
            // 
            this.txtOlusturan.Location = new System.Drawing.Point(85, 168);
            this.txtOlusturan.Name = "txtOlusturan";
            this.txtOlusturan.ReadOnly = true;
            this.txtOlusturan.Size = new System.Drawing.Size(414, 21);
            this.txtOlusturan.TabIndex = 13;
            this.txtOlusturan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtOlusturulanTarih
            // 
            this.txtOlusturulanTarih.Location = new System.Drawing.Point(85, 208);
            this.txtOlusturulanTarih.Name = "txtOlusturulanTarih";
            this.txtOlusturulanTarih.ReadOnly = true;
            this.txtOlusturulanTarih.Size = new System.Drawing.Size(414, 21);
            this.txtOlusturulanTarih.TabIndex = 12;
            this.txtOlusturulanTarih.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuncelleyenKisi
            // 
            this.txtGuncelleyenKisi.Location = new System.Drawing.Point(85, 247);
            this.txtGuncelleyenKisi.Name = "txtGuncelleyenKisi";
            this.txtGuncelleyenKisi.ReadOnly = true;
            this.txtGuncelleyenKisi.Size = new System.Drawing.Size(414, 21);
            this.txtGuncelleyenKisi.TabIndex = 11;
            this.txtGuncelleyenKisi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuncellenenTarıh
            // 
            this.txtGuncellenenTarıh.Location = new System.Drawing.Point(85, 287);
            this.txtGuncellenenTarıh.Name = "txtGuncellenenTarıh";
            this.txtGuncellenenTarıh.ReadOnly = true;
            this.txtGuncellenenTarıh.Size = new System.Drawing.Size(414, 21);
            this.txtGuncellenenTarıh.TabIndex = 10;
            this.txtGuncellenenTarıh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtUrunKod
            // 
            this.txtUrunKod.Location = new System.Drawing.Point(85, 128);
            this.txtUrunKod.Name = "txtUrunKod";
            this.txtUrunKod.ReadOnly = true;
            this.txtUrunKod.Size = new System.Drawing.Size(414, 21);
            this.txtUrunKod.TabIndex = 9;
            this.txtUrunKod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtUzunAd
            // 
            this.txtUzunAd.Location = new System.Drawing.Point(85, 79);
            this.txtUzunAd.Name = "txtUzunAd";
            this.txtUzunAd.ReadOnly = true;
            this.txtUzunAd.Size = new System.Drawing.Size(414, 21);
            this.txtUzunAd.TabIndex = 8;
            this.txtUzunAd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtKisaAd
            // 
            this.txtKisaAd.Location = new System.Drawing.Point(85, 39);
            this.txtKisaAd.Name = "txtKisaAd";
            this.txtKisaAd.ReadOnly = true;
            this.txtKisaAd.Size = new System.Drawing.Size(414, 21);
            this.txtKisaAd.TabIndex = 7;
            this.txtKisaAd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblGuncellenenTarih
            // 
            this.lblGuncellenenTarih.AutoSize = true;
            this.lblGuncellenenTarih.Location = new System.Drawing.Point(237, 271);
            this.lblGuncellenenTarih.Name = "lblGuncellenenTarih";
            this.lblGuncellenenTarih.Size = new System.Drawing.Size(111, 13);
            this.lblGuncellenenTarih.TabIndex = 6;
            this.lblGuncellenenTarih.Text = "GÜNCELLENEN TARİH";
            // 
            // lblGuncelleyenKisi
            // 
            this.lblGuncelleyenKisi.AutoSize = true;
            this.lblGuncelleyenKisi.Location = new System.Drawing.Point(243, 232);
            this.lblGuncelleyenKisi.Name = "lblGuncelleyenKisi";
            this.lblGuncelleyenKisi.Size = new System.Drawing.Size(99, 13);
            this.lblGuncelleyenKisi.TabIndex = 5;
            this.lblGuncelleyenKisi.Text = "GÜNCELLEYEN KİŞİ";
            // 
            // lblOlusturulanTarih
            // 
            this.lblOlusturulanTarih.AutoSize = true;
            this.lblOlusturulanTarih.Location = new System.Drawing.Point(236, 192);
            this.lblOlusturulanTarih.Name = "lblOlusturulanTarih";
            this.lblOlusturulanTarih.Size = new System.Drawing.Size(113, 13);
            this.lblOlusturulanTarih.TabIndex = 4;
            this.lblOlusturulanTarih.Text = "OLUŞTURULAN TARİH";
            // 
            // lblOlusturanKisi
            // 
            this.lblOlusturanKisi.AutoSize = true;
            this.lblOlusturanKisi.Location = new System.Drawing.Point(247, 152);
            this.lblOlusturanKisi.Name = "lblOlusturanKisi";
            this.lblOlusturanKisi.Size = new System.Drawing.Size(90, 13);
            this.lblOlusturanKisi.TabIndex = 3;
            this.lblOlusturanKisi.Text = "OLUŞTURAN KİŞİ";
            // 
            // lblUrunKısaAd
            // 
            this.lblUrunKısaAd.AutoSize = true;
            this.lblUrunKısaAd.Location = new System.Drawing.Point(252, 23);
            this.lblUrunKısaAd.Name = "lblUrunKısaAd";
            this.lblUrunKısaAd.Size = new System.Drawing.Size(81, 13);
            this.lblUrunKısaAd.TabIndex = 2;
            this.lblUrunKısaAd.Text = "ÜRÜN KISA AD ";
            // 
            // lblUrunKodu
            // 
            this.lblUrunKodu.AutoSize = true;
            this.lblUrunKodu.Location = new System.Drawing.Point(259, 112);
            this.lblUrunKodu.Name = "lblUrunKodu";
            this.lblUrunKodu.Size = new System.Drawing.Size(66, 13);
            this.lblUrunKodu.TabIndex = 1;
            this.lblUrunKodu.Text = "ÜRÜN KODU";
            // 
            // lbluzunAd
            // 
            this.lbluzunAd.AutoSize = true;
            this.lbluzunAd.Location = new System.Drawing.Point(251, 63);
            this.lbluzunAd.Name = "lbluzunAd";
            this.lbluzunAd.Size = new System.Drawing.Size(82, 13);
            this.lbluzunAd.TabIndex = 0;
            this.lbluzunAd.Text = "ÜRÜN UZUN AD";
            // 
            // btnKapat
            // 
            this.btnKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKapat.Image = ((System.Drawing.Image)(resources.GetObject("btnKapat.Image")));
            this.btnKapat.Location = new System.Drawing.Point(0, 340);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(584, 53);
            this.btnKapat.TabIndex = 14;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // frmUrunKayitGecmisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 393);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUrunKayitGecmisi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ÜRÜN KAYIT GEÇMİŞİ";
            this.Load += new System.EventHandler(this.frmUrunKayitGecmisi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TextBox txtOlusturan;
        private System.Windows.Forms.TextBox txtOlusturulanTarih;
        private System.Windows.Forms.TextBox txtGuncelleyenKisi;
        private System.Windows.Forms.TextBox txtGuncellenenTarıh;
        private System.Windows.Forms.TextBox txtUrunKod;
        private System.Windows.Forms.TextBox txtUzunAd;
        private System.Windows.Forms.TextBox txtKisaAd;
        private System.Windows.Forms.Label lblGuncellenenTarih;
        private System.Windows.Forms.Label lblGuncelleyenKisi;
        private System.Windows.Forms.Label lblOlusturulanTarih;
        private System.Windows.Forms.Label lblOlusturanKisi;
        private System.Windows.Forms.Label lblUrunKısaAd;
        private System.Windows.Forms.Label lblUrunKodu;
        private System.Windows.Forms.Label lbluzunAd;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
