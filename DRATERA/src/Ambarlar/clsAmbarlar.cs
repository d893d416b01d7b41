using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DRATERA.Ambarlar
{
    public class clsAmbarlar
    {
        static readonly Lazy<clsAmbarlar> lazy = new Lazy<clsAmbarlar>(() => new clsAmbarlar());
        public static clsAmbarlar Instance { get { return lazy.Value; } }

        /// <summary>
        /// The company's warehouses by code.
        /// </summary>
        public List<clsAmbar> AmbarListesi(int firmaID)
        {
            return Ambarlar("FIRMA_ID = @ID", firmaID);
        }

        /// <summary>
        /// An empty warehouse (DEPO_ID 0) when no row has that ID.
        /// </summary>
        public clsAmbar AmbarGetir(int ID)
        {
            return Ambarlar("ID = @ID", ID).FirstOrDefault() ?? new clsAmbar();
        }

        /// <summary>
        /// True when the warehouse keeps its stock by address (ADRESLEMELI_TAKIP).
        /// </summary>
        public bool AmbarAdresliMi(int ID)
        {
            return AmbarGetir(ID).AdreslemeliTakipOlacak;
        }

        private List<clsAmbar> Ambarlar(string kosul, int ID)
        {
            // Duzgun2 is "(KODU) ACIKLAMASI", e.g. "(D1) ANA DEPO".
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT ID, '(' + KODU + ') ' + ACIKLAMASI, ADRESLEMELI_TAKIP, AKTIF_MI FROM LANRERO_AMBARLAR WHERE " + kosul + " ORDER BY KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" })
                .Rows.Cast<DataRow>().Select(r => new clsAmbar
                {
                    DEPO_ID = r[0]._ToIntegerR(),
                    Duzgun2 = r[1]._ToString(),
                    AKTIF_MI = r[3]._ToBooleanR(),
                    AdreslemeliTakipOlacak = r[2]._ToBooleanR()
                }).ToList();
        }
    }
}
