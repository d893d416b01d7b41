using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DRATERA.Sevkiyat_Vol_2.Toplama
{
    partial class frmToplama
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToplama));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tsSatiraAdresEkle = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsSatiraAdres = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.btnAdresBilgisi = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAtamaIslemi = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.tsSatiraAdresEkle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdresBilgisi)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnKaydet,
            this.btnKapat,
            this.barEditItem1,
            this.btnAtamaIslemi});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 5;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnAdresBilgisi});
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1007, 95);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "KAYDET";
            this.btnKaydet.Glyph = ((System.Drawing.Image)(resources.GetObject("btnKaydet.Glyph")));
            this.btnKaydet.Id = 1;
            this.btnKaydet.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnKaydet.LargeGlyph")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Caption = "KAPAT";
            this.btnKapat.Glyph = ((System.Drawing.Image)(resources.GetObject("btnKapat.Glyph")));
            this.btnKapat.Id = 2;
            this.btnKapat.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnKapat.LargeGlyph")));
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ConvertedFromBarManager";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKapat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 95);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1007, 420);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "TOPLANACAK KAYITLAR";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.tsSatiraAdresEkle;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1003, 398);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // tsSatiraAdresEkle
            // 
            this.tsSatiraAdresEkle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSatiraAdres});
            this.tsSatiraAdresEkle.Name = "tsSatiraAdresEkle";
            this.tsSatiraAdresEkle.Size = new System.Drawing.Size(180, 26);
            // 
            // tsSatiraAdres
            // 
            this.tsSatiraAdres.Image = global::DRATERA.Properties.Resources.check;
            this.tsSatiraAdres.Name = "tsSatiraAdres";
            this.tsSatiraAdres.Size = new System.Drawing.Size(179, 22);
            this.tsSatiraAdres.Text = "SATIRA ADRES EKLE";
            this.tsSatiraAdres.Click += new System.EventHandler(this.tsSatiraAdres_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAtamaIslemi);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "ALTTAKİ ÜRÜNLERİN TAMAMI SEÇİLEN ADRESE AKTARILACAKTIR.";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "ADRES BİLGİSİ";
            this.barEditItem1.Edit = this.btnAdresBilgisi;
            this.barEditItem1.EditValue = "";
            this.barEditItem1.EditWidth = 250;
            this.barEditItem1.Id = 3;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // btnAdresBilgisi
            // 
            this.btnAdresBilgisi.AutoHeight = false;
            this.btnAdresBilgisi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnAdresBilgisi.Name = "btnAdresBilgisi";
            this.btnAdresBilgisi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAdresBilgisi_ButtonClick);
            // 
            // btnAtamaIslemi
            // 
            this.btnAtamaIslemi.Caption = "ADRESE AKTAR";
            this.btnAtamaIslemi.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAtamaIslemi.Glyph")));
            this.btnAtamaIslemi.Id = 4;
            this.btnAtamaIslemi.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAtamaIslemi.LargeGlyph")));
            this.btnAtamaIslemi.Name = "btnAtamaIslemi";
            this.btnAtamaIslemi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAtamaIslemi_ItemClick);
            // 
            // frmToplama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 515);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmToplama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TOPLAMA YÖNETİMİ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmToplama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.tsSatiraAdresEkle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdresBilgisi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private BarButtonItem btnKaydet;
        private BarButtonItem btnKapat;
        private RibbonPageGroup ribbonPageGroup1;
        private ContextMenuStrip tsSatiraAdresEkle;
        private ToolStripMenuItem tsSatiraAdres;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAdresBilgisi;
        private BarButtonItem btnAtamaIslemi;
        private RibbonPageGroup ribbonPageGroup2;
    }
}
