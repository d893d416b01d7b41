using MyLibrary;
using System;
using System.Data;

namespace DRATERA.Subeler
{
    public class clsSubeler
    {
        static readonly Lazy<clsSubeler> lazy = new Lazy<clsSubeler>(() => new clsSubeler());
        public static clsSubeler Instance { get { return lazy.Value; } }

        /// <summary>
        /// The company's branches by code: ID, KODU, ACIKLAMASI and SUBE, the text the lists show,
        /// e.g. "(01) MERKEZ".
        /// </summary>
        public DataTable SubeListesi(int firmaID)
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT ID, KODU, ACIKLAMASI, '(' + KODU + ') ' + ACIKLAMASI AS SUBE FROM LANRERO_SUBELER WHERE FIRMA_ID = @FIRMA_ID ORDER BY KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = firmaID, ParametreAdi = "@FIRMA_ID" });
        }
    }
}
