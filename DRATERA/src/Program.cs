using System;
using System.Configuration;
using System.Windows.Forms;
using DRATERA.YonetimPaneli;

namespace DRATERA
{
    static class Program
    {
        /// <summary>
        /// Takes the database from the "DRATERA" connection string of App.config, checks and
        /// upgrades the schema as the version check does (common tables, then every company's
        /// tables), and shows the login form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            clsGenel.MyConnect = ConfigurationManager.ConnectionStrings["DRATERA"].ConnectionString;
            // An empty string means every step ran; otherwise the message is shown and the login
            // form still opens, so the connection can be looked at from there.
            string hata = clsSurumKontrol.Instance.SurumKontrol();
            if (hata != "")
            {
                MessageBox.Show("HATA==>" + hata, "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Application.Run(new frmGiris());
        }
    }
}
