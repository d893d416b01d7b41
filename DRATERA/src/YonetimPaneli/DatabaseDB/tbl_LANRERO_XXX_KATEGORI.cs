using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// The company's categories. NERDEN tells the kind (product, customer or project category),
    /// UST_ID the parent and SATIR_KODU the dotted code path; BASLANGIC, BITIS and DETAY_ACIKLAMA are
    /// used by project categories.
    /// </summary>
    public class tbl_LANRERO_XXX_KATEGORI : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_KATEGORI> lazy = new Lazy<tbl_LANRERO_XXX_KATEGORI>(() => new tbl_LANRERO_XXX_KATEGORI());
        public static tbl_LANRERO_XXX_KATEGORI instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_" + frmNo + "_KATEGORI",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_KATEGORI]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[NERDEN] [int] NULL,[KODU] [nvarchar](50) NULL,[ACIKLAMA] [nvarchar](250) NULL,[UST_ID] [int] NULL," +
                "[SATIR_KODU] [nvarchar](250) NULL,[ALT_KATEGORI_SAYISI] [int] NULL,[RENK] [bit] NULL,[RENK_KODU] [int] NULL," +
                "[BASLANGIC] [datetime] NULL,[BITIS] [datetime] NULL,[DETAY_ACIKLAMA] [nvarchar](1000) NULL," +
                "[KULLANICI_ID] [int] NULL," +
                "CONSTRAINT [PK_LANRERO_" + frmNo + "_KATEGORI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
