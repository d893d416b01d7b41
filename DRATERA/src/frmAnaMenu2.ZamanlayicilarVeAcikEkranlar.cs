/*
 * Runs the main menu's background polling and its strip of open screens, and prepares the form
 * when it loads. A print-queue timer reads this company's unprinted queue rows, builds a report
 * from each slip's lines, prints or previews it, and then marks the row as printed. Other timers
 * check whether the user is still active and count order requests that have not been evaluated,
 * raising an alert when there are any. The open-screens group is rebuilt from
 * Application.OpenForms, and each tile carries its form in Tag so the click handlers can bring
 * that form forward or close it. On load the form fills the warehouse combo, fetches exchange
 * rates and applies rights behind a wait form, and the theme combo both saves and applies the
 * chosen skin.
 */
using DevExpress.XtraReports.UI;
using MyLibrary;
using DRATERA.Ambarlar;
using DRATERA.Language;
using DRATERA.Parametreler;
using DRATERA.Raporlar.StokRaporlari.SKTyaklasanUrunler;
using DRATERA.StokFisleri;
using DRATERA.Urunler;
using DRATERA.Urunler.Raporlar_.Lot_Yeni;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;
using Timer = System.Windows.Forms.Timer;

namespace DRATERA
{
    public partial class frmAnaMenu2 : DevExpress.XtraEditors.XtraForm
    {
        #region Yazıcı
        /// <summary>
        /// Polls the print queue for this company's slips. Each due slip is printed, or previewed
        /// when BelmevelBaski is off, and then its queue row is marked as printed.
        /// </summary>
        private void tmrYazici_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first means a new tick cannot start a second pass while this one, which
                // may be waiting on a modal preview, is still running. The timer is restarted only
                // after a pass that did not fail.
                tmrYazici.Stop();
                // When TERMINAL_YAZICI is off, the queue is not read at all, but the timer is
                // still restarted below, so polling goes on.
                if(clsGenel.User.genelParametreler.TERMINAL_YAZICI)
                {
                    try
                    {
                        // Column 0 is the queue row ID, which is later used to mark the row.
                        // Column 1 is the slip ID, which is looked up in the company's FBASLIK
                        // table. Only rows with BAS = 0 for this company code are returned.
                        var dtYazdirilmayacak = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                        $"SELECT ID, FIS_ID FROM LANRERO_FIRMA_YAZDIRMA WHERE BAS = 0 AND FRM_NO = '{clsGenel.User.firmaBilgileri.FirmaKodu}'",
                        CommandType.Text, 60, out MyConnect.Instance.exp);
                        foreach(DataRow r in dtYazdirilmayacak.Rows)
                        {
                            // A slip is printed only if its header still exists. If the count is
                            // 0, nothing is printed, but the queue row is still set to BAS = 1
                            // below, so it is not picked up again on the next tick.
                            if(MyConnect.Instance.ExecuteScalar_Int(
                                clsGenel.MyConnect,
                                $"SELECT COUNT(ID) FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FBASLIK WHERE ID = {r[1]._ToIntegerR()}",
                                CommandType.Text, 60, out MyConnect.Instance.exp) > 0
                                )
                            {
                                // Each slip gets its own report instance, so lines from one slip
                                // never appear in another slip's printout.
                                StokFisleri.rptBasim rpt = new StokFisleri.rptBasim();
                                // The left joins yield one row for each slip line and each
                                // matching lot row, and ISNULL turns a missing lot into an empty
                                // string. For example, a slip with two lines, one of which has two
                                // lot rows, gives three report rows.
                                foreach(DataRow r1 in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                                    $"SELECT MZ.KODU, MB.KODU, FS.MIKTAR, FB.TARIH, ISNULL(ST.LOT_NO,'') FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FBASLIK AS FB " +
                                    $"LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FSATIR AS FS ON FB.ID = FS.BASLIK_ID " +
                                    $"LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_MALZEME AS MZ ON FS.ITEM_ID = MZ.ID " +
                                    $"LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID " +
                                    $"LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SERILOT AS ST ON ST.SATIR_ID = FS.ID " +
                                    $"WHERE FB.ID = {r[1]._ToIntegerR()}", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                                {
                                    // The fields are, in order: material code, unit code, quantity
                                    // as an integer, date as day/month/year text, and lot number.
                                    rpt.dtsFisIslemleri1.dtBasim.AdddtBasimRow(r1[0]._ToString(), r1[1]._ToString(), r1[2]._ToIntegerR(), r1[3]._ToDateTimeR().ToString("dd/MM/yyyy"), r1[4]._ToString());
                                }
                                if(clsGenel.User.genelParametreler.BelmevelBaski)
                                {
                                    // The document is built before ReportPrintTool sends it to the
                                    // named printer without a dialog. The tool is disposed once
                                    // the print call returns.
                                    rpt.CreateDocument(true);
                                    using(DevExpress.XtraReports.UI.ReportPrintTool rpr = new DevExpress.XtraReports.UI.ReportPrintTool(rpt))
                                    {
                                        // BelmevelCivata picks the POS printer over the regular
                                        // printer.
                                        if(clsGenel.User.genelParametreler.BelmevelCivata)
                                            rpr.Print(clsGenel.PosYazici);
                                        else
                                            rpr.Print(clsGenel.Yazici);
                                    }
                                }
                                else
                                {
                                    // The preview is modal. The queue row is marked printed after
                                    // the dialog closes, whether or not the user printed from it.
                                    rpt.ShowPreviewDialog();
                                }
                            }
                            // Each row is marked right after its slip is handled. If a later row
                            // fails, the rows already handled stay marked, and the failing row
                            // keeps BAS = 0.
                            MyConnect.Instance.ExecuteReader(
                                    clsGenel.MyConnect,
                                    $"UPDATE LANRERO_FIRMA_YAZDIRMA SET BAS = 1 WHERE ID = {r[0]._ToIntegerR()}",
                                    CommandType.Text, 60, out MyConnect.Instance.exp);
                        }
                    }
                    catch(Exception ex)
                    {
                        // A failure anywhere in the pass ends it. Three message boxes show the POS
                        // printer name, the regular printer name and the error text, and polling
                        // stops, so a printer that stays unavailable is not reported every tick.
                        MessageBox.Show("Pos " + clsLang.Instance.dilGetir(3079) + clsGenel.PosYazici, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        MessageBox.Show(clsLang.Instance.dilGetir(3079) + clsGenel.Yazici, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        MessageBox.Show(clsLang.Instance.dilGetir(3080) + ex.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                // This line is reached only if the pass did not fail. If it did, the timer stays
                // stopped and polling ends.
                tmrYazici.Start();
            }
            catch(Exception ex)
            {
                // An exception caught here also skips the Start call above, so the timer stays
                // stopped from then on.
                string s = ex.Message;
            }
        }
        #endregion

        #region Kullanıcların Durum Kontrol
        /// <summary>
        /// While KullaniciAktifMi returns anything other than 0, this handler does nothing and the
        /// timer keeps running.
        /// </summary>
        private void tmrKullaniciAktif_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if(KullaniciAktifMi() == 0)
                {
                    // The timer is stopped before the blocking message box, so the warning is
                    // raised once rather than on every interval while the box is open.
                    tmrKullaniciAktif.Stop();
                    MessageBox.Show(clsLang.Instance.dilGetir(3095), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // tmr10saniye is started only after the user has dismissed the message.
                    tmr10saniye.Start();
                }
            }
            catch(Exception hata)
            {
                string s = hata.Message;
            }
        }

        private void timerLisansWeb_Elapsed(object sender, ElapsedEventArgs e)
        {
        }

        private void baglantiyokTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
        }
        #endregion

        #region Sipariş Talepleri
        private void tmrTalepKontrol_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // This handler never restarts tmrTalepKontrol, so the count is checked once for
                // each time the timer is started elsewhere.
                tmrTalepKontrol.Stop();
                // Only users whose WEBYETKI equals 2 are shown the pending-request alert.
                if(clsGenel.User.WEBYETKI == 2)
                {
                    // Counts order headers with TUR = 2 whose approval status is 0. ISNULL makes a
                    // status that was never set count as unevaluated too.
                    string _talepDegerlendirilmemisSQL = $"SELECT COUNT(ID) FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SIPARIS_B WHERE TUR = 2 AND isnull(TALEP_ONAY_DURUMU, 0) = 0";
                    int miktar = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, _talepDegerlendirilmemisSQL,
                         CommandType.Text, 60, out MyConnect.Instance.exp)._ToIntegerR();
                    if(miktar > 0)
                    {
                        alertcontrol.ControlBoxPosition = DevExpress.XtraBars.Alerter.AlertFormControlBoxPosition.Right;
                        // With UseDefaultLookAndFeel off, the alert keeps the fixed skin set on
                        // the next line instead of following the application skin.
                        alertcontrol.LookAndFeel.UseDefaultLookAndFeel = false;
                        alertcontrol.LookAndFeel.SkinName = "Office 2016 Colorful";
                        // For example, 3 pending requests produce a message of "3 " followed by
                        // localized text 3075, with localized text 3074 as the caption.
                        alertcontrol.Show(this, clsLang.Instance.dilGetir(3074), $"{miktar} " + clsLang.Instance.dilGetir(3075), Properties.Resources.icn16_Warning);
                    }
                }
            }
            catch(Exception ex)
            {
                string s = ex.Message;
            }
        }
        #endregion

        #region Acik Formlar

        private void AcikFormlariGosterme()
        {
            // The controls are copied with ToList before removal, so the loop does not walk the
            // live collection while it changes.
            foreach(var v in grpAcikEkranlar.Controls.Cast<Control>().ToList())
            {
                grpAcikEkranlar.Controls.Remove((Control)v);
            }
            // Tiles are 149 px wide and placed 155 px apart, leaving a 6 px gap. The first three
            // tiles start at x = 5, 160 and 315.
            int x = 5;
            try
            {
                foreach(Form acikForm in Application.OpenForms)
                {
                    // The login form, the main menu itself and any form with a blank title get no
                    // tile.
                    if(acikForm.Name != "frmKullaniciGirisi2" && acikForm.Name != "frmAnaMenu2" && !string.IsNullOrWhiteSpace(acikForm.Text))
                    {
                        DevExpress.XtraEditors.PictureEdit pic = new DevExpress.XtraEditors.PictureEdit();
                        pic.Location = new Point(5, 29);
                        pic.Size = new Size(34, 35);
                        pic.Properties.Appearance.BackColor = Color.Transparent;
                        pic.Properties.Appearance.Options.UseBackColor = true;
                        pic.Image = Properties.Resources.icn32_frm1;
                        // The form is stored in each part's Tag, and the click handlers use it to
                        // find the window to bring forward.
                        pic.Tag = acikForm;
                        Label lbl = new Label();
                        lbl.AutoSize = true;
                        lbl.Location = new Point(45, 41);
                        lbl.Text = acikForm.Text;
                        lbl.Tag = acikForm;
                        lbl.Click += EkraniAc;
                        DevExpress.XtraEditors.GroupControl grpX = new DevExpress.XtraEditors.GroupControl();
                        grpX.Controls.Add(pic);
                        grpX.Controls.Add(lbl);
                        grpX.Click += GrpX_Click;
                        // The header button's caption is localized text 3058.
                        // GrpX_CustomButtonClick compares against that same text, so both must
                        // keep using ID 3058.
                        grpX.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[]{new
                            DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(clsLang.Instance.dilGetir(3058), null)});
                        grpX.Location = new Point(x, 23);
                        x += 155;
                        grpX.Tag = acikForm;
                        grpX.CustomButtonClick += GrpX_CustomButtonClick;
                        grpX.Size = new Size(149, 69);
                        grpAcikEkranlar.Controls.Add(grpX);
                    }
                }
            }
            catch(Exception)
            {

            }
        }

        private void EkraniAc(object sender, EventArgs e)
        {
            // dynamic lets one Tag read below work for all three control types. Any sender that is
            // not a Label or PictureEdit is cast to GroupControl.
            dynamic dttag;
            if(sender is Label)
            {
                dttag = (Label)sender;
            }
            else if(sender is DevExpress.XtraEditors.PictureEdit)
            {
                dttag = (DevExpress.XtraEditors.PictureEdit)sender;
            }
            else
            {
                dttag = (DevExpress.XtraEditors.GroupControl)sender;
            }
            Form frm = (Form)dttag.Tag;
            // The form is found again by Name in OpenForms and activated. The window state is then
            // set to Normal, so a minimized form reappears.
            Application.OpenForms[frm.Name].Activate();
            frm.WindowState = FormWindowState.Normal;
        }

        private void Lbl_Click(object sender, EventArgs e)
        {
            // Expects a PictureEdit sender whose Tag holds a Form. Any other sender makes this
            // cast throw.
            DevExpress.XtraEditors.PictureEdit p = (DevExpress.XtraEditors.PictureEdit)sender;
            Form f = (Form)p.Tag;
            Application.OpenForms[f.Name].Activate();
            f.WindowState = FormWindowState.Normal;
        }

        private void Pic_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit p = (DevExpress.XtraEditors.PictureEdit)sender;
            Form f = (Form)p.Tag;
            Application.OpenForms[f.Name].Activate();
            f.WindowState = FormWindowState.Normal;
        }

        private void _formBilgisi(Form frm)
        {

            // Opens the form through clsGenel.formAc and also records it in AcikFormlar, so
            // _formKapatici can close it later.
            clsGenel.formAc(frm);
            AcikFormlar.Add(frm);
        }

        private void _formKapatici()
        {
            // Each form recorded by _formBilgisi is closed and then disposed. The list itself is
            // not changed here.
            foreach(var v in AcikFormlar)
            {
                v.Close();
                v.Dispose();
            }
        }

        private void GrpX_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.GroupControl g = (DevExpress.XtraEditors.GroupControl)sender;
            Form f = (Form)g.Tag;
            Application.OpenForms[f.Name].Activate();
            f.WindowState = FormWindowState.Normal;
        }

        private void GrpX_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Only the close button, identified by its localized caption, closes the form. Other
            // header buttons are ignored.
            if(((DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton)e.Button).Caption == clsLang.Instance.dilGetir(3058))
            {
                DevExpress.XtraEditors.GroupControl g = (DevExpress.XtraEditors.GroupControl)sender;
                Form f = (Form)g.Tag;
                // The window is closed by looking it up by Name in OpenForms, the same way the
                // click handlers find it to activate it.
                Application.OpenForms[f.Name].Close();
            }
        }
        #endregion

        /// <summary>
        /// Startup steps in order. Exchange rates are fetched only when online, then language
        /// texts, split layout, hiding of buttons when BelmevelCivata is on, permissions and the
        /// expiry warning. The finally block always closes the wait form, even on failure.
        /// </summary>
        private void frmAnaMenu2_Load(object sender, EventArgs e)
        {
            try
            {
                // Keeps the right panel 232 px wide. For example, a width of 1200 puts the
                // splitter at 968.
                splitContainerControl2.SplitterPosition = splitContainerControl2.Width - 232;
                int ambarid = clsGenel.User.ambarBilgileri.DEPO_ID;
                // Only active warehouses are listed. The user's DEPO_ID is then selected from that
                // list.
                cmbCalistigiAmbar.DataSource = clsAmbarlar.Instance.AmbarListesi(clsGenel.User.firmaBilgileri.FirmaID).Where(x => x.AKTIF_MI).ToList();
                cmbCalistigiAmbar.SelectedValue = ambarid;
                // The wait form is shown only after the combo is filled. Each later step updates
                // its description, and the finally block closes it.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(DRATERA.Wait.wtGenel));
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyin");
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("Kur Kontrolü Yapılıyor.");
                // Rates for today are fetched only when clsGenel.InternetVarmi reports a
                // connection. Otherwise this step is skipped.
                if(clsGenel.InternetVarmi())
                {
                    clsDovizKurlari.Instance.KurlariCek(DateTime.Now);
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("Dil Bilgisi İşleniyor.");
                DilBilgisi();
                // The report splitter is set to half the width, and the two containers below are
                // set to half their height.
                splAnaEkranRaporlari.SplitterPosition = splAnaEkranRaporlari.Size.Width / 2;
                splitContainerControl3.SplitterPosition = splitContainerControl3.Size.Height / 2;
                splitContainerControl4.SplitterPosition = splitContainerControl4.Size.Height / 2;
                // All these buttons and groups share one visibility flag, so they are hidden
                // together when BelmevelCivata is set.
                grpUretimMerkezi.Visible = grpSiparisYonetimi.Visible = btnDevirFisi.Visible = btnSatinalmaIrsaliyesi.Visible = btnKonsinyeIadesi.Visible =
                    btnSayimFazlasi.Visible = btnFireFisi.Visible = btnKonsinyeCikisi.Visible = btnKonsinyeFaturasi.Visible = btnSayimEksigi.Visible =
                    btnDepoSayim.Visible = btnRezerv.Visible = frmAmbarTransferi.Visible = btnAmbarIadesi.Visible = !clsGenel.SistemParametreleri.BelmevelCivata;
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("Yetkiler Ayarlanıyor.");
                YetkileriAyarla();
                if(clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("SKT Raporu Çekiliyor.");
                    // Looks for lots in the user's warehouse whose expiry dates fall between now
                    // and five days from now. Any result at all raises the popup.
                    if(clsLotYeni.Instance.SKTUYARIRAPORU(clsGenel.User.ambarBilgileri.DEPO_ID, DateTime.Now,
                    DateTime.Now.AddDays(5)).Count > 0)
                    {
                        Tulpep.NotificationWindow.PopupNotifier popupNotifier1 = new Tulpep.NotificationWindow.PopupNotifier();
                        popupNotifier1.Image = Properties.Resources.icn48_Warning;
                        popupNotifier1.TitleText = "BİLGİLENDİRME";
                        popupNotifier1.ContentText = "SKT(SON KULLANMA) TARİHİNE YAKLAŞMIŞ ÜRÜNLER BULUNMAKTADIR";
                        // Clicking the popup opens the report of products nearing their expiry
                        // date through btnpopClick.
                        popupNotifier1.Click += btnpopClick;
                        popupNotifier1.ShowCloseButton = false;
                        popupNotifier1.AnimationDuration = 60;
                        popupNotifier1.Popup();
                    }
                }
            }
            catch(Exception ex)
            {
                string s = ex.Message;
                // A step that failed before the rights were applied leaves no right unchecked.
                YetkileriAyarla();
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
        }

        private void btnpopClick(object sender, EventArgs e)
        {
            // Each click opens a new, non-modal copy of the report form.
            frmSktYaklasanUrunler frm = new frmSktYaklasanUrunler();
            frm.Show();
        }

        private void cmbTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            string _theme = cmbTheme.Text;
            // The chosen skin name is saved to the user's SKINS column before it is applied, with
            // single quotes doubled so the text stays inside the SQL literal.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_KULLANICILAR SET SKINS = '{_theme.Replace("'", "''")}' WHERE ID = {clsGenel.User.ID}",
                CommandType.Text, 60, out MyConnect.Instance.exp);
            // Two display names map to built-in DevExpress skins, and any other text is used as
            // the skin name as it is. For example, "Default Dark Skin" becomes "DevExpress Dark
            // Style".
            switch(_theme)
            {
                case "Default Skin":
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "DevExpress Style";
                    break;
                case "Default Dark Skin":
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "DevExpress Dark Style";
                    break;
                default:
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = _theme;
                    break;
            }
        }
    }
}
