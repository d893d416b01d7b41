/*
 * Saves, loads, deletes and lists property sets and their rows in per-company tables, whose names
 * are built from the current user's company code. A new set's header is inserted first, and its
 * new identity then becomes the OZELLIK_ID of each row insert. Loading reads the header and then
 * the rows by that key. Every call writes its error into the shared exp field of the connection
 * singleton through the out argument.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace DRATERA.Urunler.OzellikSetleri
{
    public class clsOzellikBaslik
    {
        public int ID { get; set; }
        public string Aciklamasi { get; set; }
        public List<clsSatirlari> satirlar { get; set; }
    }
    public class clsSatirlari
    {
        public string ID { get; set; }
        public string Aciklamasi { get; set; }
        public string Deger { get; set; }
    }
    public class clsOzellikler
    {
        /// <summary>
        /// The single shared instance is built only on the first read of Instance.
        /// </summary>
        private static readonly Lazy<clsOzellikler>
            lazy =
            new Lazy<clsOzellikler>
            (() => new clsOzellikler());
        public static clsOzellikler Instance => lazy.Value;

        public clsOzellikler()
        { }
        /// <summary>
        /// Returns the new header ID from SCOPE_IDENTITY. Rows are inserted only when that ID is
        /// above 0, and each row stores only its Aciklamasi. For example, a header that gets ID 7
        /// and has two rows leads to two row inserts, each with OZELLIK_ID 7.
        /// </summary>
        public int OzellikEkle(clsOzellikBaslik veri)
        {
            veri.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_OZELLIK_SETI (KODU) VALUES (@KODU); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari() { Parametre = veri.Aciklamasi, ParametreAdi = "@KODU" });
            if(veri.ID > 0)
            {
                foreach (var item in veri.satirlar)
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_OZELLIK_SATIRLARI (OZELLIK_ID, ACIKLAMA) VALUES (@OZELLIK_ID, @ACIKLAMA)", CommandType.Text, 60, out MyConnect.Instance.exp, 
                        new MyConnect.KomutArgumanlari() { Parametre = veri.ID, ParametreAdi = "@OZELLIK_ID" },
                        new MyConnect.KomutArgumanlari() { Parametre = item.Aciklamasi, ParametreAdi = "@ACIKLAMA" });
                } 
            } 
            return veri.ID;
        }
        /// <summary>
        /// If no header row matches, the fields keep their defaults, so ID stays 0 and no list is
        /// created.
        /// </summary>
        public clsOzellikBaslik OzellikGetir(int ID)
        {
            clsOzellikBaslik _temp = new clsOzellikBaslik();
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT KODU FROM LANRERO_{0}_OZELLIK_SETI WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, ID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                _temp.ID = ID;
                _temp.Aciklamasi = row[0]._ToString();
                _temp.satirlar = new List<clsSatirlari>();
            }
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ACIKLAMA FROM LANRERO_{0}_OZELLIK_SATIRLARI WHERE OZELLIK_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, ID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                // Row IDs are new GUIDs made on each load, so they differ between two loads of the
                // same set.
                _temp.satirlar.Add(new clsSatirlari()
                {
                    ID = Guid.NewGuid().ToString(),
                    Aciklamasi = row[0]._ToString()
                });
            }
            return _temp;
        }
        /// <summary>
        /// Rows are deleted before their header, so no rows are left pointing at a removed set.
        /// </summary>
        public void OzellikSil(int veri)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_OZELLIK_SATIRLARI WHERE OZELLIK_ID = {0}", veri), CommandType.Text, 60, out MyConnect.Instance.exp);
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_"+ clsGenel.User.firmaBilgileri.FirmaKodu + "_OZELLIK_SETI WHERE ID = {0}", veri), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
        /// <summary>
        /// The KODU column is returned under the alias AÇIKLAMASI next to ID.
        /// </summary>
        public DataTable Ozellikler()
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KODU AS AÇIKLAMASI FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_OZELLIK_SETI", CommandType.Text, 60, out MyConnect.Instance.exp);
        } 
    }
}
