namespace DRATERA.Urunler
{
    using DRATERA.Urunler.BirimSetiYonetimi;
    using MyLibrary;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public partial class frmUrunIslemleri
    {
        /// <summary>
        /// Puts a new EAN-13 barcode into the first empty barcode slot of the unit selected in
        /// cmbBirim (a slot is added when all are full). A barcode already stored for any product
        /// or already on this card is drawn again.
        /// </summary>
        private void btnOtomatikBarkodEkle_Click(object sender, EventArgs e)
        {
            List<clsBirim> birimler = this._malzemeHareketiVarMi == clsBirimsetleri.MalzemeHareketDurumu.HareketiYok ? this.resultBirimListesi : this.gelenUrun.BIRIMLER;
            clsBirim birim = birimler == null ? null : birimler.Where(this.SeciliBirimMi).FirstOrDefault();
            if (birim == null) return;
            string barkod;
            do
            {
                barkod = new clsGenel().BarkodGetir;
            }
            while (birimler.Any(x => x.Barkod.Any(b => b.Barkod == barkod)) ||
                   MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BARKOD WHERE BARKOD = @BARKOD", CommandType.Text, 60, out MyConnect.Instance.exp,
                       new MyConnect.KomutArgumanlari() { ParametreAdi = "@BARKOD", Parametre = barkod }) > 0);
            clsBarkod bos = birim.Barkod.FirstOrDefault(x => string.IsNullOrEmpty(x.Barkod));
            if (bos == null) birim.Barkod.Add(new clsBarkod() { Barkod = barkod });
            else bos.Barkod = barkod;
            this.gridControl1.DataSource = null;
            this.gridControl1.DataSource = birim.Barkod;
        }
    }
}
