using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Lines of a transfer slip (FIS_ID) whose goods were lost on the way: what was sent, what arrived
    /// and the unit multipliers of the line.
    /// </summary>
    public class tbl_LANRERO_XXX_KAYIP_ZAYI_SATIR : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_KAYIP_ZAYI_SATIR> lazy = new Lazy<tbl_LANRERO_XXX_KAYIP_ZAYI_SATIR>(() => new tbl_LANRERO_XXX_KAYIP_ZAYI_SATIR());
        public static tbl_LANRERO_XXX_KAYIP_ZAYI_SATIR instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_" + frmNo + "_KAYIP_ZAYI_SATIR",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_KAYIP_ZAYI_SATIR]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[FIS_ID] [int] NULL,[ITEM_ID] [int] NULL,[BIRIM_ID] [int] NULL,[CARPAN_1] [float] NULL,[CARPAN_2] [float] NULL," +
                "[GONDERILEN_MKT] [float] NULL,[ALINAN_MKT] [float] NULL," +
                "CONSTRAINT [PK_LANRERO_" + frmNo + "_KAYIP_ZAYI_SATIR] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
