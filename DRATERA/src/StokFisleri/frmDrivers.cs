/*
 * Shows the company's driver table in an editable grid and writes each edited row back as an
 * INSERT or UPDATE. The Delete key removes a driver unless a header row still refers to it. A
 * double-click copies the chosen driver onto every header record whose ID was passed to the
 * constructor. Table names are built from the current company code. bind reloads the table after
 * each database change and appends a blank row with a null ID. The other handlers use that null ID
 * to tell the unsaved row apart from stored drivers.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DRATERA.StokFisleri
{
    public class frmDrivers : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The IDs are only read by the double-click handler, which updates one header record per
        /// element.
        /// </summary>
        public frmDrivers(int[] fbaslik_ids)
        {
            InitializeComponent();
            _fbaslik_ids = fbaslik_ids;
            bind();
            grid_drivers.AddNewRow();
        }
        private void bind()
        {
            // Every column is read, so the grid also holds ID, which is not shown as a column but
            // is used by the handlers.
            string q = "SELECT * FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_DRIVER";
            DataTable dtb = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, q, CommandType.Text, 60, out MyConnect.Instance.exp);
            gridControl1.DataSource = dtb;
            grid_drivers.AddNewRow();
            // Clears the ID of the appended row so that delete and double-click skip it until it
            // is saved and reloaded.
            grid_drivers.SetRowCellValue(grid_drivers.RowCount - 1, "ID", null);
        }

        /// <summary>
        /// Doubles each single quote so that a value with an apostrophe stays inside the quoted SQL
        /// literal, for example O'Neil becomes O''Neil. Null passes through as null.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

        }

        private void grid_drivers_RowUpdated_1(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            DataRow dr = ((DataRowView)e.Row).Row;
            int? ID = dr.Field<int?>("ID");
            string TC_KIMLIKNO = dr.Field<string>("TC_KIMLIKNO");
            string NAME = dr.Field<string>("NAME");
            string CARNO = dr.Field<string>("CARNO");
            string PHONENO = dr.Field<string>("PHONENO");
            string EK01 = dr.Field<string>("EK01");
            string EK02 = dr.Field<string>("EK02");
            string EK03 = dr.Field<string>("EK03");
            // A row with no TC_KIMLIKNO is not saved at all.
            if (string.IsNullOrEmpty(TC_KIMLIKNO))
            {
                return;
            }
            // An insert is chosen only when no stored row has this ID, as for the blank row;
            // otherwise the row is updated in place.
            bool run = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT COUNT(*) FROM LANRERO_{0}_DRIVER WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, ID), CommandType.Text, 60, out MyConnect.Instance.exp) > 0;
            string query = "";
            if (!run)
            {
                // ID is left out of the column list, so the value comes from the database; the
                // reload below brings it into the grid.
                query = "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_DRIVER (TC_KIMLIKNO,NAME,CARNO,PHONENO,EK01,EK02,EK03)" +
                    "VALUES ('" + Esc(TC_KIMLIKNO) + "','" + Esc(NAME) + "','" + Esc(CARNO) + "','" + Esc(PHONENO) + "','" + Esc(EK01) +
                    "','" + Esc(EK02) + "','" + Esc(EK03) + "')";
            }
            else
            {
                // Every save also sets __exported back to 0 for this driver.
                query = "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_DRIVER " +
                "SET TC_KIMLIKNO='" + Esc(TC_KIMLIKNO) + "',NAME='" + Esc(NAME) + "',CARNO='" + Esc(CARNO) + "',PHONENO='" + Esc(PHONENO) + "',EK01='" + Esc(EK01) +
                "',EK02='" + Esc(EK02) + "',EK03='" + Esc(EK03) + "' ,__exported = 0 " +
                string.Format("WHERE ID = {0}", ID);
            }
            // A message appears only when the call failed and reported an exception.
            if (!MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, query, CommandType.Text, 60, out MyConnect.Instance.exp))
            {
                if (MyConnect.Instance.exp != null)
                {
                    MessageBox.Show(MyConnect.Instance.exp.Message);
                }
            }
            // Reloads so the saved row shows its stored values and a new blank row is appended.
            bind();
        }
        void delete()
        {
            // Expects at least one selected row and acts only on the first one.
            int rowHandle = grid_drivers.GetSelectedRows()[0];
            object ID = grid_drivers.GetRowCellValue(rowHandle, "ID");
            // A null or database-null ID is the unsaved blank row, which has nothing in the database to delete.
            if (ID == null || ID == DBNull.Value)
            {
                return;
            }
            // Deletion is refused while any header row has this driver's ID in EK20, the column
            // the double-click handler fills.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT COUNT(*) FROM LANRERO_{0}_FBASLIK WHERE EK20 = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, (int)ID), CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
            {
                MessageBox.Show("Couldn't delete driver");
                // Reloading restores the grid to the database contents after the refusal.
                bind();
                return;
            }
            string query = "DELETE FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_DRIVER " +
                string.Format(" WHERE ID = {0}", ID);
            if (!MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, query, CommandType.Text, 60, out MyConnect.Instance.exp))
            {
                MessageBox.Show(MyConnect.Instance.exp.Message);
            }
            bind();
        }
        private void grid_drivers_RowDeleted_1(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            DataRow dr = ((DataRowView)e.Row).Row;
            int? id = dr.Field<int?>("ID");
        }
        private void grid_drivers_DoubleClick_1(object sender, EventArgs e)
        {
            // Works like delete: the blank row with a null ID is ignored.
            int rowHandle = grid_drivers.GetSelectedRows()[0];
            object ID = grid_drivers.GetRowCellValue(rowHandle, "ID");
            if (ID == null || ID == DBNull.Value)
            {
                return;
            }
            string TC_KIMLIKNO = (string)grid_drivers.GetRowCellValue(rowHandle, "TC_KIMLIKNO");
            string NAME = (string)grid_drivers.GetRowCellValue(rowHandle, "NAME");
            string CARNO = (string)grid_drivers.GetRowCellValue(rowHandle, "CARNO");
            string PHONENO = (string)grid_drivers.GetRowCellValue(rowHandle, "PHONENO");
            string EK01 = (string)grid_drivers.GetRowCellValue(rowHandle, "EK01");
            string EK02 = (string)grid_drivers.GetRowCellValue(rowHandle, "EK02");
            string EK03 = (string)grid_drivers.GetRowCellValue(rowHandle, "EK03");
            // With an empty ID array nothing is written and the form stays open.
            for (int i = 0; i < _fbaslik_ids.Length; i++)
            {
                // Fills the header columns as follows: EK20 holds the driver ID, EK01 to EK04 hold
                // TC_KIMLIKNO, NAME, CARNO and PHONENO, and EK05 to EK07 hold the driver's EK01 to
                // EK03. __exported is also set back to 0.
                string query = "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FBASLIK " +
                string.Format("SET EK20='{0}',EK01='{1}',EK02='{2}',EK03='{3}'," +
                "EK04='{4}',EK05='{5}',EK06='{6}',EK07='{7}'", ID, Esc(TC_KIMLIKNO), Esc(NAME), Esc(CARNO), Esc(PHONENO), Esc(EK01), Esc(EK02), Esc(EK03))
                    + ",__exported = 0" +
                    string.Format(" WHERE ID = {0}", _fbaslik_ids[i]);
                // The outcome is handled separately for each header record: a success requests the
                // form's close and a failure shows the message.
                if (MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, query, CommandType.Text, 60, out MyConnect.Instance.exp))
                {
                    Close();
                }
                else
                {
                    MessageBox.Show(MyConnect.Instance.exp.Message);
                }
            }

        }
        private void grid_drivers_KeyDown(object sender, KeyEventArgs e)
        {
            // Deleting rows through the grid is turned off in the designer settings, so this key
            // is the only way to delete.
            if (e.KeyCode == Keys.Delete)
            {
                delete();
            }
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView grid_drivers;
        private GridColumn TC_KIMLIKNO;
        private GridColumn NAME;
        private GridColumn CARNO;
        private GridColumn PHONENO;
        private GridColumn EK01;
        private GridColumn EK02;
        private GridColumn EK03;
        private GridView gridView1;
        private GridColumn ID;
        /// <summary>
        /// Header record IDs given by the caller; the double-click handler writes the chosen driver
        /// into each of them.
        /// </summary>
        private int[] _fbaslik_ids;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's container is disposed here; the grid controls are released
            // through base.Dispose as children of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.grid_drivers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TC_KIMLIKNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CARNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONENO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EK01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EK02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EK03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_drivers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.grid_drivers;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1008, 451);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_drivers,
            this.gridView1});
            // 
            // grid_drivers
            // 
            this.grid_drivers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.TC_KIMLIKNO,
            this.NAME,
            this.CARNO,
            this.PHONENO,
            this.EK01,
            this.EK02,
            this.EK03});
            this.grid_drivers.GridControl = this.gridControl1;
            this.grid_drivers.Name = "grid_drivers";
            this.grid_drivers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grid_drivers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grid_drivers.OptionsBehavior.AutoSelectAllInEditor = false;
            this.grid_drivers.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.grid_drivers.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            this.grid_drivers.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.False;
            this.grid_drivers.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.grid_drivers_RowDeleted_1);
            this.grid_drivers.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.grid_drivers_RowUpdated_1);
            this.grid_drivers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_drivers_KeyDown);
            this.grid_drivers.DoubleClick += new System.EventHandler(this.grid_drivers_DoubleClick_1);
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.Name = "ID";
            // 
            // TC_KIMLIKNO
            // 
            this.TC_KIMLIKNO.Caption = "TC KIMLIK NO";
            this.TC_KIMLIKNO.FieldName = "TC_KIMLIKNO";
            this.TC_KIMLIKNO.Name = "TC_KIMLIKNO";
            this.TC_KIMLIKNO.Visible = true;
            this.TC_KIMLIKNO.VisibleIndex = 0;
            // 
            // NAME
            // 
            this.NAME.Caption = "NAME";
            this.NAME.FieldName = "NAME";
            this.NAME.Name = "NAME";
            this.NAME.Visible = true;
            this.NAME.VisibleIndex = 1;
            // 
            // CARNO
            // 
            this.CARNO.Caption = "CAR NO";
            this.CARNO.FieldName = "CARNO";
            this.CARNO.Name = "CARNO";
            this.CARNO.Visible = true;
            this.CARNO.VisibleIndex = 2;
            // 
            // PHONENO
            // 
            this.PHONENO.Caption = "PHONE";
            this.PHONENO.FieldName = "PHONENO";
            this.PHONENO.Name = "PHONENO";
            this.PHONENO.Visible = true;
            this.PHONENO.VisibleIndex = 3;
            // 
            // EK01
            // 
            this.EK01.Caption = "EK01";
            this.EK01.FieldName = "EK01";
            this.EK01.Name = "EK01";
            // 
            // EK02
            // 
            this.EK02.Caption = "EK02";
            this.EK02.FieldName = "EK02";
            this.EK02.Name = "EK02";
            // 
            // EK03
            // 
            this.EK03.Caption = "EK03";
            this.EK03.FieldName = "EK03";
            this.EK03.Name = "EK03";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // frmDrivers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 451);
            this.Controls.Add(this.gridControl1);
            this.Name = "frmDrivers";
            this.ShowIcon = false;
            this.Text = "SÜRÜCÜ";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_drivers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
