// Stands in for ExcelDataReader's DataSet extension (ExcelDataReader.DataSet): reads every sheet
// of a real IExcelDataReader into a DataTable of a DataSet, taking column names from the first row
// when the table configuration asks for a header row.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ExcelDataReader
{
    public class ExcelDataSetConfiguration
    {
        /// <summary>When true, a column takes the type its values share; otherwise columns hold objects.</summary>
        public bool UseColumnDataType { get; set; } = true;

        /// <summary>Gives the settings for each sheet as it is read.</summary>
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public class ExcelDataTableConfiguration
    {
        /// <summary>When true, the sheet's first row names the columns and is not a data row.</summary>
        public bool UseHeaderRow { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader self, ExcelDataSetConfiguration configuration = null)
        {
            configuration = configuration ?? new ExcelDataSetConfiguration();
            self.Reset();
            var result = new DataSet();
            do
            {
                var tableConfiguration = configuration.ConfigureDataTable?.Invoke(self) ?? new ExcelDataTableConfiguration();
                var rows = new List<object[]>();
                while (self.Read())
                {
                    var values = new object[self.FieldCount];
                    for (int i = 0; i < values.Length; i++) values[i] = self.GetValue(i);
                    rows.Add(values);
                }
                result.Tables.Add(ToTable(self.Name, rows, tableConfiguration.UseHeaderRow, configuration.UseColumnDataType));
            }
            while (self.NextResult());
            self.Reset();
            return result;
        }

        private static DataTable ToTable(string name, List<object[]> rows, bool useHeaderRow, bool useColumnDataType)
        {
            var table = new DataTable(name);
            int width = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            var header = useHeaderRow && rows.Count > 0 ? rows[0] : null;
            var data = header == null ? rows : rows.Skip(1).ToList();
            for (int i = 0; i < width; i++)
            {
                var title = header != null && i < header.Length ? Convert.ToString(header[i]) : null;
                if (string.IsNullOrEmpty(title)) title = "Column" + i;
                var unique = title;
                for (int n = 1; table.Columns.Contains(unique); n++) unique = title + "_" + n;
                var types = data.Select(r => i < r.Length ? r[i] : null).Where(v => v != null).Select(v => v.GetType()).Distinct().ToList();
                table.Columns.Add(unique, useColumnDataType && types.Count == 1 ? types[0] : typeof(object));
            }
            foreach (var r in data)
            {
                var row = table.NewRow();
                for (int i = 0; i < r.Length; i++) row[i] = r[i] ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
