/*
 * Reads, writes and deletes rows of a per-company address-line table, and computes signed quantity
 * totals from those rows. The table name is built from the current user's company code. A lazily
 * created single instance serves every call. Each method builds SQL text, runs it through the
 * shared MyConnect instance and maps result columns by position into clsSevkiyatvol2 or
 * clsSevkiyatView objects. Each database call passes the shared MyConnect.Instance.exp field as
 * its out or ref error slot, and the update and delete methods read that field right after their
 * own command to decide their result. AdresTablosuArasiAktar copies unmarked rows from a second
 * table into the address-line table in four ordered passes, flagging each source row after it is
 * copied.
 */
using MyLibrary;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using DRATERA.Sevkiyat_Vol_2;

namespace DRATERA.Sevkiyat_Vol_2
{
    /// <summary>
    /// Keeps no instance state of its own; all data lives in the database. Every query except those
    /// in AdresTablosuArasiAktar embeds clsGenel.User.firmaBilgileri.FirmaKodu in the table name,
    /// so the current user and company must be set before those methods are called.
    /// </summary>
    class clsSevkiyatYonetimiVol2
    {
        #region Singleton
        /// <summary>
        /// Lazy&lt;T&gt; with its default thread-safety mode runs the factory at most once, on the
        /// first read of Instance, even when several threads read it at the same time.
        /// </summary>
        private static Lazy<clsSevkiyatYonetimiVol2> lazy = new Lazy<clsSevkiyatYonetimiVol2>(() =>
        {
            // Runs only on that first access; the constructor takes no arguments and touches no
            // database, so building the instance does not depend on any data.
            return new clsSevkiyatYonetimiVol2();
        });

        /// <summary>
        /// The only way to obtain the object, because the constructor is private; every caller
        /// shares this one instance for the life of the process.
        /// </summary>
        public static clsSevkiyatYonetimiVol2 Instance
        {
            get
            {
                // The first call triggers the factory above; later calls return the cached object.
                return lazy.Value;
            }
        }

        /// <summary>
        /// Private, so code outside this class cannot create a second instance and bypass Instance.
        /// </summary>
        private clsSevkiyatYonetimiVol2()
        {
        }

        #endregion
        #region Sevkiyat Yönetimi metodları
        //Sevkıyatları Getir
        internal List<clsSevkiyatvol2> SevkiyatGetirLst()
        {

            // The company code is substituted into the table name; for example, code 5 gives
            // LANRERO_5_ADRES_SATIRLARI. There is no WHERE clause, so every row of that company's
            // table is loaded into memory.
            string komut = string.Format("SELECT*FROM LANRERO_{0}_ADRES_SATIRLARI", clsGenel.User.firmaBilgileri.FirmaKodu);

            // Starts empty and stays empty when the query returns no rows, so a table with no data
            // yields an empty list.
            List<clsSevkiyatvol2> lst = new List<clsSevkiyatvol2>();
            // Any error reported by the reader lands in the shared MyConnect.Instance.exp field;
            // this method reads tbl directly and does not inspect that field.
            DataTable tbl = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp);
            // Each row becomes one clsSevkiyatvol2. The mapping depends on the column order of
            // SELECT *, with index 0 as ID and index 19 as SAYIM_ID, so a change in the table's
            // column order would shift every field.
            foreach (DataRow row in tbl.Rows)
            {
                // The twenty positional reads are the identity column at index 0 followed by the
                // nineteen columns that SevkiyatKaydet inserts, in the same order.
                lst.Add(new clsSevkiyatvol2()
                {
                    ID = MyExtension._ToIntegerR(row[0]),
                    ADRESID = MyExtension._ToIntegerR(row[1]),
                    KISA_ACIKLAMA = MyExtension._ToString(row[2]),
                    UZUN_ACIKLAMA = MyExtension._ToString(row[3]),
                    MIKTAR = MyExtension._ToDoubleR(row[4]),
                    ITEM_ID = MyExtension._ToIntegerR(row[5]),
                    BIRIM_ID = MyExtension._ToIntegerR(row[6]),
                    AMBAR_ID = MyExtension._ToIntegerR(row[7]),
                    G_C = MyExtension._ToBooleanR(row[8]),
                    TIP = MyExtension._ToIntegerR(row[9]),
                    CARPAN_1 = MyExtension._ToDoubleR(row[10]),
                    CARPAN_2 = MyExtension._ToDoubleR(row[11]),
                    PERSONEL = MyExtension._ToIntegerR(row[12]),
                    TARIH = MyExtension._ToDateTimeR(row[13]),
                    FSATIR_ID = MyExtension._ToIntegerR(row[14]),
                    SIPARIS_SID = MyExtension._ToIntegerR(row[15]),
                    LOT_ID = MyExtension._ToIntegerR(row[16]),
                    LOT_NO = MyExtension._ToString(row[17]),
                    TALEP_ID = MyExtension._ToIntegerR(row[18]),
                    SAYIM_ID = MyExtension._ToIntegerR(row[19]),
                });
            }
            // Rows come back in whatever order the database returns them, because no ORDER BY is
            // given.
            return lst;
        }

