// Stands in for the DevExpress WinForms suite (DevExpress.XtraReports, DevExpress.XtraPrinting,
// DevExpress.XtraPrintingLinks, DevExpress.Export): a report keeps its bands, data and settings;
// previews and the designer show its data rows in a plain window, printing sends those rows as
// lines of text, and a report file holds the report's plain settings.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class Band : Component
    {
        public string Name { get; set; }
        public float HeightF { get; set; }

        public int Height
        {
            get { return (int)HeightF; }
            set { HeightF = value; }
        }

        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class DetailBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class DetailReportBand : Band
    {
        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public int Level { get; set; }
    }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands)
        {
            foreach (var b in bands) Add(b);
        }
    }

    public class XtraReport : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string Version { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;

        /// <summary>
        /// The loadState argument is ignored here. Only the name, version, data member, paper kind
        /// and each band's type, name and height are read from plain XML, whereas DevExpress
        /// restores the whole saved layout. An unknown band type becomes a DetailBand.
        /// </summary>
        public static XtraReport FromFile(string path, bool loadState)
        {
            var xml = XElement.Load(path);
            var report = new XtraReport
            {
                Name = (string)xml.Attribute("Name") ?? Path.GetFileNameWithoutExtension(path),
                Version = (string)xml.Attribute("Version"),
                DataMember = (string)xml.Attribute("DataMember"),
            };
            PaperKind kind;
            if (Enum.TryParse((string)xml.Attribute("PaperKind"), out kind)) report.PaperKind = kind;
            foreach (var b in xml.Elements("Band"))
            {
                var type = Type.GetType(typeof(Band).Namespace + "." + (string)b.Attribute("Type")) ?? typeof(DetailBand);
                var band = (Band)Activator.CreateInstance(type);
                band.Name = (string)b.Attribute("Name");
                band.HeightF = (float)b.Attribute("HeightF");
                report.Bands.Add(band);
            }
            return report;
        }

        internal void SaveLayoutToXml(string path)
        {
            new XElement("Report",
                new XAttribute("Name", Name ?? Path.GetFileNameWithoutExtension(path)),
                new XAttribute("Version", Version ?? ""),
                new XAttribute("DataMember", DataMember ?? ""),
                new XAttribute("PaperKind", PaperKind),
                Bands.Select(b => new XElement("Band", new XAttribute("Type", b.GetType().Name),
                    new XAttribute("Name", b.Name ?? ""), new XAttribute("HeightF", b.HeightF)))).Save(path);
        }

        /// <summary>
        /// This stub builds nothing, unlike DevExpress, where this call generates the report's
        /// document pages.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground) { }

        public void ShowPreview() => RowWriter.ShowRows(Name ?? GetType().Name, DataSource, DataMember, false);

        public void ShowPreviewDialog() => RowWriter.ShowRows(Name ?? GetType().Name, DataSource, DataMember, true);

        public void ShowRibbonPreviewDialog() => ShowPreviewDialog();

        // The designer shows the report's rows and saves the report's settings to a file.
        public void ShowDesignerDialog()
        {
            var save = new Button { Text = "Kaydet", Dock = DockStyle.Bottom };
            save.Click += (s, e) =>
            {
                using (var dialog = new SaveFileDialog { Filter = "Report | *.repx", DefaultExt = "repx" })
                    if (dialog.ShowDialog() == DialogResult.OK) SaveLayoutToXml(dialog.FileName);
            };
            RowWriter.ShowRows(Name ?? GetType().Name, DataSource, DataMember, true, save);
        }

        public void PrintDialog()
        {
            using (var dialog = new System.Windows.Forms.PrintDialog { UseEXDialog = true, PrinterSettings = new PrinterSettings() })
                if (dialog.ShowDialog() == DialogResult.OK) Print(dialog.PrinterSettings.PrinterName);
        }

        internal void Print(string printerName)
        {
            var lines = RowWriter.Lines(DataSource, DataMember).ToList();
            using (var document = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName)) document.PrinterSettings.PrinterName = printerName;
                document.DocumentName = Name ?? GetType().Name;
                int next = 0;
                document.PrintPage += (s, e) =>
                {
                    var font = System.Drawing.SystemFonts.DefaultFont;
                    float y = e.MarginBounds.Top, step = font.GetHeight(e.Graphics);
                    while (next < lines.Count && y + step <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, System.Drawing.Brushes.Black, e.MarginBounds.Left, y);
                        y += step;
                    }
                    e.HasMorePages = next < lines.Count;
                };
                document.Print();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRLabel : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report) { this.report = report; }

        public void Print(string printerName) => report.Print(printerName);

        public void Dispose() { }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Only TopLeft is defined here, whereas DevExpress defines the full set of alignments, such as
    /// MiddleCenter.
    /// </summary>
    public enum TextAlignment { TopLeft }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        internal int Left { get; }
        internal int Right { get; }
        internal int Top { get; }
        internal int Bottom { get; }
        internal float Dpi { get; }
    }
}

namespace DevExpress.Export
{
    public enum ExportType { Default, WYSIWYG }
}
