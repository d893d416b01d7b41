using System;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using DRATERA.DovizIslemleri;
using DRATERA.YetkiTablosu;

namespace DRATERA.YonetimPaneli
{
    public partial class frmYonetimPaneli : DevExpress.XtraEditors.XtraForm
    {
        private void YetkiKayit(int yetkiKodu, int Major, int DeMajor, int DeMinor, int Minor, string yetkiAciklamasi)
        {
            if (MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT COUNT(ID) FROM LANRERO_AUTHORITIES WHERE KODU = {0}", yetkiKodu), CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp) == 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO LANRERO_AUTHORITIES (KODU, NAME_) ");
                sb.Append("VALUES(@KODU, @NAME_);");

                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sb.ToString(), CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
                    new MyLibrary.MyConnect.KomutArgumanlari { ParametreAdi = "@KODU", Parametre = yetkiKodu },
                    new MyLibrary.MyConnect.KomutArgumanlari { ParametreAdi = "@NAME_", Parametre = string.Format("{0}.{1}.{2}.{3} - {4}", Major, DeMajor, DeMinor, Minor, yetkiAciklamasi) });
            }
        }

        private void btnRolYonetimi_Click(object sender, EventArgs e)
        {
            new frmRolls().ShowDialog();
        }

        private void btnDbBilgi_Click(object sender, EventArgs e)
        {
            new frmDataBaseBilgisi().ShowDialog();
        }

        private void btnTerminal_Click(object sender, EventArgs e)
        {
            new Lisans.frmLisansPlatform().ShowDialog();
        }

        private void btnAdresSatirlariniKontrolEt_Click(object sender, EventArgs e)
        {
            foreach (DataRow row in Firmalar.clsFirmalar.Instance.Firmalar().Rows)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("sp_ADRES_SATIRLARINI_DUZENLE_");
                sb.Append(MyLibrary.MyExtension._ToString(row[1]));
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sb.ToString(), CommandType.StoredProcedure, 60, out MyLibrary.MyConnect.Instance.exp);
            }

            MessageBox.Show(Language.clsLang.Instance.dilGetir(3061),
                Language.clsLang.Instance.dilGetir(3005),
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
        }

        private void btnDovizYonetimi_Click(object sender, EventArgs e)
        {
            new frmDovizYonetimi().ShowDialog();
        }

        private void btnDataAktarimi_Click(object sender, EventArgs e)
        {
            new frmDataAktarim().ShowDialog();
        }

        private void btnBarkodEşitle_Click(object sender, EventArgs e)
        {
        }

        private void btnAndroidSystem_Click(object sender, EventArgs e)
        {
            Process.Start(new ProcessStartInfo("chrome.exe", "127.0.0.1:8080") { WindowStyle = ProcessWindowStyle.Maximized });
        }

        private void btnRaporlamaMailleri_Click(object sender, EventArgs e)
        {
            DRATERA.YonetimPaneli.RaporlamaMailSistemi.frmRaporlamaMailSistemi raporlamaMail = new DRATERA.YonetimPaneli.RaporlamaMailSistemi.frmRaporlamaMailSistemi();
            raporlamaMail.ShowDialog();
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