        //Siparisid'ye göre Sevkıyatları Getir
        internal List<clsSevkiyatvol2> SevkiyatGetirLstSiparisSID(int sipSID)
        {
            // Uses the same per-company table and column mapping as SevkiyatGetirLst, filtered on
            // SIPARIS_SID. The integer is formatted straight into the SQL text, so sipSID 42
            // yields WHERE SIPARIS_SID=42.
            string komut = string.Format("SELECT * FROM LANRERO_{0}_ADRES_SATIRLARI WHERE SIPARIS_SID={1}", clsGenel.User.firmaBilgileri.FirmaKodu, sipSID);
            List<clsSevkiyatvol2> lst = new List<clsSevkiyatvol2>();
            DataTable tbl = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp);
            // The mapping is identical to SevkiyatGetirLst. A column-order change must be repeated
            // in all five such blocks: the unfiltered list, the three filtered lists and
            // SevkiyatClGetir.
            foreach (DataRow row in tbl.Rows)
            {
                lst.Add(new clsSevkiyatvol2()
                {
                    ID = MyExtension._ToIntegerR(row[0]),
                    ADRESID = MyExtension._ToIntegerR(row[1]),
                    KISA_ACIKLAMA = MyExtension._ToString(row[2]),
                    UZUN_ACIKLAMA = MyExtension._ToString(row[3]),
                    MIKTAR = MyExtension._ToDoubleR(row[4]),
                    ITEM_ID = MyExtension._ToIntegerR(row[5]),
                    BIRIM_ID = MyExtension._ToIntegerR(row[6]),
                    AMBAR_ID = MyExtension._ToIntegerR(row[7]),
                    G_C = MyExtension._ToBooleanR(row[8]),
                    TIP = MyExtension._ToIntegerR(row[9]),
                    CARPAN_1 = MyExtension._ToDoubleR(row[10]),
                    CARPAN_2 = MyExtension._ToDoubleR(row[11]),
                    PERSONEL = MyExtension._ToIntegerR(row[12]),
                    TARIH = MyExtension._ToDateTimeR(row[13]),
                    FSATIR_ID = MyExtension._ToIntegerR(row[14]),
                    SIPARIS_SID = MyExtension._ToIntegerR(row[15]),
                    LOT_ID = MyExtension._ToIntegerR(row[16]),
                    LOT_NO = MyExtension._ToString(row[17]),
                    TALEP_ID = MyExtension._ToIntegerR(row[18]),
                    SAYIM_ID = MyExtension._ToIntegerR(row[19]),
                });
            }
            // Returns an empty list when no row carries that order id.
            return lst;
        }

        //FisSatirID'ye göre Sevkıyatları Getir
        internal List<clsSevkiyatvol2> SevkiyatGetirLstFSatirID(int fsatirID)
        {
            // Filters on FSATIR_ID; FisSatirReferansliSil deletes exactly the rows this query
            // returns for the same id.
            string komut = string.Format("SELECT * FROM LANRERO_{0}_ADRES_SATIRLARI WHERE FSATIR_ID={1}", clsGenel.User.firmaBilgileri.FirmaKodu, fsatirID);
            List<clsSevkiyatvol2> lst = new List<clsSevkiyatvol2>();
            DataTable tbl = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp);
            // Uses the same positional mapping as the other row-level queries.
            foreach (DataRow row in tbl.Rows)
            {
                lst.Add(new clsSevkiyatvol2()
                {
                    ID = MyExtension._ToIntegerR(row[0]),
                    ADRESID = MyExtension._ToIntegerR(row[1]),
                    KISA_ACIKLAMA = MyExtension._ToString(row[2]),
                    UZUN_ACIKLAMA = MyExtension._ToString(row[3]),
                    MIKTAR = MyExtension._ToDoubleR(row[4]),
                    ITEM_ID = MyExtension._ToIntegerR(row[5]),
                    BIRIM_ID = MyExtension._ToIntegerR(row[6]),
                    AMBAR_ID = MyExtension._ToIntegerR(row[7]),
                    G_C = MyExtension._ToBooleanR(row[8]),
                    TIP = MyExtension._ToIntegerR(row[9]),
                    CARPAN_1 = MyExtension._ToDoubleR(row[10]),
                    CARPAN_2 = MyExtension._ToDoubleR(row[11]),
                    PERSONEL = MyExtension._ToIntegerR(row[12]),
                    TARIH = MyExtension._ToDateTimeR(row[13]),
                    FSATIR_ID = MyExtension._ToIntegerR(row[14]),
                    SIPARIS_SID = MyExtension._ToIntegerR(row[15]),
                    LOT_ID = MyExtension._ToIntegerR(row[16]),
                    LOT_NO = MyExtension._ToString(row[17]),
                    TALEP_ID = MyExtension._ToIntegerR(row[18]),
                    SAYIM_ID = MyExtension._ToIntegerR(row[19]),
                });
            }
            return lst;
        }

        //TalepSID'ye göre Sevkıyatları Getir
        internal List<clsSevkiyatvol2> SevkiyatGetirLstTalepSID(int TalepSID)
        {
            // The parameter is compared against the TALEP_ID column, which is the same column
            // TalepReferansliSil deletes by.
            string komut = string.Format("SELECT * FROM LANRERO_{0}_ADRES_SATIRLARI WHERE TALEP_ID={1}", clsGenel.User.firmaBilgileri.FirmaKodu, TalepSID);
            List<clsSevkiyatvol2> lst = new List<clsSevkiyatvol2>();
            DataTable tbl = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp);
            // Uses the same positional mapping as the other row-level queries.
            foreach (DataRow row in tbl.Rows)
            {
                lst.Add(new clsSevkiyatvol2()
                {
                    ID = MyExtension._ToIntegerR(row[0]),
                    ADRESID = MyExtension._ToIntegerR(row[1]),
                    KISA_ACIKLAMA = MyExtension._ToString(row[2]),
                    UZUN_ACIKLAMA = MyExtension._ToString(row[3]),
                    MIKTAR = MyExtension._ToDoubleR(row[4]),
                    ITEM_ID = MyExtension._ToIntegerR(row[5]),
                    BIRIM_ID = MyExtension._ToIntegerR(row[6]),
                    AMBAR_ID = MyExtension._ToIntegerR(row[7]),
                    G_C = MyExtension._ToBooleanR(row[8]),
                    TIP = MyExtension._ToIntegerR(row[9]),
                    CARPAN_1 = MyExtension._ToDoubleR(row[10]),
                    CARPAN_2 = MyExtension._ToDoubleR(row[11]),
                    PERSONEL = MyExtension._ToIntegerR(row[12]),
                    TARIH = MyExtension._ToDateTimeR(row[13]),
                    FSATIR_ID = MyExtension._ToIntegerR(row[14]),
                    SIPARIS_SID = MyExtension._ToIntegerR(row[15]),
                    LOT_ID = MyExtension._ToIntegerR(row[16]),
                    LOT_NO = MyExtension._ToString(row[17]),
                    TALEP_ID = MyExtension._ToIntegerR(row[18]),
                    SAYIM_ID = MyExtension._ToIntegerR(row[19]),
                });
            }
            return lst;
        }
        /// <summary>
        /// Returns one aggregated line for each distinct combination of address, lot, item, unit,
        /// warehouse, both multipliers, lot number and joined address texts. Results are limited to
        /// one address id and one unit id, and each line carries a signed quantity total.
        /// </summary>
        internal List<clsSevkiyatView> SevkiyatGetirLstAdrestekiUrun(int birimId,int AdresId)
        {
            
            // Each row's quantity is scaled by CARPAN_2 / CARPAN_1, then added when G_C is 0 and
            // subtracted otherwise. For example, MIKTAR 10 with CARPAN_1 1, CARPAN_2 12 and G_C 0,
            // plus MIKTAR 3 with the same multipliers and G_C 1, sums to 120 - 36 = 84. The LEFT
            // OUTER JOIN keeps lines whose ADRESID matches no BOLUM_ID in ADRESLER; their
            // description and code are null.
            string komut = string.Format("SELECT ADRESID,LOT_ID,ITEM_ID,BIRIM_ID,ra.AMBAR_ID,CARPAN_1,CARPAN_2,LOT_NO ,rwa.AÇIKLAMASI,rwa.KODU "
                                         + ",SUM(CASE G_C WHEN 0 THEN MIKTAR * (CARPAN_2 / CARPAN_1) " +
                                           "ELSE(MIKTAR * (CARPAN_2 / CARPAN_1)) * -1 END) AS [MİKTAR] " +
                                           "FROM LANRERO_{0}_ADRES_SATIRLARI as ra" +
                                            " LEFT OUTER JOIN dbo.ADRESLER as rwa on ra.ADRESID=rwa.BOLUM_ID" +
                                           " WHERE ADRESID={1} AND BIRIM_ID={2} " +
                                           " GROUP BY ADRESID,LOT_ID,ITEM_ID,BIRIM_ID,ra.AMBAR_ID,CARPAN_1,CARPAN_2,LOT_NO ,rwa.AÇIKLAMASI,rwa.KODU",
                                               clsGenel.User.firmaBilgileri.FirmaKodu,AdresId,birimId);

            // Stays empty when the address holds no lines for that unit.
            List<clsSevkiyatView> lst = new List<clsSevkiyatView>();
            DataTable tbl = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp);
            // Column positions follow the SELECT list above: 0 to 7 are grouped keys, 8 is
            // AÇIKLAMASI, 9 is KODU and 10 is the summed MİKTAR.
            foreach (DataRow row in tbl.Rows)
            {
                // KISA_ACIKLAMA takes the address code at index 9 and UZUN_ACIKLAMA the address
                // description at index 8, so both texts come from ADRESLER rather than from the
                // stored line's own text columns.
                lst.Add(new clsSevkiyatView()
                {
                    ADRESID = MyExtension._ToIntegerR(row[0]),
                    LOT_ID = MyExtension._ToIntegerR(row[1]),
                    KISA_ACIKLAMA = MyExtension._ToString(row[9]),
                    UZUN_ACIKLAMA = MyExtension._ToString(row[8]),
                    MIKTAR = MyExtension._ToDoubleR(row[10]),
                    ITEM_ID = MyExtension._ToIntegerR(row[2]),
                    BIRIM_ID = MyExtension._ToIntegerR(row[3]),
                    AMBAR_ID = MyExtension._ToIntegerR(row[4]),
                    CARPAN_1 = MyExtension._ToDoubleR(row[5]),
                    CARPAN_2 = MyExtension._ToDoubleR(row[6]),
                    LOT_NO = MyExtension._ToString(row[7]),
                });
            }
            // Keeps groups whose total is zero or negative, unlike the two warehouse methods
            // below, which drop them.
            return lst;
        }
        /// <summary>
        /// Lists address-level stock for one item in one warehouse. Totals are divided by the
        /// multiplier ratio of one FSATIR row, and only groups whose result is positive are kept.
        /// </summary>
        internal List<clsSevkiyatView> SevkiyatGetirLstAmbardakiUrun(int ambarID, int itemID, int satirID)
        {
            // Stays 0 when the FSATIR lookup returns no row; the positivity test below then
            // rejects every group, and the result is an empty list.
            double carpan = 0;
            // Reads CARPAN2 / CARPAN1 of the FSATIR row whose ID is satirID; DISTINCT collapses
            // repeated ratios.
            string komut = string.Format("SELECT DISTINCT CARPAN2/CARPAN1 FROM LANRERO_{0}_FSATIR WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satirID);
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                // Overwritten on every row, so the value kept is whichever row the reader returned
                // last.
                carpan = MyExtension._ToDoubleR(row[0]);
            }
            // Uses the same signed, multiplier-scaled aggregation as
            // SevkiyatGetirLstAdrestekiUrun, but filters by warehouse and item instead of address
            // and unit, and sorts by address description.
            komut = string.Format("SELECT ADRESID, LOT_ID, ITEM_ID, BIRIM_ID, ra.AMBAR_ID, CARPAN_1, CARPAN_2, LOT_NO ,rwa.AÇIKLAMASI, rwa.KODU ,SUM(CASE G_C WHEN 0 THEN MIKTAR * (CARPAN_2 / CARPAN_1) ELSE(MIKTAR * (CARPAN_2 / CARPAN_1)) * -1 END) AS [MİKTAR]" +
                                          " FROM LANRERO_{0}_ADRES_SATIRLARI as ra LEFT OUTER JOIN dbo.ADRESLER as rwa on ra.ADRESID=rwa.BOLUM_ID" +
                                          " WHERE ra.AMBAR_ID={1} AND ITEM_ID={2} " +
                                          " GROUP BY ADRESID,LOT_ID,ITEM_ID,BIRIM_ID,ra.AMBAR_ID,CARPAN_1,CARPAN_2,LOT_NO ,rwa.AÇIKLAMASI,rwa.KODU order by rwa.AÇIKLAMASI",
                                           clsGenel.User.firmaBilgileri.FirmaKodu, ambarID, itemID);
            List<clsSevkiyatView> lst = new List<clsSevkiyatView>();
            // Each returned row is one group with its summed quantity at index 10.
            DataTable tbl = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp);
            foreach (DataRow row in tbl.Rows)
            {
                // The product with carpan is positive only when the total and carpan have the same
                // sign. A total of 84 with carpan 12 passes, a total of -5 with carpan 12 is
                // skipped, and carpan 0 skips every group.
                if ((MyExtension._ToDoubleR(row[10]) * carpan) > 0)
                {
                    // Fields are assigned in column order 0 to 10. MIKTAR is the summed total
                    // divided by carpan; for example, 120 with carpan 12 gives 10.
                    lst.Add(new clsSevkiyatView()
                    {
                        ADRESID = MyExtension._ToIntegerR(row[0]),
                        LOT_ID = MyExtension._ToIntegerR(row[1]),
                        ITEM_ID = MyExtension._ToIntegerR(row[2]),
                        BIRIM_ID = MyExtension._ToIntegerR(row[3]),
                        AMBAR_ID = MyExtension._ToIntegerR(row[4]),
                        CARPAN_1 = MyExtension._ToDoubleR(row[5]),
                        CARPAN_2 = MyExtension._ToDoubleR(row[6]),
                        LOT_NO = MyExtension._ToString(row[7]),
                        UZUN_ACIKLAMA = MyExtension._ToString(row[8]),
                        KISA_ACIKLAMA = MyExtension._ToString(row[9]),
                        MIKTAR = MyExtension._ToDoubleR(row[10]) / carpan
                    });
                }
            }
            // Groups keep the address-description order from the SQL ORDER BY.
            return lst;
        }
        /// <summary>
        /// Lot-aware counterpart of SevkiyatGetirLstAmbardakiUrun: it restricts the warehouse and
        /// item totals to the lot numbers recorded for one FSATIR row in the company's SERILOT
        /// table.
        /// </summary>
        internal List<clsSevkiyatView> SevkiyatGetirLstAmbardakiLotluUrun(int ambarID, int itemID, int satirID)
        {
            //Lotlanabilen ürünlerin carpan degerini bulmak icin
            List<string> lotNoList = new List<string>();
            // Stays 0 when no SERILOT row matches; every group below then fails the positivity
            // test.
            double carpan = 0;
            // Joins SERILOT to FSATIR on SATIR_ID. The WHERE on FS.ID discards unmatched SERILOT
            // rows, so only lots tied to satirID come back, each paired with that row's multiplier
            // ratio.
            string komut = string.Format("SELECT DISTINCT ST.LOT_NO, FS.CARPAN2/FS.CARPAN1 FROM LANRERO_{0}_SERILOT AS ST LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON ST.SATIR_ID = FS.ID WHERE FS.ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, satirID);
            // Collects the lot list and the ratio in one pass over the same result.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                // Wraps each lot number in single quotes and doubles any embedded quote, so lot
                // A'1 becomes 'A''1', which SQL reads as the literal A'1. The pieces are later
                // joined with commas.
                lotNoList.Add("'" + MyExtension._ToString(row[0]).Replace("'", "''") + "'");
                // Each row carries the ratio of the FSATIR row with ID satirID; the last row read
                // supplies the value kept.
                carpan = MyExtension._ToDoubleR(row[1]);
            }

            // The joined lot list fills the IN clause; with lots L1 and L2 it reads LOT_NO IN
            // ('L1','L2'). The aggregation and ordering match the non-lot variant.
            komut = string.Format("SELECT ADRESID, LOT_ID, ITEM_ID, BIRIM_ID, ra.AMBAR_ID, CARPAN_1, CARPAN_2, LOT_NO ,rwa.AÇIKLAMASI, rwa.KODU, SUM(CASE G_C WHEN 0 THEN MIKTAR * (CARPAN_2 / CARPAN_1) ELSE(MIKTAR * (CARPAN_2 / CARPAN_1)) * -1 END) AS [MİKTAR]" +                                      
                                          " FROM LANRERO_{0}_ADRES_SATIRLARI as ra LEFT OUTER JOIN dbo.ADRESLER as rwa on ra.ADRESID=rwa.BOLUM_ID" +
                                          " WHERE ra.AMBAR_ID = {1} AND ITEM_ID = {2} AND LOT_NO IN ({3}) " +
                                          " GROUP BY ADRESID,LOT_ID,ITEM_ID,BIRIM_ID,ra.AMBAR_ID,CARPAN_1,CARPAN_2,LOT_NO ,rwa.AÇIKLAMASI,rwa.KODU order by rwa.AÇIKLAMASI",
                                          clsGenel.User.firmaBilgileri.FirmaKodu,
                                          ambarID, itemID, string.Join(",", lotNoList));

            List<clsSevkiyatView> lst = new List<clsSevkiyatView>();
            // Group rows follow the same eleven-column layout as the non-lot query.
            DataTable tbl = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp);
            foreach (DataRow row in tbl.Rows)
            {
                // Applies the same sign test as the non-lot variant: a group is kept only when its
                // total times carpan is positive.
                if ((MyExtension._ToDoubleR(row[10]) * carpan) > 0)
                {
                    // Uses the same mapping and division by carpan as
                    // SevkiyatGetirLstAmbardakiUrun.
                    lst.Add(new clsSevkiyatView()
                    {
                        ADRESID = MyExtension._ToIntegerR(row[0]),
                        LOT_ID = MyExtension._ToIntegerR(row[1]),
                        ITEM_ID = MyExtension._ToIntegerR(row[2]),
                        BIRIM_ID = MyExtension._ToIntegerR(row[3]),
                        AMBAR_ID = MyExtension._ToIntegerR(row[4]),
                        CARPAN_1 = MyExtension._ToDoubleR(row[5]),
                        CARPAN_2 = MyExtension._ToDoubleR(row[6]),
                        LOT_NO = MyExtension._ToString(row[7]),
                        UZUN_ACIKLAMA = MyExtension._ToString(row[8]),
                        KISA_ACIKLAMA = MyExtension._ToString(row[9]),
                        MIKTAR = MyExtension._ToDoubleR(row[10]) / carpan
                    });
                }
            }
            // Contains only positive groups for the lots linked to satirID.
            return lst;
        }

        //Sevkıyat getir Tek Tek
        internal clsSevkiyatvol2 SevkiyatClGetir(int id)
        {
            // Stays null when no row has the given ID, so callers must check for null before use.
            clsSevkiyatvol2 cl = null;
            // Looks up a single row by its ID column, formatted into the text.
            string komut = string.Format("SELECT*FROM LANRERO_{0}_ADRES_SATIRLARI WHERE ID={1}", clsGenel.User.firmaBilgileri.FirmaKodu, id);
            DataTable tbl = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp);
            // If more than one row matched, each one replaces the previous object, so the last row
            // read is returned.
            foreach (DataRow row in tbl.Rows)
            {
                // Uses the same twenty-column positional mapping as the list methods.
                cl = new clsSevkiyatvol2()
                {
                    ID = MyExtension._ToIntegerR(row[0]),
                    ADRESID = MyExtension._ToIntegerR(row[1]),
                    KISA_ACIKLAMA = MyExtension._ToString(row[2]),
                    UZUN_ACIKLAMA = MyExtension._ToString(row[3]),
                    MIKTAR = MyExtension._ToDoubleR(row[4]),
                    ITEM_ID = MyExtension._ToIntegerR(row[5]),
                    BIRIM_ID = MyExtension._ToIntegerR(row[6]),
                    AMBAR_ID = MyExtension._ToIntegerR(row[7]),
                    G_C = MyExtension._ToBooleanR(row[8]),
                    TIP = MyExtension._ToIntegerR(row[9]),
                    CARPAN_1 = MyExtension._ToDoubleR(row[10]),
                    CARPAN_2 = MyExtension._ToDoubleR(row[11]),
                    PERSONEL = MyExtension._ToIntegerR(row[12]),
                    TARIH = MyExtension._ToDateTimeR(row[13]),
                    FSATIR_ID = MyExtension._ToIntegerR(row[14]),
                    SIPARIS_SID = MyExtension._ToIntegerR(row[15]),
                    LOT_ID = MyExtension._ToIntegerR(row[16]),
                    LOT_NO = MyExtension._ToString(row[17]),
                    TALEP_ID = MyExtension._ToIntegerR(row[18]),
                    SAYIM_ID = MyExtension._ToIntegerR(row[19])

                };
            }

            // Returns null when no row was found; otherwise returns the last mapped row.
            return cl;
        }
        //Sevkıyat Kaydet
        internal int SevkiyatKaydet(clsSevkiyatvol2 cl)
        {
            // Every value is passed as a named parameter instead of being formatted into the text.
            // The trailing SELECT SCOPE_IDENTITY() returns the identity value generated by this
            // insert, which is written back into cl.ID, so the caller's object now carries its new
            // key. ID is absent from the column list because the database supplies it.
            cl.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "insert into LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_ADRES_SATIRLARI (ADRESID, KISA_ACIKLAMA , UZUN_ACIKLAMA, MIKTAR, ITEM_ID, BIRIM_ID, AMBAR_ID, G_C, TIP, CARPAN_1, CARPAN_2, PERSONEL, TARIH, FSATIR_ID, SIPARIS_SID, LOT_ID, LOT_NO,TALEP_ID,SAYIM_ID) "
               + "VALUES (@ADRESID,@KISA_ACIKLAMA ,@UZUN_ACIKLAMA,@MIKTAR,@ITEM_ID,@BIRIM_ID,@AMBAR_ID,@G_C,@TIP,@CARPAN_1,@CARPAN_2,@PERSONEL,@TARIH,@FSATIR_ID,@SIPARIS_SID,@LOT_ID,@LOT_NO,@TALEP_ID,@SAYIM_ID) ; SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp,
               new MyConnect.KomutArgumanlari { Parametre = cl.ADRESID, ParametreAdi = "@ADRESID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.KISA_ACIKLAMA, ParametreAdi = "@KISA_ACIKLAMA" },
               new MyConnect.KomutArgumanlari { Parametre = cl.UZUN_ACIKLAMA, ParametreAdi = "@UZUN_ACIKLAMA" },
               new MyConnect.KomutArgumanlari { Parametre = cl.MIKTAR, ParametreAdi = "@MIKTAR" },
               new MyConnect.KomutArgumanlari { Parametre = cl.ITEM_ID, ParametreAdi = "@ITEM_ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.BIRIM_ID, ParametreAdi = "@BIRIM_ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.AMBAR_ID, ParametreAdi = "@AMBAR_ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.G_C, ParametreAdi = "@G_C" },
               new MyConnect.KomutArgumanlari { Parametre = cl.TIP, ParametreAdi = "@TIP" },
               new MyConnect.KomutArgumanlari { Parametre = cl.CARPAN_1, ParametreAdi = "@CARPAN_1" },
               new MyConnect.KomutArgumanlari { Parametre = cl.CARPAN_2, ParametreAdi = "@CARPAN_2" },
               new MyConnect.KomutArgumanlari { Parametre = cl.PERSONEL, ParametreAdi = "@PERSONEL" },
               new MyConnect.KomutArgumanlari { Parametre = cl.TARIH, ParametreAdi = "@TARIH" },
               new MyConnect.KomutArgumanlari { Parametre = cl.FSATIR_ID, ParametreAdi = "@FSATIR_ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.SIPARIS_SID, ParametreAdi = "@SIPARIS_SID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.LOT_ID, ParametreAdi = "@LOT_ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.LOT_NO, ParametreAdi = "@LOT_NO" },
               new MyConnect.KomutArgumanlari { Parametre = cl.TALEP_ID, ParametreAdi = "@TALEP_ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.SAYIM_ID, ParametreAdi = "@SAYIM_ID" });
            // A positive id means a new row was produced; any non-positive value is normalised to
            // 0, so callers can test the result against 0.
            if (cl.ID > 0)
            {
                return cl.ID;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Overwrites every stored column of the row whose ID equals cl.ID with the object's
        /// current values. The caller must therefore pass a fully populated object, because fields
        /// left at their defaults are written as they are.
        /// </summary>
        internal bool SevkiyatGuncelle(clsSevkiyatvol2 cl)
        {
            // Runs the UPDATE through the scalar helper and discards its return value; success is
            // judged only from the error field below. If no row has that ID, nothing changes and
            // SQL raises no error.
            MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_ADRES_SATIRLARI SET ADRESID=@ADRESID, KISA_ACIKLAMA=@KISA_ACIKLAMA , UZUN_ACIKLAMA=@UZUN_ACIKLAMA, MIKTAR=@MIKTAR, ITEM_ID=@ITEM_ID, BIRIM_ID=@BIRIM_ID, AMBAR_ID=@AMBAR_ID, G_C=@G_C, TIP=@TIP, CARPAN_1=@CARPAN_1, CARPAN_2=@CARPAN_2, PERSONEL=@PERSONEL, TARIH=@TARIH, FSATIR_ID=@FSATIR_ID, SIPARIS_SID=@SIPARIS_SID, LOT_ID=@LOT_ID, LOT_NO=@LOT_NO,TALEP_ID=@TALEP_ID,SAYIM_ID=@SAYIM_ID WHERE ID=@ID", CommandType.Text, 60, out MyConnect.Instance.exp,
               new MyConnect.KomutArgumanlari { Parametre = cl.ID, ParametreAdi = "@ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.ADRESID, ParametreAdi = "@ADRESID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.KISA_ACIKLAMA, ParametreAdi = "@KISA_ACIKLAMA" },
               new MyConnect.KomutArgumanlari { Parametre = cl.UZUN_ACIKLAMA, ParametreAdi = "@UZUN_ACIKLAMA" },
               new MyConnect.KomutArgumanlari { Parametre = cl.MIKTAR, ParametreAdi = "@MIKTAR" },
               new MyConnect.KomutArgumanlari { Parametre = cl.ITEM_ID, ParametreAdi = "@ITEM_ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.BIRIM_ID, ParametreAdi = "@BIRIM_ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.AMBAR_ID, ParametreAdi = "@AMBAR_ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.G_C, ParametreAdi = "@G_C" },
               new MyConnect.KomutArgumanlari { Parametre = cl.TIP, ParametreAdi = "@TIP" },
               new MyConnect.KomutArgumanlari { Parametre = cl.CARPAN_1, ParametreAdi = "@CARPAN_1" },
               new MyConnect.KomutArgumanlari { Parametre = cl.CARPAN_2, ParametreAdi = "@CARPAN_2" },
               new MyConnect.KomutArgumanlari { Parametre = cl.PERSONEL, ParametreAdi = "@PERSONEL" },
               new MyConnect.KomutArgumanlari { Parametre = cl.TARIH, ParametreAdi = "@TARIH" },
               new MyConnect.KomutArgumanlari { Parametre = cl.FSATIR_ID, ParametreAdi = "@FSATIR_ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.SIPARIS_SID, ParametreAdi = "@SIPARIS_SID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.LOT_ID, ParametreAdi = "@LOT_ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.LOT_NO, ParametreAdi = "@LOT_NO" },
               new MyConnect.KomutArgumanlari { Parametre = cl.TALEP_ID, ParametreAdi = "@TALEP_ID" },
               new MyConnect.KomutArgumanlari { Parametre = cl.SAYIM_ID, ParametreAdi = "@SAYIM_ID" });
            // Reads the shared error field immediately after the call, so the result reflects this
            // UPDATE; true also covers the case where no row matched.
            if (MyConnect.Instance.exp == null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Deletes one row by ID and returns true when the command reported no error, including
        /// when no row matched.
        /// </summary>
        internal bool SevkiyatSil(int id)
        {
            // The id is formatted into the text, and the error slot is the shared field checked
            // next.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_ADRES_SATIRLARI WHERE ID={1}", clsGenel.User.firmaBilgileri.FirmaKodu, id), CommandType.Text, 60, out MyConnect.Instance.exp);
            if (MyConnect.Instance.exp != null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Removes every line whose SIPARIS_SID equals the given id, which is the same set
        /// SevkiyatGetirLstSiparisSID returns.
        /// </summary>
        internal bool SiparisReferansliSil(int id)
        {
            // Deletes the whole set in one statement, so either the command reports an error or it
            // completes for all matching rows.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_ADRES_SATIRLARI WHERE SIPARIS_SID={1}", clsGenel.User.firmaBilgileri.FirmaKodu, id), CommandType.Text, 60, out MyConnect.Instance.exp);
            if (MyConnect.Instance.exp != null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Removes every line whose FSATIR_ID equals the given id, which is the set
        /// SevkiyatGetirLstFSatirID returns.
        /// </summary>
        internal bool FisSatirReferansliSil(int id)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_ADRES_SATIRLARI WHERE FSATIR_ID={1}", clsGenel.User.firmaBilgileri.FirmaKodu, id), CommandType.Text, 60, out MyConnect.Instance.exp);
            if (MyConnect.Instance.exp != null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Removes every line whose TALEP_ID equals the given id, which is the set
        /// SevkiyatGetirLstTalepSID returns.
        /// </summary>
        internal bool TalepReferansliSil(int id)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_ADRES_SATIRLARI WHERE TALEP_ID={1}", clsGenel.User.firmaBilgileri.FirmaKodu, id), CommandType.Text, 60, out MyConnect.Instance.exp);
            if (MyConnect.Instance.exp != null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        //Adres Miktar Getir
        internal void AdresMiktarGetir(int adresID, int birimID, int lot_ID,  out double miktar)
        {
            // Starts empty and is always replaced by one of the two branches below.
            string komut = "";
            // A positive lot id narrows the total to that lot; 0 or a negative value sums all lots
            // at the address for that unit.
            if(lot_ID > 0)
            {
                // Uses the same signed, multiplier-scaled sum as the view queries but without
                // grouping, so it yields one number. For example, rows 10 × (12/1) in and 3 ×
                // (12/1) out give 84.
                komut = string.Format("SELECT SUM(CASE G_C WHEN 0 THEN MIKTAR * (CARPAN_2 / CARPAN_1) ELSE(MIKTAR * (CARPAN_2 / CARPAN_1)) * -1 END) AS [MİKTAR] " +
                                         "FROM LANRERO_{0}_ADRES_SATIRLARI WHERE ADRESID={1} AND BIRIM_ID={2} and LOT_ID={3}",
                                          clsGenel.User.firmaBilgileri.FirmaKodu, adresID, birimID,lot_ID);
            }
            else
            {
                // Same sum without the lot condition, so all lots of the unit at that address are
                // added together.
                komut = string.Format("SELECT SUM(CASE G_C WHEN 0 THEN MIKTAR * (CARPAN_2 / CARPAN_1) ELSE(MIKTAR * (CARPAN_2 / CARPAN_1)) * -1 END) AS [MİKTAR] " +
                                         "FROM LANRERO_{0}_ADRES_SATIRLARI WHERE ADRESID={1} AND BIRIM_ID={2}",
                                             clsGenel.User.firmaBilgileri.FirmaKodu, adresID, birimID);
            }
            
            // Converts the scalar to a string and then parses it to a double; the out parameter is
            // assigned whenever the method returns normally.
            miktar = MyExtension._StringToDouble(MyExtension._ToString(MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect,komut,CommandType.Text,60,out MyConnect.Instance.exp)));

        }
        #endregion
        /// <summary>
        /// Copies rows from the SATIR_ADRESI table into ADRES_SATIRLARI for the company code frmNo,
        /// which is passed in rather than read from the user. It runs four passes keyed by what
        /// each source row references, and sets X_AKTARILDI = 1 on each copied source row so that
        /// later runs skip it.
        /// </summary>
        internal void AdresTablosuArasiAktar(string frmNo)
        {
            // An exception in any step ends the method there without reaching the caller; rows
            // already copied and flagged stay as they are, and later passes do not run.
            try
            {
                // The marker column must exist before the queries below, because every one of them
                // filters on X_AKTARILDI = 0.
                if(!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect,"LANRERO_"+frmNo+"_SATIR_ADRESI", "X_AKTARILDI", ref MyConnect.Instance.exp))
                {
                    // Adds the marker as BIT NOT NULL with default 0, so on the first run every
                    // existing row counts as not yet copied.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_" + frmNo + "_SATIR_ADRESI"+" ADD X_AKTARILDI BIT NOT NULL DEFAULT (0)",CommandType.Text,60,out MyConnect.Instance.exp);
                }
                //Siparis Satirları
                foreach(DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                    "SELECT " +
                    "	   RS.ID" +
                    "    ,RS.ADRES_ID" +
                    "	,RS.UZUN_ADRES" +
                    "	,RS.KISA_ADRES" +
                    "	,RS.MIKTAR" +
                    "	,RS.ITEM_ID" +
                    "	,RS.BIRIM_ID" +
                    "	,RS.AMBAR_ID" +
                    "	,RS.G_C" +
                    "	,RS.CARPAN1" +
                    "	,RS.CARPAN2" +
                    "	,RS.PERSONEL_ID" +
                    "	,RS.TARIH" +
                    "	,ISNULL(SATIR_ID,0)" +
                    "	,LOT_NO" +
                    "	,TALEP_SATIR_ID" +
                    "	,AMBAR_TRANSFER_SATIR_ID" +
                    "	,FSATIR_ID" +
                    "	,LOT_ID" +
                    "	,ADRESLERARASISEVKIYAT" +
                    "	,RTB.TURU " +
                    "	FROM LANRERO_"+frmNo+"_SATIR_ADRESI RS" +
                    "	LEFT OUTER JOIN LANRERO_"+frmNo+"_YUKLEME_TOPLAMA_S RTS" +
                    "	ON RS.SATIR_ID=RTS.ID" +
                    "	LEFT OUTER JOIN LANRERO_"+frmNo+"_YUKLEME_TOPLAMA_B RTB" +
                    "	ON RTS.BID=RTB.ID " +
                    "	WHERE RS.SATIR_ID>0 AND X_AKTARILDI = 0"
                    ,CommandType.Text,60,out MyConnect.Instance.exp).Rows)
                {
                    // The first pass takes unflagged rows with SATIR_ID > 0 and reaches
                    // YUKLEME_TOPLAMA_B through YUKLEME_TOPLAMA_S to get TURU at index 20, which
                    // is written as TIP. By index, 1 is the address id, 3 the short text, 2 the
                    // long text, 4 the quantity, 13 is ISNULL(SATIR_ID,0) written as FSATIR_ID, 18
                    // is LOT_ID and 14 is LOT_NO. SIPARIS_SID, TALEP_ID and SAYIM_ID are not part
                    // of this insert.
                    MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "insert into LANRERO_"+frmNo+"_ADRES_SATIRLARI "+
                        "(ADRESID,KISA_ACIKLAMA,UZUN_ACIKLAMA,MIKTAR,ITEM_ID,BIRIM_ID,AMBAR_ID,G_C ,CARPAN_1,CARPAN_2,PERSONEL,TARIH,FSATIR_ID,LOT_ID,LOT_NO,TIP) "+
                        "VALUES(@ADRES_ID,@KISA_ADRES,@UZUN_ADRES,@MIKTAR,@ITEM_ID,@BIRIM_ID,@AMBAR_ID,@G_C ,@CARPAN1,@CARPAN2,@PERSONEL_ID,@TARIH,@FSATIR_ID,@LOT_ID,@LOT_NO,@TIP)", CommandType.Text, 60, out MyConnect.Instance.exp,
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[1]), ParametreAdi = "@ADRES_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(dr[3]), ParametreAdi = "@KISA_ADRES" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(dr[2]), ParametreAdi = "@UZUN_ADRES" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[4]), ParametreAdi = "@MIKTAR" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[5]), ParametreAdi = "@ITEM_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[6]), ParametreAdi = "@BIRIM_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[7]), ParametreAdi = "@AMBAR_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[8]), ParametreAdi = "@G_C" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[9]), ParametreAdi = "@CARPAN1" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[10]), ParametreAdi = "@CARPAN2" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[11]), ParametreAdi = "@PERSONEL_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDateTime(dr[12]), ParametreAdi = "@TARIH" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[13]), ParametreAdi = "@FSATIR_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[18]), ParametreAdi = "@LOT_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(dr[14]), ParametreAdi = "@LOT_NO" },
                        new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[20]), ParametreAdi = "@TIP" });
                    // Flags the source row by its ID at index 0 right after its insert call
                    // returns, so the same row is not picked up again by later passes or later
                    // runs.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE LANRERO_{0}_SATIR_ADRESI SET X_AKTARILDI = 1 WHERE ID = {1}",frmNo, MyExtension._ToIntegerR(dr[0])), CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                //FT
                foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                    "SELECT RS.ID, RS.ADRES_ID, RS.UZUN_ADRES, RS.KISA_ADRES, RS.MIKTAR, RS.ITEM_ID," +
                    "RS.BIRIM_ID,RS.AMBAR_ID,RS.G_C,RS.CARPAN1,RS.CARPAN2,RS.PERSONEL_ID,RS.TARIH,ISNULL(FSATIR_ID, 0)," +
                    "RS.LOT_NO,TALEP_SATIR_ID,AMBAR_TRANSFER_SATIR_ID,FSATIR_ID,LOT_ID,ADRESLERARASISEVKIYAT,RFS.TURU " +
                    " FROM LANRERO_"+frmNo+"_SATIR_ADRESI RS " +
                    " LEFT OUTER JOIN LANRERO_"+frmNo+"_FSATIR RFS ON RFS.ID = RS.FSATIR_ID " +
                    " WHERE RS.FSATIR_ID > 0 AND X_AKTARILDI = 0",CommandType.Text,60,out MyConnect.Instance.exp).Rows)
                {
                    // The second pass takes unflagged rows with FSATIR_ID > 0, and TURU now comes
                    // from the joined FSATIR row. Because the first pass flags its rows before
                    // this query runs, a row with both SATIR_ID and FSATIR_ID positive is copied
                    // once, by the first pass, and keeps that pass's TIP.
                    MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "insert into LANRERO_" + frmNo + "_ADRES_SATIRLARI " +
                       "(ADRESID,KISA_ACIKLAMA,UZUN_ACIKLAMA,MIKTAR,ITEM_ID,BIRIM_ID,AMBAR_ID,G_C ,CARPAN_1,CARPAN_2,PERSONEL,TARIH,FSATIR_ID,LOT_ID,LOT_NO,TIP) " +
                       "VALUES(@ADRES_ID,@KISA_ADRES,@UZUN_ADRES,@MIKTAR,@ITEM_ID,@BIRIM_ID,@AMBAR_ID,@G_C ,@CARPAN1,@CARPAN2,@PERSONEL_ID,@TARIH,@FSATIR_ID,@LOT_ID,@LOT_NO,@TIP)", 
                       CommandType.Text, 60, out MyConnect.Instance.exp,
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[1]), ParametreAdi = "@ADRES_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(dr[3]), ParametreAdi = "@KISA_ADRES" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(dr[2]), ParametreAdi = "@UZUN_ADRES" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[4]), ParametreAdi = "@MIKTAR" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[5]), ParametreAdi = "@ITEM_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[6]), ParametreAdi = "@BIRIM_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[7]), ParametreAdi = "@AMBAR_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[8]), ParametreAdi = "@G_C" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[9]), ParametreAdi = "@CARPAN1" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[10]), ParametreAdi = "@CARPAN2" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[11]), ParametreAdi = "@PERSONEL_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDateTimeR(dr[12]), ParametreAdi = "@TARIH" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[13]), ParametreAdi = "@FSATIR_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[18]), ParametreAdi = "@LOT_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(dr[14]), ParametreAdi = "@LOT_NO" },
                         new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[20]), ParametreAdi = "@TIP" });
                    // Flags the source row so the third and fourth passes skip it.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE LANRERO_{0}_SATIR_ADRESI SET X_AKTARILDI = 1 WHERE ID = {1}", frmNo, MyExtension._ToIntegerR(dr[0])), CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                //ADRESLER ARASI
                foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                    "SELECT RS.ID, RS.ADRES_ID, RS.UZUN_ADRES, RS.KISA_ADRES, RS.MIKTAR, RS.ITEM_ID," +
                    "RS.BIRIM_ID,RS.AMBAR_ID,RS.G_C,RS.CARPAN1,RS.CARPAN2,RS.PERSONEL_ID,RS.TARIH,ISNULL(FSATIR_ID, 0)," +
                    "RS.LOT_NO,TALEP_SATIR_ID,AMBAR_TRANSFER_SATIR_ID,FSATIR_ID,LOT_ID,ADRESLERARASISEVKIYAT,RFS.TURU " +
                    " FROM LANRERO_" + frmNo + "_SATIR_ADRESI RS " +
                    " LEFT OUTER JOIN LANRERO_" + frmNo + "_FSATIR RFS ON RFS.ID = RS.FSATIR_ID " +
                    " WHERE ADRESLERARASISEVKIYAT=1 " +
                    " AND X_AKTARILDI = 0", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                {
                    // The third pass takes unflagged rows with ADRESLERARASISEVKIYAT = 1 and
                    // writes a fixed TIP of -2 instead of the joined TURU. Rows already copied by
                    // the first two passes are excluded by the marker.
                    MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "insert into LANRERO_" + frmNo + "_ADRES_SATIRLARI " +
                       "(ADRESID,KISA_ACIKLAMA,UZUN_ACIKLAMA,MIKTAR,ITEM_ID,BIRIM_ID,AMBAR_ID,G_C ,CARPAN_1,CARPAN_2,PERSONEL,TARIH,FSATIR_ID,LOT_ID,LOT_NO,TIP) " +
                       "VALUES(@ADRES_ID,@KISA_ADRES,@UZUN_ADRES,@MIKTAR,@ITEM_ID,@BIRIM_ID,@AMBAR_ID,@G_C ,@CARPAN1,@CARPAN2,@PERSONEL_ID,@TARIH,@FSATIR_ID,@LOT_ID,@LOT_NO,@TIP)",
                       CommandType.Text, 60, out MyConnect.Instance.exp,
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[1]), ParametreAdi = "@ADRES_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(dr[3]), ParametreAdi = "@KISA_ADRES" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(dr[2]), ParametreAdi = "@UZUN_ADRES" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[4]), ParametreAdi = "@MIKTAR" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[5]), ParametreAdi = "@ITEM_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[6]), ParametreAdi = "@BIRIM_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[7]), ParametreAdi = "@AMBAR_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[8]), ParametreAdi = "@G_C" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[9]), ParametreAdi = "@CARPAN1" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[10]), ParametreAdi = "@CARPAN2" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[11]), ParametreAdi = "@PERSONEL_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDateTimeR(dr[12]), ParametreAdi = "@TARIH" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[13]), ParametreAdi = "@FSATIR_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[18]), ParametreAdi = "@LOT_ID" },
                       new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(dr[14]), ParametreAdi = "@LOT_NO" },
                         new MyConnect.KomutArgumanlari { Parametre = -2, ParametreAdi = "@TIP" });
                    // Flags the source row so the fourth pass does not copy it again.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE LANRERO_{0}_SATIR_ADRESI SET X_AKTARILDI = 1 WHERE ID = {1}", frmNo, MyExtension._ToIntegerR(dr[0])), CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                //AR
                foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                  "SELECT RS.ID, RS.ADRES_ID, RS.UZUN_ADRES, RS.KISA_ADRES, RS.MIKTAR, RS.ITEM_ID," +
                  "RS.BIRIM_ID,RS.AMBAR_ID,RS.G_C,RS.CARPAN1,RS.CARPAN2,RS.PERSONEL_ID,RS.TARIH,ISNULL(FSATIR_ID, 0)," +
                  "RS.LOT_NO,TALEP_SATIR_ID,AMBAR_TRANSFER_SATIR_ID,FSATIR_ID,LOT_ID,ADRESLERARASISEVKIYAT " +
                  " FROM LANRERO_" + frmNo + "_SATIR_ADRESI RS " +
                  " LEFT OUTER JOIN LANRERO_" + frmNo + "_AMBARLARARASI_TALEP_S RAT ON RS.AMBAR_TRANSFER_SATIR_ID = RAT.ID" +
                  " WHERE RS.AMBAR_TRANSFER_SATIR_ID > 0 AND X_AKTARILDI = 0", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                {
                    // The fourth pass takes the remaining unflagged rows with
                    // AMBAR_TRANSFER_SATIR_ID > 0 and writes a fixed TIP of -3. This SELECT has no
                    // column at index 20, and no column from the joined AMBARLARARASI_TALEP_S
                    // table is read.
                    MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "insert into LANRERO_" + frmNo + "_ADRES_SATIRLARI " +
                      "(ADRESID,KISA_ACIKLAMA,UZUN_ACIKLAMA,MIKTAR,ITEM_ID,BIRIM_ID,AMBAR_ID,G_C ,CARPAN_1,CARPAN_2,PERSONEL,TARIH,FSATIR_ID,LOT_ID,LOT_NO,TIP) " +
                      "VALUES(@ADRES_ID,@KISA_ADRES,@UZUN_ADRES,@MIKTAR,@ITEM_ID,@BIRIM_ID,@AMBAR_ID,@G_C ,@CARPAN1,@CARPAN2,@PERSONEL_ID,@TARIH,@FSATIR_ID,@LOT_ID,@LOT_NO,@TIP)",
                      CommandType.Text, 60, out MyConnect.Instance.exp,
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[1]), ParametreAdi = "@ADRES_ID" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(dr[3]), ParametreAdi = "@KISA_ADRES" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(dr[2]), ParametreAdi = "@UZUN_ADRES" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[4]), ParametreAdi = "@MIKTAR" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[5]), ParametreAdi = "@ITEM_ID" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[6]), ParametreAdi = "@BIRIM_ID" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[7]), ParametreAdi = "@AMBAR_ID" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[8]), ParametreAdi = "@G_C" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[9]), ParametreAdi = "@CARPAN1" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[10]), ParametreAdi = "@CARPAN2" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[11]), ParametreAdi = "@PERSONEL_ID" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDateTimeR(dr[12]), ParametreAdi = "@TARIH" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[13]), ParametreAdi = "@FSATIR_ID" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[18]), ParametreAdi = "@LOT_ID" },
                      new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(dr[14]), ParametreAdi = "@LOT_NO" },
                        new MyConnect.KomutArgumanlari { Parametre = -3, ParametreAdi = "@TIP" });
                    // The order of the four passes decides which TIP a source row receives when it
                    // meets more than one pass's condition.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE LANRERO_{0}_SATIR_ADRESI SET X_AKTARILDI = 1 WHERE ID = {1}", frmNo, MyExtension._ToIntegerR(dr[0])), CommandType.Text, 60, out MyConnect.Instance.exp);
                }

            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Removes every address line for one item in one warehouse of the current user's company.
        /// The scalar result and the error field are not examined, so the caller gets no indication
        /// of the outcome.
        /// </summary>
        internal void AmbarVeUrunBazliAdresKayitlariniSil(int AmbarID,int UrunID)
        {
            // Both ids are formatted into the text; the error lands in the shared field for any
            // caller that reads it next.
            MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_ADRES_SATIRLARI WHERE AMBAR_ID = {1} AND ITEM_ID = {2}",
                                                 clsGenel.User.firmaBilgileri.FirmaKodu, AmbarID, UrunID), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
        /// <summary>
        /// Removes every address line of one warehouse regardless of item, a superset of what
        /// AmbarVeUrunBazliAdresKayitlariniSil removes for that warehouse.
        /// </summary>
        internal void AmbarBazliAdresKayitlariniSil(int AmbarID)
        {
            // As above, no result is returned and the shared error field is left for the caller to
            // inspect.
            MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_ADRES_SATIRLARI WHERE AMBAR_ID = {1}",
                                                 clsGenel.User.firmaBilgileri.FirmaKodu, AmbarID), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
