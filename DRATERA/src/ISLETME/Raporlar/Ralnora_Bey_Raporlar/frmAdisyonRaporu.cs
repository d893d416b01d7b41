/*
 * Lists the branch's bills between the two picked dates, with staff title, totals and a readable
 * account state. Loading the form and pressing the list button both run VeriGetir, which queries
 * the bills, adds the state text and replaces the grid's data source with the new table.
 */
using MyLibrary;
using System;
using System.Data;
using DRATERA.ISLETME.Kayitlar.SatisKayitlari;

namespace DRATERA.ISLETME.Raporlar.Ralnora_Bey_Raporlar
{
    /// <summary>
    /// The bills of the user's restaurant between the two dates with their numbers, totals and account state.
    /// </summary>
    public partial class frmAdisyonRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frmAdisyonRaporu()
        {
            InitializeComponent();
        }

        private void frmAdisyonRaporu_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Bills are matched on ISLETME_ID against the branch id and sorted by receipt number.
            // The end bound is the end date plus one day minus one second, so an end date of 5
            // March includes everything up to 23:59:59 that day.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT FB.ID, FB.FIS_NO AS [FİŞ NO], FB.GUNLUK_NO AS [GÜNLÜK NO], FB.KAYIT_TARIH AS TARİH, US.UNVAN AS PERSONEL, FB.MASA_KISI_SAYI AS [KİŞİ], FB.HESAP_TOPLAM AS HESAP, FB.INDIRIM_TOPLAM AS İNDİRİM, FB.IKRAM_TOPLAM AS İKRAM, FB.IPTAL_TOPLAM AS İPTAL, FB.ODEME AS ÖDEME, FB.HESAP_DURUM FROM LANRERO_ISLETME_MASA_SATIS_B AS FB LEFT OUTER JOIN LANRERO_ISLETME_USER AS US ON FB.PERSONEL_ID = US.ID WHERE FB.ISLETME_ID = @SUBE_ID AND FB.KAYIT_TARIH BETWEEN @ILK AND @SON ORDER BY FB.FIS_NO", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SUBE_ID", Parametre = clsGenel.User.subeBilgileri.SubeID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1).AddSeconds(-1) });
            // DURUM is appended as the last column. Each row's stored HESAP_DURUM number becomes
            // its HesapDurumlari member name, or stays a number when no member matches.
            dt.Columns.Add("DURUM");
            foreach (DataRow satir in dt.Rows)
                satir["DURUM"] = ((HesapDurumlari)satir["HESAP_DURUM"]._ToIntegerR()).ToString();
            gridControl1.DataSource = dt;
            gridView1.Columns["ID"].Visible = false;
            gridView1.Columns["HESAP_DURUM"].Visible = false;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }
    }
}
