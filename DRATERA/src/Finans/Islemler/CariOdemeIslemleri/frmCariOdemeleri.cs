/*
 * Lists customer payments from the firm's table between two dates and inserts new ones with direct
 * SQL. Load sets a 30-day range ending today, binds the active customers and the OdemeTipi values
 * to the two combos, and then lists. Listele and each save list again with the current dates. The
 * stored type number is turned into its name in the form before display.
 */
using DevExpress.XtraEditors;
using DRATERA.Cariler;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA.Finans.Islemler.CariOdemeIslemleri
{
    /// <summary>
    /// The customers' payments (LANRERO_&lt;firm code&gt;_CARI_ODEMELERI_V2) between two dates,
    /// each with its payment type (OdemeTipi), and a new payment of an active customer.
    /// </summary>
    public partial class frmCariOdemeleri : XtraForm
    {
        public frmCariOdemeleri()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Built on each read from the logged-in user's firm code.
        /// </summary>
        private static string Tablo { get { return "LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_CARI_ODEMELERI_V2"; } }

        private void frmCariOdemeleri_Load(object sender, EventArgs e)
        {
            dtBaslangic.Value = DateTime.Today.AddDays(-30);
            dtBitis.Value = DateTime.Today;
            cmbCari.DisplayMember = "ÜNVAN";
            // SelectedValue is then the customer ID that btnKaydet_Click saves as CARI_ID.
            cmbCari.ValueMember = "ID";
            cmbCari.DataSource = clsCariler.Instance.AktifCariGetir();
            cmbOdemeTipi.DataSource = Enum.GetValues(typeof(OdemeTipi));
            VeriGetir();
        }

        /// <summary>The payment type's name; a number no type has shows empty.</summary>
        internal static string OdemeTipiAdi(int tip)
        {
            // A number with no matching type shows as empty, instead of the bare number that a
            // cast's ToString would give.
            return Enum.IsDefined(typeof(OdemeTipi), tip) ? ((OdemeTipi)tip).ToString() : "";
        }

        private void VeriGetir()
        {
            // The left outer join keeps payments whose customer row is missing, showing an empty
            // code and name. The inclusive BETWEEN on date-only bounds lists the end day too.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT OD.ID, OD.TARIH AS TARİH, CR.KODU AS [CARİ KODU], CR.ACIKLAMASI AS ÜNVAN, OD.ODEME_TIPI, '' AS [ÖDEME TİPİ], OD.TUTAR FROM " + Tablo + " AS OD LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_CARILER AS CR ON OD.CARI_ID = CR.ID WHERE OD.TARIH BETWEEN @BASLANGIC AND @BITIS ORDER BY OD.TARIH, OD.ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = dtBaslangic.Value.Date, ParametreAdi = "@BASLANGIC" },
                new MyConnect.KomutArgumanlari { Parametre = dtBitis.Value.Date, ParametreAdi = "@BITIS" });
            // The indexes follow the SELECT: 4 is the stored number and 5 is the empty literal.
            // Column 5 is made writable with no length limit so it can take the type names.
            dt.Columns[5].ReadOnly = false;
            dt.Columns[5].MaxLength = -1;
            foreach (DataRow dr in dt.Rows)
                dr[5] = OdemeTipiAdi(dr[4]._ToIntegerR());
            gridControl1.DataSource = dt;
            // Leaves only the type's name visible.
            gridView1.Columns[0].Visible = gridView1.Columns[4].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            double tutar = txtTutar.Text._StringToDouble();
            // SelectedValue is null when there is no active customer to pick; an amount of zero or
            // less is also refused.
            if (cmbCari.SelectedValue == null || cmbOdemeTipi.SelectedItem == null || tutar <= 0)
            {
                MessageBox.Show("CARİ, ÖDEME TİPİ VE TUTAR BOŞ GEÇİLEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // One clock reading gives both the date and the time, so the two cannot disagree
            // across midnight.
            DateTime simdi = DateTime.Now;
            // The type is saved as the enum's int, which OdemeTipiAdi maps back to a name. Because
            // the payment is dated today, the new row shows only if today falls within the chosen
            // range.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO " + Tablo + " (CARI_ID, EKLEYEN_ID, TARIH, SAAT, ODEME_TIPI, TUTAR) VALUES (@CARI_ID, @EKLEYEN_ID, @TARIH, @SAAT, @ODEME_TIPI, @TUTAR)", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = cmbCari.SelectedValue._ToIntegerR(), ParametreAdi = "@CARI_ID" },
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@EKLEYEN_ID" },
                new MyConnect.KomutArgumanlari { Parametre = simdi.Date, ParametreAdi = "@TARIH" },
                new MyConnect.KomutArgumanlari { Parametre = MyTools.Instance.SaatiSayiya(simdi.Hour, simdi.Minute, simdi.Second), ParametreAdi = "@SAAT" },
                new MyConnect.KomutArgumanlari { Parametre = (int)(OdemeTipi)cmbOdemeTipi.SelectedItem, ParametreAdi = "@ODEME_TIPI" },
                new MyConnect.KomutArgumanlari { Parametre = tutar, ParametreAdi = "@TUTAR" });
            // Customer and type stay selected for the next payment.
            txtTutar.Text = "";
            VeriGetir();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
