/*
 * Wraps SQL Server calls behind a lazily created singleton. Each query method builds its command
 * through Komut and runs it inside Calistir. Calistir opens a new connection, lets a delegate
 * produce the result, and on any exception stores that exception in the out parameter and returns
 * a fixed fallback: an empty DataTable, false, null, or 0 after conversion. Overloads without an
 * out parameter write the error into the instance's shared exp field. The transaction method
 * follows the same pattern but runs several commands on one connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MyLibrary
{
    /// <summary>
    /// SQL Server access for the whole program. Every call opens its own connection on the
    /// connection string it is given and never throws: a failure is handed back through the
    /// out/ref exception (callers pass the shared <see cref="exp"/> field) and the call returns
    /// an empty result.
    /// </summary>
    public class MyConnect
    {
        /// <summary>
        /// Lazy builds the single instance the first time Instance is read, and only once even when
        /// several threads read it together.
        /// </summary>
        private static readonly Lazy<MyConnect> lazy = new Lazy<MyConnect>(() => new MyConnect());
        public static MyConnect Instance { get { return lazy.Value; } }

        /// <summary>The last error of a call; null after a call that succeeded.</summary>
        public Exception exp;

        /// <summary>
        /// One named command parameter. A null Parametre is sent as DBNull.
        /// </summary>
        public class KomutArgumanlari
        {
            public object Parametre { get; set; }
            public string ParametreAdi { get; set; }
        }

        /// <summary>
        /// One command of a transaction batch. KomutArgumanDizisi may be null for a command that
        /// takes no parameters.
        /// </summary>
        public class TransacsionArgumanlari
        {
            public string Komut { get; set; }
            public CommandType KomtTipi { get; set; }
            public KomutArgumanlari[] KomutArgumanDizisi { get; set; }
        }

        private static SqlCommand Komut(SqlConnection cnn, string sql, CommandType tip, int timeout, KomutArgumanlari[] argumanlar)
        {
            SqlCommand cmd = new SqlCommand(sql, cnn) { CommandType = tip, CommandTimeout = timeout };
            // AddWithValue infers the SQL type from the value's CLR type. Replacing null with
            // DBNull.Value makes the parameter get sent as SQL NULL; a parameter whose value is
            // null would count as not supplied.
            if (argumanlar != null)
                foreach (KomutArgumanlari arg in argumanlar)
                    cmd.Parameters.AddWithValue(arg.ParametreAdi, arg.Parametre ?? DBNull.Value);
            return cmd;
        }

        private static T Calistir<T>(string cnn, string sql, CommandType tip, int timeout, out Exception hata, KomutArgumanlari[] argumanlar, Func<SqlCommand, T> is_, T hataDegeri)
        {
            // The error is cleared first so that a successful call reports null.
            hata = null;
            try
            {
                using (SqlConnection con = new SqlConnection(cnn))
                {
                    con.Open();
                    // Returning inside both using blocks disposes the command and the connection
                    // before the result leaves. An exception from Open, from the delegate or from
                    // disposal lands in the catch below.
                    using (SqlCommand cmd = Komut(con, sql, tip, timeout, argumanlar))
                        return is_(cmd);
                }
            }
            catch (Exception ex)
            {
                hata = ex;
                // Callers cannot tell this fallback from a genuine empty result without checking
                // hata.
                return hataDegeri;
            }
        }

        public DataTable ExecuteReader(string cnn, string sql, CommandType tip = CommandType.Text, int timeout = 60)
        {
            // Has no parameter list; the error goes to the shared exp field.
            return ExecuteReader(cnn, sql, tip, timeout, out exp);
        }

        public DataTable ExecuteReader(string cnn, string sql, CommandType tip, int timeout, out Exception hata, params KomutArgumanlari[] argumanlar)
        {
            return Calistir(cnn, sql, tip, timeout, out hata, argumanlar, cmd =>
            {
                DataTable dt = new DataTable();
                // The adapter runs on the connection Calistir already opened and loads all rows
                // into the table.
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    da.Fill(dt);
                return dt;
            }, new DataTable());
        }

        public bool ExecuteNonQuery(string cnn, string sql, CommandType tip = CommandType.Text, int timeout = 60)
        {
            return ExecuteNonQuery(cnn, sql, tip, timeout, out exp);
        }

        public bool ExecuteNonQuery(string cnn, string sql, CommandType tip, int timeout, out Exception hata, params KomutArgumanlari[] argumanlar)
        {
            // The affected-row count is dropped. The result is true whenever the command ran
            // without an exception, including when no rows changed.
            return Calistir(cnn, sql, tip, timeout, out hata, argumanlar, cmd => { cmd.ExecuteNonQuery(); return true; }, false);
        }

        public object ExecuteScalar(string cnn, string sql, CommandType tip = CommandType.Text, int timeout = 60)
        {
            return ExecuteScalar(cnn, sql, tip, timeout, out exp);
        }

        public object ExecuteScalar(string cnn, string sql, CommandType tip, int timeout, out Exception hata, params KomutArgumanlari[] argumanlar)
        {
            // Returns null both on error and when the query yields no rows, and DBNull when the
            // first cell is NULL.
            return Calistir(cnn, sql, tip, timeout, out hata, argumanlar, cmd => cmd.ExecuteScalar(), null);
        }

        public int ExecuteScalar_Int(string cnn, string sql, CommandType tip = CommandType.Text, int timeout = 60)
        {
            return ExecuteScalar_Int(cnn, sql, tip, timeout, out exp);
        }

        public int ExecuteScalar_Int(string cnn, string sql, CommandType tip, int timeout, out Exception hata, params KomutArgumanlari[] argumanlar)
        {
            // Null, DBNull and values that do not convert all become 0, so a failure looks like a
            // count of 0 unless hata is checked.
            return MyExtension._ToIntegerR(ExecuteScalar(cnn, sql, tip, timeout, out hata, argumanlar));
        }

        public decimal ExecuteScalar_Decimal(string cnn, string sql, CommandType tip = CommandType.Text, int timeout = 60)
        {
            return ExecuteScalar_Decimal(cnn, sql, tip, timeout, out exp);
        }

        public decimal ExecuteScalar_Decimal(string cnn, string sql, CommandType tip, int timeout, out Exception hata, params KomutArgumanlari[] argumanlar)
        {
            // Converts the same way as the int version: failure and NULL both give 0.
            return MyExtension._ToDecimalR(ExecuteScalar(cnn, sql, tip, timeout, out hata, argumanlar));
        }

        /// <summary>
        /// Runs every command in one transaction. The first failing command rolls back all of
        /// them and the call returns false with the error in <paramref name="hata"/>.
        /// </summary>
        public bool ExecuteNonQuery_WithTransaction(string cnn, out Exception hata, params TransacsionArgumanlari[] komutlar)
        {
            hata = null;
            try
            {
                using (SqlConnection con = new SqlConnection(cnn))
                {
                    con.Open();
                    using (SqlTransaction tr = con.BeginTransaction())
                    {
                        try
                        {
                            // Commands run in array order with a fixed 60-second timeout. An empty
                            // array commits an empty transaction and returns true.
                            foreach (TransacsionArgumanlari k in komutlar)
                                using (SqlCommand cmd = Komut(con, k.Komut, k.KomtTipi, 60, k.KomutArgumanDizisi))
                                {
                                    cmd.Transaction = tr;
                                    cmd.ExecuteNonQuery();
                                }
                            tr.Commit();
                        }
                        catch
                        {
                            // The rollback undoes every command already run. The rethrow hands the
                            // error to the outer catch, which records it and returns false.
                            tr.Rollback();
                            throw;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                hata = ex;
                return false;
            }
        }

        public bool TabloVarMi(string cnn, string tabloAdi, ref Exception hata)
        {
            // Matches on the table name only, in any schema. The ref error is passed on as an out
            // parameter, so it is overwritten and ends up null after a successful check.
            return ExecuteScalar_Int(cnn, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TABLO", CommandType.Text, 60, out hata,
                new KomutArgumanlari { Parametre = tabloAdi, ParametreAdi = "@TABLO" }) > 0;
        }

        public bool TabloKolonVarmi(string cnn, string tabloAdi, string kolonAdi, ref Exception hata)
        {
            // Gives true when at least one table of that name has the column.
            return ExecuteScalar_Int(cnn, "SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TABLO AND COLUMN_NAME = @KOLON", CommandType.Text, 60, out hata,
                new KomutArgumanlari { Parametre = tabloAdi, ParametreAdi = "@TABLO" },
                new KomutArgumanlari { Parametre = kolonAdi, ParametreAdi = "@KOLON" }) > 0;
        }

        /// <summary>The connection string taken apart (DataSource, Database); nothing is opened.</summary>
        public SqlConnection ConnectionString(string cnn)
        {
            return new SqlConnection(cnn);
        }

        /// <summary>When the database was last backed up; null when the server knows of no backup.</summary>
        public DateTime? SonBackupAlmaZamani(string cnn, ref Exception hata)
        {
            // MAX over no rows gives NULL, and a failed call gives null; both map to null, so hata
            // tells the two apart.
            object zaman = ExecuteScalar(cnn, "SELECT MAX(backup_finish_date) FROM msdb.dbo.backupset WHERE database_name = DB_NAME()", CommandType.Text, 60, out hata);
            return zaman == null || zaman == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(zaman);
        }
    }
}
