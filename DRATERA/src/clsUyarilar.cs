/*
 * Finds sales orders flagged with UYARI = 1 in the current company's order table and tells the
 * user about them. SiparisinizVar only counts the flagged rows. UyariMekanizmasi reads them, looks
 * up each sender company's title, clears each flag and shows one combined message.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using static MyLibrary.MyConnect;

namespace DRATERA
{
    public class clsUyarilar
    {

        public static clsUyarilar Instance { get { return lazy.Value; } }


        public clsUyarilar()
        {

        }

        public bool SiparisinizVar()
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SIPARIS_B WHERE UYARI = 1", CommandType.Text, 60, out MyConnect.Instance.exp) > 0;
        }


        public void UyariMekanizmasi()
        {
            DataTable dtSonuc = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, BELGE_NO, FIS_NO, MUSTERI_SIPARIS_NO FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SIPARIS_B WHERE UYARI = 1", CommandType.Text, 60, out MyConnect.Instance.exp);

            StringBuilder sb = new StringBuilder();
            foreach (DataRow item in dtSonuc.Rows)
            {
                // The company code is the second underscore-separated part of BELGE_NO, so "A_B_C"
                // gives "B", and BELGE_NO needs at least one underscore. Single quotes are doubled
                // for the SQL literal.
                string nvarchar = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT FIRMA_UNVANI FROM LANRERO_FIRMALAR WHERE KODU = '" + MyExtension._ToString(item[1]).Split('_')[1].Replace("'", "''") + "'", CommandType.Text, 60, out MyConnect.Instance.exp).ToString();

                sb.AppendLine("Firmanıza " + nvarchar + " firmasından " + MyExtension._ToString(item[2]) + " nolu satış siparişi girilmiştir.");
                // The flag is reset per row, so the order is not reported again on a later call.
                MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SIPARIS_B SET UYARI = 0 WHERE ID = " + Convert.ToInt32(item[0]).ToString(), CommandType.Text, 60, out MyConnect.Instance.exp);
            }

            // This runs even with no flagged rows, which shows an empty message.
            MessageBox.Show(sb.ToString(), "SİPARİŞ TALEPLERİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Lazy creates the shared instance once, on first use of Instance.
        /// </summary>
        static Lazy<clsUyarilar> lazy = new Lazy<clsUyarilar>(() => new clsUyarilar());

    }

}
