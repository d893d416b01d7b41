// Stand-in for Microsoft SQL Server: runs the T-SQL that DRATERA sends on SQLite (Mono.Data.Sqlite). It rewrites
// only the forms the program uses (dbo. prefixes, IDENTITY keys, WITH (NOLOCK) and other lock hints, TOP n, ISNULL, GETDATE, CONVERT,
// UPDATE/DELETE alias ... FROM ... JOIN, ALTER TABLE ... ADD, catalogue views, ...); constraints SQLite can't add are
// kept by name and acknowledged. Procedures, functions and triggers are kept with their text and run from it
// (TSqlYordam.cs). Anything else is an error naming it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    partial class TSql : IDisposable
    {
        public class Sonuc
        {
            public string Sql;
            public string[] Adlar, Turler;  // null: no result set
            public List<object[]> Satirlar;
            public byte Komut;              // INSERT 0xC3, DELETE 0xC4, UPDATE 0xC5 (row count in Sayi); 0: no count
            public int Sayi;
        }

        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        const string Ad = @"(?:\[[^\]]+\]|[^\W\d]\w*)";
        /// <summary>
        /// GETDATE becomes this text, local time to the millisecond. SQL Server's GETDATE returns a
        /// datetime value, so comparisons and date arithmetic here act on strings.
        /// </summary>
        const string Simdi = "(strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'))";
        /// <summary>
        /// NEWID gives text made of random hex digits in the 8-4-4-4-12 layout. SQL Server returns
        /// a uniqueidentifier value.
        /// </summary>
        const string YeniId = "(upper(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(6))))";
        const string Nesneler = "main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_%' ESCAPE '\\'";
        static readonly Dictionary<string, string> Birimler = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "YEAR", "years|%Y" }, { "YY", "years|%Y" }, { "YYYY", "years|%Y" }, { "MONTH", "months|%m" }, { "MM", "months|%m" }, { "M", "months|%m" },
            { "DAY", "days|%d" }, { "DD", "days|%d" }, { "D", "days|%d" }, { "HOUR", "hours|%H" }, { "HH", "hours|%H" },
            { "MINUTE", "minutes|%M" }, { "MI", "minutes|%M" }, { "N", "minutes|%M" }, { "SECOND", "seconds|%S" }, { "SS", "seconds|%S" }, { "S", "seconds|%S" },
        };
        static readonly Dictionary<string, string> Stiller = new Dictionary<string, string>
        {
            { "103", "%d/%m/%Y" }, { "104", "%d.%m.%Y" }, { "108", "%H:%M:%S" }, { "112", "%Y%m%d" }, { "120", "%Y-%m-%d %H:%M:%S" }, { "23", "%Y-%m-%d" },
        };

        readonly SqliteConnection con;
        Dictionary<string, int> kolonTurleri;  // column name -> 1 text, -1 number, 0 both (over all tables)
        long semaSurumu = -1;

        public TSql(string dosya, string katalog = "DRATERA")
        {
            con = new SqliteConnection("Data Source=" + dosya);
            con.Open();
            string k = katalog.Replace("'", "''");
            Sql("PRAGMA busy_timeout = 30000; PRAGMA legacy_alter_table = ON;" +
                "CREATE TABLE IF NOT EXISTS __tsql_objects (name TEXT PRIMARY KEY COLLATE NOCASE, type TEXT, parent TEXT COLLATE NOCASE, text TEXT);" +
                "CREATE TEMP VIEW INFORMATION_SCHEMA_TABLES AS SELECT '" + k + "' TABLE_CATALOG, 'dbo' TABLE_SCHEMA, name COLLATE NOCASE TABLE_NAME, " +
                "CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END TABLE_TYPE FROM " + Nesneler + ";" +
                "CREATE TEMP VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT t.TABLE_CATALOG, t.TABLE_SCHEMA, t.TABLE_NAME, c.name COLLATE NOCASE COLUMN_NAME, " +
                "c.cid + 1 ORDINAL_POSITION, c.dflt_value COLUMN_DEFAULT, CASE c.\"notnull\" WHEN 0 THEN 'YES' ELSE 'NO' END IS_NULLABLE, " +
                "replace(lower(trim(substr(c.type, 1, instr(c.type || '(', '(') - 1))), 'integer', 'int') DATA_TYPE FROM INFORMATION_SCHEMA_TABLES t JOIN pragma_table_info(t.TABLE_NAME) c;" +
                "CREATE TEMP VIEW sys_objects AS SELECT rowid object_id, name COLLATE NOCASE name, CASE type WHEN 'view' THEN 'V' ELSE 'U' END type, " +
                "0 parent_object_id, 0 parent_obj FROM " + Nesneler + " UNION ALL SELECT o.rowid + 1000000, o.name, o.type, IFNULL(t.rowid, 0), IFNULL(t.rowid, 0) " +
                "FROM main.__tsql_objects o LEFT JOIN main.sqlite_master t ON o.parent = t.name AND t.type = 'table';" +
                "CREATE TEMP VIEW sys_tables AS SELECT object_id, name, type FROM sys_objects WHERE type = 'U';" +
                "CREATE TEMP VIEW sys_columns AS SELECT o.object_id, c.name COLLATE NOCASE name, c.cid + 1 column_id FROM sys_objects o JOIN pragma_table_info(o.name) c WHERE o.type IN ('U', 'V');" +
                "CREATE TEMP VIEW sys_indexes AS SELECT t.rowid object_id, i.name COLLATE NOCASE name, i.rowid index_id FROM main.sqlite_master i " +
                "JOIN main.sqlite_master t ON t.name = i.tbl_name AND t.type = 'table' WHERE i.type = 'index';" +
                "CREATE TEMP VIEW sys_triggers AS SELECT object_id, name, parent_object_id parent_id, type FROM sys_objects WHERE type = 'TR';" +
                "CREATE TEMP VIEW sysobjects AS SELECT object_id id, name, type, parent_obj FROM sys_objects;" +
                "CREATE TEMP VIEW sys_foreign_keys AS SELECT object_id, name, parent_object_id, type FROM sys_objects WHERE type = 'F';");
        }

        public void Dispose() { con.Dispose(); }

        public void Begin() { Sql("BEGIN IMMEDIATE"); }
        public void Commit() { Sql("COMMIT"); }
        /// <summary>
        /// A failing ROLLBACK, for example with no transaction open, is silently swallowed here.
        /// SQL Server raises an error for a ROLLBACK that has no matching BEGIN TRAN.
        /// </summary>
        public void Rollback() { try { Sql("ROLLBACK"); } catch (SqliteException) { } }

        public static bool TarihMi(string s) { return Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d(\.\d+)?$"); }

        /// <summary>Runs a batch statement by statement; each result goes to <paramref name="sonuc"/>, the first error ends the batch.</summary>
        public void Calistir(string sql, Dictionary<string, object> prm, Action<Sonuc> sonuc)
        {
            List<string> lit = new List<string>();
            string maskeli = Maskele(sql ?? "", lit);
            etkin = this;
            if (Regex.IsMatch(maskeli, @"^\s*(DECLARE|IF|BEGIN\b(?!\s+TRAN)|SET\s+@|EXEC|EXECUTE|RAISERROR)\b", I))
            {
                Yigin(maskeli, lit, prm, sonuc);
                return;
            }
            foreach (string d in Bol(maskeli))
            {
                Sonuc s;
                try { s = Deyim(d, lit, prm ?? new Dictionary<string, object>()); }
                catch (Exception e) when (!(e is KullaniciHatasi))
                {
                    throw new TdsHata(e.Message.Replace("SQLite error", "").Trim() + " (statement: " + Ac(d, lit).Trim() + ")");
                }
                sonuc(s);
            }
        }

        Sonuc Deyim(string d, List<string> lit, Dictionary<string, object> prm)
        {
            string ham = Ac(d, lit).Trim();
            Sonuc bos = new Sonuc { Sql = ham };
            d = Regex.Replace(d, @"\[dbo\]\s*\.\s*|\bdbo\s*\.\s*", "", I);
            Match m = Regex.Match(d, @"^\s*(CREATE|ALTER)\s+(PROCEDURE|PROC|FUNCTION|TRIGGER)\b\s*(?<n>" + Ad + @")(\s+ON\s+(?<t>" + Ad + "))?", I);
            if (m.Success)
            {
                string tur = m.Groups[2].Value.ToUpperInvariant().StartsWith("PROC") ? "P" : m.Groups[2].Value.ToUpperInvariant() == "TRIGGER" ? "TR" : "FN";
                if (m.Groups[1].Value.ToUpperInvariant() == "ALTER") Sil(m.Groups["n"].Value, tur);
                Sakla(m.Groups["n"].Value, tur, m.Groups["t"].Value, ham);
                return bos;
            }
            if ((m = Regex.Match(d, @"^\s*DROP\s+(PROCEDURE|PROC|FUNCTION|TRIGGER)\b\s*(?<n>" + Ad + @")\s*$", I)).Success)
            {
                Sil(m.Groups["n"].Value, m.Groups[1].Value.ToUpperInvariant().StartsWith("PROC") ? "P" : m.Groups[1].Value.ToUpperInvariant() == "TRIGGER" ? "TR" : "FN");
                return bos;
            }
            // Session options (SET IDENTITY_INSERT t ON, SET NOCOUNT ON) change nothing here: SQLite takes a given key as it is.
            if (Regex.IsMatch(d, @"^\s*SET\s+\w+(\s+" + Ad + @")?\s+(ON|OFF)\s*$", I)) return bos;
            Dictionary<string, string> ipucu = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string s = Ortak(d, ipucu, prm).Trim();
            string bas = Regex.Match(s, @"^\w+(\s+\w+)?").Value.ToUpperInvariant();
            bas = Regex.Replace(bas, @"\s+", " ");
            if (bas == "CREATE TABLE") s = Tablo(s);
            else if (Regex.IsMatch(s, @"^CREATE\s+(UNIQUE\s+)?((NON)?CLUSTERED\s+)?INDEX\b", I)) s = Ddl(s);
            else if (bas == "ALTER TABLE") { Degistir(Ac(s, lit), ham); return bos; }
            else if (bas == "TRUNCATE TABLE")
            {
                string t = Yalin(s.Substring(14).Trim());
                Sql("DELETE FROM [" + t + "]; DELETE FROM sqlite_sequence WHERE name = @p0", t);
                return bos;
            }
            else if ((m = Regex.Match(s, @"^DROP\s+INDEX\s+(?<n>" + Ad + @")\s+ON\s+" + Ad + @"\s*$", I)).Success) s = "DROP INDEX " + m.Groups["n"].Value;
            else if (bas.StartsWith("UPDATE")) s = Guncelle(s);
            else if (bas.StartsWith("DELETE")) s = Silme(s);
            else if (bas == "CREATE VIEW") s = Regex.Replace(s, @"^(CREATE\s+VIEW\s+" + Ad + @"\s+AS\s*)\((.*)\)$", "$1$2", I);
            else if (bas.StartsWith("INSERT")) s = bas == "INSERT INTO" ? s : "INSERT INTO" + s.Substring(6);
            else if (Regex.IsMatch(bas, @"^(SELECT|WITH)\b") && (m = Regex.Match(s, @"\bINTO\s+(?<t>\[#\w+\])\s*", I)).Success && UstSeviye(s, "INTO", 0) == m.Index)
                s = "CREATE TEMP TABLE " + m.Groups["t"].Value + " AS " + s.Remove(m.Index, m.Length);  // SELECT ... INTO #table
            else if (!Regex.IsMatch(bas, @"^(SELECT|WITH|CREATE VIEW|DROP (TABLE|VIEW))\b"))
                throw new TdsHata("The SQL Server stand-in does not run this statement");

            Sonuc r = Tetikle(s, bas, () => Yurut(Ac(s, lit), s, prm, ipucu));
            r.Sql = ham;
            r.Komut = bas.StartsWith("INSERT") ? (byte)0xC3 : bas.StartsWith("DELETE") ? (byte)0xC4 : bas.StartsWith("UPDATE") ? (byte)0xC5 : (byte)0;
            if (bas == "DROP TABLE") Sql("DELETE FROM __tsql_objects WHERE parent = @p0", Yalin(Regex.Replace(s, @"^DROP\s+TABLE\s+", "", I)));
            return r;
        }

        Sonuc Yurut(string sql, string maskeli, Dictionary<string, object> prm, Dictionary<string, string> ipucu)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
            {
                foreach (Match p in Regex.Matches(maskeli, @"@\w+"))
                {
                    object v;
                    if (cmd.Parameters.Contains(p.Value)) continue;
                    if (!prm.TryGetValue(p.Value, out v)) throw new TdsHata("Must declare the scalar variable \"" + p.Value + "\".");
                    cmd.Parameters.Add(new SqliteParameter(p.Value, Bagla(v)));
                }
                using (SqliteDataReader rd = cmd.ExecuteReader())
                {
                    Sonuc r = new Sonuc();
                    if (rd.FieldCount > 0)
                    {
                        int n = rd.FieldCount;
                        r.Adlar = new string[n];
                        r.Turler = new string[n];
                        r.Satirlar = new List<object[]>();
                        for (int i = 0; i < n; i++)
                        {
                            // an expression without a name has none, as on SQL Server (SQLite names it by its text)
                            string ad = rd.GetName(i), tur = rd.GetDataTypeName(i), ipucuTuru;
                            r.Adlar[i] = Regex.IsMatch(ad, @"^[^\W\d]\w*$") || new[] { "[", "'", "\"" }.Any(q => sql.Contains(q + ad + (q == "[" ? "]" : q))) ? ad : "";
                            r.Turler[i] = string.IsNullOrEmpty(tur) && ipucu.TryGetValue(ad, out ipucuTuru) ? ipucuTuru : tur;
                        }
                        while (rd.Read())
                        {
                            object[] satir = new object[n];
                            for (int i = 0; i < n; i++) satir[i] = Oku(rd, i);
                            r.Satirlar.Add(satir);
                        }
                    }
                    r.Sayi = rd.RecordsAffected;
                    return r;
                }
            }
        }

        /// <summary>A value as SQLite holds it; the reader's own conversion from the declared type is tried first.</summary>
        static object Oku(SqliteDataReader rd, int i)
        {
            if (rd.IsDBNull(i)) return DBNull.Value;
            try { return rd.GetValue(i); } catch (Exception) { }
            try { return rd.GetInt64(i); } catch (Exception) { }
            try { return rd.GetDouble(i); } catch (Exception) { }
            return rd.GetString(i);
        }

        static object Bagla(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is bool) return (bool)v ? 1L : 0L;
            // Dates are bound as text with milliseconds, and decimal and float as double. A
            // decimal parameter can therefore lose digits that SQL Server's decimal type keeps
            // exactly.
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is decimal || v is float) return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            return v;
        }

        void Sql(string sql, params object[] prm)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
            {
                for (int i = 0; i < prm.Length; i++) cmd.Parameters.Add(new SqliteParameter("@p" + i, prm[i]));
                cmd.ExecuteNonQuery();
            }
        }

        long Skaler(string sql, params object[] prm)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
            {
                for (int i = 0; i < prm.Length; i++) cmd.Parameters.Add(new SqliteParameter("@p" + i, prm[i]));
                return Convert.ToInt64(cmd.ExecuteScalar() ?? 0L);
            }
        }

        List<string> Liste(string sql, string prm)
        {
            List<string> l = new List<string>();
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
            {
                cmd.Parameters.Add(new SqliteParameter("@p0", prm));
                using (SqliteDataReader rd = cmd.ExecuteReader())
                    while (rd.Read()) l.Add(rd.GetString(0));
            }
            return l;
        }

        static string Yalin(string ad) { return Regex.Replace(ad.Trim(), @"^(\[?dbo\]?\.)", "", RegexOptions.IgnoreCase).Trim('[', ']'); }

        void Sakla(string ad, string tur, string ust, string metin)
        {
            ad = Yalin(ad);
            if (Skaler("SELECT COUNT(*) FROM sys_objects WHERE name = @p0", ad) > 0)
                throw new TdsHata("There is already an object named '" + ad + "' in the database.");
            Sql("INSERT INTO __tsql_objects (name, type, parent, text) VALUES (@p0, @p1, @p2, @p3)", ad, tur, Yalin(ust), metin);
        }

        void Sil(string ad, string tur)
        {
            ad = Yalin(ad);
            if (Skaler("SELECT COUNT(*) FROM __tsql_objects WHERE name = @p0 AND type = IFNULL(@p1, type)", ad, tur) == 0)
                throw new TdsHata("Cannot drop the object '" + ad + "', because it does not exist or you do not have permission.");
            Sql("DELETE FROM __tsql_objects WHERE name = @p0", ad);
        }

        // ---- text handling: string literals become \u0001n\u0002 so that rewrites never touch them ----

        static string Maskele(string sql, List<string> lit)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i], n = i + 1 < sql.Length ? sql[i + 1] : '\0';
                if (c == '-' && n == '-') { i = sql.IndexOf('\n', i); if (i < 0) break; sb.Append('\n'); }
                else if (c == '/' && n == '*') { i = sql.IndexOf("*/", i + 2); if (i < 0) break; i++; sb.Append(' '); }
                else if (c == '[' || c == '"')
                {
                    int j = sql.IndexOf(c == '[' ? ']' : '"', i + 1);
                    if (j < 0) j = sql.Length - 1;
                    sb.Append(sql, i, j - i + 1);
                    i = j;
                }
                else if (c == '\'' || (c == 'N' || c == 'n') && n == '\'' && (i == 0 || !char.IsLetterOrDigit(sql[i - 1]) && sql[i - 1] != '_' && sql[i - 1] != '@'))
                {
                    int s = c == '\'' ? i : i + 1, j = s + 1;
                    while (j < sql.Length && (sql[j] != '\'' || j + 1 < sql.Length && sql[j + 1] == '\'')) j += sql[j] == '\'' ? 2 : 1;
                    lit.Add(sql.Substring(s, Math.Min(j, sql.Length - 1) - s + 1));
                    sb.Append('\u0001').Append(lit.Count - 1).Append('\u0002');
                    i = j;
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        static string Ac(string s, List<string> lit) { return Regex.Replace(s, "\u0001(\\d+)\u0002", m => lit[int.Parse(m.Groups[1].Value)]); }

        /// <summary>Index after the bracket/quote (and parenthesis, unless told not) starting at i, or i + 1.</summary>
        static int Atla(string s, int i, bool parantez = true)
        {
            char c = s[i];
            if (c != '[' && c != '\'' && c != '"' && (c != '(' || !parantez)) return i + 1;
            if (c == '(')
            {
                int j = i + 1;
                while (j < s.Length && s[j] != ')') j = Atla(s, j);
                return Math.Min(j + 1, s.Length);
            }
            int k = s.IndexOf(c == '[' ? ']' : c, i + 1);
            return k < 0 ? s.Length : k + 1;
        }

        /// <summary>Splits at top-level commas.</summary>
        static List<string> Argumanlar(string s)
        {
            List<string> l = new List<string>();
            int bas = 0;
            for (int i = 0; i < s.Length; i = s[i] == ',' ? i + 1 : Atla(s, i))
                if (s[i] == ',') { l.Add(s.Substring(bas, i - bas).Trim()); bas = i + 1; }
            l.Add(s.Substring(bas).Trim());
            return l;
        }

        /// <summary>Position of a keyword outside parentheses, brackets and quotes, from <paramref name="bas"/>; -1 if none.</summary>
        static int UstSeviye(string s, string kelime, int bas)
        {
            for (int i = bas; i < s.Length; i = Atla(s, i))
                if ((i == 0 || !char.IsLetterOrDigit(s[i - 1]) && s[i - 1] != '_') && string.Compare(s, i, kelime, 0, kelime.Length, true) == 0
                    && (i + kelime.Length == s.Length || !char.IsLetterOrDigit(s[i + kelime.Length]) && s[i + kelime.Length] != '_'))
                    return i;
            return -1;
        }

        /// <summary>
        /// Splits a batch into statements: at ';' and where a statement keyword starts a new one
        /// (T-SQL needs no separator). CREATE PROC/FUNCTION/TRIGGER/VIEW takes the rest of the batch.
        /// </summary>
        static List<string> Bol(string s)
        {
            List<string> l = new List<string>();
            int bas = 0;
            string ilk = "", onceki = "";
            bool govde = false, degerler = false;
            for (int i = 0; i < s.Length; )
            {
                if (s[i] == ';' && !govde) { l.Add(s.Substring(bas, i - bas)); bas = ++i; ilk = ""; continue; }
                if (!char.IsLetter(s[i]) || i > 0 && (char.IsLetterOrDigit(s[i - 1]) || s[i - 1] == '_' || s[i - 1] == '@')) { i = Atla(s, i); continue; }
                int j = i;
                while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
                string k = s.Substring(i, j - i).ToUpperInvariant();
                if (ilk != "" && !govde && Kes(ilk, k, onceki, degerler)) { l.Add(s.Substring(bas, i - bas)); bas = i; ilk = ""; }
                if (ilk == "") { ilk = k; degerler = false; }
                else if (onceki == ilk && (ilk == "CREATE" || ilk == "ALTER")) govde = Regex.IsMatch(k, "^(PROC|PROCEDURE|FUNCTION|TRIGGER|VIEW)$");
                degerler |= k == "VALUES";
                onceki = k;
                i = j;
            }
            l.Add(s.Substring(bas));
            return l.Select(x => x.Trim()).Where(x => x.Length > 0).ToList();
        }

        static bool Kes(string ilk, string k, string onceki, bool degerler)
        {
            switch (k)
            {
                case "SELECT":
                    return onceki != "UNION" && onceki != "ALL" && onceki != "EXCEPT" && onceki != "INTERSECT" && ilk != "WITH" && (ilk != "INSERT" || degerler);
                case "INSERT": case "CREATE": case "TRUNCATE": return true;
                case "UPDATE": case "DELETE": return onceki != "ON";
                case "ALTER": case "DROP": return ilk != "ALTER";
                default: return false;
            }
        }

        // ---- rewrites ----

        /// <summary>Replaces each call of the named functions, innermost (rightmost) first.</summary>
        static string Cagri(string s, string adlar, Func<string, List<string>, string, string> f)
        {
            Regex r = new Regex(@"(?<![\w@])(" + adlar + @")\s*\(", I);
            for (int son = s.Length; ; )
            {
                Match m = r.Matches(s).Cast<Match>().LastOrDefault(x => x.Index < son);
                if (m == null) return s;
                int ac = m.Index + m.Length - 1, kap = Atla(s, ac);
                string yeni = f(m.Groups[1].Value.ToUpperInvariant(), Argumanlar(s.Substring(ac + 1, Math.Max(0, kap - ac - 2))), s.Substring(kap));
                s = s.Substring(0, m.Index) + yeni + s.Substring(kap);
                son = m.Index;
            }
        }

        string Ortak(string s, Dictionary<string, string> ipucu, Dictionary<string, object> prm)
        {
            // Lock hints are removed and have no effect. SQLite locks the whole database file, so
            // UPDLOCK or HOLDLOCK take no row or range locks as they do on SQL Server.
            s = Regex.Replace(s, @"(\bWITH\s*)?\(\s*(NOLOCK|UPDLOCK|HOLDLOCK|ROWLOCK)(\s*,\s*(NOLOCK|UPDLOCK|HOLDLOCK|ROWLOCK))*\s*\)", "", I);
            s = Regex.Replace(s, @"\b(INFORMATION_SCHEMA|sys)\s*\.\s*(\w+)", "$1_$2", I);
            s = Regex.Replace(s, @"(?<![\w\[#])#(?![\w#])", "[#]");
            s = Regex.Replace(s, @"(?<![\w\[@#])#(\w+)", "[#$1]");
            s = Regex.Replace(s, @"\bOPTION\s*\(\s*MAXRECURSION\s+\d+\s*\)", "", I);
            s = Islevler(s);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", I);
            s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", Simdi, I);
            s = Regex.Replace(s, @"\bNEWID\s*\(\s*\)", YeniId, I);
            // last_insert_rowid keeps the last id inserted on this connection by any earlier
            // statement, and 0 if there was none. SQL Server's SCOPE_IDENTITY gives NULL when the
            // current scope inserted nothing.
            s = Regex.Replace(s, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", I);
            s = Regex.Replace(s, @"\(\s*max\s*\)", "(-1)", I);
            s = Cagri(s, "LEN|SPACE|STR|YEAR|MONTH|DAY|CONCAT|OBJECT_ID|OBJECT_NAME|COL_LENGTH", (ad, a, _) =>
            {
                switch (ad)
                {
                    case "LEN": return "length(rtrim(" + a[0] + "))";
                    case "SPACE": return "printf('%*s', " + a[0] + ", '')";
                    // printf pads to the given width but never shortens the result, so
                    // STR(12345.6, 3) gives '12346' here. SQL Server returns '***' when the number
                    // does not fit the length.
                    case "STR": return "(CASE WHEN (" + a[0] + ") IS NULL THEN NULL ELSE printf('%*.*f', " + (a.Count > 1 ? a[1] : "10") + ", " + (a.Count > 2 ? a[2] : "0") + ", " + a[0] + ") END)";
                    case "CONCAT": return "(" + string.Join(" || ", a.Select(x => "IFNULL(" + x + ", '')")) + ")";
                    case "OBJECT_ID": return "(SELECT object_id FROM sys_objects WHERE name = trim(replace(replace(" + a[0] + ", '[dbo].', ''), 'dbo.', ''), '[]'))";
                    case "OBJECT_NAME": return "(SELECT n__ FROM (SELECT object_id i__, name n__ FROM sys_objects) WHERE i__ = " + a[0] + ")";  // an argument such as parent_obj reads the outer row
                    case "COL_LENGTH": return "(SELECT CASE WHEN c.type NOT LIKE '%(%' THEN CASE lower(c.type) WHEN 'bit' THEN 1 WHEN 'smallint' THEN 2 WHEN 'int' THEN 4 ELSE 8 END WHEN c.type LIKE '%(-1)' THEN -1 " +
                        "ELSE CASE WHEN lower(c.type) LIKE 'n%' THEN 2 ELSE 1 END * CAST(substr(c.type, instr(c.type, '(') + 1) AS INTEGER) END FROM pragma_table_info(trim(replace(replace(" + a[0] + ", '[dbo].', ''), 'dbo.', ''), '[]')) c WHERE c.name = " + a[1] + " COLLATE NOCASE)";
                    default: return "CAST(strftime('" + Birimler[ad].Split('|')[1] + "', " + a[0] + ") AS INTEGER)";
                }
            });
            s = Cagri(s, "DATEADD|DATEPART", (ad, a, _) =>
            {
                string b;
                if (!Birimler.TryGetValue(a[0], out b) && a[0].ToUpperInvariant() != "WEEK") throw new TdsHata(ad + " " + a[0] + " is not served by the SQL Server stand-in");
                if (ad == "DATEPART") return "CAST(strftime('" + b.Split('|')[1] + "', " + a[1] + ") AS INTEGER)";
                // SQLite rolls an overflowing day forward. Adding one month to the 31st, when the
                // next month has 30 days, lands on the 1st of the month after that. SQL Server
                // stops at the last day of the shorter month.
                return "strftime('%Y-%m-%d %H:%M:%f', " + a[2] + ", " + (b == null ? "((" + a[1] + ") * 7) || ' days'" : "(" + a[1] + ") || ' " + b.Split('|')[0] + "'") + ")";
            });
            s = Cagri(s, "CONVERT|CAST", (ad, a, kalan) =>
            {
                string tip = a[0], ifade = a.Count > 1 ? a[1] : "", stil = a.Count > 2 ? a[2] : null;
                if (ad == "CAST")
                {
                    int k = a[0].LastIndexOf(" AS ", StringComparison.OrdinalIgnoreCase);
                    if (k < 0) k = Regex.Match(a[0], @"\sAS\s", I).Index;
                    ifade = a[0].Substring(0, k); tip = a[0].Substring(k + 4).Trim();
                }
                Match al = Regex.Match(kalan, @"^\s*(AS\s+)?(?<a>" + Ad + @")", I);
                if (al.Success && !Regex.IsMatch(al.Groups["a"].Value, @"^(FROM|WHERE|AND|OR|END|THEN|ELSE|WHEN|ORDER|GROUP|HAVING|UNION|IS|NOT|IN|LIKE|BETWEEN|ON|JOIN|LEFT|INNER|ASC|DESC)$", RegexOptions.IgnoreCase))
                    ipucu[al.Groups["a"].Value.Trim('[', ']')] = tip;
                string kok = tip.Split('(')[0].Trim().ToLowerInvariant();
                string bicim;
                switch (kok)
                {
                    case "int": case "integer": case "bigint": case "smallint": case "tinyint": return "CAST(" + ifade + " AS INTEGER)";
                    case "bit": return "(CAST(" + ifade + " AS INTEGER) <> 0)";
                    case "float": case "real": case "decimal": case "numeric": case "money": return "CAST(" + ifade + " AS REAL)";
                    // A date cast keeps a midnight time part in the text. SQL Server's date type
                    // has no time part.
                    case "date": return "strftime('%Y-%m-%d 00:00:00.000', " + ifade + ")";
                    case "datetime": case "smalldatetime": case "datetime2": return "strftime('%Y-%m-%d %H:%M:%f', " + ifade + ")";
                    case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext":
                        // Only the styles listed in Stiller become formats; other styles and any
                        // length such as varchar(5) are ignored, so nothing is truncated. SQL
                        // Server cuts to the length (30 when none is given) and knows many more
                        // styles.
                        return stil != null && Stiller.TryGetValue(stil, out bicim) ? "strftime('" + bicim + "', " + ifade + ")" : "CAST(" + ifade + " AS TEXT)";
                    default: return ifade;
                }
            });
            s = Top(s);
            // (VALUES ...) a(Col1, Col2): SQLite names the columns of VALUES column1, column2, ...
            Regex r = new Regex(@"\(\s*VALUES\b", I);
            for (Match m = r.Match(s); m.Success; m = r.Match(s, m.Index + 1))
            {
                int son = Atla(s, m.Index);
                Match a = new Regex(@"\G\s*(AS\s+)?(?<a>" + Ad + @")\s*\((?<k>[^()]*)\)", I).Match(s, son);
                if (a.Success)
                    s = s.Substring(0, m.Index) + "(SELECT " + string.Join(", ", Argumanlar(a.Groups["k"].Value).Select((k, j) => "column" + (j + 1) + " AS " + k))
                        + " FROM " + s.Substring(m.Index, son - m.Index) + ") " + a.Groups["a"].Value + s.Substring(a.Index + a.Length);
            }
            return Arti(s, prm);
        }

        /// <summary>SELECT TOP n ... becomes SELECT ... LIMIT n, the LIMIT closing that SELECT.</summary>
        static string Top(string s)
        {
            Regex r = new Regex(@"\bSELECT\s+(DISTINCT\s+)?TOP\s*(\(\s*(?<n>[^()]+?)\s*\)|(?<n>\d+|@\w+))", I);
            for (MatchCollection ms; (ms = r.Matches(s)).Count > 0; )
            {
                Match m = ms[ms.Count - 1];
                int son = m.Index + m.Length;
                while (son < s.Length && s[son] != ')' && s[son] != ';') son = Atla(s, son);
                s = s.Substring(0, son) + " LIMIT " + m.Groups["n"].Value + " " + s.Substring(son);
                s = s.Substring(0, m.Index) + "SELECT " + m.Groups[1].Value + s.Substring(m.Index + m.Length);
            }
            return s;
        }

        /// <summary>'+' between a string (literal, text column, string parameter) and anything not a number concatenates: '||'.</summary>
        string Arti(string s, Dictionary<string, object> prm)
        {
            List<int> yerler = new List<int>();
            for (int i = s.IndexOf('+'); i >= 0 && i < s.Length; i = Atla(s, i, false))
            {
                if (s[i] != '+') continue;
                string sol = Oncesi(s, i), sag;
                if (sol == "") sol = Regex.Match(s.Substring(0, i), @"(\u0001\d+\u0002|[\w\.\[\]@]+)\s*$").Groups[1].Value;
                Match c = Regex.Match(s.Substring(i + 1), @"^\s*\w*\s*\(");
                if (c.Success) sag = s.Substring(i + 1, Atla(s, i + c.Length) - i - 1).Trim();
                else sag = Regex.Match(s.Substring(i + 1), @"^\s*(\u0001\d+\u0002|[\w\.\[\]@]+)").Groups[1].Value;
                int a = Terim(sol, prm), b = Terim(sag, prm);
                // When neither side is known to be a string, '+' stays SQLite's numeric addition,
                // which reads non-numeric text as 0. SQL Server concatenates whenever both
                // operands are strings.
                if (Math.Max(a, b) == 1 && Math.Min(a, b) != -1) yerler.Add(i);
            }
            for (int k = yerler.Count - 1; k >= 0; k--) s = s.Substring(0, yerler[k]) + "||" + s.Substring(yerler[k] + 1);
            return s;
        }

        /// <summary>The call (or parenthesised expression) that ends just before i, or "".</summary>
        static string Oncesi(string s, int i)
        {
            int j = i - 1;
            while (j >= 0 && char.IsWhiteSpace(s[j])) j--;
            if (j < 0 || s[j] != ')') return "";
            for (int d = 0; j >= 0; j--)
                if (s[j] == ')') d++;
                else if (s[j] == '(' && --d == 0) break;
            return j < 0 ? "" : (Regex.Match(s.Substring(0, j), @"\w*\s*$").Value + s.Substring(j, i - j)).Trim();
        }

        /// <summary>Tur of an operand; a call of a string function, or COALESCE/IFNULL over a string, is a string.</summary>
        int Terim(string t, Dictionary<string, object> prm)
        {
            Match c = Regex.Match(t, @"^(\w*)\s*\((.*)\)$", RegexOptions.Singleline);
            if (!c.Success) return Tur(t, prm);
            string ad = c.Groups[1].Value.ToUpperInvariant();
            if (Regex.IsMatch(ad, "^(REPLACE|SUBSTR|SUBSTRING|LTRIM|RTRIM|TRIM|UPPER|LOWER|PRINTF|STRFTIME)$")) return 1;
            if (ad == "CAST") return Regex.IsMatch(c.Groups[2].Value, @"\sAS\s+TEXT\s*$", I) ? 1 : 0;
            if (ad != "" && ad != "COALESCE" && ad != "IFNULL") return 0;
            return Argumanlar(c.Groups[2].Value).Max(x => x.Contains("\u0001") || x.Contains("||") ? 1 : Terim(x, prm));
        }

        /// <summary>1: a string, -1: a number, 0: not known.</summary>
        int Tur(string t, Dictionary<string, object> prm)
        {
            object v;
            if (t.StartsWith("\u0001")) return 1;
            if (Regex.IsMatch(t, @"^\d+(\.\d+)?$")) return -1;
            if (t.StartsWith("@")) return !prm.TryGetValue(t, out v) || v == null ? 0 : v is string ? 1 : -1;
            if (t.Length == 0) return 0;
            long surum = Skaler("PRAGMA schema_version");
            if (surum != semaSurumu)
            {
                semaSurumu = surum;
                kolonTurleri = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                using (SqliteCommand cmd = new SqliteCommand("SELECT c.name, c.type FROM INFORMATION_SCHEMA_TABLES t JOIN pragma_table_info(t.TABLE_NAME) c", con))
                using (SqliteDataReader rd = cmd.ExecuteReader())
                    while (rd.Read())
                    {
                        int tur = Regex.IsMatch(rd.GetString(1), "char|text", RegexOptions.IgnoreCase) ? 1 : -1, once;
                        // Column kinds are looked up by column name only, across all tables. A
                        // name that is text in one table and numeric in another counts as unknown
                        // (0), whereas SQL Server types each column within its own table.
                        kolonTurleri[rd.GetString(0)] = kolonTurleri.TryGetValue(rd.GetString(0), out once) && once != tur ? 0 : tur;
                    }
            }
            int k;
            return kolonTurleri.TryGetValue(t.Split('.').Last().Trim('[', ']'), out k) ? k : 0;
        }

        // ---- DDL ----

        static string Tipler(string s)
        {
            s = Regex.Replace(s, @"\bCOLLATE\s+(?!NOCASE\b|BINARY\b|RTRIM\b)\w+", "", I);
            s = Regex.Replace(s, @"\[(int|bigint|smallint|tinyint|bit|float|real|money|decimal|numeric|datetime2?|date|time|smalldatetime|n?varchar|n?char|n?text|image|varbinary|binary|uniqueidentifier)\]", "$1", I);
            // NOCASE folds only the ASCII letters A–Z. SQL Server's case-insensitive collations
            // also fold letters such as Ç/ç or Ş/ş.
            return Regex.Replace(s, @"(^|[(,])\s*" + Ad + @"\s+(n?varchar|n?char|n?text)\b(\s*\(\s*-?\d+\s*\))?", "$0 COLLATE NOCASE", I);
        }

        static string Ddl(string s)
        {
            s = Regex.Replace(s, @"\bWITH\s*\(\s*(PAD_INDEX|STATISTICS_NORECOMPUTE|IGNORE_DUP_KEY|ALLOW_ROW_LOCKS|ALLOW_PAGE_LOCKS|OPTIMIZE_FOR_SEQUENTIAL_KEY|SORT_IN_TEMPDB|DROP_EXISTING|ONLINE|FILLFACTOR|DATA_COMPRESSION)\b[^)]*\)", "", I);
            s = Regex.Replace(s, @"\b(TEXTIMAGE_ON|ON)\s*\[PRIMARY\]", "", I);
            return Regex.Replace(s, @"\b(NON)?CLUSTERED\b", "", I);
        }

        /// <summary>CREATE TABLE: the IDENTITY column becomes SQLite's autoincrement key, its PRIMARY KEY constraint goes.</summary>
        static string Tablo(string s)
        {
            s = Tipler(s);
            Match id = Regex.Match(s, @"(?<k>" + Ad + @")\s*(int|bigint)\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+NOT\s+NULL)?(\s+PRIMARY\s+KEY(\s+(NON)?CLUSTERED)?)?", I);
            if (id.Success)
            {
                string k = id.Groups["k"].Value;
                // The seed and step of IDENTITY(seed, step) are dropped, so keys count from 1
                // upward by 1. SQL Server follows the given seed and step.
                s = s.Substring(0, id.Index) + k + " INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL" + s.Substring(id.Index + id.Length);
                s = Regex.Replace(s, @",?\s*CONSTRAINT\s+" + Ad + @"\s+PRIMARY\s+KEY\s*((NON)?CLUSTERED)?\s*\(\s*\[?" + Regex.Escape(k.Trim('[', ']')) + @"\]?\s*(ASC|DESC)?\s*\)", " ", I);
                s = Regex.Replace(s, @"\bPRIMARY\s+KEY(?=\s*((NON)?CLUSTERED)?\s*\()", "UNIQUE", I);
            }
            return Ddl(s);
        }

        void Degistir(string s, string ham)
        {
            Match m = Regex.Match(s, @"^ALTER\s+TABLE\s*(?<t>" + Ad + @")\s+(?<r>.*)$", I);
            string t = Yalin(m.Groups["t"].Value), r = m.Groups["r"].Value.Trim();
            if (Skaler("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @p0 COLLATE NOCASE", t) == 0)
                throw new TdsHata("Invalid object name '" + t + "'.");
            if ((m = Regex.Match(r, @"^(WITH\s+(NO)?CHECK\s+)?ADD\s+CONSTRAINT\s*(?<n>" + Ad + @")\s*(?<k>FOREIGN|DEFAULT|CHECK|UNIQUE|PRIMARY)", I)).Success)
            {
                string k = m.Groups["k"].Value.ToUpperInvariant();
                // Constraints added here are only recorded and SQLite is never told of them.
                // Foreign keys, checks, defaults and unique or primary keys added by ALTER TABLE
                // are therefore not enforced, unlike on SQL Server.
                Sakla(m.Groups["n"].Value, k == "FOREIGN" ? "F" : k == "DEFAULT" ? "D" : k == "CHECK" ? "C" : k == "UNIQUE" ? "UQ" : "PK", t, ham);
            }
            else if (Regex.IsMatch(r, @"^ADD\s+DEFAULT\b.*\bFOR\s+" + Ad + "$", I)) { }  // unnamed default: acknowledged
            else if ((m = Regex.Match(r, @"^(NO)?CHECK\s+CONSTRAINT\s+(?<n>" + Ad + @")$", I)).Success)
            {
                if (m.Groups["n"].Value.ToUpperInvariant() != "ALL" && Skaler("SELECT COUNT(*) FROM __tsql_objects WHERE name = @p0", Yalin(m.Groups["n"].Value)) == 0)
                    throw new TdsHata("Constraint '" + Yalin(m.Groups["n"].Value) + "' does not exist.");
            }
            else if ((m = Regex.Match(r, @"^DROP\s+CONSTRAINT\s+(?<n>" + Ad + @")$", I)).Success) Sil(m.Groups["n"].Value, null);
            else if ((m = Regex.Match(r, @"^DROP\s+COLUMN\s+(?<n>" + Ad + @")$", I)).Success) Sql("ALTER TABLE [" + t + "] DROP COLUMN " + m.Groups["n"].Value);
            else if ((m = Regex.Match(r, @"^ALTER\s+COLUMN\s+(?<n>" + Ad + @")\s+(?<d>.+)$", I)).Success) Yeniden(t, m.Groups["n"].Value, Tipler(m.Groups["d"].Value));
            else if (Regex.IsMatch(r, @"^ADD\s", I))
                foreach (string k in Argumanlar(r.Substring(4)))
                {
                    string tanim = Tipler(k);
                    try { Sql("ALTER TABLE [" + t + "] ADD COLUMN " + tanim); }
                    catch (SqliteException e) when (Regex.IsMatch(e.Message, "non-constant default|NOT NULL", RegexOptions.IgnoreCase)) { Yeniden(t, null, tanim); }
                }
            else throw new TdsHata("The SQL Server stand-in does not run this statement");
        }

        /// <summary>Rebuilds a table with one column added or redefined (SQLite's ALTER TABLE can do neither with every definition).</summary>
        void Yeniden(string t, string kolon, string tanim)
        {
            string sql = Liste("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @p0 COLLATE NOCASE", t)[0];
            int ac = sql.IndexOf('(');
            List<string> ogeler = Argumanlar(sql.Substring(ac + 1, sql.LastIndexOf(')') - ac - 1));
            List<string> kolonlar = Liste("SELECT '[' || name || ']' FROM pragma_table_info(@p0)", t);
            if (kolon == null)
            {
                int i = ogeler.FindIndex(o => Regex.IsMatch(o, @"^(CONSTRAINT|PRIMARY|UNIQUE|FOREIGN|CHECK)\b", I));
                ogeler.Insert(i < 0 ? ogeler.Count : i, tanim);
            }
            else
            {
                string ad = kolon.Trim('[', ']');
                int i = ogeler.FindIndex(o => Regex.IsMatch(o, @"^(\[" + Regex.Escape(ad) + @"\]|" + Regex.Escape(ad) + @"\b)", RegexOptions.IgnoreCase));
                if (i < 0) throw new TdsHata("Invalid column name '" + ad + "'.");
                Match v = Regex.Match(ogeler[i], @"\bDEFAULT\s*(\((?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!))\)|\S+)", I);
                ogeler[i] = "[" + ad + "] " + tanim + (v.Success && !Regex.IsMatch(tanim, @"\bDEFAULT\b", I) ? " " + v.Value : "");
            }
            List<string> indeksler = Liste("SELECT sql FROM sqlite_master WHERE type = 'index' AND sql IS NOT NULL AND tbl_name = @p0 COLLATE NOCASE", t);
            Sql("SAVEPOINT yeniden");
            try
            {
                Sql("CREATE TABLE [__yeni] (" + string.Join(", ", ogeler) + ")");
                Sql("INSERT INTO [__yeni] (" + string.Join(", ", kolonlar) + ") SELECT " + string.Join(", ", kolonlar) + " FROM [" + t + "]");
                Sql("DROP TABLE [" + t + "]");
                Sql("ALTER TABLE [__yeni] RENAME TO [" + t + "]");
                foreach (string x in indeksler) Sql(x);
                Sql("RELEASE yeniden");
            }
            catch
            {
                Sql("ROLLBACK TO yeniden");
                Sql("RELEASE yeniden");
                throw;
            }
        }

        // ---- UPDATE/DELETE alias ... FROM ... JOIN ----

        static string Tablosu(string kaynak, string a)
        {
            Match t = Regex.Match(kaynak, @"(?<t>" + Ad + @")\s+(AS\s+)?" + Regex.Escape(a) + @"(?!\w)", I);
            return t.Success ? t.Groups["t"].Value : a;
        }

        static string Guncelle(string s)
        {
            Match u = Regex.Match(s, @"^UPDATE\s+(?<a>" + Ad + @")\s+SET\s", I);
            int f = u.Success ? UstSeviye(s, "FROM", u.Length) : -1;
            if (f < 0) return s;
            string a = u.Groups["a"].Value, kaynak = s.Substring(f + 4), tablo = Tablosu(kaynak, a), set = s.Substring(u.Length, f - u.Length);
            // "tbl a JOIN x b ON k [WHERE w]": SQLite's own UPDATE ... FROM, so SET may read b's columns too.
            Match j = Regex.Match(kaynak, @"^\s*" + Regex.Escape(tablo) + @"\s+(AS\s+)?" + Regex.Escape(a) + @"\s+(INNER\s+)?JOIN\s", I);
            int on = j.Success ? UstSeviye(kaynak, "ON", j.Length) : -1;
            if (on > 0 && UstSeviye(kaynak, "JOIN", on) < 0)
            {
                int w = UstSeviye(kaynak, "WHERE", on);
                return "UPDATE " + tablo + " AS " + a + " SET " + set + " FROM " + kaynak.Substring(j.Length, on - j.Length) + " WHERE (" + (w < 0 ? kaynak.Substring(on + 2) + ")" : kaynak.Substring(on + 2, w - on - 2) + ") AND (" + kaynak.Substring(w + 5) + ")");
            }
            return "UPDATE " + tablo + " AS " + a + " SET " + set + " WHERE " + a + ".rowid IN (SELECT " + a + ".rowid FROM " + kaynak + ")";
        }

        static string Silme(string s)
        {
            Match d = Regex.Match(s, @"^DELETE\s+(?!FROM\b)(?<a>" + Ad + @")\s+FROM\s+(?<k>.*)$", I);
            if (d.Success)
                return "DELETE FROM " + Tablosu(d.Groups["k"].Value, d.Groups["a"].Value) + " WHERE rowid IN (SELECT " + d.Groups["a"].Value + ".rowid FROM " + d.Groups["k"].Value + ")";
            return Regex.Replace(s, @"^DELETE\s+(?!FROM\b)", "DELETE FROM ", I);
        }
    }
}
