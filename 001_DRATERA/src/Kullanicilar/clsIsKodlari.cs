using MyLibrary;
using System;
using System.Data;

namespace DRATERA
{
    /// <summary>User records the screens open for others (a customer's web login).</summary>
    public partial class clsIsKodlari
    {
        private static readonly Lazy<clsIsKodlari> lazy = new Lazy<clsIsKodlari>(() => new clsIsKodlari());
        public static clsIsKodlari Instance { get { return lazy.Value; } }

        /// <summary>Adds the user in the firm, branch and warehouse it carries; returns its new ID.</summary>
        public int KullaniciEkle(clsKullanici kullanici)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "INSERT INTO LANRERO_KULLANICILAR (TURU, UNVAN, KULLANICI_ADI, SIFRESI, DURUMU, FIRMA_ID, SUBE_ID, DEPO_ID, ADMIN_, ANA_SAYFA) VALUES (@TURU, @UNVAN, @KULLANICI_ADI, @SIFRESI, @DURUMU, @FIRMA_ID, @SUBE_ID, @DEPO_ID, @ADMIN_, @ANA_SAYFA); SELECT SCOPE_IDENTITY()",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = kullanici.TURU, ParametreAdi = "@TURU" },
                new MyConnect.KomutArgumanlari { Parametre = kullanici.UNVAN, ParametreAdi = "@UNVAN" },
                new MyConnect.KomutArgumanlari { Parametre = kullanici.KULLANICI_ADI, ParametreAdi = "@KULLANICI_ADI" },
                new MyConnect.KomutArgumanlari { Parametre = kullanici.SIFRESI, ParametreAdi = "@SIFRESI" },
                new MyConnect.KomutArgumanlari { Parametre = kullanici.DURUM, ParametreAdi = "@DURUMU" },
                new MyConnect.KomutArgumanlari { Parametre = kullanici.firmaBilgileri?.FirmaID ?? 0, ParametreAdi = "@FIRMA_ID" },
                new MyConnect.KomutArgumanlari { Parametre = kullanici.subeBilgileri?.SubeID ?? 0, ParametreAdi = "@SUBE_ID" },
                new MyConnect.KomutArgumanlari { Parametre = kullanici.ambarBilgileri?.DEPO_ID ?? 0, ParametreAdi = "@DEPO_ID" },
                new MyConnect.KomutArgumanlari { Parametre = kullanici.Admin, ParametreAdi = "@ADMIN_" },
                new MyConnect.KomutArgumanlari { Parametre = kullanici.ANA_SAYFA, ParametreAdi = "@ANA_SAYFA" });
        }
    }
}
