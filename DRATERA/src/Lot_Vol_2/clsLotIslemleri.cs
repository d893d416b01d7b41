/*
 * Inserts, updates and deletes lot rows through the shared MyConnect helper, using the clsLot
 * property values as SQL parameters. LotKayit inserts a row and returns its new identity.
 * LotGuncelle overwrites a row chosen by ID and reports success as a bool. LotSil removes one row
 * and returns nothing. Every call passes MyConnect.Instance.exp as its out argument, so that
 * shared field holds the outcome of whichever call ran last. Callers must read it right after the
 * call they care about.
 */
using MyLibrary;
using DRATERA;
using DRATERA.Lot_Vol_2;
using System;
using System.Data;

namespace DRATERA.Lot_Vol_2
{
    /// <summary>
    /// Lot records live in a table per company, LANRERO_&lt;FirmaKodu&gt;_SERILOT, where the code
    /// comes from the logged-in user's company at call time.
    /// </summary>
    class clsLotIslemleri
    {
        /// <summary>
        /// With the default Lazy mode the instance is built once, on the first read of Instance,
        /// even when several threads read it at the same time.
        /// </summary>
        private static Lazy<clsLotIslemleri> lazy = new Lazy<clsLotIslemleri>(() => new clsLotIslemleri());
        public static clsLotIslemleri Instance { get { return lazy.Value; } }

        /// <summary>
        /// Stores the new row's identity back into ls.ID and also returns it, so the caller's
        /// object can be passed straight to LotGuncelle afterwards.
        /// </summary>
        internal int LotKayit(clsLot ls)
        {
            // When ls is null the insert is skipped, and the later read of ls.ID throws
            // NullReferenceException.
            if (ls != null)
            {
                // This assignment changes the caller's object, so the caller sees the substituted
                // time in ls.SKT after the call.
                if (ls.SKT == DateTime.MinValue) ls.SKT = DateTime.Now;
                // The insert and SELECT SCOPE_IDENTITY() run as one batch, so the value read is
                // the identity created by this insert in the same scope. FIS_KILIT is always
                // inserted as 0.
                ls.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "insert into LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SERILOT " +
                    "(TURU, SATIR_ID, ITEM_ID, BIRIM_ID, MIKTAR, LOT_NO, ACIKLAMA, SKT, AMBAR_ID, PERSONEL_ID, FIS_KILIT, G_C) " +
                    "VALUES (@TURU, @SATIR_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR, @LOT_NO, @ACIKLAMA, @SKT, @AMBAR_ID, @PERSONEL_ID, 0, @G_C)" +
                    ";SELECT SCOPE_IDENTITY(); ", CommandType.Text,60, out MyConnect.Instance.exp,
                        new MyConnect.KomutArgumanlari { Parametre = ls.TURU, ParametreAdi = "@TURU" },
                        new MyConnect.KomutArgumanlari { Parametre = ls.SATIR_ID, ParametreAdi = "@SATIR_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = ls.ITEM_ID, ParametreAdi = "@ITEM_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = ls.BIRIM_ID, ParametreAdi = "@BIRIM_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = ls.MIKTAR, ParametreAdi = "@MIKTAR" },
                        new MyConnect.KomutArgumanlari { Parametre = ls.LOT_NO, ParametreAdi = "@LOT_NO" },
                        new MyConnect.KomutArgumanlari { Parametre = ls.ACIKLAMA, ParametreAdi = "@ACIKLAMA" },
                        new MyConnect.KomutArgumanlari { Parametre = ls.SKT, ParametreAdi = "@SKT" },
                        new MyConnect.KomutArgumanlari { Parametre = ls.AMBAR_ID, ParametreAdi = "@AMBAR_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = ls.PERSONEL_ID, ParametreAdi = "@PERSONEL_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = ls.G_C, ParametreAdi = "@G_C" }
                        );
            }
            // The value returned comes from the insert batch, not from the ID the caller set
            // beforehand.
            return ls.ID;
        }

        /// <summary>
        /// Rewrites all thirteen data columns of the row, including BARKOD_NO and SAAT, which the
        /// insert leaves out. FIS_KILIT is left unchanged. Unlike LotKayit, an unset SKT is written
        /// as DateTime.MinValue unchanged.
        /// </summary>
        internal bool LotGuncelle(clsLot ls)
        {            
            bool sonuc = true;
            // ls.ID is bound as @ID in the WHERE clause, so ls must carry the identity that
            // LotKayit returned.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SERILOT " +
                    "SET TURU=@TURU, SATIR_ID=@SATIR_ID, ITEM_ID=@ITEM_ID, BIRIM_ID=@BIRIM_ID, MIKTAR=@MIKTAR, LOT_NO=@LOT_NO, ACIKLAMA=@ACIKLAMA, SKT=@SKT, BARKOD_NO=@BARKOD_NO, " +
                    "AMBAR_ID=@AMBAR_ID, PERSONEL_ID=@PERSONEL_ID, SAAT=@SAAT, G_C=@G_C WHERE ID=@ID ", CommandType.Text, 70, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = ls.ID, ParametreAdi = "@ID" },
                    new MyConnect.KomutArgumanlari { Parametre = ls.TURU, ParametreAdi = "@TURU" },
                    new MyConnect.KomutArgumanlari { Parametre = ls.SATIR_ID, ParametreAdi = "@SATIR_ID" },
                    new MyConnect.KomutArgumanlari { Parametre = ls.ITEM_ID, ParametreAdi = "@ITEM_ID" },
                    new MyConnect.KomutArgumanlari { Parametre =  ls.BIRIM_ID, ParametreAdi = "@BIRIM_ID" },
                    new MyConnect.KomutArgumanlari { Parametre = ls.MIKTAR, ParametreAdi = "@MIKTAR" },
                    new MyConnect.KomutArgumanlari { Parametre = ls.LOT_NO, ParametreAdi = "@LOT_NO" },
                    new MyConnect.KomutArgumanlari { Parametre = ls.ACIKLAMA, ParametreAdi = "@ACIKLAMA" },
                    new MyConnect.KomutArgumanlari { Parametre = ls.SKT, ParametreAdi = "@SKT" },
                    new MyConnect.KomutArgumanlari { Parametre = ls.BARKOD_NO, ParametreAdi = "@BARKOD_NO" },
                    new MyConnect.KomutArgumanlari { Parametre = ls.AMBAR_ID, ParametreAdi = "@AMBAR_ID" },
                    new MyConnect.KomutArgumanlari { Parametre = ls.PERSONEL_ID, ParametreAdi = "@PERSONEL_ID" },
                    new MyConnect.KomutArgumanlari { Parametre = ls.SAAT, ParametreAdi = "@SAAT" },
                    new MyConnect.KomutArgumanlari { Parametre = ls.G_C, ParametreAdi = "@G_C" }
                    );
            // Success rests only on the shared exp field being null. An ID that matches no row
            // still returns true.
            if (MyConnect.Instance.exp != null)
            {
                return sonuc = false;
            }
            return sonuc;
        }

        /// <summary>
        /// The ID is formatted into the SQL text instead of being passed as a parameter. An unknown
        /// ID deletes nothing, and any error is left only in MyConnect.Instance.exp.
        /// </summary>
        internal void LotSil(int id)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,string.Format("DELETE FROM LANRERO_{0}_SERILOT WHERE ID={1}", clsGenel.User.firmaBilgileri.FirmaKodu, id), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
