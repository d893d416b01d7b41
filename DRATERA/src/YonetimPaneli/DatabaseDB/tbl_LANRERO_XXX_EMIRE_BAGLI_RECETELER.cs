using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_EMIRE_BAGLI_RECETELER : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_EMIRE_BAGLI_RECETELER> lazy = new Lazy<tbl_LANRERO_XXX_EMIRE_BAGLI_RECETELER>(() => new tbl_LANRERO_XXX_EMIRE_BAGLI_RECETELER());

        public static tbl_LANRERO_XXX_EMIRE_BAGLI_RECETELER instance
        {
            get { return lazy.Value; }
        }


        public tbl_LANRERO_XXX_EMIRE_BAGLI_RECETELER()
            : base()
        {
        }

        /// <summary>
        /// No create query is built here. The method only drops this company's table. For example,
        /// frmNo "001" removes LANRERO_001_EMIRE_BAGLI_RECETELER.
        /// </summary>
        public void TabloKontrol(String frmNo)
        {
            String TabloAdi = "LANRERO_" + frmNo + "_EMIRE_BAGLI_RECETELER";

            clsTabloIslemleri tablo = clsTabloIslemleri.instance;


            tablo.TabloSil(TabloAdi);
        }
    }
}
