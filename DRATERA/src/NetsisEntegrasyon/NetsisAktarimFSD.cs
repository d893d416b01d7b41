/*
 * Builds pick lists of companies, branches and warehouses from two sets of tables reached through
 * one connection string: the LANRERO_ tables and the TBLISLETMELER, TBLSUBELER and TBLSTOKDP
 * tables. TormevioDataGetir chooses one of six queries by SayfaDegeri (0 to 5). It maps every row
 * into a NetsisAktarimFSDParam and returns the list. Even values read the LANRERO_ tables and odd
 * values read the TBL tables. At the branch and warehouse levels, FIRMAID and SUBEID narrow the
 * rows.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DRATERA.NetsisEntegrasyon
{
    /// <summary>
    /// One flat row type shared by every list TormevioDataGetir returns; each query fills only its
    /// own group of fields and leaves the rest at default (0 or null).
    /// </summary>
    public class NetsisAktarimFSDParam
    {
        /// <summary>
        /// Filled only when SayfaDegeri is 0, from LANRERO_FIRMALAR.
        /// </summary>
        public int TormevioFirmaID { get; set; }
        public string Tormevio_Firma_Kodu { get; set; }
        public string Tormevio_Firma { get; set; }
        /// <summary>
        /// Filled when SayfaDegeri is 1. The reader takes this column with GetInt16, hence the
        /// short type.
        /// </summary>
        public short Netsis_Firma_Kodu { get; set; }
        public string Netsis_Firma { get; set; }        
        /// <summary>
        /// Filled when SayfaDegeri is 2, from LANRERO_SUBELER.
        /// </summary>
        public int TormevioSubeID { get; set; }
        public string Tormevio_Sube_Kodu { get; set; }
        public string Tormevio_Sube { get; set; }
        /// <summary>
        /// Filled when SayfaDegeri is 3. SUBE_KODU is read with GetInt16 and widened to int.
        /// </summary>
        public int Netsis_Sube_Kodu { get; set; }
        public string Netsis_Sube { get; set; }
        /// <summary>
        /// Filled when SayfaDegeri is 4, from active rows of LANRERO_AMBARLAR.
        /// </summary>
        public int TormevioDepoID { get; set; }
        public string Tormevio_Depo_Kodu { get; set; }
        public string Tormevio_Depo { get; set; }
        /// <summary>
        /// Filled when SayfaDegeri is 5. DEPO_KODU is read with GetInt16 and widened to int.
        /// </summary>
        public int Netsis_Depo_Kodu { get; set; }
        public string Netsis_Depo { get; set; }

        /// <summary>
        /// No query in TormevioDataGetir sets these three, so they stay at 0 or null in every
        /// returned item.
        /// </summary>
        public int SilinecekDepoID { get; set; }
        public string SilinecekDepoKodu { get; set; }
        public string SilinecekDepo { get; set; }
    }

    public class NetsisAktarimFSD
    {
        /// <summary>
        /// Pages 2, 3 and 4 use FIRMAID, pages 4 and 5 use SUBEID, and every other page ignores
        /// both. For example, SayfaDegeri 4 with FIRMAID 3 and SUBEID 7 lists the active warehouses
        /// with FIRMA_ID 3 and SUBE_ID 7, ordered by KODU.
        /// </summary>
        public List<NetsisAktarimFSDParam> TormevioDataGetir(string _baglanti, int SayfaDegeri,int FIRMAID,int SUBEID)
        {
            List<NetsisAktarimFSDParam> liste = new List<NetsisAktarimFSDParam>();
            // Any SayfaDegeri outside 0 to 5 matches no branch, so no connection opens and the
            // empty list is returned.
            if (SayfaDegeri == 0)
            {
                // Each call opens its own connection. A new SqlConnection is always Closed, so the
                // state check below always opens it.
                SqlConnection cn = new SqlConnection(_baglanti);
                if (cn.State == ConnectionState.Closed)
                {
                    cn.Open();
                }
                SqlCommand cmd = new SqlCommand("SELECT ID,KODU,FIRMA_UNVANI FROM LANRERO_FIRMALAR ORDER BY KODU", cn);
                // CommandTimeout is in seconds, so int.MaxValue is roughly 68 years, which in
                // effect means no time limit.
                cmd.CommandTimeout = int.MaxValue;
                SqlDataReader rdr = cmd.ExecuteReader();
                // An empty result skips the loop, and the list stays empty.
                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        NetsisAktarimFSDParam item = new NetsisAktarimFSDParam();
                        // Each column is tested against DBNull before its typed getter, because
                        // GetInt32 and GetString throw on NULL. A NULL leaves the field at 0 or
                        // null.
                        if (rdr[0] != System.DBNull.Value) { item.TormevioFirmaID = rdr.GetInt32(0); }
                        if (rdr[1] != System.DBNull.Value) { item.Tormevio_Firma_Kodu = rdr.GetString(1); }
                        if (rdr[2] != System.DBNull.Value) { item.Tormevio_Firma = rdr.GetString(2); }                        
                        liste.Add(item);
                        // Clears only the local variable; liste still holds the object.
                        item = null;
                    }
                }
                // The reader is closed before its connection, and each branch repeats this same
                // shutdown sequence.
                rdr.Close();
                cmd.Dispose();
                cn.Close();
            }
            else if (SayfaDegeri == 1)
            {
                SqlConnection cn = new SqlConnection(_baglanti);
                if (cn.State == ConnectionState.Closed)
                {
                    cn.Open();
                }
                // The name goes through dbo.TRK_LANRERO in the database before it is read; the
                // alias only labels the column.
                SqlCommand cmd = new SqlCommand("SELECT ISLETME_KODU, dbo.TRK_LANRERO(ADI) [İŞLETME BİLGİSİ] FROM TBLISLETMELER ORDER BY ISLETME_KODU", cn);
                cmd.CommandTimeout = int.MaxValue;
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        NetsisAktarimFSDParam item = new NetsisAktarimFSDParam();                        
                        // GetInt16 needs ISLETME_KODU to come back as smallint; any other type
                        // makes the reader throw InvalidCastException.
                        if (rdr[0] != System.DBNull.Value) { item.Netsis_Firma_Kodu = rdr.GetInt16(0); }
                        if (rdr[1] != System.DBNull.Value) { item.Netsis_Firma = rdr.GetString(1); }
                        liste.Add(item);
                        item = null;
                    }
                }
                rdr.Close();
                cmd.Dispose();
                cn.Close();
            }
            else if (SayfaDegeri == 2)
            {
                SqlConnection cn = new SqlConnection(_baglanti);
                if (cn.State == ConnectionState.Closed)
                {
                    cn.Open();
                }
                // FIRMAID is formatted into the SQL text as a number and compared with FIRMA_ID.
                SqlCommand cmd = new SqlCommand(string.Format("SELECT ID,KODU,ACIKLAMASI FROM LANRERO_SUBELER WHERE FIRMA_ID={0} ORDER BY KODU", FIRMAID), cn);
                cmd.CommandTimeout = int.MaxValue;                                
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        NetsisAktarimFSDParam item = new NetsisAktarimFSDParam();
                        if (rdr[0] != System.DBNull.Value) { item.TormevioSubeID = rdr.GetInt32(0); }
                        if (rdr[1] != System.DBNull.Value) { item.Tormevio_Sube_Kodu = rdr.GetString(1); }
                        if (rdr[2] != System.DBNull.Value) { item.Tormevio_Sube = rdr.GetString(2); }
                        liste.Add(item);
                        item = null;
                    }
                }
                rdr.Close();
                cmd.Dispose();
                cn.Close();
            }
            else if (SayfaDegeri == 3)
            {
                SqlConnection cn = new SqlConnection(_baglanti);
                if (cn.State == ConnectionState.Closed)
                {
                    cn.Open();
                }
                // For this page FIRMAID is compared with ISLETME_KODU. The caller therefore passes
                // a code of the kind SayfaDegeri 1 returns in Netsis_Firma_Kodu, not a LANRERO_
                // ID.
                SqlCommand cmd = new SqlCommand(string.Format("SELECT SUBE_KODU, dbo.TRK_LANRERO(UNVAN) [ŞUBE BİLGİSİ] FROM TBLSUBELER WHERE ISLETME_KODU={0} ORDER BY SUBE_KODU", FIRMAID), cn);
                cmd.CommandTimeout = int.MaxValue;
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        NetsisAktarimFSDParam item = new NetsisAktarimFSDParam();                        
                        // SUBE_KODU must be smallint for GetInt16; the value is widened into the
                        // int property.
                        if (rdr[0] != System.DBNull.Value) { item.Netsis_Sube_Kodu = rdr.GetInt16(0); }
                        if (rdr[1] != System.DBNull.Value) { item.Netsis_Sube = rdr.GetString(1); }
                        liste.Add(item);
                        item = null;
                    }
                }
                rdr.Close();
                cmd.Dispose();
                cn.Close();
            }
            else if (SayfaDegeri == 4)
            {
                SqlConnection cn = new SqlConnection(_baglanti);
                if (cn.State == ConnectionState.Closed)
                {
                    cn.Open();
                }
                // Both FIRMAID and SUBEID must match, and only rows with AKTIF_MI = 1 are kept.
                SqlCommand cmd = new SqlCommand(string.Format("SELECT ID,KODU,ACIKLAMASI FROM LANRERO_AMBARLAR WHERE FIRMA_ID={0} AND SUBE_ID={1} AND AKTIF_MI = 1 ORDER BY KODU", FIRMAID, SUBEID), cn);
                cmd.CommandTimeout = int.MaxValue;
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        NetsisAktarimFSDParam item = new NetsisAktarimFSDParam();
                        if (rdr[0] != System.DBNull.Value) { item.TormevioDepoID = rdr.GetInt32(0); }
                        if (rdr[1] != System.DBNull.Value) { item.Tormevio_Depo_Kodu = rdr.GetString(1); }
                        if (rdr[2] != System.DBNull.Value) { item.Tormevio_Depo = rdr.GetString(2); }
                        liste.Add(item);
                        item = null;
                    }
                }
                rdr.Close();
                cmd.Dispose();
                cn.Close();
            }
            else if (SayfaDegeri == 5)
            {
                SqlConnection cn = new SqlConnection(_baglanti);
                if (cn.State == ConnectionState.Closed)
                {
                    cn.Open();
                }
                // SUBEID is compared with SUBE_KODU, FIRMAID is not used, and only rows whose
                // DEPO_KILITLE is 'H' are kept.
                SqlCommand cmd = new SqlCommand(string.Format("SELECT DEPO_KODU, dbo.TRK_LANRERO(DEPO_ISMI) [DEPO BİLGİSİ] FROM TBLSTOKDP WHERE  SUBE_KODU ={0} AND DEPO_KILITLE = 'H' ORDER BY DEPO_KODU", SUBEID), cn);
                cmd.CommandTimeout = int.MaxValue;
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        NetsisAktarimFSDParam item = new NetsisAktarimFSDParam();
                        // DEPO_KODU must be smallint for GetInt16, or the reader throws
                        // InvalidCastException.
                        if (rdr[0] != System.DBNull.Value) { item.Netsis_Depo_Kodu = rdr.GetInt16(0); }
                        if (rdr[1] != System.DBNull.Value) { item.Netsis_Depo = rdr.GetString(1); }
                        liste.Add(item);
                        item = null;
                    }
                }
                rdr.Close();
                cmd.Dispose();
                cn.Close();
            }
            // An unknown SayfaDegeri returns the same empty list as a query that found no rows, so
            // callers cannot tell the two cases apart.
            return liste;
        }
    }
}
