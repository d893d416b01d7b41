/*
 * Reads and writes measurement units in per-company tables named LANRERO_<company code>_BIRIM,
 * joined to the matching _BIRIMSET table for the set description. Most methods take the company
 * code from clsGenel.User.firmaBilgileri.FirmaKodu, so they need a logged-in user. Two overloads
 * take an explicit code, which lets them reach another company's tables. Inserts write the new
 * identity back into the passed clsBirim. The list overloads differ in their filter, in how
 * AnaBirim is set and in whether ten blank barcode slots are added. malzemesiYokMu is the usage
 * check, kept separate from the delete in birimSil.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace DRATERA.Urunler.BirimSetiYonetimi
{
    public class clsBirimler
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode creates the instance once, on the first read of
        /// Instance, even under concurrent access.
        /// </summary>
        private static Lazy<clsBirimler> lazy = new Lazy<clsBirimler>(() => { return new clsBirimler(); });
        public static clsBirimler Instance { get { return lazy.Value; } }

        /// <summary>
        /// The identity from SCOPE_IDENTITY is stored in birim.ID, so the caller's object carries
        /// its new key afterwards. The result is true when that key is positive. Kodu is
        /// upper-cased before saving, so "kg" is stored as "KG"; a null Kodu throws at ToUpper.
        /// KULLANICI_ID always comes from the logged-in user.
        /// </summary>
        internal bool birimEkle(clsBirim birim)
        {
            birim.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, @"INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BIRIM (BIRIMSET_ID, KODU, ANABIRIM, CARPAN1, CARPAN2, KULLANICI_ID) VALUES (@BIRIMSET_ID, @KODU, @ANABIRIM, @CARPAN1, @CARPAN2, @KULLANICI_ID); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp,
               new MyConnect.KomutArgumanlari() { Parametre = birim.BirimsetID, ParametreAdi = "@BIRIMSET_ID" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.Kodu.ToUpper(), ParametreAdi = "@KODU" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.AnaBirim, ParametreAdi = "@ANABIRIM" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.Carpan1, ParametreAdi = "@CARPAN1" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.Carpan2, ParametreAdi = "@CARPAN2" },
               new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" }
               );
            return birim.ID > 0;
        }
        /// <summary>
        /// Works the same as the overload above, but the table name is built from firmaKodu instead
        /// of the user's company. KULLANICI_ID is still the current user.
        /// </summary>
        internal bool birimEkle(string firmaKodu, clsBirim birim)
        {
            birim.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, @"INSERT INTO LANRERO_" + firmaKodu + "_BIRIM (BIRIMSET_ID, KODU, ANABIRIM, CARPAN1, CARPAN2, KULLANICI_ID) VALUES (@BIRIMSET_ID, @KODU, @ANABIRIM, @CARPAN1, @CARPAN2, @KULLANICI_ID); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp,
               new MyConnect.KomutArgumanlari() { Parametre = birim.BirimsetID, ParametreAdi = "@BIRIMSET_ID" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.Kodu.ToUpper(), ParametreAdi = "@KODU" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.AnaBirim, ParametreAdi = "@ANABIRIM" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.Carpan1, ParametreAdi = "@CARPAN1" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.Carpan2, ParametreAdi = "@CARPAN2" },
               new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" }
               );
            return birim.ID > 0;
        }
        /// <summary>
        /// Unlike the insert, Kodu is written without upper-casing. The ExecuteNonQuery result is
        /// discarded, so the return value only says whether birim.ID was positive when the method
        /// was called, not whether a row changed.
        /// </summary>
        internal bool birimGuncelle(clsBirim birim)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, @"UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BIRIM SET BIRIMSET_ID = @BIRIMSET_ID, KODU = @KODU, ANABIRIM = @ANABIRIM, CARPAN1 = @CARPAN1, CARPAN2 = @CARPAN2, KULLANICI_ID = @KULLANICI_ID WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
               new MyConnect.KomutArgumanlari() { Parametre = birim.ID, ParametreAdi = "@ID" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.BirimsetID, ParametreAdi = "@BIRIMSET_ID" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.Kodu, ParametreAdi = "@KODU" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.AnaBirim, ParametreAdi = "@ANABIRIM" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.Carpan1, ParametreAdi = "@CARPAN1" },
               new MyConnect.KomutArgumanlari() { Parametre = birim.Carpan2, ParametreAdi = "@CARPAN2" },
               new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" }
               );
            return birim.ID > 0;
        }

        /// <summary>
        /// Returns every unit of the current company with no filter. Barkod is not assigned here.
        /// The outer join keeps units whose BIRIMSET_ID matches no set row, so Birimseti comes from
        /// a NULL column for those units.
        /// </summary>
        internal List<clsBirim> birimListesi()
        {
            List<clsBirim> data = new List<clsBirim>();
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
              "SELECT BM.ID, BM.BIRIMSET_ID, BS.ACIKLAMASI, BM.KODU, BM.ANABIRIM, BM.CARPAN1, BM.CARPAN2 FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BIRIM AS BM LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BIRIMSET AS BS ON BM.BIRIMSET_ID = BS.ID",
              CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                data.Add(new clsBirim()
                {
                    ID = row[0]._ToIntegerR(),
                    BirimsetID = row[1]._ToIntegerR(),
                    Birimseti = row[2]._ToString(),
                    Kodu = row[3]._ToString(),
                    AnaBirim = row[4]._ToBooleanR(),
                    Carpan1 = row[5]._ToDoubleR(),
                    Carpan2 = row[6]._ToDoubleR()
                });
            }
            return data;
        }

        /// <summary>
        /// Returns the units of one set, each with Barkod pre-filled with blank entries.
        /// </summary>
        internal List<clsBirim> birimListesi(int SetID)
        {
            List<clsBirim> data = new List<clsBirim>();
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(
                clsGenel.MyConnect, string.Format(@"SELECT BM.ID, BM.BIRIMSET_ID, BS.ACIKLAMASI, BM.KODU, BM.ANABIRIM, BM.CARPAN1, BM.CARPAN2 " +
                                                  @"FROM LANRERO_{0}_BIRIM AS BM " +
                                                  @"LEFT OUTER JOIN LANRERO_{1}_BIRIMSET AS BS ON BM.BIRIMSET_ID = BS.ID WHERE BM.BIRIMSET_ID = {2}",
                                                    clsGenel.User.firmaBilgileri.FirmaKodu, clsGenel.User.firmaBilgileri.FirmaKodu, SetID),
                CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {

                data.Add(new clsBirim()
                {
                    ID = row[0]._ToIntegerR(),
                    BirimsetID = row[1]._ToIntegerR(),
                    Birimseti = row[2]._ToString(),
                    Kodu = row[3]._ToString(),
                    AnaBirim = row[4]._ToBooleanR(),
                    Carpan1 = row[5]._ToDoubleR(),
                    Carpan2 = row[6]._ToDoubleR(),
                    Barkod = new List<clsBarkod>()
                });


            }

            // Each unit gets exactly ten clsBarkod entries with an empty Barkod string. For
            // example, a set with 3 units yields 30 entries in total, ten per unit.
            foreach (var item in data)
            {
                for (int i = 0; i < 10; i++)
                {
                    item.Barkod.Add(new clsBarkod()
                    {
                        Barkod = ""
                    });
                }

            }
            return data;
        }
        /// <summary>
        /// Both the unit table and the set table use frmNo, so the join stays within that
        /// company. No barcode slots are added here; Barkod stays an empty list.
        /// </summary>
        internal List<clsBirim> birimListesi(string frmNo, int SetID)
        {
            List<clsBirim> data = new List<clsBirim>();
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(
                clsGenel.MyConnect, string.Format(@"SELECT BM.ID, BM.BIRIMSET_ID, BS.ACIKLAMASI, BM.KODU, BM.ANABIRIM, BM.CARPAN1, BM.CARPAN2 " +
                                                  @"FROM LANRERO_{0}_BIRIM AS BM " +
                                                  @"LEFT OUTER JOIN LANRERO_{1}_BIRIMSET AS BS ON BM.BIRIMSET_ID = BS.ID WHERE BM.BIRIMSET_ID = {2}",
                                                    frmNo, frmNo, SetID),
                CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                data.Add(new clsBirim()
                {
                    ID = row[0]._ToIntegerR(),
                    BirimsetID = row[1]._ToIntegerR(),
                    Birimseti = row[2]._ToString(),
                    Kodu = row[3]._ToString(),
                    AnaBirim = row[4]._ToBooleanR(),
                    Carpan1 = row[5]._ToDoubleR(),
                    Carpan2 = row[6]._ToDoubleR(),
                    Barkod = new List<clsBarkod>()
                });
            }
            
            return data;
        }


        /// <summary>
        /// Same query and barcode slots as the set overload, but AnaBirim ignores the ANABIRIM
        /// column (row[4]). A unit is marked as the main unit when its code equals the AnaBirim
        /// argument under C# string ==, which is exact and case-sensitive. For example, with
        /// AnaBirim "KG" and units "KG" and "GR", only KG is marked; an argument of "kg" marks
        /// neither.
        /// </summary>
        internal List<clsBirim> birimListesi(int SetID, string AnaBirim)
        {
            List<clsBirim> data = new List<clsBirim>();
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(
                clsGenel.MyConnect, string.Format(@"SELECT BM.ID, BM.BIRIMSET_ID, BS.ACIKLAMASI, BM.KODU, BM.ANABIRIM, BM.CARPAN1, BM.CARPAN2 " +
                                                  @"FROM LANRERO_{0}_BIRIM AS BM " +
                                                  @"LEFT OUTER JOIN LANRERO_{1}_BIRIMSET AS BS ON BM.BIRIMSET_ID = BS.ID WHERE BM.BIRIMSET_ID = {2}",
                                                    clsGenel.User.firmaBilgileri.FirmaKodu, clsGenel.User.firmaBilgileri.FirmaKodu, SetID),
                CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {

                // Selecting row[3] twice keeps Kodu and the comparison on the same value.
                data.Add(new clsBirim()
                {
                    ID = row[0]._ToIntegerR(),
                    BirimsetID = row[1]._ToIntegerR(),
                    Birimseti = row[2]._ToString(),
                    Kodu = row[3]._ToString(),
                    AnaBirim = (AnaBirim) == (row[3]._ToString()),
                    Carpan1 = row[5]._ToDoubleR(),
                    Carpan2 = row[6]._ToDoubleR(),
                    Barkod = new List<clsBarkod>()
                });


            }

            foreach (var item in data)
            {
                for (int i = 0; i < 10; i++)
                {
                    item.Barkod.Add(new clsBarkod()
                    {
                        Barkod = ""
                    });
                }

            }
            return data;
        }

        /// <summary>
        /// Returns null when no unit has this ID, unlike a fresh object, so callers must test for
        /// null. If several rows came back, the last one would win. Barkod is left unassigned.
        /// </summary>
        internal clsBirim birimGetir(int BirimID)
        {
            clsBirim data = null;
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(
                clsGenel.MyConnect, string.Format(@"SELECT BM.ID, BM.BIRIMSET_ID, BS.ACIKLAMASI, BM.KODU, BM.ANABIRIM, BM.CARPAN1, BM.CARPAN2 " +
                                                  @"FROM LANRERO_{0}_BIRIM AS BM " +
                                                  @"LEFT OUTER JOIN LANRERO_{1}_BIRIMSET AS BS ON BM.BIRIMSET_ID = BS.ID WHERE BM.ID = {2}",
                                                    clsGenel.User.firmaBilgileri.FirmaKodu, clsGenel.User.firmaBilgileri.FirmaKodu, BirimID),
                CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                data = new clsBirim()
                {
                    ID = row[0]._ToIntegerR(),
                    BirimsetID = row[1]._ToIntegerR(),
                    Birimseti = row[2]._ToString(),
                    Kodu = row[3]._ToString(),
                    AnaBirim = row[4]._ToBooleanR(),
                    Carpan1 = row[5]._ToDoubleR(),
                    Carpan2 = row[6]._ToDoubleR()
                };
            }
            return data;
        }
        /// <summary>
        /// Deletes by ID without checking usage; malzemesiYokMu is the separate check for materials
        /// and document lines that still reference the unit.
        /// </summary>
        internal void birimSil(int ID)
        {
            MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
               "DELETE FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BIRIM WHERE ID = " + ID.ToString()
               , CommandType.Text, 60, out MyConnect.Instance.exp);
        }
        /// <summary>
        /// Returns true when the unit is unused: zero materials have it as
        /// their main unit and zero document lines use it. Check this before calling birimSil.
        /// </summary>
        internal bool malzemesiYokMu(int ID)
        {
            // The two subquery counts are added together, so only a total of zero returns true.
            // For example, 2 materials and 0 lines give 2, which returns false; 0 and 0 give 0,
            // which returns true. Both tables use the current user's company code.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
               string.Format("SELECT (SELECT COUNT(ID) FROM LANRERO_{0}_MALZEME WHERE ANABIRIM_ID = {1}) + " +
                             "(SELECT COUNT(ID) FROM LANRERO_{2}_FSATIR WHERE BIRIM_ID = {3})", 
                             clsGenel.User.firmaBilgileri.FirmaKodu, ID, clsGenel.User.firmaBilgileri.FirmaKodu, ID)
               , CommandType.Text, 60, out MyConnect.Instance.exp) == 0;
        }
    }
}
