/*
 * Builds one editable row for every pairing of a slip line's lots with the warehouse addresses
 * that hold them, and on Seç turns each row with a positive quantity into a clsKayitS in
 * gonderilecekListe. The constructor stores the line and warehouse IDs that Load reads. Load fills
 * tablo, and btnSec reads the same rows back by column position, so the column order set in Load
 * must match the indexes used in btnSec. Kapat closes without building the list, so
 * gonderilecekListe stays null on a fresh form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DRATERA.Language;
using MyLibrary;

namespace DRATERA.Sevkiyat_Vol_2.Toplama
{
    /// <summary>
    /// Places the lots of one slip line on the addresses of its warehouse: each lot is offered on
    /// every address, and the quantities entered come back in gonderilecekListe.
    /// </summary>
    public partial class frmLotlariAdrese : DevExpress.XtraEditors.XtraForm
    {
        int _SatirID, _AmbarID;
        DataTable tablo;
        public List<clsKayitS> gonderilecekListe;

        public frmLotlariAdrese(int SatirID, int AmbarID)
        {
            InitializeComponent();
            _SatirID = SatirID;
            _AmbarID = AmbarID;
            btnSec.Caption = clsLang.Instance.dilGetir(2481);
            btnKapat.Caption = clsLang.Instance.dilGetir(3058);
        }

        private void frmLotlariAdrese_Load(object sender, EventArgs e)
        {
            tablo = new DataTable();
            tablo.Columns.Add("LOT_ID", typeof(int));
            tablo.Columns.Add("ADRES_ID", typeof(int));
            tablo.Columns.Add("LOT NO", typeof(string));
            tablo.Columns.Add("LOT MİKTARI", typeof(double));
            tablo.Columns.Add("BİRİM", typeof(string));
            tablo.Columns.Add("ADRES KODU", typeof(string));
            tablo.Columns.Add("ADRES", typeof(string));
            tablo.Columns.Add("MİKTAR", typeof(double));
            // A lot with N addresses gives N rows, each repeating the lot's number, quantity and
            // unit. For example, a lot on 3 addresses fills 3 rows. MİKTAR starts from the
            // address's own quantity.
            foreach (clsSeri seri in clsAdresIslemleri.Instance.FisSatirininSeriListesi(_SatirID, _AmbarID))
                foreach (clsSeriAdresleri adres in seri.Adresler)
                    tablo.Rows.Add(seri.ID, adres.AdresID, seri.LotNo, seri.Miktar, seri.Birim, adres.Kodu, adres.Aciklamasi, adres.Mkt);
            gridControl1.DataSource = tablo;
            // Columns 0 and 1 hold the IDs that btnSec needs, so they are hidden rather than left
            // out.
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = false;
            // Columns 0 to 6 are read-only, which leaves MİKTAR (column 7) as the only editable
            // one.
            for (int i = 0; i < 7; i++)
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            gridView1.BestFitColumns();
        }

        private void btnSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gonderilecekListe = new List<clsKayitS>();
            // Rows whose quantity is zero or negative are dropped. Each kept row gets a new Guid
            // string, so two rows with the same lot and address still stay distinct.
            foreach (DataRow row in tablo.Rows)
                if (row[7]._ToDoubleR() > 0)
                    gonderilecekListe.Add(new clsKayitS
                    {
                        AdresID = row[1]._ToIntegerR(),
                        KisaAdres = row[5]._ToString(),
                        UzunAdres = row[6]._ToString(),
                        LotID = row[0]._ToIntegerR(),
                        LotNo = row[2]._ToString(),
                        Miktar = row[7]._ToDoubleR(),
                        Gui = Guid.NewGuid().ToString()
                    });
            Close();
        }

        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
    }
}
