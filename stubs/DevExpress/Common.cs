// Stands in for the DevExpress WinForms suite (DevExpress.Data, DevExpress.Utils, DevExpress.Skins,
// DevExpress.LookAndFeel, DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm, DevExpress.XtraCharts,
// DevExpress.XtraPivotGrid): summaries, formats and appearances that hold their values, skins by
// name, wait forms shown in place, and chart/pivot exports written as rows of text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Count, Custom }

    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(object item, CustomSummaryProcess summaryProcess, int rowHandle, object fieldValue)
        {
            Item = item;
            SummaryProcess = summaryProcess;
            RowHandle = rowHandle;
            FieldValue = fieldValue;
        }

        public object Item { get; }
        public CustomSummaryProcess SummaryProcess { get; }
        public int RowHandle { get; }
        internal object FieldValue { get; }
        public object TotalValue { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class RowDeletedEventArgs : EventArgs
    {
        public RowDeletedEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);

    // Reads the rows of any data source (a DataTable, a DataSet with a member, a list) as text, to
    // write them to a file, print them or show them in a plain window.
    internal static class RowWriter
    {
        private static IList Rows(object source, string member, out PropertyDescriptorCollection fields)
        {
            fields = source == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(source, member, null);
            return source == null ? new object[0] : (ListBindingHelper.GetList(source, member) as IList ?? new object[0]);
        }

        internal static IEnumerable<string> Lines(object source, string member)
        {
            PropertyDescriptorCollection fields;
            var rows = Rows(source, member, out fields);
            var all = fields.Cast<PropertyDescriptor>().ToList();
            yield return string.Join("\t", all.Select(f => f.DisplayName));
            foreach (var row in rows) yield return string.Join("\t", all.Select(f => Convert.ToString(f.GetValue(row))));
        }

        internal static void WriteSource(string path, object source, string member)
        {
            PropertyDescriptorCollection fields;
            var rows = Rows(source, member, out fields);
            WriteRows(path, fields.Cast<PropertyDescriptor>().Select(f => Tuple.Create<string, Func<object, object>>(f.DisplayName, f.GetValue)), rows);
        }

        internal static void WriteRows(string path, IEnumerable<Tuple<string, Func<object, object>>> fields, IEnumerable rows)
        {
            var list = fields.ToList();
            Func<object, string> cell = v =>
            {
                var s = Convert.ToString(v);
                return s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
            };
            var text = new StringBuilder();
            text.AppendLine(string.Join(",", list.Select(f => cell(f.Item1))));
            foreach (var row in rows) text.AppendLine(string.Join(",", list.Select(f => cell(f.Item2(row)))));
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
        }

        internal static void ShowRows(string title, object source, string member, bool modal, Control extra = null)
        {
            var form = new Form { Text = title, Size = new Size(800, 500), StartPosition = FormStartPosition.CenterScreen };
            var table = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = source, DataMember = member ?? "" };
            form.Controls.Add(table);
            if (extra != null) form.Controls.Add(extra);
            if (modal) using (form) form.ShowDialog();
            else form.Show();
        }
    }
}

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime }

    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Center }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public virtual Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        internal SkinContainer(string name) { SkinName = name; }

        public string SkinName { get; }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        /// <summary>
        /// A fixed list of four names, while the real manager lists every skin registered in the
        /// application.
        /// </summary>
        public List<SkinContainer> Skins { get; } = new[] { "DevExpress Style", "DevExpress Dark Style", "Blue", "Office 2016 Colorful" }
            .Select(n => new SkinContainer(n)).ToList();
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        /// <summary>
        /// Stored only: setting a skin name changes no control's look here, unlike the real look
        /// and feel, which repaints its controls with that skin.
        /// </summary>
        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.XtraWaitForm
{
    // A wait form is shown by SplashScreenManager, which passes it the caption and description.
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public virtual void SetCaption(string caption) { Text = caption; }

        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    // Shows one wait form at a time on the calling thread, and passes texts on to it.
    public class SplashScreenManager
    {
        private static Form form;

        public static SplashScreenManager Default { get; } = new SplashScreenManager();

        public static void ShowForm(Type type)
        {
            CloseForm();
            form = (Form)Activator.CreateInstance(type);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Show();
            form.Refresh();
        }

        public static void CloseForm()
        {
            if (form == null) return;
            form.Close();
            form.Dispose();
            form = null;
        }

        public void SetWaitFormCaption(string caption)
        {
            (form as DevExpress.XtraWaitForm.WaitForm)?.SetCaption(caption);
            form?.Refresh();
        }

        public void SetWaitFormDescription(string description)
        {
            (form as DevExpress.XtraWaitForm.WaitForm)?.SetDescription(description);
            form?.Refresh();
        }
    }
}

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control
    {
        public object DataSource { get; set; }

        /// <summary>
        /// Writes comma-separated text of the data source's rows, not an Excel workbook as the real
        /// chart export does, so a file named .xlsx holds plain text.
        /// </summary>
        public void ExportToXlsx(string filePath) => DevExpress.Data.RowWriter.WriteSource(filePath, DataSource, null);
    }
}

namespace DevExpress.XtraPivotGrid
{
    public class PivotXlsxExportOptions
    {
        public DevExpress.Export.ExportType ExportType { get; set; }
    }

    public class PivotGridControl : Control
    {
        public object DataSource { get; set; }

        /// <summary>
        /// Both exports write the same comma-separated rows and ignore the options, while the real
        /// pivot grid writes an Excel workbook or a PDF document of its layout.
        /// </summary>
        public void ExportToXlsx(string filePath, PivotXlsxExportOptions options) => DevExpress.Data.RowWriter.WriteSource(filePath, DataSource, null);

        public void ExportToPdf(string filePath) => DevExpress.Data.RowWriter.WriteSource(filePath, DataSource, null);
    }
}
