using MyLibrary;
using System;
using System.Data;

namespace DRATERA
{
    /// <summary>
    /// User look-up the product history, the customer list and the menu call to name the user
    /// behind a record.
    /// </summary>
    public class clsIsKodlari
    {
        private static readonly Lazy<clsIsKodlari> lazy = new Lazy<clsIsKodlari>(() => new clsIsKodlari());
        public static clsIsKodlari Instance { get { return lazy.Value; } }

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
    }
}
