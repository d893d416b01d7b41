/*
 * Declares a two-column table, an identity ID plus a nullable 250-character MSG, and passes its
 * CREATE TABLE statement to clsTabloIslemleri. One object is shared through instance, which Lazy
 * builds on first read. TabloKontrol makes a single TabloEkle call that carries the table name
 * together with that SQL.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_IPTAL_SEBEBI : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_IPTAL_SEBEBI> lazy =
        new Lazy<tbl_LANRERO_ISLETME_IPTAL_SEBEBI>
            (() => new tbl_LANRERO_ISLETME_IPTAL_SEBEBI());

        /// <summary>
        /// In its default mode, Lazy runs the factory once, even when several threads read this
        /// property at the same moment.
        /// </summary>
        public static tbl_LANRERO_ISLETME_IPTAL_SEBEBI instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_IPTAL_SEBEBI() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_IPTAL_SEBEBI";

            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_IPTAL_SEBEBI]([ID] [int] IDENTITY(1,1) NOT NULL,[MSG] [nvarchar](250) NULL, " +
                "CONSTRAINT [PK_LANRERO_ISLETME_IPTAL_SEBEBI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
