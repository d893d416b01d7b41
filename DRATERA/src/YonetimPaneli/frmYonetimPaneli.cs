/*
 * Administration panel form that, on load, fills its summary area from the database and builds
 * part of its own menu. It shows active user counts by type, decrypted licence fields with a date,
 * today's exchange-rate grid and the stored version, then adds one number-template menu item per
 * document type. It also registers menu and screen rights through YetkiKayit and finally applies
 * localized captions with DilGetir. Most menu handlers open another form modally with ShowDialog,
 * so the panel waits until that form closes. The form passed to the constructor is shown again
 * when the panel is closed through btnYonetimiKapat.
 */
using MyLibrary;
using DRATERA.Language;
using DRATERA.LinkEntegrasyonu;
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;

namespace DRATERA.YonetimPaneli
{
    public partial class frmYonetimPaneli : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Form handed in by the caller; btnYonetimiKapat_Click calls Show on it before closing the
        /// panel, so it must not be null when that button is used.
        /// </summary>
        private Form _frm;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.Navigation.AccordionControl grp;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rpgParametreler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnBaglantiBilgi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFirmaYonetim;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSubeYonetim;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAmbarYonetim;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKullaniciYonetim;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rpgSirketYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rpgLisansYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKayitliLisanslarim;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnYeniLisansEkle;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnLisansKontrol;
        private DevExpress.XtraEditors.SimpleButton btnYonetimiKapat;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnNumaraSablonu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rpgEntegasyon;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnEntegrsayomYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnNetsisEntegrasyon;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnGenelYonetimEkrani;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnDepartmanYonetimEkrani;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnLinkEntegrasyon;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSurumKontrolu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpKullaniciYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnRolYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnDbBilgi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnTerminal;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAdresSatirlariniKontrolEt;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnDovizYonetimi;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblKullaniciSayisi;
        private System.Windows.Forms.Label lblAktif;
        private System.Windows.Forms.Label lblSayilar;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblLisansBilgisi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnDataAktarimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAndroidSystem;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnRaporlamaMailleri;

        /// <summary>
        /// InitializeComponent runs before the caller's form is stored; the designer-set label
        /// texts it creates are later used as format templates in frmYonetimPaneli_Load.
        /// </summary>
        public frmYonetimPaneli(Form frm)
        {
            InitializeComponent();
            _frm = frm;
        }
       
        /// <summary>
        /// Opens the parameters form with argument 1 and blocks until it is closed.
        /// </summary>
        private void btnBaglantiBilgi_Click(object sender, EventArgs e)
        {
            Parametreler.frmParametreler frm = new Parametreler.frmParametreler(1);
            frm.ShowDialog();
        }

        private void btnFirmaYonetim_Click(object sender, EventArgs e)
        {
            // Each handler creates a new form instance per click, so no state survives between
            // openings of the same screen.
            Firmalar.frmFirmaYonetimi frm = new Firmalar.frmFirmaYonetimi();
            frm.ShowDialog();
        }

        private void btnSubeYonetim_Click(object sender, EventArgs e)
        {
            // This frmFirmaYonetimi is the class in the Subeler namespace, a different type from
            // the one in Firmalar opened by btnFirmaYonetim_Click.
            Subeler.frmFirmaYonetimi frm = new Subeler.frmFirmaYonetimi();
            frm.ShowDialog();
        }

        private void btnAmbarYonetim_Click(object sender, EventArgs e)
        {
            // Opens the warehouse form with argument 0.
            Ambarlar.frmAmbarYonetimi frm = new Ambarlar.frmAmbarYonetimi(0);
            frm.ShowDialog();
        }

        private void btnKullaniciYonetim_Click(object sender, EventArgs e)
        {
            Kullanicilar.frmKullaniciYonetimi frm = new Kullanicilar.frmKullaniciYonetimi();
            frm.ShowDialog();
        }

