/*
 * Declares the LANRERO_ISLETME_KASA_AVANS table by handing its name and CREATE TABLE script to
 * clsTabloIslemleri.TabloEkle, and runs no SQL of its own. A lazily built shared object is exposed
 * through instance, though the public constructor still lets callers make others.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_KASA_AVANS : nrmTbl
    {
        private static readonly Lazy<tbl_LANRERO_ISLETME_KASA_AVANS> lazy = new Lazy<tbl_LANRERO_ISLETME_KASA_AVANS>(() => new tbl_LANRERO_ISLETME_KASA_AVANS());
        public static tbl_LANRERO_ISLETME_KASA_AVANS instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_KASA_AVANS() { }

        public void TabloKontrol()
        {
            // The name is also spliced into the primary key constraint as PK_ plus the table name,
            // which keeps the constraint name distinct per table; changing the name here renames
            // both.
            string _tableName = "LANRERO_ISLETME_KASA_AVANS";
            // Apart from the identity key ID, every column allows NULL, so a row can be inserted
            // with only some values set. Tutar as decimal(18,2) keeps up to 16 digits before the
            // point and 2 after, so 1234.567 is stored as 1234.57.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = _tableName,
                createSorgu = @"CREATE TABLE [dbo].[" + _tableName + "](" +
                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                "	[PersonelID] [int] NULL," +
                "	[IsletmeID] [int] NULL," +
                " 	[Tutar] [decimal](18, 2) NULL,"+
                "	[Tarih] [datetime] NULL, "+
                "	[BorcAlacak] [bit] NULL," +
                "	[Ekleyen] [int] NULL," +
                "	[Eklenme] [datetime] NULL," +
                "	[EkAciklama] [nvarchar](1000) NULL," +
                "	[Silen] [int] NULL," +
                "	[Silinme] [datetime] NULL," +
                " CONSTRAINT [PK_" + _tableName + "] PRIMARY KEY CLUSTERED" +
                "(" +
                    "[ID] ASC" +
                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                ") ON [PRIMARY]"
            });
        }
    }
}
