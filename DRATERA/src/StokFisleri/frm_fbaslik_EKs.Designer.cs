namespace DRATERA.StokFisleri
{
    partial class frm_fbaslik_EKs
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
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtEK1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtEK2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEK3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtEK4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtEK8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtEK7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtEK6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtEK5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtEK9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtEK10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK10.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(334, 348);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 44);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtEK1
            // 
            this.txtEK1.Location = new System.Drawing.Point(157, 39);
            this.txtEK1.Name = "txtEK1";
            this.txtEK1.Size = new System.Drawing.Size(546, 20);
            this.txtEK1.TabIndex = 1;
            this.txtEK1.Tag = "1";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(57, 42);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(21, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Tag = "1";
            this.labelControl5.Text = "EK 1";
            // 
            // txtEK2
            // 
            this.txtEK2.Location = new System.Drawing.Point(157, 65);
            this.txtEK2.Name = "txtEK2";
            this.txtEK2.Size = new System.Drawing.Size(546, 20);
            this.txtEK2.TabIndex = 2;
            this.txtEK2.Tag = "1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(57, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(21, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Tag = "1";
            this.labelControl1.Text = "EK 2";
            // 
            // txtEK3
            // 
            this.txtEK3.Location = new System.Drawing.Point(157, 91);
            this.txtEK3.Name = "txtEK3";
            this.txtEK3.Size = new System.Drawing.Size(546, 20);
            this.txtEK3.TabIndex = 3;
            this.txtEK3.Tag = "1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(57, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(21, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Tag = "1";
            this.labelControl2.Text = "EK 3";
            // 
            // txtEK4
            // 
            this.txtEK4.Location = new System.Drawing.Point(157, 117);
            this.txtEK4.Name = "txtEK4";
            this.txtEK4.Size = new System.Drawing.Size(546, 20);
            this.txtEK4.TabIndex = 4;
            this.txtEK4.Tag = "1";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(57, 120);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(21, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Tag = "1";
            this.labelControl3.Text = "EK 4";
            // 
            // txtEK8
            // 
            this.txtEK8.Location = new System.Drawing.Point(157, 221);
            this.txtEK8.Name = "txtEK8";
            this.txtEK8.Size = new System.Drawing.Size(546, 20);
            this.txtEK8.TabIndex = 8;
            this.txtEK8.Tag = "1";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(57, 224);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 13);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Tag = "1";
            this.labelControl4.Text = "EK 8";
            // 
            // txtEK7
            // 
            this.txtEK7.Location = new System.Drawing.Point(157, 195);
            this.txtEK7.Name = "txtEK7";
            this.txtEK7.Size = new System.Drawing.Size(546, 20);
            this.txtEK7.TabIndex = 7;
            this.txtEK7.Tag = "1";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(57, 198);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(21, 13);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Tag = "1";
            this.labelControl6.Text = "EK 7";
            // 
            // txtEK6
            // 
            this.txtEK6.Location = new System.Drawing.Point(157, 169);
            this.txtEK6.Name = "txtEK6";
            this.txtEK6.Size = new System.Drawing.Size(546, 20);
            this.txtEK6.TabIndex = 6;
            this.txtEK6.Tag = "1";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(57, 172);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(21, 13);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Tag = "1";
            this.labelControl7.Text = "EK 6";
            // 
            // txtEK5
            // 
            this.txtEK5.Location = new System.Drawing.Point(157, 143);
            this.txtEK5.Name = "txtEK5";
            this.txtEK5.Size = new System.Drawing.Size(546, 20);
            this.txtEK5.TabIndex = 5;
            this.txtEK5.Tag = "1";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(57, 146);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(21, 13);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Tag = "1";
            this.labelControl8.Text = "EK 5";
            // 
            // txtEK9
            // 
            this.txtEK9.Location = new System.Drawing.Point(157, 247);
            this.txtEK9.Name = "txtEK9";
            this.txtEK9.Size = new System.Drawing.Size(546, 20);
            this.txtEK9.TabIndex = 9;
            this.txtEK9.Tag = "1";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(57, 250);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(21, 13);
            this.labelControl9.TabIndex = 26;
            this.labelControl9.Tag = "1";
            this.labelControl9.Text = "EK 9";
            // 
            // txtEK10
            // 
            this.txtEK10.Location = new System.Drawing.Point(157, 273);
            this.txtEK10.Name = "txtEK10";
            this.txtEK10.Size = new System.Drawing.Size(546, 20);
            this.txtEK10.TabIndex = 10;
            this.txtEK10.Tag = "1";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(57, 276);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(27, 13);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Tag = "1";
            this.labelControl10.Text = "EK 10";
            // 
            // frm_fbaslik_EKs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.txtEK10);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtEK9);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtEK8);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtEK7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtEK6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtEK5);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.txtEK4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtEK3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtEK2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtEK1);
            this.Controls.Add(this.labelControl5);
            this.Name = "frm_fbaslik_EKs";
            this.Text = "frm_fbaslik_EKs";
            ((System.ComponentModel.ISupportInitialize)(this.txtEK1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEK10.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtEK1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtEK2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtEK3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtEK4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtEK8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtEK7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtEK6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtEK5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtEK9;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtEK10;
        private DevExpress.XtraEditors.LabelControl labelControl10;
    }
}
