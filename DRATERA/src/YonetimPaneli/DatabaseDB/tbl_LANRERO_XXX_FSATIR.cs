/*
 * Builds and updates the SQL Server line table LANRERO_<frmNo>_FSATIR for one frmNo through a
 * single shared instance. TabloKontrol hands the CREATE TABLE statement to
 * clsTabloIslemleri.TabloEkle. It then passes each later column with its ALTER TABLE statement to
 * KolonEkle, and calls TriggerKontrol last. TriggerKontrol looks each trigger up by name and
 * creates it only when the count is zero. One trigger blocks deletes of locked lines, and two set
 * zero CARPAN1 or CARPAN2 values to 1 after inserts and updates. The triggers have to come after
 * the table, because each CREATE TRIGGER names it.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_FSATIR : frmTbl
    {
        /// <summary>
        /// One shared instance, built the first time instance is read; Lazy&lt;T&gt; in its default
        /// mode runs the factory once, even when several threads read it at the same time.
        /// </summary>
        private static Lazy<tbl_LANRERO_XXX_FSATIR> lazy = new Lazy<tbl_LANRERO_XXX_FSATIR>(() => new tbl_LANRERO_XXX_FSATIR());

        public static tbl_LANRERO_XXX_FSATIR instance { get { return lazy.Value; } }

        /// <summary>
        /// The constructor is public, so code can create separate instances next to the shared one;
        /// it sets no state.
        /// </summary>
        public tbl_LANRERO_XXX_FSATIR()
        {

        }
        /// <summary>
        /// frmNo is spliced directly into table, constraint and trigger names. For example, "001"
        /// gives LANRERO_001_FSATIR and PK_LANRERO_001_FSATIR.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            // This name is the key passed to TabloEkle and to every KolonEkle call, but the SQL
            // strings below rebuild the name from frmNo on their own, so a change to the naming
            // pattern has to be made in both places.
            string tabloAdi = "LANRERO_" + frmNo + "_FSATIR";
            // ID is an identity clustered primary key. FIS_KILIT is NOT NULL with default 0 and is
            // read by the delete trigger. CARPAN1 and CARPAN2 are nullable floats that the insert
            // and update triggers correct. The CANCELLED default constraint name also carries
            // frmNo, so each form's table gets its own constraint name.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_FSATIR](" +
"	[ID] [int] IDENTITY(1,1) NOT NULL," +
"	[BASLIK_ID] [int] NULL," +
"	[AMBAR_ID] [int] NULL," +
"	[SIPARIS_SATIR_ID] [int] NULL," +
"	[SIPARIS_BASLIK_ID] [int] NULL," +
"	[TURU] [int] NULL," +
"	[ITEM_ID] [int] NULL, [BUNDLE_ID] [int] NULL," +
"	[BIRIM_ID] [int] NULL," +
"	[MIKTAR] [float] NULL," +
"	[YUKLENEN_MIKTAR] [float] NULL," +
"	[BIRIM_FIYAT] [float] NULL," +
"	[INDIRIM_TURU] [bit] NULL," +
"	[INDIRIM] [float] NULL," +
"	[KDV_ORAN] [float] NULL," +
"	[KDV_TUTAR] [float] NULL," +
"	[TUTAR] [float] NULL," +
"	[MUSTERI_STOK_KODU] [nvarchar](50) NULL," +
"	[TESLIM_TARIHI] [datetime] NULL," +
"	[SERI_LOT] [bit] NULL," +
"	[SATIR_NO] [int] NULL," +
"	[KONSINYE_SATIR_ID] [int] NULL," +
"	[KONSINYE_BASLIK_ID] [int] NULL," +
"	[CANCELLED] [bit] NULL CONSTRAINT [DF_LANRERO_" + frmNo + "_FSATIR_CANCELLED]  DEFAULT ((0))," +
"	[REZERV_TARIHI] [datetime] NULL," +
"	[IRSALIYE_SATIR_ID] [int] NULL," +
"	[IRSALIYE_BASLIK_ID] [int] NULL," +
"	[REZERV_SATIR_ID] [int] NULL," +
"	[REZERV_BASLIK_ID] [int] NULL," +
"	[LOT_NO] [nvarchar](50) NULL," +
"	[ADET_GRAMI] [float] NULL," +
"	[SATIR_REFERANSI] [nvarchar](50) NULL," +
"	[CARPAN1] [float] NULL," +
"	[CARPAN2] [float] NULL," +
"	[GONDERI_KONTROL] [float] NULL,"+
"	[TESLIMAL_KONTROL] [float] NULL,	"+
"	[FIS_KILIT] [bit] NOT NULL  DEFAULT ((0))," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_FSATIR] PRIMARY KEY CLUSTERED " +
"(" +
"	[ID] ASC" +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
") ON [PRIMARY]"
            });


            // Each column added after the base table is passed with its name in kolonAdi next to
            // its ALTER statement. A NOT NULL column with a DEFAULT gets that default written into
            // rows that already exist, so a table holding data still accepts the change; for
            // example, KAYIT_BILGISI becomes 0 on every old line.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "KAYIT_BILGISI", createSorgu = "ALTER TABLE LANRERO_"+frmNo+"_FSATIR ADD [KAYIT_BILGISI] INT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SIPARIS_NO", createSorgu = "ALTER TABLE LANRERO_"+frmNo+"_FSATIR ADD SIPARIS_NO nvarchar(50) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "LOT_BELIRLENDI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD LOT_BELIRLENDI INT NOT NULL DEFAULT (0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "REZERV_SIPARIS_SATIR_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD REZERV_SIPARIS_SATIR_ID INT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "STOK_ETKILENSIN", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD STOK_ETKILENSIN INT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "STHAR_DOVTIP", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD STHAR_DOVTIP INT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "STHAR_DOVFIAT", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD STHAR_DOVFIAT FLOAT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "AMBAR_TALEP_B", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD [AMBAR_TALEP_B] [int] NOT NULL DEFAULT ((0))" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "AMBAR_TALEP_S", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD [AMBAR_TALEP_S] [int] NOT NULL DEFAULT ((0))" });
            // FIS_KILIT, and BUNDLE_ID further down, are also declared in the CREATE TABLE above,
            // so on a newly created table these two calls name a column that is already there.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "FIS_KILIT", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD [FIS_KILIT] [bit] NOT NULL DEFAULT ((0))" });
            // GUI_ID is nullable with a newid() default. SQL Server applies that default only to
            // rows inserted later, so lines that existed before the column was added keep NULL,
            // while new lines get a 36-character GUID string.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "GUI_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD GUI_ID NVARCHAR(50) DEFAULT (newid())" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "IPTAL_EDILEN_MIKTAR", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD IPTAL_EDILEN_MIKTAR float NOT NULL DEFAULT (0)" });
            // kolonAciklamasi passes a description along with the column; only four calls here set
            // one.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SATIR_TIP", createSorgu = "ALTER TABLE LANRERO_"+ frmNo + "_FSATIR ADD SATIR_TIP INT NOT NULL DEFAULT(0)",kolonAciklamasi="0: Malzeme, 1: Masraf, 2: Hizmet"});
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SATIR_EKSTRA_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD SATIR_EKSTRA_ID	INT NULL", kolonAciklamasi = "SATIR_TIP = 1: Masraflar, 2: Hizmet" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "LINK_KAYIT_GUI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD LINK_KAYIT_GUI VARCHAR(128)", kolonAciklamasi = "Linkten gelen sipariş satır referanslarını tutar" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SAP_RowID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD SAP_RowID INT NOT NULL DEFAULT(0)", kolonAciklamasi = "SAP den gelen sipariş satır referanslarını tutar" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SAP_DocumentNo", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD SAP_DocumentNo nvarchar(50) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SAP_FicheNoItem", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD SAP_FicheNoItem INT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "MUSTERIYE_OZEL", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD MUSTERIYE_OZEL BIT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "BUNDLE_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD BUNDLE_ID INT NULL" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SEVK_SATIR_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD SEVK_SATIR_ID INT NULL" });

            // Each of these 22 names is spliced into its ALTER statement as both kolonAdi and the
            // column name. Each one becomes an NVARCHAR(500) NOT NULL column with default N'', so
            // adding a name to the list adds a text column.
            new List<string>() { "SAP_DAUTY", "SAP_DWERK", "SAP_DAUAT", "SAP_AUFNR", "SAP_MATNR", "SAP_MAKTX", "SAP_MTART", "SAP_AMEIN", "SAP_DGLTP", "SAP_KDAUF", "SAP_KUNNR", "SAP_BUDAT", "SAP_LGORT","SAP_NAME1","SAP_ORT01","SAP_REVLV","SAP_KDMAT","SAP_BSTKD","SAP_PLTTP","SAP_ZKUNNR","SAP_ZNAME1","SAP_SSCCNO" }.ForEach(x =>
            {
                clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = x, createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD " + x + " NVARCHAR(500) NOT NULL DEFAULT(N'')" });
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SAP_PSMNG", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD SAP_PSMNG FLOAT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SAP_WEMNG", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD SAP_WEMNG FLOAT NOT NULL DEFAULT(0)" });

            // The same pattern for 10 integer columns, each NOT NULL with default 0.
            new List<string>() { "SAP_KDPOS", "SAP_KoliAdet", "SAP_KoliIciAdet", "SAP_YarimKoliAdet", "SAP_Yukseklik", "SAP_PaletEni", "SAP_PaletBoyu", "SAP_PaletAgirlik","SAP_SIPARIS_B","SAP_SIPARIS_S" }.ForEach(x =>
            {
                clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = x, createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD " + x + " INT NOT NULL DEFAULT(0)" });
            });

            // SAP_UretimTarihi is nullable with no default, so old and new lines hold NULL until a
            // value is written.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SAP_UretimTarihi", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FSATIR ADD SAP_UretimTarihi DATETIME NULL" }); 
            // The triggers are checked last because their CREATE statements reference the table
            // and its FIS_KILIT, CARPAN1 and CARPAN2 columns. For a delete of several lines, one
            // locked line is enough to undo all of them. When no deleted line is locked,
            // @FIS_KILIT stays NULL, NULL IN (1) is false, and the delete goes through.
            TriggerKontrol(frmNo);
        }
        /// <summary>
        /// Creates up to three triggers on the line table, each only when a lookup by name returns
        /// 0, so a repeat call leaves existing triggers as they are. Every call writes its error
        /// into the shared MyConnect.Instance.exp, so each call overwrites what the one before it
        /// left there.
        /// </summary>
        private void TriggerKontrol(string frmNo)
        {
            // The check matches both the trigger name and its parent table. Trigger names are
            // unique per schema, so new triggers carry frmNo; the older name without it still counts.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(id) FROM sysobjects where type = 'TR' AND name IN ('DELETE_ENGEL_FIS_S', 'DELETE_ENGEL_FIS_S_"+frmNo+"') AND OBJECT_NAME(parent_obj) = 'LANRERO_"+frmNo+"_FSATIR'", CommandType.Text, 60, out MyConnect.Instance.exp) == 0) {
                // After a delete, if any deleted line had FIS_KILIT = 1, the trigger raises an
                // error and rolls back the transaction, so the delete is undone.
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "CREATE TRIGGER [dbo].[DELETE_ENGEL_FIS_S_"+frmNo+"] ON [dbo].[LANRERO_"+frmNo+"_FSATIR] AFTER DELETE AS " +
                    "declare @ID int " +
                    "declare @FIS_KILIT bit " +
                    "BEGIN " +
                    "if(exists(select * from deleted)) " +
                    "BEGIN " +
                    "select top 1 @ID = ID, @FIS_KILIT=FIS_KILIT FROM deleted WHERE FIS_KILIT = 1 " +
                    "if(@FIS_KILIT in (1)) " +
                    "BEGIN RAISERROR('FİŞ KİLİTLİ OLDUĞUNDAN DELETE İŞLEMİNİZ ENGELLENDİ', 16,1) ROLLBACK TRANSACTION; RETURN END END END;", CommandType.Text, 20, out MyConnect.Instance.exp);
            }

            // Like the delete trigger's, this name includes frmNo, so the check only has to look
            // at the name.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(*) FROM SYS.OBJECTS WHERE TYPE = 'TR' AND NAME = 'F_INS_SatirCarpanDuzeltimi_" + frmNo + "'", CommandType.Text, 60, out MyConnect.Instance.exp) == 0)
            {
                // After an insert, any new line whose CARPAN1 or CARPAN2 is 0 gets that multiplier
                // set to 1, and the other one is kept: CARPAN1 = 0 with CARPAN2 = 2.5 becomes 1
                // and 2.5. A NULL multiplier does not match = 0, so it stays NULL. The join on ID
                // limits the update to the rows of this insert.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
"CREATE TRIGGER [dbo].[F_INS_SatirCarpanDuzeltimi_" + frmNo + "] ON  [dbo].[LANRERO_" + frmNo + "_FSATIR] AFTER INSERT AS  \n" + 
"BEGIN \n" + 
"DECLARE @SatirID INT \n" + 
"DECLARE @C1 FLOAT \n" + 
"DECLARE @C2 FLOAT \n" + 
"UPDATE T SET CARPAN1 = CASE WHEN I.CARPAN1 = 0 THEN 1 ELSE I.CARPAN1 END, CARPAN2 = CASE WHEN I.CARPAN2 = 0 THEN 1 ELSE I.CARPAN2 END \n" + 
"FROM LANRERO_" + frmNo + "_FSATIR T INNER JOIN inserted I ON T.ID = I.ID WHERE I.CARPAN1 = 0 OR I.CARPAN2 = 0 \n" + 
"END", CommandType.Text, 60, out MyConnect.Instance.exp);
            }



            // The update trigger is looked up by its own name, so it is created even when the
            // insert trigger already exists.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(*) FROM SYS.OBJECTS WHERE TYPE = 'TR' AND NAME = 'F_UPD_SatirCarpanDuzeltimi_" + frmNo + "'", CommandType.Text, 60, out MyConnect.Instance.exp) == 0)
            {
                // Runs the same correction after updates, so an update that sets a multiplier to 0
                // leaves 1 in the row; rows whose multipliers are both nonzero are not touched.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
"CREATE TRIGGER [dbo].[F_UPD_SatirCarpanDuzeltimi_" + frmNo + "] ON  [dbo].[LANRERO_" + frmNo + "_FSATIR] AFTER UPDATE AS  \n" +
"BEGIN \n" +
"DECLARE @SatirID INT \n" +
"DECLARE @C1 FLOAT \n" +
"DECLARE @C2 FLOAT \n" +
"UPDATE T SET CARPAN1 = CASE WHEN I.CARPAN1 = 0 THEN 1 ELSE I.CARPAN1 END, CARPAN2 = CASE WHEN I.CARPAN2 = 0 THEN 1 ELSE I.CARPAN2 END \n" +
"FROM LANRERO_" + frmNo + "_FSATIR T INNER JOIN inserted I ON T.ID = I.ID WHERE I.CARPAN1 = 0 OR I.CARPAN2 = 0 \n" +
"END", CommandType.Text, 60, out MyConnect.Instance.exp);
            }

        }

    }
}
