// Stands in for the DevExpress WinForms suite: the namespaces that the program imports but takes
// nothing from. A namespace exists in an assembly only through a type, so each holds one
// internal marker.

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// Unlike DevExpress, where this namespace holds the filter criteria types such as
    /// CriteriaOperator, here it holds only the marker.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Utils.Menu
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Utils.Serializing
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Xpo.DB
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraBars.Docking
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraDashboard
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.Container
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Menu
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Printing
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraNavBar
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPdfViewer
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPivotGrid.Data
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPivotGrid.Selection
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPrintingLinks
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraReports.Design
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraWizard
{
    internal static class NamespaceMarker
    {
    }
}
