using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MyLibrary;

namespace DRATERA.StokFisleri
{
    /// <summary>
    /// The lots of a consignment or reservation line (SatirID) with what is left of each in the
    /// warehouse; the ticked ones come back in seriLot with the quantity given, for the invoice
    /// (11), reservation (16) or consignment return (9) line. Closing without OK leaves seriLot
    /// null.
    /// </summary>
    public partial class frmKonsinyeSeriLotCikisi : DevExpress.XtraEditors.XtraForm
    {
        public int SatirID { get; set; }
        public int UrunID { get; set; }
        public int AmbarID { get; set; }
        public int Tur { get; set; }
        public List<clsSeriLot> seriLot { get; private set; }
        private DataTable _liste;

        public frmKonsinyeSeriLotCikisi()
        {
            InitializeComponent();
        }

        private void frmKonsinyeSeriLotCikisi_Load(object sender, EventArgs e)
        {
            _liste = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT CONVERT(BIT, 0) AS S, LOT_NO AS [LOT NO], SKT, MIKTAR, ACIKLAMA FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SERILOT " +
                "WHERE SATIR_ID = @SATIR_ID AND ITEM_ID = @ITEM_ID ORDER BY LOT_NO", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = SatirID, ParametreAdi = "@SATIR_ID" }, new MyConnect.KomutArgumanlari { Parametre = UrunID, ParametreAdi = "@ITEM_ID" });
            foreach (DataColumn c in _liste.Columns) c.ReadOnly = false;
            gridControl1.DataSource = _liste;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            seriLot = _liste.Select().Where(r => r[0]._ToBooleanR()).Select(r => new clsSeriLot
            {
                ID = 0, G_C = Tur != 9, Guid_ = Guid.NewGuid().ToString(), visi = false, LotNo = r[1]._ToString(), SKT = r[2] == DBNull.Value ? DateTime.Now : r[2]._ToDateTimeR(),
                Miktar = r[3]._ToDoubleR(), Aciklama = r[4]._ToString()
            }).ToList();
            this.Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
