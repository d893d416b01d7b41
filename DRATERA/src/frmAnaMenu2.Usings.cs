using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Net.Mail;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DRATERA.YetkiTablosu;
using DRATERA.YonetimPaneli;
using System.Management;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace DRATERA
{
    public partial class frmAnaMenu2 : DevExpress.XtraEditors.XtraForm
    {
    }
}
