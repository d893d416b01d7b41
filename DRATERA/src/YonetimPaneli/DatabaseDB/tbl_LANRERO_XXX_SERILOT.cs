using System;
using System.Data;

using MyLibrary;

namespace DRATERA.YonetimPaneli.DatabaseDB
{ 
    public class tbl_LANRERO_XXX_SERILOT : frmTbl
    {
        #region  Singleton Classım

        /// <summary>
        /// One shared instance through Lazy&lt;T&gt;, created on first access.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XXX_SERILOT> lazy = new Lazy<tbl_LANRERO_XXX_SERILOT>(() => new tbl_LANRERO_XXX_SERILOT());

        public static tbl_LANRERO_XXX_SERILOT instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_SERILOT()
        {

        }

        /// <summary>
        /// Builds the table name from frmNo, so "001" gives "LANRERO_001_SERILOT". The steps run in a
        /// fixed order: create the table, then add the newer columns, then install the trigger. The
        /// trigger reads FIS_KILIT, so that column must exist before TriggerKontrol runs.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_SERILOT";
                                                                                                                                                          //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SERILOT]([ID] [int] IDENTITY(1,1) NOT NULL,[TURU] [int] NULL,[SATIR_ID] [int] NULL,[ITEM_ID] [int] NULL,[BIRIM_ID] [int] NULL,[MIKTAR] [float] NULL,[LOT_NO] [nvarchar](50) NULL,[ACIKLAMA] [nvarchar](250) NULL,[SKT] [datetime] NULL,[AMBAR_ID] [int] NULL,[PERSONEL_ID] [int] NULL,[FIS_KILIT] [bit] NOT NULL,[G_C] [bit] DEFAULT(0) NOT NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_SERILOT] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

            // Each KolonEkle call is given the column name along with its ALTER statement, and
            // kolonAdi must match the column being added. Every added column here is either NULL
            // or NOT NULL with a DEFAULT. SQL Server rejects adding a NOT NULL column without a
            // default to a table that already has rows.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()      { tabloAdi = tabloAdi, kolonAdi = "URETIM_TARIHI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SERILOT ADD [URETIM_TARIHI] [datetime] NULL" });
            // FIS_KILIT also appears in the CREATE statement, but there it has no default. Here
            // the default 0 lets existing rows be filled, so they start unlocked.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()      { tabloAdi = tabloAdi, kolonAdi = "FIS_KILIT", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SERILOT ADD [FIS_KILIT] [bit] NOT NULL DEFAULT ((0))" });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()      { tabloAdi = tabloAdi, kolonAdi = "G_C", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SERILOT ADD G_C BIT DEFAULT(0) NOT NULL" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()      { tabloAdi = tabloAdi, kolonAdi = "CARI_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SERILOT ADD CARI_ID INT DEFAULT(0) NOT NULL" });
            // The text columns default to N'' and the numeric columns to 0, so existing and new
            // rows never hold NULL in them.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()      { tabloAdi = tabloAdi, kolonAdi = "SATICI_KOD", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SERILOT ADD SATICI_KOD NVARCHAR(50) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()      { tabloAdi = tabloAdi, kolonAdi = "SAP_MBLNR", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SERILOT ADD SAP_MBLNR NVARCHAR(500) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()      { tabloAdi = tabloAdi, kolonAdi = "SAP_AMEIN", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SERILOT ADD SAP_AMEIN NVARCHAR(500) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()      { tabloAdi = tabloAdi, kolonAdi = "SAP_MJAHR", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SERILOT ADD SAP_MJAHR INT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()      { tabloAdi = tabloAdi, kolonAdi = "DEPO_STOK", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SERILOT ADD DEPO_STOK BIT NOT NULL DEFAULT(0)" });
            // An outgoing lot row names the incoming lot row it takes from; lot tracking lists the rows without one as receipts.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()      { tabloAdi = tabloAdi, kolonAdi = "GIRIS_SERI_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SERILOT ADD GIRIS_SERI_ID INT NULL" });
            // Must run after the column additions, since the trigger body reads FIS_KILIT from
            // deleted rows.
            TriggerKontrol(frmNo);
        }

        /// <summary>
        /// Installs DELETE_ENGEL_FIS_SERILOT_ plus frmNo on this company's SERILOT table if sysobjects shows
        /// none with that name, or the older DELETE_ENGEL_FIS_SERILOT, on that table. The check is by name only. An existing trigger with
        /// that name is left as it is, even if its body differs.
        /// </summary>
        private void TriggerKontrol(string frmNo)
        {
            // OBJECT_NAME(parent_obj) ties the lookup to this company's table, for example
            // LANRERO_001_SERILOT.
            int Kontrol = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(id) FROM sysobjects where type = 'TR' AND name IN ('DELETE_ENGEL_FIS_SERILOT', 'DELETE_ENGEL_FIS_SERILOT_" + frmNo + "') AND OBJECT_NAME(parent_obj) = 'LANRERO_" + frmNo + "_SERILOT'", CommandType.Text, 60, out MyConnect.Instance.exp);

            // Creation happens only when the count is 0, so repeated calls do not attempt a
            // duplicate CREATE TRIGGER.
            if (Kontrol == 0)
            {
                // This AFTER DELETE trigger raises severity 16 and rolls back the transaction when
                // any row in deleted has FIS_KILIT 1. That undoes the delete and
                // reports the error to the caller.
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "CREATE TRIGGER [dbo].[DELETE_ENGEL_FIS_SERILOT_" + frmNo + "] ON [dbo].[LANRERO_" + frmNo + "_SERILOT] AFTER DELETE AS BEGIN if(exists(select * from deleted where FIS_KILIT = 1)) BEGIN RAISERROR('FİŞ KİLİTLİ OLDUĞUNDAN DELETE İŞLEMİNİZ ENGELLENDİ', 16,1) ROLLBACK TRANSACTION; RETURN END END;", CommandType.Text, 20, out MyConnect.Instance.exp);
            }
        }

    }
}
