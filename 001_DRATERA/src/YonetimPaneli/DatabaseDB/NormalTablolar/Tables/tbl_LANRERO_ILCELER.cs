using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Management;


namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables {
  public partial class tbl_LANRERO_ILCELER : nrmTbl {
  /// <summary>
  /// Built once on first read of Value; the default Lazy mode is thread-safe, so concurrent callers
  /// share one instance.
  /// </summary>
  private static System.Lazy<tbl_LANRERO_ILCELER> lazy = 
  new System.Lazy<tbl_LANRERO_ILCELER>(() => new tbl_LANRERO_ILCELER());
        
  }
}