        private void btnKayitliLisanslarim_Click(object sender, EventArgs e)
        {
            // The same frmLisansKontrol form is opened with argument 1 here and with 0 from
            // btnLisansKontrol_Click.
            Lisans.frmLisansKontrol frm = new Lisans.frmLisansKontrol(1);
            frm.ShowDialog();
        }

        private void btnYeniLisansEkle_Click(object sender, EventArgs e)
        {
            Lisans.frmBayiBilgileri frm = new Lisans.frmBayiBilgileri();
            frm.ShowDialog();
        }

        private void btnLisansKontrol_Click(object sender, EventArgs e)
        {
            // Argument 0 selects the other mode of the form that btnKayitliLisanslarim_Click opens
            // with 1.
            Lisans.frmLisansKontrol frm = new Lisans.frmLisansKontrol(0);
            frm.ShowDialog();
        }

        private void btnYonetimiKapat_Click(object sender, EventArgs e)
        {
            // The caller's form is made visible before this one closes, so the user is not left
            // without a visible window.
            _frm.Show();
            this.Close();
        }

        /// <summary>
        /// The steps run in a fixed order: data labels first, then the generated menu items and
        /// rights, and DilGetir last so its captions replace designer texts without touching the
        /// generated items or the version caption.
        /// </summary>
        private void frmYonetimPaneli_Load(object sender, EventArgs e)
        {
            // Counts default to 0, so a user type with no active rows is shown as 0.
            int perakende = 0;
            int toptan = 0;
            int hepsi = 0;
            string lisans;
            // The query groups active users (DURUMU = 1) by TURU; column 0 is the type and column
            // 1 its count.
            foreach (System.Data.DataRow satir in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,"SELECT TURU, COUNT(ID) SAY FROM LANRERO_KULLANICILAR WHERE DURUMU = 1 GROUP BY TURU",System.Data.CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                // Only types 0, 1 and 2 are read; a row with any other type value is skipped and
                // is left out of the total.
                if (MyExtension._ToIntegerR(satir[0]) == 0)
                {
                    perakende = MyExtension._ToIntegerR(satir[1]);
                }
                else if (MyExtension._ToIntegerR(satir[0]) == 1)
                {
                    toptan = MyExtension._ToIntegerR(satir[1]);
                }
                else if (MyExtension._ToIntegerR(satir[0]) == 2)
                {
                    hepsi = MyExtension._ToIntegerR(satir[1]);
                }
            }
            // Example: counts 3, 2 and 1 for types 0, 1 and 2 give a total label of 6.
            lblKullaniciSayisi.Text = (perakende + toptan + hepsi).ToString();
            // The label's current text serves as the composite format string, so its placeholders
            // {0}, {1} and {2} receive the three counts in that order and are consumed by this
            // call.
            lblSayilar.Text = string.Format(lblSayilar.Text, perakende, toptan, hepsi);

            // LANRERO_LICENCE holds four user fields and LICENCE_ROM, all stored encrypted.
            lisans = "select DESKTOP_USER,TABLET_USER,WEB_USER,TERMINAL_USER,LICENCE_ROM  from LANRERO_LICENCE ";
            foreach (System.Data.DataRow satir in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,lisans,System.Data.CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                // Each column is read as a string and decrypted with SifreyiCoz under the same
                // key; the fifth value is then converted to a DateTime and shown as dd/MM/yyyy,
                // filling placeholders {0} to {4} of the label's own text.
                lblLisansBilgisi.Text = string.Format(lblLisansBilgisi.Text,
                    MyCrypto.Instance.SifreyiCoz(MyExtension._ToString(satir["DESKTOP_USER"]), "LICENCE_KEY_PLACEHOLDER"),
                    MyCrypto.Instance.SifreyiCoz(MyExtension._ToString(satir["TABLET_USER"]), "LICENCE_KEY_PLACEHOLDER"),
                    MyCrypto.Instance.SifreyiCoz(MyExtension._ToString(satir["WEB_USER"]) , "LICENCE_KEY_PLACEHOLDER"),
                    MyCrypto.Instance.SifreyiCoz(MyExtension._ToString(satir["TERMINAL_USER"]) , "LICENCE_KEY_PLACEHOLDER"),
                    MyExtension._ToDateTimeR( MyCrypto.Instance.SifreyiCoz(MyExtension._ToString(satir["LICENCE_ROM"]) , "LICENCE_KEY_PLACEHOLDER")).ToString("dd/MM/yyyy"));
            }

            // Binds the grid to the exchange rates whose Date_ matches @date, taken from
            // DateTime.Now through _ToDateTimeOnly; the aliases become the grid's column headers.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT CurrencyName Kur, ForexBuying as Alış, ForexSelling Satış, BanknoteBuying [Efektif Alış], BanknoteSelling [Efektif Satış] FROM LANRERO_DOVIZ_KURLARI WHERE Date_ = @date", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari()
                {
                    Parametre = MyExtension._ToDateTimeOnly(DateTime.Now),
                    ParametreAdi = "@date"

                });
            // Column widths are fitted after binding so they match the rows just loaded.
            gridView1.BestFitColumns();
            //SÜRÜM ALMA
            foreach (System.Data.DataRow satir in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT SURUM FROM LANRERO_SURUM", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                // If LANRERO_SURUM returns several rows, each overwrites the caption, so the last
                // row's version is what shows.
                btnSurumKontrolu.Text = "SÜRÜM KONTROLÜ (" + MyExtension._ToString(satir[0]) + ")";
            }

