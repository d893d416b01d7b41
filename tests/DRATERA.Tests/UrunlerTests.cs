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
            /// <summary>
            /// Owned by this environment and released in Dispose, so each test's database lives
            /// exactly as long as its using block.
            /// </summary>
            public readonly SqlServerFixture Sql = new SqlServerFixture();
            /// <summary>
            /// The ID returned when the set was created. The third test reads the set it adds
            /// itself as ID 2, so it relies on this one taking the first ID.
            /// </summary>
            public readonly int Set;

            public Ortam()
            {
                // The card keeps a product's files in the program's folder (the entry assembly's). The test
                // host has none, so the SQL stand-in's exe beside the tests is made the entry: without
                // arguments it returns at once.
                if (Assembly.GetEntryAssembly() == null) AppDomain.CurrentDomain.ExecuteAssembly(typeof(SqlServer.TdsServer).Assembly.Location);
                // Set before the table checks and the service calls so that the rest of the test
                // works against this fixture's database rather than whatever an earlier test left
                // in the static.
                clsGenel.MyConnect = Sql.Baglanti;
                knt_NormalTabloKontrol.instance.TabloKontrol();
                // The firm code "001" here gives the LANRERO_001_ prefix that every check query in
                // this class reads from.
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
                clsGenel.User = new clsKullanici { ID = 1, firmaBilgileri = new Firmalar.clsFirma { FirmaKodu = "001" } };
                clsGenel.SistemParametreleri = new YonetimPaneli.clsParametreler();
                // The main unit is added first so it sits at index 0 of birimListesi. Tests
                // therefore address KOLI as index 1 and expect ADET to be reported as the
                // product's main unit.
                Set = clsBirimsetleri.Instance.birimSetiEkle("KOLİ SETİ");
                clsBirimler.Instance.birimEkle(new clsBirim { BirimsetID = Set, Kodu = "ADET", AnaBirim = true, Carpan1 = 1, Carpan2 = 1 });
                clsBirimler.Instance.birimEkle(new clsBirim { BirimsetID = Set, Kodu = "KOLI", Carpan1 = 1, Carpan2 = 12 });
            }

            public void Dispose() { Sql.Dispose(); }
        }

        /// <summary>
        /// The failure message carries both the statement and the library's last exception, so a
        /// broken SQL shows its cause instead of a bare false.
        /// </summary>
        static void Calistir(string sql) { Assert.True(MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sql), sql + " " + MyConnect.Instance.exp); }

        /// <summary>
        /// DataTable.Select() with no filter yields every row. Fields are joined by commas and rows
        /// by semicolons, so rows (ADET,True) and (KOLI,False) become "ADET,True;KOLI,False", and
        /// an empty result becomes "", which the delete checks compare against.
        /// </summary>
        static string Satirlar(string sql)
        {
            return string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql).Select().Select(r => string.Join(",", r.ItemArray)));
        }

        /// <summary>
        /// Reads the form's private designer field by name from its runtime type and casts it to T.
        /// A misspelled name makes GetField return null, and the test then fails with a
        /// NullReferenceException rather than an assertion.
        /// </summary>
        static T Kontrol<T>(Form form, string ad)
        {
            return (T)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void Products_SavedWithUnitsAndBarcodes_AreReadBackChangedAndDeleted()
        {
            using (Ortam o = new Ortam())
            {
                // The test fills KOLI's first barcode slot directly, so it relies on each listed
                // unit arriving with at least one barcode entry.
                List<clsBirim> birimler = clsBirimler.Instance.birimListesi(o.Set);
                birimler[1].Barkod[0].Barkod = "8690000000011";
                // UrunEkle returns the new product's ID, and 0 or less means failure, in which
                // case the library's last exception is shown.
                int id = clsUrunler.Instance.UrunEkle(new clsUrun { MALZEME_KODU = "U1", MALZEME_ACIKLAMASI = "ÇAY", BIRIM_SETI = "KOLİ SETİ", BIRIMLER = birimler, OZEL_KODU3 = "X" });
                Assert.True(id > 0, "" + MyConnect.Instance.exp);

                clsUrun urun = clsUrunler.Instance.UrunGetir("U1");
                // BIRIM was never set on the saved object, so reading "ADET" shows that it is
                // filled from the unit flagged as main.
                Assert.Equal("ADET", urun.BIRIM);
                Assert.Equal("X", urun.OZEL_KODU3);
                Assert.Equal(new[] { "ADET", "KOLI" }, urun.BIRIMLER.Select(b => b.Kodu));
                Assert.Equal("8690000000011", urun.BIRIMLER[1].Barkod[0].Barkod);
                Assert.True(clsUrunler.Instance.YeniMalzemeKoduVarmi("U1"));
                // Checking a product's own code against itself during an update is not a clash.
                Assert.False(clsUrunler.Instance.GuncelleMalzemeKoduVarmi("U1", "U1"));
                // The next proposed code follows on from the existing "U1".
                Assert.Equal("U2", clsUrunler.Instance.UrunKodu());

                urun.MALZEME_ACIKLAMASI = "SİYAH ÇAY";
                urun.BIRIMLER[1].Carpan2 = 24;
                Assert.True(clsUrunler.Instance.UrunGuncelle(urun, false));
                // The query cross-joins products with units filtered to KOLI. With a single
                // product this yields one row, proving that the new description and the new factor
                // 24 were both written.
                Assert.Equal("SİYAH ÇAY,24", Satirlar("SELECT MZ.ACIKLAMASI, MB.CARPAN2 FROM LANRERO_001_MALZEME AS MZ, LANRERO_001_MALZEME_BIRIMI AS MB WHERE MB.KODU = 'KOLI'"));

                Assert.True(clsUrunler.Instance.UrunSil(id));
                Assert.Null(clsUrunler.Instance.UrunGetir(id));
                // An empty union of unit and barcode IDs shows that deleting the product also
                // removed its units and barcodes.
                Assert.Equal("", Satirlar("SELECT ID FROM LANRERO_001_MALZEME_BIRIMI UNION ALL SELECT ID FROM LANRERO_001_BARKOD"));
            }
        }

        /// <summary>
        /// Button.PerformClick only raises Click when the button can be selected, which is why
        /// every form is shown before any click.
        /// </summary>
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
                using (Form frm = new frmProjeIslemleri(0))
                {
                    frm.Show();
                    Kontrol<Control>(frm, "txtKategoriAciklamasi").Text = "Fuar";
                    Tikla(frm, "btnKaydet");
                }
                // Both categories take code 001 and have their descriptions upper-cased. NERDEN is
                // 0 for the product category and 2 for the project category, which keeps them
                // apart.
                Assert.Equal("0,001,İÇECEK,001;2,001,FUAR,001", Satirlar("SELECT NERDEN, KODU, ACIKLAMA, SATIR_KODU FROM LANRERO_001_KATEGORI"));
                using (Form frm = new frmKategoriYonetimi(clsKategoriler.KategoriTipleri.ProjeKategorisi))
                {
                    frm.Show();
                    Assert.Equal("FUAR", Kontrol<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1").GetRowCellValue(0, "Aciklamasi"));
                }

                using (frmUrunIslemleri frm = new frmUrunIslemleri(0))
                {
                    frm.Show();
                    // The card preselects the only product category that exists.
                    Assert.Equal("001 - İÇECEK", Kontrol<ComboBox>(frm, "cmbKategori").Text);
                    Assert.Equal("", Kontrol<Control>(frm, "txtUrunKodu").Text);
                    Kontrol<Control>(frm, "txtUrunKodu").Text = "0001";
                    Kontrol<Control>(frm, "txtAciklamasi").Text = "Çay";
                    // Index 1 is KOLI, and choosing it loads its factor 12 into the factor box
                    // before the test changes it to 24.
                    Kontrol<ComboBox>(frm, "cmbBirim").SelectedIndex = 1;
                    Assert.Equal("12", Kontrol<Control>(frm, "txtCarpan2").Text);
                    Kontrol<Control>(frm, "txtCarpan2").Text = "24";
                    Tikla(frm, "btnOtomatikBarkodEkle");
                    Tikla(frm, "btnKaydet");
                    // A successful save hides the card.
                    Assert.False(frm.Visible);
                }
                // The saved code is the category code prefixed to the typed code: "001" + "." +
                // "0001" = "001.0001". ANABIRIM_ID 1 is ADET, the first unit row.
                Assert.Equal("1,001.0001,Çay,1,1,KOLİ SETİ", Satirlar("SELECT ID, KODU, ACIKLAMASI, KATEGORI_ID, ANABIRIM_ID, BIRIM_SETI FROM LANRERO_001_MALZEME"));
                Assert.Equal("ADET,True,1,1;KOLI,False,1,24", Satirlar("SELECT KODU, ANABIRIM, CARPAN1, CARPAN2 FROM LANRERO_001_MALZEME_BIRIMI ORDER BY ID"));
                // BIRIM_ID 2 is KOLI's unit row. A length of exactly 13 also proves that a single
                // barcode exists, since two rows would be joined with ";".
                string barkod = Satirlar("SELECT BARKOD FROM LANRERO_001_BARKOD WHERE BIRIM_ID = 2");
                Assert.Equal(13, barkod.Length);

                // Opening with ID 1 edits the saved product, so its code is locked and the main
                // unit is shown first.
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
                // After the edit, the barcode is unchanged and is still the only one.
                Assert.Equal(barkod, Satirlar("SELECT BARKOD FROM LANRERO_001_BARKOD"));

                using (frmUrunYonetimi frm = new frmUrunYonetimi(1, 0, ""))
                {
                    frm.Show();
                    Tikla(frm, "btnSec");
                    // Selecting from the list hands back exactly one product, carrying its full
                    // prefixed code.
                    Assert.Equal("001.0001", frm.URUNLER.Single().MALZEME_KODU);
                }
                // A card whose unit set is no longer listed opens with no set chosen.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_001_MALZEME SET BIRIM_SETI = 'ESKİ SET'");
                using (frmUrunIslemleri frm = new frmUrunIslemleri(1))
                {
                    frm.Show();
                    // The card must still open despite the unknown set.
                    Assert.True(frm.Visible);
                    Assert.Equal("", Kontrol<ComboBox>(frm, "cmbBirimseti").Text);
                }
            }
        }

        [Fact]
        public void ProductParts_UnitSetsPropertiesPictureCriticalStockPricesAndHistory_ThroughTheirScreens()
        {
            using (Ortam o = new Ortam())
            {
                using (Form frm = new frmBirimsetiYonetimi())
                {
                    frm.Show();
                    Kontrol<Control>(frm, "txtSetAdi").Text = "paket";
                    Tikla(frm, "btnSetEkle");
                    // Row 1 is the newly added set, listed after the environment's own set.
                    Kontrol<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView1").FocusedRowHandle = 1;
                    // The first unit is added without factors and becomes the main unit with 1 and
                    // 1, as the check below shows.
                    Kontrol<Control>(frm, "txtBirimKodu").Text = "AD";
                    Tikla(frm, "btnBirimEkle");
                    Kontrol<Control>(frm, "txtBirimKodu").Text = "PK";
                    Kontrol<Control>(frm, "txtCarpan1").Text = "1";
                    Kontrol<Control>(frm, "txtCarpan2").Text = "6";
                    Tikla(frm, "btnBirimEkle");
                }
                // Set and unit codes come back upper-cased.
                Assert.Equal("PAKET,AD,True,1,1;PAKET,PK,False,1,6", Satirlar("SELECT BS.ACIKLAMASI, BM.KODU, BM.ANABIRIM, BM.CARPAN1, BM.CARPAN2 FROM LANRERO_001_BIRIM AS BM JOIN LANRERO_001_BIRIMSET AS BS ON BM.BIRIMSET_ID = BS.ID WHERE BS.ID = 2"));

                using (Form frm = new Urunler.OzellikSetleri.frmOzellikYonetim())
                {
                    frm.Show();
                    Kontrol<Control>(frm, "txtKodu").Text = "TEKSTİL";
                    Kontrol<Control>(frm, "txtSatir").Text = "RENK";
                    Tikla(frm, "btnSatirEkle");
                    Tikla(frm, "btnKaydet");
                }
                // The form is kept outside the using block because its Satirlar and Kayit are
                // still read after it is disposed.
                var ozellik = new Urunler.OzellikSetleri.frmUrunOzellikleri();
                using (ozellik)
                {
                    ozellik.Show();
                    // Loading the set yields its single row RENK, which then receives a value.
                    Tikla(ozellik, "btnSetGetir");
                    ozellik.Satirlar[0].Deger = "MAVİ";
                    Tikla(ozellik, "btnKaydet");
                }
                Assert.True(ozellik.Kayit);

                // The temporary 4x4 PNG is removed once the screen has saved. The product below
                // takes the picture held in the form's _resim, not the file.
                string dosya = System.IO.Path.GetTempFileName();
                new System.Drawing.Bitmap(4, 4).Save(dosya, System.Drawing.Imaging.ImageFormat.Png);
                var resim = new frmResimYonetimi();
                using (resim)
                {
                    resim.Show();
                    resim.ResimYukle(dosya);
                    Tikla(resim, "btnKaydet");
                }
                System.IO.File.Delete(dosya);

                // The critical-stock grid's row 0 is expected to be this warehouse.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_AMBARLAR (KODU, ACIKLAMASI, FIRMA_ID) VALUES ('D1', 'ANA DEPO', 0)");
                var kritik = new frmKritikStok(0);
                using (kritik)
                {
                    kritik.Show();
                    Kontrol<DevExpress.XtraGrid.Views.Grid.GridView>(kritik, "gridView1").SetRowCellValue(0, "Miktar", 5.0);
                    Tikla(kritik, "btnKaydet");
                }

                // The product is assembled from what each screen produced, so the reads below
                // check the whole round trip through UrunEkle and UrunGetir.
                int id = clsUrunler.Instance.UrunEkle(new clsUrun { MALZEME_KODU = "U1", BIRIM_SETI = "PAKET", BIRIMLER = clsBirimler.Instance.birimListesi(2),
                    Ozellik = true, OZELLIKLER = ozellik.Satirlar, RESIMLER = new List<clsResimler> { resim._resim }, KritikStok = true, KritikStokList = kritik.liste });
                clsUrun urun = clsUrunler.Instance.UrunGetir(id);
                Assert.Equal("RENK=MAVİ", string.Join(";", urun.OZELLIKLER.Select(x => x.Aciklamasi + "=" + x.Deger)));
                Assert.NotEmpty(urun.RESIMLER.Single().Resim);
                Assert.Equal("ANA DEPO,5", string.Join(";", urun.KritikStokList.Select(x => x.AmbarAciklamasi + "," + x.Miktar)));

                // The price is a single-day price for today, set on the product's main unit.
                Assert.True(Urunler.FiyatYonetimi.clsFiyatlar.Instance.FiyatEkle(new Urunler.FiyatYonetimi.clsFiyat { TYP = 1, ItemID = id, BirimID = urun.ANABIRIM_ID, IlkTarih = DateTime.Today, SonTarih = DateTime.Today, Fiyat = 9.5 }));
                // The listing pairs the unit code AD with the price 9.5.
                Assert.Equal("AD,9.5", string.Join(";", Urunler.FiyatYonetimi.clsFiyatlar.Instance.Fiyatlar(id, 1).Select().Select(r => r["KODU"] + "," + r["FİYAT"])));

                using (frmUrunKayitGecmisi frm = new frmUrunKayitGecmisi(id))
                {
                    frm.Show();
                    Assert.Equal("U1", Kontrol<Control>(frm, "txtUrunKod").Text);
                    // A product that has been created but never updated shows a real creation
                    // date, while its update date stays as the dash placeholder.
                    Assert.NotEqual("-------------------------", Kontrol<Control>(frm, "txtOlusturulanTarih").Text);
                    Assert.Equal("-------------------------", Kontrol<Control>(frm, "txtGuncellenenTarıh").Text);
                }
            }
        }

        [Fact]
        public void AutomaticBarcodes_AreEan13WithAValidCheckDigit_AndFillTheFirstEmptySlotOfTheSelectedUnit()
        {
            using (Ortam o = new Ortam())
            using (frmUrunIslemleri frm = new frmUrunIslemleri(0))
            {
                frm.Show();
                // Barcodes are generated for the selected unit KOLI, whose first slot already
                // holds "123".
                Kontrol<ComboBox>(frm, "cmbBirim").SelectedIndex = 1;
                var barkodlar = (List<clsBarkod>)Kontrol<DevExpress.XtraGrid.GridControl>(frm, "gridControl1").DataSource;
                barkodlar[0].Barkod = "123";
                Tikla(frm, "btnOtomatikBarkodEkle");
                Tikla(frm, "btnOtomatikBarkodEkle");
                // Read again so the checks see whichever list the grid is bound to after the
                // clicks.
                barkodlar = (List<clsBarkod>)Kontrol<DevExpress.XtraGrid.GridControl>(frm, "gridControl1").DataSource;
                // Generation skipped the filled slot, so the two clicks filled slots 1 and 2.
                Assert.Equal("123", barkodlar[0].Barkod);
                foreach (string b in new[] { barkodlar[1].Barkod, barkodlar[2].Barkod })
                {
                    Assert.Equal(13, b.Length);
                    // EAN-13 weights the first twelve digits 1,3,1,3,... by position. For
                    // 869000000001 the sum is 8+18+9+0+0+0+0+0+0+0+0+3 = 38, so the check digit is
                    // (10 - 38 % 10) % 10 = 2, giving 8690000000012.
                    int toplam = b.Take(12).Select((c, i) => (c - '0') * (i % 2 == 0 ? 1 : 3)).Sum();
                    Assert.Equal((10 - toplam % 10) % 10, b[12] - '0');
                }
                Assert.NotEqual(barkodlar[1].Barkod, barkodlar[2].Barkod);
                // Only two barcodes were generated, so slot 3 stays empty.
                Assert.Equal("", barkodlar[3].Barkod);
            }
        }
    }
}
