using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRATERA.Urunler;
using DRATERA.Urunler.BirimSetiYonetimi;
using DRATERA.Urunler.KategoriYonetimi;
using DRATERA.YonetimPaneli.DatabaseDB;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    public class UrunlerTests
    {
        /// <summary>A firm 001 with its tables, a logged-in user, a product type and a unit set KOLI = 12 ADET.</summary>
        sealed class Ortam : IDisposable
        {
            public readonly SqlServerFixture Sql = new SqlServerFixture();
            public readonly int Set;

            public Ortam()
            {
                // The card keeps a product's files in the program's folder (the entry assembly's). The test
                // host has none, so the SQL stand-in's exe beside the tests is made the entry: without
                // arguments it returns at once.
                if (Assembly.GetEntryAssembly() == null) AppDomain.CurrentDomain.ExecuteAssembly(typeof(SqlServer.TdsServer).Assembly.Location);
                clsGenel.MyConnect = Sql.Baglanti;
                knt_NormalTabloKontrol.instance.TabloKontrol();
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
                clsGenel.User = new clsKullanici { ID = 1, firmaBilgileri = new Firmalar.clsFirma { FirmaKodu = "001" } };
                clsGenel.SistemParametreleri = new YonetimPaneli.clsParametreler();
                Calistir("INSERT INTO LANRERO_TURU (CODE) VALUES ('TİCARİ MAL')");
                Set = clsBirimsetleri.Instance.birimSetiEkle("KOLİ SETİ");
                clsBirimler.Instance.birimEkle(new clsBirim { BirimsetID = Set, Kodu = "ADET", AnaBirim = true, Carpan1 = 1, Carpan2 = 1 });
                clsBirimler.Instance.birimEkle(new clsBirim { BirimsetID = Set, Kodu = "KOLI", Carpan1 = 1, Carpan2 = 12 });
            }

            public void Dispose() { Sql.Dispose(); }
        }

        static void Calistir(string sql) { Assert.True(MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sql), sql + " " + MyConnect.Instance.exp); }

        static string Satirlar(string sql)
        {
            return string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql).Select().Select(r => string.Join(",", r.ItemArray)));
        }

        static T Kontrol<T>(Form form, string ad)
        {
            return (T)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void Products_SavedWithUnitsAndBarcodes_AreReadBackChangedAndDeleted()
        {
            using (Ortam o = new Ortam())
            {
                List<clsBirim> birimler = clsBirimler.Instance.birimListesi(o.Set);
                birimler[1].Barkod[0].Barkod = "8690000000011";
                int id = clsUrunler.Instance.UrunEkle(new clsUrun { MALZEME_KODU = "U1", MALZEME_ACIKLAMASI = "ÇAY", BIRIM_SETI = "KOLİ SETİ", BIRIMLER = birimler, OZEL_KODU3 = "X" });
                Assert.True(id > 0, "" + MyConnect.Instance.exp);

                clsUrun urun = clsUrunler.Instance.UrunGetir("U1");
                Assert.Equal("ADET", urun.BIRIM);
                Assert.Equal("X", urun.OZEL_KODU3);
                Assert.Equal(new[] { "ADET", "KOLI" }, urun.BIRIMLER.Select(b => b.Kodu));
                Assert.Equal("8690000000011", urun.BIRIMLER[1].Barkod[0].Barkod);
                Assert.True(clsUrunler.Instance.YeniMalzemeKoduVarmi("U1"));
                Assert.False(clsUrunler.Instance.GuncelleMalzemeKoduVarmi("U1", "U1"));
                Assert.Equal("U2", clsUrunler.Instance.UrunKodu());

                urun.MALZEME_ACIKLAMASI = "SİYAH ÇAY";
                urun.BIRIMLER[1].Carpan2 = 24;
                Assert.True(clsUrunler.Instance.UrunGuncelle(urun, false));
                Assert.Equal("SİYAH ÇAY,24", Satirlar("SELECT MZ.ACIKLAMASI, MB.CARPAN2 FROM LANRERO_001_MALZEME AS MZ, LANRERO_001_MALZEME_BIRIMI AS MB WHERE MB.KODU = 'KOLI'"));

                Assert.True(clsUrunler.Instance.UrunSil(id));
                Assert.Null(clsUrunler.Instance.UrunGetir(id));
                Assert.Equal("", Satirlar("SELECT ID FROM LANRERO_001_MALZEME_BIRIMI UNION ALL SELECT ID FROM LANRERO_001_BARKOD"));
            }
        }

        static void Tikla(Form form, string ad) { Kontrol<Button>(form, ad).PerformClick(); }

        [Fact]
        public void ProductCard_NewProductWithCategoryUnitsAndAutomaticBarcode_IsSaved_ThenChanged()
        {
            using (Ortam o = new Ortam())
            {
                using (Form frm = new frmKategoriIslemleri(0, clsKategoriler.KategoriTipleri.UrunKategorisi, 0, ""))
                {
                    frm.Show();
                    Kontrol<Control>(frm, "txtKategoriAciklamasi").Text = "İçecek";
                    Tikla(frm, "btnKaydet");
                }
                Assert.Equal("0,001,İÇECEK,001", Satirlar("SELECT NERDEN, KODU, ACIKLAMA, SATIR_KODU FROM LANRERO_001_KATEGORI"));

                using (frmUrunIslemleri frm = new frmUrunIslemleri(0))
                {
                    frm.Show();
                    Assert.Equal("001 - İÇECEK", Kontrol<ComboBox>(frm, "cmbKategori").Text);
                    Assert.Equal("", Kontrol<Control>(frm, "txtUrunKodu").Text);
                    Kontrol<Control>(frm, "txtUrunKodu").Text = "0001";
                    Kontrol<Control>(frm, "txtAciklamasi").Text = "Çay";
                    Kontrol<ComboBox>(frm, "cmbBirim").SelectedIndex = 1;
                    Assert.Equal("12", Kontrol<Control>(frm, "txtCarpan2").Text);
                    Kontrol<Control>(frm, "txtCarpan2").Text = "24";
                    Tikla(frm, "btnOtomatikBarkodEkle");
                    Tikla(frm, "btnKaydet");
                    Assert.False(frm.Visible);
                }
                Assert.Equal("1,001.0001,Çay,1,1,KOLİ SETİ", Satirlar("SELECT ID, KODU, ACIKLAMASI, KATEGORI_ID, ANABIRIM_ID, BIRIM_SETI FROM LANRERO_001_MALZEME"));
                Assert.Equal("ADET,True,1,1;KOLI,False,1,24", Satirlar("SELECT KODU, ANABIRIM, CARPAN1, CARPAN2 FROM LANRERO_001_MALZEME_BIRIMI ORDER BY ID"));
                string barkod = Satirlar("SELECT BARKOD FROM LANRERO_001_BARKOD WHERE BIRIM_ID = 2");
                Assert.Equal(13, barkod.Length);

                using (frmUrunIslemleri frm = new frmUrunIslemleri(1))
                {
                    frm.Show();
                    Assert.False(Kontrol<Control>(frm, "txtUrunKodu").Enabled);
                    Assert.Equal("ADET", Kontrol<ComboBox>(frm, "cmbBirim").Text);
                    Kontrol<ComboBox>(frm, "cmbBirim").SelectedIndex = 1;
                    Assert.Equal("24", Kontrol<Control>(frm, "txtCarpan2").Text);
                    Kontrol<Control>(frm, "txtAciklamasi").Text = "SİYAH ÇAY";
                    Tikla(frm, "btnKaydet");
                }
                Assert.Equal("SİYAH ÇAY", Satirlar("SELECT ACIKLAMASI FROM LANRERO_001_MALZEME"));
                Assert.Equal(barkod, Satirlar("SELECT BARKOD FROM LANRERO_001_BARKOD"));

                using (frmUrunYonetimi frm = new frmUrunYonetimi(1, 0, ""))
                {
                    frm.Show();
                    Tikla(frm, "btnSec");
                    Assert.Equal("001.0001", frm.URUNLER.Single().MALZEME_KODU);
                }
            }
        }
    }
}
