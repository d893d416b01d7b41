using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MyLibrary;
using DRATERA.Language;

namespace DRATERA.SiparisYonetimi
{
    public partial class frmSiparisIslemleri : XtraForm
    {
        private void DosyalariKaydet(int _ID)
        {
            try
            {
                var sDir = Path.Combine(clsGenel._pathAna, "siparisIslemleri", _ID.ToString());
                var sDir2 = Path.Combine(clsGenel._pathAna, "siparisIslemleri", Guid.NewGuid().ToString());
                if (!Directory.Exists(sDir))
                    Directory.CreateDirectory(sDir);

                Directory.CreateDirectory(sDir2);

                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    FileInfo fi = new FileInfo(listView1.Items[i].Tag._ToString().TrimStart('|'));
                    File.Copy(listView1.Items[i].Tag._ToString().TrimStart('|'), Path.Combine(sDir2, fi.Name),true );
                    listView1.Items[i].Tag = Path.Combine(sDir2, fi.Name);//2. dizine kaydedildi
                }

                Directory.Delete(sDir, true);//eski kaydedilen dosyalar sildi
                Directory.CreateDirectory(sDir);

                for (int i = 0; i < listView1.Items.Count; i++) //3.dizine dosyalar kaydedildi
                {
                    FileInfo fi = new FileInfo(listView1.Items[i].Tag._ToString().TrimStart('|'));
                    File.Copy(listView1.Items[i].Tag._ToString().TrimStart('|'), Path.Combine(sDir, fi.Name),true);
                }

                Directory.Delete(sDir2, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3479)+ ex.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
