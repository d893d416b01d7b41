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
    }
}
