/*
 * Reads, saves and deletes a firm's product cards in per-firm tables whose names are built from
 * the current user's firm code, and works out stock figures per warehouse. A card loads with one
 * query for the main row joined to its category and main unit, then one query each for units (plus
 * one per unit for its barcodes), pictures, critical stock and properties. Insert and update write
 * the main row first, then call BirimleriKaydet and then ParcalariKaydet, and both of those need
 * urun.ID to be set already. StokMiktarlariAmbaraGore produces the rows that
 * FiiliVeGercekStokAmbaraGore groups into actual, reserved and real stock.
 */
using DRATERA.Urunler.BirimSetiYonetimi;
using DRATERA.Urunler.OzellikSetleri;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DRATERA.Urunler
{
    /// <summary>
    /// Product cards of a firm: LANRERO_&lt;firm&gt;_MALZEME with its units (MALZEME_BIRIMI), barcodes
    /// (BARKOD), pictures (MALZEME_RESIMLER), critical stock (KRITIK_STOK) and properties
    /// (OZELLIKLERI). ANABIRIM_ID points at the product's main unit row.
    /// </summary>
    public class clsUrunler
    {
        /// <summary>
        /// Lazy creates the single shared instance on the first read of Instance; the class holds
        /// no instance state.
        /// </summary>
        private static Lazy<clsUrunler> lazy = new Lazy<clsUrunler>(() => new clsUrunler());
        public static clsUrunler Instance { get { return lazy.Value; } }

        /// <summary>
        /// Read on every use, so each query targets the firm of the user logged in at that moment,
        /// not a firm fixed when the instance was created.
        /// </summary>
        private static string Firma { get { return clsGenel.User.firmaBilgileri.FirmaKodu; } }

        /// <summary>
        /// A null value becomes DBNull.Value, so the command sends SQL NULL rather than a parameter
        /// with no value.
        /// </summary>
        private static MyConnect.KomutArgumanlari Arg(string ad, object deger)
        {
            return new MyConnect.KomutArgumanlari() { ParametreAdi = ad, Parametre = deger ?? DBNull.Value };
        }

        public clsUrun UrunGetir(int ID)
        {
            return UrunGetir(ID, Firma);
        }

        /// <summary>
        /// Looks the code up in the current user's firm.
        /// </summary>
        public clsUrun UrunGetir(string MalzemeKodu)
        {
            return UrunGetir(MalzemeKodu, Firma);
        }

        public clsUrun UrunGetir(string MalzemeKodu, string FirmaKodu)
        {
            // Only a positive ID counts as found; any other result returns null without loading
            // the card.
            int id = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT ID FROM LANRERO_" + FirmaKodu + "_MALZEME WHERE KODU = @KODU", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@KODU", MalzemeKodu));
            return id > 0 ? UrunGetir(id, FirmaKodu) : null;
        }

        /// <summary>
        /// The whole card, or null when no product has the ID. Every unit gets its stored barcodes
        /// and empty slots up to ten, as a new card gets from its unit set.
        /// </summary>
        private clsUrun UrunGetir(int ID, string f)
        {
            // The reads below index by position: 0–23 are the named columns and 24–47 are
            // OZELKODU1..24. A column added before the OZELKODU list shifts every index after it.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT MZ.ID, MZ.KODU, MZ.ACIKLAMASI, MZ.KATEGORI_ID, MZ.ANABIRIM_ID, MZ.DURUMU, MZ.TURU, MZ.URETICI_KODU, MZ.KDV, MZ.UZUN_ACIKLAMASI, MZ.SERI_LOT, MZ.SERI_TAKIP, " +
                "MZ.KRITIK_STOK, MZ.OZELLIK, MZ.HEDIYE, MZ.SADAKAT, MZ.KULLANICI_ID, MZ.EKLENME, MZ.GUNCELLEYEN_ID, MZ.GUNCELLENME, MZ.BIRIM_SETI, KT.KODU, KT.ACIKLAMA, MB.KODU, " +
                string.Join(", ", Enumerable.Range(1, 24).Select(i => "MZ.OZELKODU" + i)) +
                " FROM LANRERO_" + f + "_MALZEME AS MZ LEFT OUTER JOIN LANRERO_" + f + "_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID LEFT OUTER JOIN LANRERO_" + f + "_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID WHERE MZ.ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID));
            if (dt.Rows.Count == 0) return null;
            DataRow r = dt.Rows[0];
            clsUrun urun = new clsUrun()
            {
                ID = r[0]._ToIntegerR(),
                MALZEME_KODU = r[1]._ToString(),
                MALZEME_ACIKLAMASI = r[2]._ToString(),
                KATEGORI_ID = r[3]._ToIntegerR(),
                ANABIRIM_ID = r[4]._ToIntegerR(),
                DURUMU = r[5]._ToIntegerR(),
                URUN_TURU = r[6]._ToIntegerR(),
                URETICI_KODU = r[7]._ToString(),
                KDV = r[8]._ToIntegerR(),
                UZUN_ACIKLAMASI = r[9]._ToString(),
                SERI_LOT = r[10]._ToBooleanR(),
                SERI_TAKIP = r[11]._ToBooleanR(),
                KritikStok = r[12]._ToBooleanR(),
                Ozellik = r[13]._ToBooleanR(),
                Hediye = r[14]._ToBooleanR(),
                Sadakat = r[15]._ToBooleanR(),
                OlusturanKullanıcı = r[16]._ToIntegerR(),
                olusturulmatarihi = r[17]._ToString(),
                guncelleyenKullanıcı = r[18]._ToIntegerR(),
                Guncellenmetarihi = r[19]._ToString(),
                BIRIM_SETI = r[20]._ToString(),
                KATEGORI_KODU = r[21]._ToString(),
                KATEGORI_ACIKLAMASI = r[22]._ToString(),
                BIRIM = r[23]._ToString()
            };
            // Column 23+i fills OZEL_KODU i, so OZEL_KODU1 reads index 24 and OZEL_KODU24 reads
            // index 47. clsUrun needs a public property for each of these names, because
            // GetProperty returns null for a missing one and SetValue then throws.
            for (int i = 1; i <= 24; i++)
            {
                typeof(clsUrun).GetProperty("OZEL_KODU" + i).SetValue(urun, r[23 + i]._ToString());
            }

            urun.BIRIMLER = new List<clsBirim>();
            // Units come back in insertion order, and each one takes the card's BIRIM_SETI.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KODU, ANABIRIM, CARPAN1, CARPAN2, EN, BOY, DERINLIK FROM LANRERO_" + f + "_MALZEME_BIRIMI WHERE ITEM_ID = @ID ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID)).Rows)
            {
                clsBirim birim = new clsBirim()
                {
                    ID = row[0]._ToIntegerR(),
                    Birimseti = urun.BIRIM_SETI,
                    Kodu = row[1]._ToString(),
                    AnaBirim = row[2]._ToBooleanR(),
                    Carpan1 = row[3]._ToDoubleR(),
                    Carpan2 = row[4]._ToDoubleR(),
                    En = row[5]._ToDecimalR(),
                    Boy = row[6]._ToDecimalR(),
                    Derinlik = row[7]._ToDecimalR(),
                    Barkod = new List<clsBarkod>()
                };
                foreach (DataRow b in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT BARKOD FROM LANRERO_" + f + "_BARKOD WHERE BIRIM_ID = @BIRIM_ID ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@BIRIM_ID", birim.ID)).Rows)
                {
                    // A unit with more than ten stored barcodes keeps them all, because the
                    // padding that follows only adds slots.
                    birim.Barkod.Add(new clsBarkod() { Barkod = b[0]._ToString() });
                }
                while (birim.Barkod.Count < 10) birim.Barkod.Add(new clsBarkod() { Barkod = "" });
                urun.BIRIMLER.Add(birim);
            }

            urun.RESIMLER = new List<clsResimler>();
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, RESIM_ADI, RESIM FROM LANRERO_" + f + "_MALZEME_RESIMLER WHERE MALZEME_ID = @ID ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID)).Rows)
            {
                // RESIM_ADI fills both the name and the description. Resim stays null when the
                // column does not hold a byte array.
                urun.RESIMLER.Add(new clsResimler() { ID = row[0]._ToIntegerR(), ResimAdi = row[1]._ToString(), Aciklamasi = row[1]._ToString(), Resim = row[2] as byte[] });
            }

            urun.KritikStokList = new List<clsKritikStok>();
            // The left join keeps a critical stock row even when its warehouse row is missing.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KS.AMBAR_ID, AM.ACIKLAMASI, KS.MIKTAR FROM LANRERO_" + f + "_KRITIK_STOK AS KS LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON KS.AMBAR_ID = AM.ID WHERE KS.ITEM_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID)).Rows)
            {
                urun.KritikStokList.Add(new clsKritikStok() { AmbarID = row[0]._ToIntegerR(), AmbarAciklamasi = row[1]._ToString(), Miktar = row[2]._ToDoubleR() });
            }

            urun.OZELLIKLER = new List<clsSatirlari>();
            // The property's ID is kept as text in clsSatirlari.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ACIKLAMASI, DEGERI FROM LANRERO_" + f + "_OZELLIKLERI WHERE MALZEME_ID = @ID ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID)).Rows)
            {
                urun.OZELLIKLER.Add(new clsSatirlari() { ID = row[0]._ToString(), Aciklamasi = row[1]._ToString(), Deger = row[2]._ToString() });
            }
            return urun;
        }

        private static List<MyConnect.KomutArgumanlari> KartArgumanlari(clsUrun urun)
        {
            List<MyConnect.KomutArgumanlari> args = new List<MyConnect.KomutArgumanlari>() {
                Arg("@ID", urun.ID), Arg("@KODU", urun.MALZEME_KODU), Arg("@ACIKLAMASI", urun.MALZEME_ACIKLAMASI), Arg("@KATEGORI_ID", urun.KATEGORI_ID),
                Arg("@DURUMU", urun.DURUMU), Arg("@TURU", urun.URUN_TURU), Arg("@URETICI_KODU", urun.URETICI_KODU), Arg("@KDV", urun.KDV),
                Arg("@UZUN_ACIKLAMASI", urun.UZUN_ACIKLAMASI), Arg("@SERI_LOT", urun.SERI_LOT), Arg("@SERI_TAKIP", urun.SERI_TAKIP), Arg("@KRITIK_STOK", urun.KritikStok),
                Arg("@OZELLIK", urun.Ozellik), Arg("@HEDIYE", urun.Hediye), Arg("@SADAKAT", urun.Sadakat), Arg("@BIRIM_SETI", urun.BIRIM_SETI), Arg("@KULLANICI_ID", clsGenel.User.ID) };
            for (int i = 1; i <= 24; i++)
            {
                // Each parameter is named "@OZELKODU" plus its number, matching the column names
                // that KartKolonlari builds.
                args.Add(Arg("@OZELKODU" + i, typeof(clsUrun).GetProperty("OZEL_KODU" + i).GetValue(urun)));
            }
            return args;
        }

        /// <summary>
        /// These are 15 fixed columns plus OZELKODU1..24, 39 in all. Both SQL statements use "@"
        /// plus the column name as the parameter, so every entry needs a matching name in
        /// KartArgumanlari.
        /// </summary>
        private static readonly string[] KartKolonlari = new string[] { "KODU", "ACIKLAMASI", "KATEGORI_ID", "DURUMU", "TURU", "URETICI_KODU", "KDV", "UZUN_ACIKLAMASI", "SERI_LOT", "SERI_TAKIP", "KRITIK_STOK", "OZELLIK", "HEDIYE", "SADAKAT", "BIRIM_SETI" }
            .Concat(Enumerable.Range(1, 24).Select(i => "OZELKODU" + i)).ToArray();

        /// <summary>Saves a new card with its parts; returns the new ID, 0 when the insert failed.</summary>
        public int UrunEkle(clsUrun urun)
        {
            // SELECT SCOPE_IDENTITY() in the same batch returns the new row's identity. Storing it
            // on urun lets the unit and part writers link their rows to it.
            urun.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "INSERT INTO LANRERO_" + Firma + "_MALZEME (" + string.Join(", ", KartKolonlari) + ", KULLANICI_ID, EKLENME) VALUES (" + string.Join(", ", KartKolonlari.Select(k => "@" + k)) + ", @KULLANICI_ID, GETDATE()); SELECT SCOPE_IDENTITY()",
                CommandType.Text, 60, out MyConnect.Instance.exp, KartArgumanlari(urun).ToArray());
            // When the insert fails, no units, barcodes or parts are written.
            if (urun.ID <= 0) return 0;
            // yeniden is true because a new card has no unit rows yet. Units are therefore
            // inserted and ANABIRIM_ID is set from them.
            BirimleriKaydet(urun, true);
            ParcalariKaydet(urun);
            return urun.ID;
        }

        /// <summary>
        /// Updates the card; its code stays as created (the card does not let it change). With birimlerYenilensin the units are written anew from the list;
        /// otherwise (the product has movement) the stored unit rows keep their IDs and only their
        /// factors and sizes change. Barcodes, pictures, critical stock and properties are
        /// rewritten.
        /// </summary>
        public bool UrunGuncelle(clsUrun urun, bool birimlerYenilensin)
        {
            // KODU is left out of the SET list. If this update fails, the method returns false
            // before units or parts are touched.
            if (!MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                "UPDATE LANRERO_" + Firma + "_MALZEME SET " + string.Join(", ", KartKolonlari.Where(k => k != "KODU").Select(k => k + " = @" + k)) + ", GUNCELLEYEN_ID = @KULLANICI_ID, GUNCELLENME = GETDATE() WHERE ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, KartArgumanlari(urun).ToArray())) return false;
            BirimleriKaydet(urun, birimlerYenilensin);
            ParcalariKaydet(urun);
            return true;
        }

        /// <summary>
        /// The product's barcodes are always deleted first and then written again from the list.
        /// With yeniden, the unit rows are deleted too, and each unit is inserted and gets a new ID
        /// that its barcodes use. Without it, rows are updated by their stored ID, and listed units
        /// that have no stored row are not added.
        /// </summary>
        private void BirimleriKaydet(clsUrun urun, bool yeniden)
        {
            string f = Firma;
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + f + "_BARKOD WHERE ITEM_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", urun.ID));
            if (yeniden)
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + f + "_MALZEME_BIRIMI WHERE ITEM_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", urun.ID));
            }
            // If several units are flagged AnaBirim, the last one wins. If none is flagged, the
            // value stays 0.
            int anaBirimID = 0;
            foreach (clsBirim birim in urun.BIRIMLER ?? new List<clsBirim>())
            {
                MyConnect.KomutArgumanlari[] args = new MyConnect.KomutArgumanlari[] {
                    Arg("@ID", birim.ID), Arg("@ITEM_ID", urun.ID), Arg("@KODU", birim.Kodu), Arg("@ANABIRIM", birim.AnaBirim), Arg("@CARPAN1", birim.Carpan1),
                    Arg("@CARPAN2", birim.Carpan2), Arg("@EN", birim.En), Arg("@BOY", birim.Boy), Arg("@DERINLIK", birim.Derinlik) };
                int birimID;
                if (yeniden)
                {
                    birimID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_" + f + "_MALZEME_BIRIMI (ITEM_ID, KODU, ANABIRIM, CARPAN1, CARPAN2, EN, BOY, DERINLIK) VALUES (@ITEM_ID, @KODU, @ANABIRIM, @CARPAN1, @CARPAN2, @EN, @BOY, @DERINLIK); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, args);
                }
                else
                {
                    // Matching on ITEM_ID as well as ID limits the update to this product's own
                    // unit rows. Code and AnaBirim are not changed here.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + f + "_MALZEME_BIRIMI SET CARPAN1 = @CARPAN1, CARPAN2 = @CARPAN2, EN = @EN, BOY = @BOY, DERINLIK = @DERINLIK WHERE ID = @ID AND ITEM_ID = @ITEM_ID", CommandType.Text, 60, out MyConnect.Instance.exp, args);
                    birimID = birim.ID;
                }
                if (birim.AnaBirim) anaBirimID = birimID;
                // Blank slots, such as the empty padding UrunGetir adds, are skipped, and stored
                // barcodes are trimmed.
                foreach (clsBarkod barkod in (birim.Barkod ?? new List<clsBarkod>()).Where(b => !string.IsNullOrWhiteSpace(b.Barkod)))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_" + f + "_BARKOD (BIRIM_ID, ITEM_ID, BARKOD) VALUES (@BIRIM_ID, @ITEM_ID, @BARKOD)", CommandType.Text, 60, out MyConnect.Instance.exp,
                        Arg("@BIRIM_ID", birimID), Arg("@ITEM_ID", urun.ID), Arg("@BARKOD", barkod.Barkod.Trim()));
                }
            }
            // ANABIRIM_ID is rewritten only when the units were recreated, because only then have
            // the old unit IDs disappeared.
            if (yeniden)
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + f + "_MALZEME SET ANABIRIM_ID = @ANABIRIM_ID WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ANABIRIM_ID", anaBirimID), Arg("@ID", urun.ID));
            }
        }

        /// <summary>
        /// Every part table is handled the same way: delete all of the product's rows, then insert
        /// the list again.
        /// </summary>
        private void ParcalariKaydet(clsUrun urun)
        {
            string f = Firma;
            // This one argument carries the product ID into each delete and insert below.
            MyConnect.KomutArgumanlari id = Arg("@ID", urun.ID);
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + f + "_MALZEME_RESIMLER WHERE MALZEME_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, id);
            foreach (clsResimler resim in urun.RESIMLER ?? new List<clsResimler>())
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_" + f + "_MALZEME_RESIMLER (MALZEME_ID, RESIM_ADI, RESIM) VALUES (@ID, @RESIM_ADI, @RESIM)", CommandType.Text, 60, out MyConnect.Instance.exp,
                    id, Arg("@RESIM_ADI", resim.ResimAdi), Arg("@RESIM", resim.Resim));
            }
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + f + "_KRITIK_STOK WHERE ITEM_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, id);
            // Critical stock rows are inserted only while the KritikStok flag is set. With the
            // flag off, the delete above clears any stored rows.
            foreach (clsKritikStok stok in urun.KritikStok ? (urun.KritikStokList ?? new List<clsKritikStok>()) : new List<clsKritikStok>())
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_" + f + "_KRITIK_STOK (ITEM_ID, AMBAR_ID, MIKTAR) VALUES (@ID, @AMBAR_ID, @MIKTAR)", CommandType.Text, 60, out MyConnect.Instance.exp,
                    id, Arg("@AMBAR_ID", stok.AmbarID), Arg("@MIKTAR", stok.Miktar));
            }
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + f + "_OZELLIKLERI WHERE MALZEME_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, id);
            // Properties follow the Ozellik flag in the same way as critical stock.
            foreach (clsSatirlari ozellik in urun.Ozellik ? (urun.OZELLIKLER ?? new List<clsSatirlari>()) : new List<clsSatirlari>())
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_" + f + "_OZELLIKLERI (MALZEME_ID, ACIKLAMASI, DEGERI) VALUES (@ID, @ACIKLAMASI, @DEGERI)", CommandType.Text, 60, out MyConnect.Instance.exp,
                    id, Arg("@ACIKLAMASI", ozellik.Aciklamasi), Arg("@DEGERI", ozellik.Deger));
            }
        }

        /// <summary>
        /// Deletes a card with its parts. A product used on a slip line stays (false).
        /// </summary>
        public bool UrunSil(int ID)
        {
            // Only the HareketiVar status blocks the delete; any other result of the check lets it
            // go ahead.
            if (clsBirimsetleri.Instance.malzemeHareketiVarMi(ID) == clsBirimsetleri.MalzemeHareketDurumu.HareketiVar) return false;
            string f = Firma;
            // Child tables are deleted first and the main row last. The loop stops at the first
            // failed delete, and the deletes before it stay done.
            foreach (string sql in new string[] { "_BARKOD WHERE ITEM_ID", "_MALZEME_BIRIMI WHERE ITEM_ID", "_MALZEME_RESIMLER WHERE MALZEME_ID", "_KRITIK_STOK WHERE ITEM_ID", "_OZELLIKLERI WHERE MALZEME_ID", "_MALZEME WHERE ID" })
            {
                if (!MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + f + sql + " = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID))) return false;
            }
            return true;
        }

        /// <summary>
        /// The code proposed for a new product outside category numbering: the last product's code
        /// with its trailing number raised by one, keeping its width ("U0009" gives "U0010");
        /// "00000001" for the first product.
        /// </summary>
        public string UrunKodu()
        {
            // Takes the last product by ID, which is not necessarily the highest code.
            string son = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT TOP 1 KODU FROM LANRERO_" + Firma + "_MALZEME ORDER BY ID DESC", CommandType.Text, 60, out MyConnect.Instance.exp)._ToString();
            // rakam counts the digits at the end of the code.
            int rakam = 0;
            while (rakam < son.Length && char.IsDigit(son[son.Length - 1 - rakam])) rakam++;
            // With no trailing digits, an empty code (no products yet) gives "00000001" and any
            // other code gets "1" appended, so "ABC" gives "ABC1".
            if (rakam == 0) return son.Length == 0 ? "00000001" : son + "1";
            string sayi = son.Substring(son.Length - rakam);
            long deger;
            // A digit run too long for a long returns the last code unchanged.
            if (!long.TryParse(sayi, out deger)) return son;
            // For "U0009", rakam is 4, sayi is "0009" and deger is 9, so "10" is padded to "0010".
            // A carry can widen the number: "A99" gives "A100".
            return son.Substring(0, son.Length - rakam) + (deger + 1).ToString().PadLeft(rakam, '0');
        }

        /// <summary>True when a product already has the code.</summary>
        public bool YeniMalzemeKoduVarmi(string MalzemeKodu)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" + Firma + "_MALZEME WHERE KODU = @KODU", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@KODU", MalzemeKodu)) > 0;
        }

        /// <summary>True when the new code differs from the product's own and another product has it.</summary>
        public bool GuncelleMalzemeKoduVarmi(string YeniKodu, string EskiKodu)
        {
            // When the two codes are equal, no query runs.
            return YeniKodu != EskiKodu && YeniMalzemeKoduVarmi(YeniKodu);
        }

        /// <summary>
        /// Stock rows of the given products in one warehouse from the stock view, summed per
        /// product and movement type, in the products' main unit.
        /// </summary>
        public List<clsStok> StokMiktarlariAmbaraGore(List<int> ItemIDs, int AmbarID)
        {
            List<clsStok> data = new List<clsStok>();
            // An empty or null list returns an empty result without querying, which also avoids
            // running an empty IN list.
            if (ItemIDs == null || ItemIDs.Count == 0) return data;
            string f = Firma;
            // Sums BIRIM ADET per warehouse, product and movement type. MB.KODU is the product's
            // main unit code, reached through MZ.ANABIRIM_ID.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT ST.AMBAR_ID, ST.ITEM_ID, ST.TURU, SUM(ST.[BIRIM ADET]), MB.KODU FROM LANRERO_VW_" + f + "_STOK AS ST LEFT OUTER JOIN LANRERO_" + f + "_MALZEME AS MZ ON ST.ITEM_ID = MZ.ID " +
                "LEFT OUTER JOIN LANRERO_" + f + "_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID WHERE ST.AMBAR_ID = @AMBAR_ID AND ST.ITEM_ID IN (" + string.Join(",", ItemIDs.Select(i => i.ToString())) + ") " +
                "GROUP BY ST.AMBAR_ID, ST.ITEM_ID, ST.TURU, MB.KODU", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@AMBAR_ID", AmbarID)).Rows)
            {
                data.Add(new clsStok() { AmbarID = row[0]._ToIntegerR(), ItemID = row[1]._ToIntegerR(), Turu = row[2]._ToIntegerR(), Miktar = row[3]._ToDoubleR(), Birim = row[4]._ToString() });
            }
            return data;
        }

        /// <summary>
        /// Per warehouse and product: actual stock is every movement but reservations (type 12),
        /// reserved stock the reservations (stored negative), real stock both together.
        /// </summary>
        public List<clsStokFiiliVeGercek> FiiliVeGercekStokAmbaraGore(List<clsStok> Stoklar)
        {
            // Example rows for one warehouse and product: type 1 +100, type 2 −30, type 12 −20.
            // These give FiiliStok 70, RezerveStok 20 and GercekStok 70 − (−20) = 90. Birim is
            // taken from the group's first row.
            return Stoklar.GroupBy(s => new { s.AmbarID, s.ItemID }).Select(g => new clsStokFiiliVeGercek()
            {
                AmbarID = g.Key.AmbarID,
                ItemID = g.Key.ItemID,
                FiiliStok = g.Where(s => s.Turu != 12).Sum(s => s.Miktar),
                RezerveStok = -g.Where(s => s.Turu == 12).Sum(s => s.Miktar),
                GercekStok = g.Where(s => s.Turu != 12).Sum(s => s.Miktar) - g.Where(s => s.Turu == 12).Sum(s => s.Miktar),
                Birim = g.First().Birim
            }).ToList();
        }
    }
}
