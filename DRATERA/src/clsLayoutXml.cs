using DevExpress.XtraGrid.Views.Grid;
using System;
using System.IO;

namespace DRATERA
{
    /// <summary>
    /// Grid layouts a user saved, one XML file per user and screen number under the program's
    /// folder.
    /// </summary>
    public class clsLayoutXml
    {
        private static readonly Lazy<clsLayoutXml> lazy = new Lazy<clsLayoutXml>(() => new clsLayoutXml());
        public static clsLayoutXml Instance { get { return lazy.Value; } }

        private string Dosya(int ekranNo)
        {
            return Path.Combine(clsGenel._pathAna, "Layouts", clsGenel.User.ID + "_" + ekranNo + ".xml");
        }

        /// <summary>The file to save the screen's layout to; its folder is made if missing.</summary>
        public string newLayOutSave(int ekranNo)
        {
            string dosya = Dosya(ekranNo);
            Directory.CreateDirectory(Path.GetDirectoryName(dosya));
            return dosya;
        }

        /// <summary>Puts the saved layout back on the view, where one was saved.</summary>
        public void viewGetir(GridView view, int ekranNo)
        {
            string dosya = Dosya(ekranNo);
            if (File.Exists(dosya)) view.RestoreLayoutFromXml(dosya);
        }
    }
}
