/*
 * Defines a per-firm table pairing an int KODU with an nvarchar FIS_NO. TabloKontrol passes its
 * name and CREATE TABLE text to clsTabloIslemleri.instance.TabloEkle.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{

    public class tbl_LANRERO_XXX_SIP_NO : frmTbl
    {

        #region SingleTon
        /// <summary>
        /// Shared instance built on first read; Lazy&lt;T&gt; runs the factory once.
        /// </summary>
        private static System.Lazy<tbl_LANRERO_XXX_SIP_NO> lazy =
        new System.Lazy<tbl_LANRERO_XXX_SIP_NO>(() => new tbl_LANRERO_XXX_SIP_NO());

        public static tbl_LANRERO_XXX_SIP_NO instance
        {
            get
            {
                return lazy.Value;
            }
        }

        public tbl_LANRERO_XXX_SIP_NO()
        {

        }
        #endregion

        public void TabloKontrol(string frmNo)
        {

            // Table name example: frmNo "001" gives LANRERO_001_SIP_NO.
            string tabloAdi = "LANRERO_" + frmNo + "_SIP_NO";

            #region Tablolar
            // Only ID is NOT NULL, and IDENTITY(1,1) fills it starting at 1 and rising by 1. A row
            // may therefore be inserted with KODU and FIS_NO both left null.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].["+tabloAdi+@"](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[KODU] [int] NULL,
	[FIS_NO] [nvarchar](50) NULL,
 CONSTRAINT [PK_" + tabloAdi + @"] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]"
            });
            #endregion



        }

    }
}
