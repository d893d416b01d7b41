/*
 * Lists all rows of this firm's CountH table, newest first, with warehouse, DURUMU and AKTARILDI.
 * The send button passes the focused row's ID, the connection and the firm code to
 * clsSayimIslemleri.SayimGonder.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MyLibrary;
using DRATERA.Language;
using MelreRio.SayimIslemi.Business;

namespace DRATERA.DepoSayim
{
    /// <summary>
    /// The counts kept for SAP (CountH); the focused one is sent through MelreRio and SAP's answer
    /// shown. A count SAP accepted stands at DURUMU 2.
    /// </summary>
    public partial class frmSAPSayim : XtraForm
    {
        public frmSAPSayim()
        {
            InitializeComponent();
        }

        private void frmSAPSayim_Load(object sender, EventArgs e)
        {
            Listele();
        }

        void Listele()
        {
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT CH.ID, CH.FicheNo AS [FİŞ NO], CH.Date_ AS TARİH,
'(' + AM.KODU + ') ' + AM.ACIKLAMASI AS AMBAR, CH.DURUMU, CH.AKTARILDI FROM LANRERO_{0}_CountH AS CH LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON AM.ID = CH.DepotID
ORDER BY CH.ID DESC", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            int id = gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR();
            // Nothing is sent without a focused row.
            if (id == 0) return;
            MelreRio.ReturnMessage cevap = clsSayimIslemleri.Instance.SayimGonder(clsGenel.MyConnect, clsGenel.User.firmaBilgileri.FirmaKodu, id);
            // The returned message is shown as is; an MTYPE of "S" gets the information icon,
            // anything else a warning.
            MessageBox.Show(cevap.MESSAGE, clsLang.Instance.dilGetir(2658), MessageBoxButtons.OK, cevap.MTYPE == "S" ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            // The reload rereads DURUMU and AKTARILDI after the send.
            Listele();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
