/*
 * Lists the shift production entries for the user's company that are not yet marked seen, with
 * HURDA summed from the scrap table. It then sets GORULDU to 1 on each listed row, which drops
 * that row from the next load's list. EXCEL exports the grid as shown.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.UretimYonetimi.IsPlanlamasi
{
    /// <summary>
    /// The production the stations entered on their shifts (VARDIYA_B) and nobody has seen yet:
    /// listed with station, operator, part and good quantity, then marked seen (GORULDU).
    /// </summary>
    public partial class frmUretimeGirilenKayitlar : DevExpress.XtraEditors.XtraForm
    {
        public frmUretimeGirilenKayitlar()
        {
            InitializeComponent();
        }

        private void frmUretimeGirilenKayitlar_Load(object sender, EventArgs e)
        {
            // The company code fills every {0} in the table names. HURDA is a subquery summing
            // MIKTAR over the VARDIYA_S rows whose BID is the entry's ID, giving 0 when there are
            // none. Rows come oldest EKLENME first, and a NULL GORULDU counts as unseen.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT VB.ID, VB.TARIH [TARİH], VR.KODU [VARDİYA], IST.ACIKLAMASI [İSTASYON], PR.UNVAN [OPERATÖR], VB.PARCA_KODU [PARÇA], VB.RECETE_ACIKLAMASI [REÇETE], VB.SAGLAM_URETILEN [SAĞLAM ÜRETİLEN], " +
                "(SELECT ISNULL(SUM(MIKTAR), 0) FROM LANRERO_{0}_VARDIYA_S WHERE BID = VB.ID) [HURDA], KL.UNVAN [EKLEYEN], VB.EKLENME [EKLENME] FROM LANRERO_{0}_VARDIYA_B AS VB " +
                "LEFT OUTER JOIN LANRERO_{0}_VARDIYA AS VR ON VB.VARDIYA_ID = VR.ID LEFT OUTER JOIN LANRERO_{0}_IS_ISTASYONLARI AS IST ON VB.TEZGAH_ID = IST.ID " +
                "LEFT OUTER JOIN LANRERO_{0}_IS_ISTASYONU_PERSONELLERI AS PR ON VB.OPERATOR_ID = PR.ID LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON VB.EKLEYEN_ID = KL.ID " +
                "WHERE ISNULL(VB.GORULDU, 0) = 0 ORDER BY VB.EKLENME", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp);
            gridControl1.DataSource = dt;
            gridView1.Columns["ID"].Visible = false;
            gridView1.Columns["SAĞLAM ÜRETİLEN"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "SAĞLAM ÜRETİLEN", "{0:n0}");
            gridView1.Columns["HURDA"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "HURDA", "{0:n0}");
            // This runs only after the grid is bound, with one UPDATE per listed row and the ID
            // passed as a parameter. Rows added after the SELECT stay unseen until the next load.
            foreach (DataRow r in dt.Rows)
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_VARDIYA_B SET GORULDU = 1 WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { ParametreAdi = "@ID", Parametre = r["ID"] });
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
