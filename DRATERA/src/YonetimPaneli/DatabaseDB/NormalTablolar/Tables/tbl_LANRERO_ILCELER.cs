/*
 * Defines a district table with an auto-numbered ID, a nullable IL_ID and a description of up to
 * 100 characters. A single lazily built instance exposes TabloKontrol, which hands the table name
 * and its CREATE statement to clsTabloIslemleri.
 */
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
  /// Lazy defers construction until instance is first read, and its default thread-safety mode
  /// builds only one object even under concurrent first access.
  /// </summary>
  private static System.Lazy<tbl_LANRERO_ILCELER> lazy = 
  new System.Lazy<tbl_LANRERO_ILCELER>(() => new tbl_LANRERO_ILCELER());
        
  public static tbl_LANRERO_ILCELER instance { get { return lazy.Value; } }

  /// <summary>
  /// Creates the district table; districts point to their region through IL_ID.
  /// </summary>
  public void TabloKontrol() {
    // The SQL is only passed as data here; ID numbers from 1 in steps of 1 and forms the clustered
    // primary key.
    clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() {
      tabloAdi = "LANRERO_ILCELER",
      createSorgu = "CREATE TABLE [dbo].[LANRERO_ILCELER]([ID] [int] IDENTITY(1,1) NOT NULL,[IL_ID] [int] NULL,[ACIKLAMASI] [nvarchar](100) NULL," +
      "CONSTRAINT [PK_LANRERO_ILCELER] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
    });
  }
  }
}
