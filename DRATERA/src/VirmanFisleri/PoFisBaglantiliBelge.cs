/*
 * Plain data holders with no logic: a header record that carries a list of line records, plus an
 * empty class that has only a parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace DRATERA.VirmanFisleri
{
    /// <summary>
    /// Has no fields or properties, so instances carry no state.
    /// </summary>
    internal class clsVirmanFisleri
    {
        public clsVirmanFisleri() { }
    }

    class clsFisB
    {
        public int ID { get; set; }

        public string FISNO { get; set; }

        public DateTime TARIH { get; set; }

        public string ACIKLAMA { get; set; }

        public int AMBAR_ID { get; set; }

        /// <summary>
        /// Typed as int rather than bool, so any integer value is accepted; nothing here limits it
        /// to 0 or 1, and the same holds for DELETED.
        /// </summary>
        public int VIRMANOLUSTURULDU { get; set; }

        public int DELETED { get; set; }

        /// <summary>
        /// Not initialized, so it stays null until a caller assigns a list; code that adds lines
        /// must create it first.
        /// </summary>
        public List<clsFisS> Satirlar { get; set; }
    }

    public class clsFisS
    {
        public int ID { get; set; }

        public int BASLIK_ID { get; set; }

        public int ItemID { get; set; }

        public int BirimID { get; set; }

        public string Kategori { get; set; }

        public string UrunKodu { get; set; }

        public string Aciklaması { get; set; }

        public double MIKTAR { get; set; }

        public int AMBAR_ID { get; set; }

        public bool visi { get; set; }

        public bool giren_cikan { get; set; }

        public int satirNo { get; set; }

        public string Guid_ { get; set; }

        public string birimAciklama { get; set; }
    }
}