            //FİŞ TÜRLERİ
            foreach (System.Data.DataRow satir in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT NR, NAME_,ENNAME_ FROM LANRERO_FIS_TURLERI", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                // One item element is built for each row of LANRERO_FIS_TURLERI and nested under
                // btnNumaraSablonu.
                DevExpress.XtraBars.Navigation.AccordionControlElement btn = new DevExpress.XtraBars.Navigation.AccordionControlElement();
                btn.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
                // NAME_ is used only when the language code is exactly "TR"; any other language
                // takes ENNAME_.
                if (clsLang.Instance.Lang == "TR")
                {
                    btn.Text = MyExtension._ToString(satir[1]);
                }
                else
                {
                    btn.Text = MyExtension._ToString(satir[2]);
                }
                // NR is stored in Tag as an integer; Fis_Click reads it back to know which
                // document type was chosen.
                btn.Tag = MyExtension._ToIntegerR(satir[0]);

                // All generated items share the single handler Fis_Click, which tells them apart
                // by Tag.
                btn.Click += Fis_Click;

                btnNumaraSablonu.Elements.Add(btn);
            }

            // The main menu's rights are registered here, so that the roles screen can grant them.
            foreach (frmAnaMenu2.MenuYetkisi yetki in frmAnaMenu2.MenuYetkileri)
            {
                // The arguments go in the order code, major, DeMajor, DeMinor, minor, description,
                // the same order the literal calls below follow.
                YetkiKayit(yetki.Kod, yetki.Major, yetki.DeMajor, yetki.DeMinor, yetki.Minor, yetki.Aciklama);
            }
            // So are the rights the customer and work station screens check for their buttons (153-164, 173, 174).
            string[] cariYetkileri = { "KATEGORİ EKLE", "CARİ EKLE", "CARİ GÜNCELLE", "CARİLERİ PASİF ET", "CARİLERİ AKTİF ET", "WEB GİRİŞİ",
                "SEVKİYAT ADRESLERİ", "CARİLERİ SİL", "EXCEL", "TÜMÜNÜ EXCELE AKTAR", "EXCELDEN CARİ AKTAR", "YAZICI ÇIKTISI" };
            // Codes and minor numbers come from the array position: index 0 gives code 153 with
            // minor 1, index 11 gives code 164 with minor 12, all under major 4 with both
            // sub-levels 1.
            for (int i = 0; i < cariYetkileri.Length; i++)
                YetkiKayit(153 + i, 4, 1, 1, i + 1, "CARİ YÖNETİMİ - " + cariYetkileri[i]);
            // The work-station rights use major 8 with minors 1 and 2, continuing the code numbers
            // at 173 and 174.
            YetkiKayit(173, 8, 1, 1, 1, "İŞ İSTASYONLARI - İSTASYON EKLE");
            YetkiKayit(174, 8, 1, 1, 2, "İŞ İSTASYONLARI - İSTASYON GÜNCELLE");

