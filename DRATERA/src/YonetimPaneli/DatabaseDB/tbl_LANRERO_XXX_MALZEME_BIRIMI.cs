/*
 * Sets up a per-company table of material units: TabloKontrol has clsTabloIslemleri create the
 * table with its base columns, then add four dimension and weight columns, and finally adds a
 * non-clustered index over ID, ITEM_ID and KODU. The class is reached through a lazily created
 * shared instance, and every SQL statement is built from the company number passed to
 * TabloKontrol.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    class tbl_LANRERO_XXX_MALZEME_BIRIMI : frmTbl
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default thread-safe mode builds the single shared instance on the
        /// first read of instance.
        /// </summary>
        static readonly Lazy<tbl_LANRERO_XXX_MALZEME_BIRIMI> lazy = new Lazy<tbl_LANRERO_XXX_MALZEME_BIRIMI>(() => new tbl_LANRERO_XXX_MALZEME_BIRIMI());
        public static tbl_LANRERO_XXX_MALZEME_BIRIMI instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_MALZEME_BIRIMI()
        {

        }
        public void TabloKontrol(string frmNo)
        {
            // The table name is built from frmNo, so each company number gets its own table, e.g.
            // "001" gives LANRERO_001_MALZEME_BIRIMI.
            string tbl = "LANRERO_" + frmNo + "_MALZEME_BIRIMI";
            // The full CREATE statement is handed over with the table name, and TabloEkle decides
            // whether it runs.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tbl,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_MALZEME_BIRIMI]([ID] [int] IDENTITY(1,1) NOT NULL,[ITEM_ID] [int] NULL,[KODU] [nvarchar](50) NULL,[ANABIRIM] [bit] NULL,[CARPAN1] [float] NULL,[CARPAN2] [float] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_MALZEME_BIRIMI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
            // Each column is added as NOT NULL with a default of 0, so SQL Server fills rows that
            // already exist with 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tbl, kolonAdi = "EN", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_MALZEME_BIRIMI ADD EN DECIMAL(18,2) NOT NULL DEFAULT ((0))" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tbl, kolonAdi = "BOY", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_MALZEME_BIRIMI ADD BOY DECIMAL(18,2) NOT NULL DEFAULT ((0))" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tbl, kolonAdi = "DERINLIK", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_MALZEME_BIRIMI ADD DERINLIK DECIMAL(18,2) NOT NULL DEFAULT ((0))" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tbl, kolonAdi = "AGIRLIK", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_MALZEME_BIRIMI ADD AGIRLIK DECIMAL(18,2) NOT NULL DEFAULT ((0))" });
            // Runs last because the index refers to ID, ITEM_ID and KODU, which the table creation
            // above supplies.
            IndexKontrol(tbl);
        }
        private void IndexKontrol(string tabloadi)
        {
            // The index is created only when this check returns true.
            if (clsTabloIslemleri.instance.IndexKontrol(tabloadi, "NonClusteredIndex-MB_IIK"))
            {
                // The out argument writes into the shared exp field of MyConnect, and the empty
                // argument array means the statement takes no parameters.
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE NONCLUSTERED INDEX [NonClusteredIndex-MB_IIK] ON [dbo].[" + tabloadi + "]([ID] ASC,[ITEM_ID] ASC,[KODU] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON)", System.Data.CommandType.Text, 20, out MyLibrary.MyConnect.Instance.exp, new MyLibrary.MyConnect.KomutArgumanlari[0]);
            }
        }
    }
}
