/*
 * Reads and writes the firm's unit sets. Each table name is built from the user's firm code. Every
 * call runs one SQL statement through MyConnect, which puts any error into MyConnect.Instance.exp
 * instead of throwing here. One shared instance is created lazily on first use. Deleting a set
 * depends on clsBirimler for the set's units and for the check on whether a unit is in use.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace DRATERA.Urunler.BirimSetiYonetimi
{
    /// <summary>
    /// One row of the set list: the ID and the description shown in the form's left grid.
    /// </summary>
    public class clsBirimseti
    {
        public int ID { get; set; }
        public string Aciklamasi { get; set; }
    }

    /// <summary>
    /// Unit sets of the user's firm (LANRERO_&lt;firm&gt;_BIRIMSET).
    /// </summary>
    public class clsBirimsetleri
    {
        /// <summary>
        /// Lazy&lt;T&gt; builds the single instance on first access to Instance, and by default
        /// does so only once even across threads.
        /// </summary>
        private static Lazy<clsBirimsetleri> lazy = new Lazy<clsBirimsetleri>(() => new clsBirimsetleri());
        public static clsBirimsetleri Instance { get { return lazy.Value; } }

        public enum MalzemeHareketDurumu
        {
            HareketiYok = 0,
            HareketiVar = 1
        }

        internal List<clsBirimseti> birimSetiListesi()
        {
            List<clsBirimseti> data = new List<clsBirimseti>();
            // Sorted by description, as the left grid shows it.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ACIKLAMASI FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BIRIMSET ORDER BY ACIKLAMASI", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                data.Add(new clsBirimseti() { ID = row[0]._ToIntegerR(), Aciklamasi = row[1]._ToString() });
            }
            return data;
        }

        internal int birimSetiEkle(string aciklamasi)
        {
            // The description is stored in upper case, which is why the form compares an
            // upper-cased name when it checks for duplicates. SCOPE_IDENTITY() returns the new
            // set's ID.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BIRIMSET (ACIKLAMASI, KULLANICI_ID) VALUES (@ACIKLAMASI, @KULLANICI_ID); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari() { Parametre = aciklamasi.ToUpper(), ParametreAdi = "@ACIKLAMASI" },
                new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" });
        }

        /// <summary>
        /// A set is removed with its units; a set whose units are in use is kept (false).
        /// </summary>
        internal bool birimSetiSil(int ID)
        {
            // Every unit is checked before anything is deleted, so one unit in use leaves the
            // whole set untouched. A set with no units goes straight to the deletes.
            foreach (clsBirim birim in clsBirimler.Instance.birimListesi(ID))
            {
                if (!clsBirimler.Instance.malzemesiYokMu(birim.ID)) return false;
            }
            // The units are deleted before the set, and the method returns the result of the
            // second delete.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BIRIM WHERE BIRIMSET_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari() { Parametre = ID, ParametreAdi = "@ID" });
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BIRIMSET WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari() { Parametre = ID, ParametreAdi = "@ID" });
        }

        /// <summary>
        /// A product has movement once a slip line uses it; its units are then fixed.
        /// </summary>
        internal MalzemeHareketDurumu malzemeHareketiVarMi(int ItemID)
        {
            // Any count above 0 of FSATIR lines for the item gives HareketiVar.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FSATIR WHERE ITEM_ID = @ITEM_ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari() { Parametre = ItemID, ParametreAdi = "@ITEM_ID" }) > 0 ? MalzemeHareketDurumu.HareketiVar : MalzemeHareketDurumu.HareketiYok;
        }
    }
}