            DilGetir();
        }
        /// <summary>
        /// Sets captions from clsLang.dilGetir by numeric text id; the texts are looked up at run
        /// time, not here.
        /// </summary>
        private void DilGetir()
        {
            this.Text = clsLang.Instance.dilGetir(2203);
            // Several controls get a caption twice, first from the 22xx ids and again below from
            // the 30xx ids; the later assignment is the one displayed.
            btnBaglantiBilgi.Text = clsLang.Instance.dilGetir(2205);
            rpgSirketYonetimi.Text = clsLang.Instance.dilGetir(2206);
            btnFirmaYonetim.Text = clsLang.Instance.dilGetir(2207);
            btnSubeYonetim.Text = clsLang.Instance.dilGetir(2208);
            btnAmbarYonetim.Text = clsLang.Instance.dilGetir(2209);
            btnKullaniciYonetim.Text = clsLang.Instance.dilGetir(2210);
            btnNumaraSablonu.Text = clsLang.Instance.dilGetir(2213);
            rpgLisansYonetimi.Text = clsLang.Instance.dilGetir(2214);
            btnKayitliLisanslarim.Text = clsLang.Instance.dilGetir(2215);
            btnYeniLisansEkle.Text = clsLang.Instance.dilGetir(2216);
            btnLisansKontrol.Text = clsLang.Instance.dilGetir(2217);
            rpgEntegasyon.Text = clsLang.Instance.dilGetir(2222);
            btnYonetimiKapat.Text = clsLang.Instance.dilGetir(2228);
            btnGenelYonetimEkrani.Text = clsLang.Instance.dilGetir(2731);

            btnBaglantiBilgi.Text = clsLang.Instance.dilGetir(3015);
            btnDbBilgi.Text = clsLang.Instance.dilGetir(3016);
            btnDovizYonetimi.Text = clsLang.Instance.dilGetir(3018);
            btnFirmaYonetim.Text = clsLang.Instance.dilGetir(3019);
            btnSubeYonetim.Text = clsLang.Instance.dilGetir(3020);
            btnAmbarYonetim.Text = clsLang.Instance.dilGetir(3021);
            btnGenelYonetimEkrani.Text = clsLang.Instance.dilGetir(3022);
            btnDepartmanYonetimEkrani.Text = clsLang.Instance.dilGetir(3023);
            btnAdresSatirlariniKontrolEt.Text = clsLang.Instance.dilGetir(3024);
            btnRolYonetimi.Text = clsLang.Instance.dilGetir(3025);
            btnKullaniciYonetim.Text = clsLang.Instance.dilGetir(3026);
            btnKayitliLisanslarim.Text = clsLang.Instance.dilGetir(3027);
            btnYeniLisansEkle.Text = clsLang.Instance.dilGetir(3028);
            btnTerminal.Text = clsLang.Instance.dilGetir(3029);
            btnLisansKontrol.Text = clsLang.Instance.dilGetir(3030);
            btnEntegrsayomYonetimi.Text = clsLang.Instance.dilGetir(3031);
            btnNetsisEntegrasyon.Text = clsLang.Instance.dilGetir(3033);
            btnLinkEntegrasyon.Text = clsLang.Instance.dilGetir(3034);

            // label5 uses the same text id as btnLisansKontrol, so both show the same caption.
            label5.Text = clsLang.Instance.dilGetir(3030);
            label1.Text = clsLang.Instance.dilGetir(3005);
            label6.Text = clsLang.Instance.dilGetir(3069);
        }
        /// <summary>
        /// sender must be an AccordionControlElement built in frmYonetimPaneli_Load; its Tag is
        /// converted back to int and passed to the number-template form.
        /// </summary>
        private void Fis_Click(object sender, EventArgs e)
        {
            NumaraSablonu.frmNumaraSablonu frm = new NumaraSablonu.frmNumaraSablonu(MyLibrary.MyExtension._ToIntegerR((sender as DevExpress.XtraBars.Navigation.AccordionControlElement).Tag));
            frm.ShowDialog();
           
        }

        private void btnEntegrsayomYonetimi_Click(object sender, EventArgs e)
        {
            // Opens the integration management form modally.
            YonetimPaneli.Entegrasyon.LogoGo.frmEntegrasyon frm = new YonetimPaneli.Entegrasyon.LogoGo.frmEntegrasyon();

            frm.ShowDialog();
        }

        private void btnNetsisEntegrasyon_Click(object sender, EventArgs e)
        {
            // Opens the transfer main form modally; nothing is read back from it after it closes.
            DRATERA.NetsisEntegrasyon.NetsisAktarimAnaForm aktarim = new NetsisEntegrasyon.NetsisAktarimAnaForm();
            
            aktarim.ShowDialog();
        }

        private void btnGenelYonetimEkrani_Click(object sender, EventArgs e)
        {
            // Opens the general management parameters form modally.
            frmGenelYonetimParametreleri fr = new frmGenelYonetimParametreleri();
            fr.ShowDialog();
        }

        /// <summary>
        /// Left empty; the document-type items created in frmYonetimPaneli_Load carry their own
        /// Fis_Click handler.
        /// </summary>
        private void btnNumaraSablonu_Click(object sender, EventArgs e)
        {

        }

        private void btnDepartmanYonetimEkrani_Click(object sender, EventArgs e)
        {
            // Opens the department management form modally.
            Departmanlar.frmDepartmanYonetim fr = new Departmanlar.frmDepartmanYonetim();
            fr.ShowDialog();
        }

        private void btnLinkEntegrasyon_Click(object sender, EventArgs e)
        {
            // Opens the link integration form modally.
            frmLinkEntegrasyonu fr = new frmLinkEntegrasyonu();
            fr.ShowDialog();
        }

        private void btnSurumKontrolu_Click(object sender, EventArgs e)
        {
            // An empty string from SurumKontrol is treated as success; any other text is shown to
            // the user as the error.
            string hata = clsSurumKontrol.Instance.SurumKontrol();
            if (hata == "")
            {
                // The version shown is that of the running assembly, the same value that is
                // written to the table below.
                MessageBox.Show("BAŞARILI! SÜRÜM ==> " + Assembly.GetExecutingAssembly().GetName().Version.ToString(), "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Update-or-insert: if LANRERO_SURUM already has rows, every row's SURUM is set to
                // the current version; otherwise a single row is inserted.
                if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_SURUM", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                   "UPDATE LANRERO_SURUM SET SURUM=@SURUM", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari()
                   {

                       Parametre = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                       ParametreAdi = "@SURUM"

                   });
                }
                else
                {
                    // Runs only when the count is 0, so a repeated successful check updates rather
                    // than adding rows.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                    "INSERT INTO LANRERO_SURUM (SURUM) VALUES (@SURUM)", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari()
                    {

                        Parametre = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                        ParametreAdi = "@SURUM"

                    });
                }

                // After success the caption becomes the bare version string, without the "SÜRÜM
                // KONTROLÜ (...)" wrapping used on load.
                btnSurumKontrolu.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            else
            {
                // On failure nothing is written to LANRERO_SURUM and the caption is left
                // unchanged.
                MessageBox.Show("HATA==>" + hata + " BAŞARISIZ!", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
