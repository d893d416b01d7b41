using MyLibrary;
using System;
using System.Data;

namespace DRATERA.UretimYonetimi.IstasyonYonetimi.IsKodlari
{
    /// <summary>
    /// User records: the user behind a record (product history, customer list, menu), the user
    /// records the screens open for others (a customer's web login) and the user's release.
    /// </summary>
    public partial class clsIsKodlari
    {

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

        /// <summary>The user with the ID from LANRERO_KULLANICILAR; an empty user when none has it.</summary>
        public clsKullanici KullaniciGetir(int ID)
        {
            clsKullanici kullanici = new clsKullanici();
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KULLANICI_ADI, UNVAN, TURU FROM LANRERO_KULLANICILAR WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari() { ParametreAdi = "@ID", Parametre = ID }).Rows)
            {
                kullanici = new clsKullanici() { ID = row[0]._ToIntegerR(), KULLANICI_ADI = row[1]._ToString(), UNVAN = row[2]._ToString(), TURU = row[3]._ToIntegerR() };
            }
            return kullanici;
        }

        /// <summary>Releases what the user holds: the orders it has open are free for others again.</summary>
        public void KullaniciDusur(int ID)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SIPARIS_B SET AKTIFKULLANICI = 0 WHERE AKTIFKULLANICI = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari() { ParametreAdi = "@ID", Parametre = ID });
        }
    }
}
