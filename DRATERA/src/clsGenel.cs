/*
 * Static helpers shared by the WinForms screens: dialog-driven export of DevExpress grids, pivots
 * and charts to xlsx or PDF, opening a form only once, popup alerts, grid column access and
 * formatting, and date, folder, connectivity and icon utilities. The static auto-properties hold
 * process-wide settings that callers assign before use: connection string, printer names, mail
 * parameters, current user and system parameters. Instance members add a random 13-digit barcode
 * with a computed check digit, produced afresh through the BarkodGetir property. Every export
 * method writes nothing when the user cancels its dialog.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MyLibrary;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;

namespace DRATERA
{
    public class clsGenel
    {
        /// <summary>
        /// Native import used by GetExecutableIcon to pull icon handles out of an executable file.
        /// </summary>
        [DllImport("Shell32", EntryPoint = "ExtractIconEx")]
        private static extern int ExtractIconEx(
                                            string sFile,
                                                int iIndex,
                                                out IntPtr piLargeVersion,
                                                out IntPtr piSmallVersion,
                                                int amountIcons);

        #region Genel
        /// <summary>
        /// Static auto-properties are plain storage with no defaults, so they stay null until
        /// assigned and are shared by every caller in the process.
        /// </summary>
        public static string MyConnect { get; set; }
        public static string Yazici { get; set; }
        public static string PosYazici { get; set; }
        public static clsMailParam mailBilgileri { get; set; }
        public static clsKullanici User { get; set; }
        public static DRATERA.YonetimPaneli.clsParametreler SistemParametreleri { get; set; }
        /// <summary>
        /// Asks for a target path and writes the grid as it is shown; the dialog title comes from
        /// the language table by numeric key.
        /// </summary>
        public static void SaveFileGridToExcel(GridView view)
        {
            SaveFileDialog Save = new SaveFileDialog();
            Save.Filter = "Excel File | *.xlsx";
            Save.Title = Language.clsLang.Instance.dilGetir(3086);

            if (DialogResult.OK == Save.ShowDialog())
            {
                view.ExportToXlsx(Save.FileName);
            }
        }
        /// <summary>
        /// Writes two files next to the chosen path instead of the chosen file itself, e.g. picking
        /// Satis.xlsx produces Satis_Liste.xlsx from the grid and Satis_Grafik.xlsx from the chart.
        /// </summary>
        public static void SaveFileGridToExcel(GridView view, DevExpress.XtraCharts.ChartControl chart)
        {
            SaveFileDialog Save = new SaveFileDialog();
            Save.Filter = "Excel File | *.xlsx";
            Save.Title = Language.clsLang.Instance.dilGetir(3086);

            if (DialogResult.OK == Save.ShowDialog())
            {
                FileInfo fi = new FileInfo(Save.FileName);
                // The base name is cut at the first dot, so a name like a.b.xlsx becomes
                // a_Liste.xlsx.
                string sFileName = fi.Name.Split('.')[0] + "_Liste" + fi.Extension;

                view.ExportToXlsx(Path.Combine(fi.DirectoryName, sFileName));

                string sGraphFileName = fi.Name.Split('.')[0] + "_Grafik" + fi.Extension;
                chart.ExportToXlsx(Path.Combine(fi.DirectoryName, sGraphFileName));
            }
        }
        public static void SaveFileGridToPDF(GridView view)
        {
            SaveFileDialog Save = new SaveFileDialog();
            Save.Filter = "PDF File | *.pdf";
            Save.Title = Language.clsLang.Instance.dilGetir(3086);

            if (DialogResult.OK == Save.ShowDialog())
            {
                view.ExportToPdf(Save.FileName);
            }
        }
        public static void SaveFilePivotToExcel(DevExpress.XtraPivotGrid.PivotGridControl view)
        {
            SaveFileDialog Save = new SaveFileDialog();
            Save.Filter = "Excel File | *.xlsx";
            Save.Title = Language.clsLang.Instance.dilGetir(3086);
            if (DialogResult.OK == Save.ShowDialog())
            {
                DevExpress.XtraPivotGrid.PivotXlsxExportOptions opts = new DevExpress.XtraPivotGrid.PivotXlsxExportOptions();
                // WYSIWYG export keeps the pivot layout as displayed rather than exporting raw
                // data rows.
                opts.ExportType = DevExpress.Export.ExportType.WYSIWYG;

                view.ExportToXlsx(Save.FileName, opts);
            }
        }
        /// <summary>
        /// Open forms are matched by Name, so a second instance with the same Name is never shown.
        /// </summary>
        public static void formAc(System.Windows.Forms.Form frm)
        {
            if (System.Windows.Forms.Application.OpenForms[frm.Name] == null)
            {
                frm.Show();
            }
            else
            {
                // The already open form is brought forward; the passed instance stays unshown.
                System.Windows.Forms.Application.OpenForms[frm.Name].Activate();
            }
        }
        public static void SaveFilePivotToPDF(DevExpress.XtraPivotGrid.PivotGridControl view)
        {
            SaveFileDialog Save = new SaveFileDialog();
            Save.Filter = "PDF File | *.pdf";
            Save.Title = Language.clsLang.Instance.dilGetir(3086);
            if (DialogResult.OK == Save.ShowDialog())
            {
                view.ExportToPdf(Save.FileName);
            }
        }
        /// <summary>
        /// Popup alert; when sag is false the control box moves to the left side.
        /// </summary>
        public static void AlertGetir(Form frm, string baslik, string uyari, bool sag)
        {
            AlertControl alert = new AlertControl();
            if (!sag)
            {
                alert.ControlBoxPosition = AlertFormControlBoxPosition.Left;
            }
            alert.LookAndFeel.UseDefaultLookAndFeel = false;
            alert.LookAndFeel.SkinName = "Blue";
            alert.Show(frm, baslik, uyari);
        }
        public static void AlertGetirResimli(Form frm, string baslik, string uyari, Image resim, bool sag)
        {
            AlertControl alert = new AlertControl();
            if (!sag)
            {
                alert.ControlBoxPosition = AlertFormControlBoxPosition.Left;
            }

            alert.LookAndFeel.UseDefaultLookAndFeel = false;
            // Besides the control box side, sag also picks the skin for this variant.
            alert.LookAndFeel.SkinName = sag ? "Blue" : "Office 2016 Colorful";
            alert.Show(frm, baslik, uyari, resim);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Folder of the entry assembly, not the current working directory.
        /// </summary>
        public static string _pathAna
        {
            get
            {
                return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            }
        }
        public static string _pathMasaustu
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
        }
        public static String _pathUserName
        {
            get { return WindowsIdentity.GetCurrent().Name; }
        }
        /// <summary>
        /// The licence getters return fixed values, identical on every call.
        /// </summary>
        public static int LisansTuru
        {
            get
            {
                return 2;
            }
        }
        public static DateTime LisansTarihi
        {
            get
            {
                return new DateTime(2018, 11, 28);
            }
        }
        public static int SalesmanLisansTuru
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Instance flag with no logic attached; each clsGenel object has its own value.
        /// </summary>
        public bool Salesman { get; set; }
        public static DateTime SalesmanLisansTarihi
        {
            get
            {
                return new DateTime(2018, 11, 28);
            }
        }
        public static int EntegrasyonLisansTuru
        {
            get
            {
                return 1;
            }
        }
        public bool Entegrasyon { get; set; }
        public static DateTime EntegrasyonLisansTarihi
        {
            get
            {
                return new DateTime(2018, 11, 28);
            }
        }
        /// <summary>
        /// Each read runs BarkodGetir_ again, so two reads give two different barcodes.
        /// </summary>
        public string BarkodGetir
        {
            get
            {
                return BarkodGetir_();
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Builds 12 pseudo-random digits and appends a check digit computed with EAN-13 weighting.
        /// </summary>
        private string BarkodGetir_()
        {
            string sBarkod = "";

            // Values 10 to 108 are shuffled by random Guid keys and 20 are taken, so the
            // concatenated string is far longer than 12 digits.
            var sayaclar = Enumerable.Range(10, 99).OrderBy(x => Guid.NewGuid()).Take(20);
            for (int i = 0; i < sayaclar.Count(); i++)
            {
                sBarkod += sayaclar.ElementAt(i).ToString();
            }

            // Keeps the first 12 digits, then strips any leading zeros.
            sBarkod = sBarkod.Substring(0, 12);
            sBarkod = sBarkod.TrimStart('0');

            int _barkodlen = sBarkod.Length;
            Random rnd = new Random();
            // Pads with random digits back to exactly 12 when zeros were stripped, so the numeric
            // round trip keeps all 12 digits.
            for (int i = 0; i < 12 - _barkodlen; i++)
            {
                sBarkod += rnd.Next(0, 9);
            }
            rnd = null;

            Int64 ulkesiz = Convert.ToInt64(sBarkod);
            Int64 r = ulkesiz;
            int s1 = MyExtension._ToIntegerR(r.ToString().Substring(0, 1));
            int s2 = MyExtension._ToIntegerR(r.ToString().Substring(2, 1));
            int s3 = MyExtension._ToIntegerR(r.ToString().Substring(4, 1));
            int s4 = MyExtension._ToIntegerR(r.ToString().Substring(6, 1));
            int s5 = MyExtension._ToIntegerR(r.ToString().Substring(8, 1));
            int s6 = MyExtension._ToIntegerR(r.ToString().Substring(10, 1));

            int a1 = MyExtension._ToIntegerR(r.ToString().Substring(1, 1));
            int a2 = MyExtension._ToIntegerR(r.ToString().Substring(3, 1));
            int a3 = MyExtension._ToIntegerR(r.ToString().Substring(5, 1));
            int a4 = MyExtension._ToIntegerR(r.ToString().Substring(7, 1));
            int a5 = MyExtension._ToIntegerR(r.ToString().Substring(9, 1));
            int a6 = MyExtension._ToIntegerR(r.ToString().Substring(11, 1));

            // Digits at positions 1, 3, 5… (zero-based) weigh 3, the others weigh 1; for
            // 123456789012, a = (2+4+6+8+0+2)*3 = 66 and t = 1+3+5+7+9+1 = 26.
            int a = (a1 + a2 + a3 + a4 + a5 + a6) * 3;
            int t = s1 + s2 + s3 + s4 + s5 + s6;
            int ems = a + t;
            // Distance up to the next multiple of 10: ems 92 gives 100-92 = 8, and ems 90 gives 0.
            int kseven = ((10 * ((ems + 9) / 10)) - ems);

            // Example result: 123456789012 followed by 8 gives 1234567890128.
            return ulkesiz.ToString() + kseven.ToString();
        }
        public void KlasorKontrol(string path)
        {
            if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }
        }
        public DateTime FirstDayOfMonth()
        {
            DateTime d = DateTime.Now;
            return new DateTime(d.Year, d.Month, 1);
        }
        /// <summary>
        /// Moving to the first of next month and stepping back one day handles month lengths and
        /// leap years, e.g. Feb 1 to Mar 1 to the last day of February.
        /// </summary>
        public DateTime LastDayOfMonth()
        {
            DateTime d = FirstDayOfMonth();
            d = d.AddMonths(1);
            return d.AddDays(-1);
        }
        /// <summary>
        /// Returns true only if a read stream to a fixed web address opens; any exception, such as
        /// a timeout or DNS failure, yields false.
        /// </summary>
        internal static bool InternetVarmi()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead("https://www.google.com/"))
                    return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// kolon indexes the Columns collection, not the visible column order; the value comes from
        /// the focused row.
        /// </summary>
        public static object SecilenKolonDegeri(GridView view, int kolon)
        {
            return view.GetFocusedRowCellValue(view.Columns[kolon]);
        }
        /// <summary>
        /// sira is passed as the grid row handle.
        /// </summary>
        public static object KolonDegeri(GridView view, int kolon, int sira)
        {
            return view.GetRowCellValue(sira, view.Columns[kolon]);
        }
        /// <summary>
        /// Sets both flags so the cell editor neither opens nor accepts changes.
        /// </summary>
        public static void KolonaErisimEngelle(DevExpress.XtraGrid.Columns.GridColumn gridColumn)
        {
            gridColumn.OptionsColumn.AllowEdit = false;
            gridColumn.OptionsColumn.ReadOnly = true;
        }
        /// <summary>
        /// Default format string shows numbers with group separators and the culture's default
        /// decimals.
        /// </summary>
        public static void KolonFormatla(DevExpress.XtraGrid.Columns.GridColumn gridColumn, DevExpress.Utils.FormatType formatTipi, string formatString = "{0:n}")
        {
            gridColumn.DisplayFormat.FormatType = formatTipi;
            gridColumn.DisplayFormat.FormatString = formatString;
        }
        /// <summary>
        /// Takes the first icon from the running executable and returns its small version.
        /// </summary>
        public static System.Drawing.Icon GetExecutableIcon()
        {
            IntPtr large, small;
            ExtractIconEx(Application.ExecutablePath, 0, out large, out small, 1);
            return System.Drawing.Icon.FromHandle(small);
        }
        #endregion
    }
}
