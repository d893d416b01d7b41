using DevExpress.XtraGrid.Views.Grid;

namespace DRATERA.Raporlar.StokRaporlari
{
    /// <summary>
    /// The footer totals of the stock reports' quantity columns, in the user's decimal places.
    /// The grid keeps its columns across listings, so each total is added once.
    /// </summary>
    public static class clsRaporToplamlari
    {
        public static void Ekle(GridView view, params string[] kolonlar)
        {
            string format = "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}";
            foreach (string kolon in kolonlar)
            {
                var column = view.Columns[kolon];
                if (column == null || column.Summary.Count > 0)
                    continue;
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                column.DisplayFormat.FormatString = format;
                column.Summary.Add(DevExpress.Data.SummaryItemType.Sum, kolon, format);
            }
            view.BestFitColumns();
        }
    }
}
