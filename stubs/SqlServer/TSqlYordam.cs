// Stand-in for Microsoft SQL Server: runs the procedures, functions and triggers from the T-SQL text that
// CREATE PROC/FUNCTION/TRIGGER kept. A body runs statement by statement (DECLARE, SET, SELECT @v = ..., IF/ELSE,
// BEGIN/END, BEGIN TRAN/COMMIT, EXEC, RAISERROR, ROLLBACK TRANSACTION, RETURN); every other statement goes through Deyim with the
// variables as parameters. A trigger runs after the INSERT/UPDATE/DELETE of its table, inserted/deleted filled by
// SQLite TEMP triggers, in a savepoint that its ROLLBACK undoes; a scalar function runs where a query calls it,
// through one SQLite function. Anything else in a body is an error naming the body.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    partial class TSql
    {
        /// <summary>An argument of a procedure call, by name or by position; an OUTPUT one gets the parameter's last value.</summary>
        public class Arguman
        {
            public string Ad, Tip;  // Tip: the parameter's declared type, set by the call
            public object Deger;
            public bool Cikis;
        }

        class Adim { public string Tur, Metin; public List<Adim> Govde, Degilse; }

        class Tanim
        {
            public string Ad, Tur, Tablo, Donus;
            public string[] Olaylar;
            public List<string[]> Parametreler = new List<string[]>();  // name, type, default, "OUT"
            public List<Adim> Govde;
            public List<string> Lit;
        }

        class Kapsam
        {
            public Dictionary<string, object> Degerler = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            public Dictionary<string, string> Turler = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public Dictionary<string, string> Tablolar;  // inserted/deleted of a trigger
            public List<string> Lit;
            public Action<Sonuc> Sonuc;                   // null: result sets are not sent
            public object Donen;
            public bool Bitti;
        }

        /// <summary>RAISERROR: the message reaches the caller as it is, not as a failing statement.</summary>
        class KullaniciHatasi : TdsHata { public KullaniciHatasi(string mesaj) : base(mesaj) { } }

        /// <summary>The one SQLite function behind every kept scalar function: __tsql_fn('name', arguments...).</summary>
        [SqliteFunction(Name = "__tsql_fn", Arguments = -1, FuncType = FunctionType.Scalar)]
        class Islev : SqliteFunction
        {
            public override object Invoke(object[] a) { return etkin.Islevi((string)a[0], a.Skip(1).ToArray()) ?? DBNull.Value; }
        }

        static TSql() { SqliteFunction.RegisterFunction(typeof(Islev)); }

        static readonly string[] Kontrol = { "IF", "ELSE", "BEGIN", "END", "DECLARE", "SET", "RETURN", "RAISERROR", "ROLLBACK", "COMMIT", "WHILE", "PRINT", "EXEC", "EXECUTE" };
        [ThreadStatic] static TSql etkin;  // the connection of this thread, for __tsql_fn
        readonly Dictionary<string, Tanim> tanimlar = new Dictionary<string, Tanim>();
        readonly List<string> hatalar = new List<string>(), tetikYigini = new List<string>();
        bool geriAl;
        int sayac;

        /// <summary>Runs a kept procedure (RPC or EXEC) with its result sets; answers its RETURN value.</summary>
        public int Yordam(string ad, List<Arguman> argumanlar, Action<Sonuc> sonuc)
        {
            etkin = this;
            ad = Yalin(ad);
            List<string> metin = Liste("SELECT text FROM __tsql_objects WHERE name = @p0 AND type = 'P'", ad);
            if (metin.Count == 0) throw new TdsHata("Could not find stored procedure '" + ad + "'.");
            Tanim t = Coz(metin[0]);
            Kapsam k = new Kapsam { Sonuc = sonuc, Lit = t.Lit };
            List<string> adlar = new List<string>();
            for (int i = 0; i < argumanlar.Count; i++)
            {
                Arguman a = argumanlar[i];
                string[] p = string.IsNullOrEmpty(a.Ad) ? t.Parametreler.ElementAtOrDefault(i) : t.Parametreler.FirstOrDefault(x => string.Equals(x[0], a.Ad, StringComparison.OrdinalIgnoreCase));
                if (p == null) throw new TdsHata("Procedure or function '" + ad + "' has too many arguments specified or no parameter " + a.Ad + ".");
                a.Tip = p[1];
                adlar.Add(p[0]);
                Koy(k, p, a.Deger);
            }
            foreach (string[] p in t.Parametreler.Where(x => !k.Degerler.ContainsKey(x[0])))
            {
                if (p[2] == null) throw new TdsHata("Procedure or function '" + ad + "' expects parameter '" + p[0] + "', which was not supplied.");
                Koy(k, p, Deger(p[2], k));
            }
            Isle(t, k);
            for (int i = 0; i < argumanlar.Count; i++)
                if (argumanlar[i].Cikis) argumanlar[i].Deger = k.Degerler[adlar[i]];
            Hatalar();
            return k.Donen == null ? 0 : Convert.ToInt32(k.Donen, CultureInfo.InvariantCulture);
        }

        /// <summary>A batch that starts with DECLARE, IF, EXEC, ...: run as a body, the batch's parameters as variables.</summary>
        void Yigin(string maskeli, List<string> lit, Dictionary<string, object> prm, Action<Sonuc> sonuc)
        {
            Kapsam k = new Kapsam { Lit = lit, Sonuc = sonuc };
            foreach (var kv in prm ?? new Dictionary<string, object>()) k.Degerler[kv.Key] = kv.Value;
            try
            {
                int i = 0;
                Calis(Ayristir(maskeli, ref i, false), k);
            }
            catch (Exception e) when (!(e is TdsHata)) { throw new TdsHata(e.Message.Replace("SQLite error", "").Trim()); }
            Hatalar();
        }

        object Islevi(string ad, object[] a)
        {
            Tanim t = Coz(Liste("SELECT text FROM __tsql_objects WHERE name = @p0 AND type = 'FN'", ad)[0]);
            if (a.Length != t.Parametreler.Count) throw new TdsHata("An insufficient number of arguments were supplied for the procedure or function " + ad + ".");
            Kapsam k = new Kapsam { Lit = t.Lit };
            for (int i = 0; i < a.Length; i++) Koy(k, t.Parametreler[i], a[i]);
            Isle(t, k);
            return Donustur(k.Donen, t.Donus);
        }

        /// <summary>Calls to kept functions in a statement become calls of __tsql_fn.</summary>
        string Islevler(string s)
        {
            foreach (string f in Liste("SELECT name FROM __tsql_objects WHERE type = @p0", "FN"))
                s = Regex.Replace(s, @"(?<![\w@#.])(\[" + Regex.Escape(f) + @"\]|" + Regex.Escape(f) + @"\b)\s*\(\s*(?<b>\))?",
                    m => "__tsql_fn('" + f.Replace("'", "''") + "'" + (m.Groups["b"].Success ? ")" : ", "), RegexOptions.IgnoreCase);
            return s;
        }

        /// <summary>
        /// Runs an INSERT/UPDATE/DELETE and then the kept AFTER triggers of its table (a trigger does not fire itself),
        /// in a savepoint: ROLLBACK TRANSACTION in a trigger undoes the statement and the caller gets the error.
        /// </summary>
        Sonuc Tetikle(string s, string bas, Func<Sonuc> dml)
        {
            string olay = new[] { "INSERT", "UPDATE", "DELETE" }.FirstOrDefault(bas.StartsWith);
            Match m = Regex.Match(s, @"^(INSERT\s+INTO|UPDATE|DELETE\s+FROM)\s*(?<t>" + Ad + ")", I);
            List<Tanim> tetikler = new List<Tanim>();
            if (olay != null && m.Success)
                foreach (string metin in Liste("SELECT text FROM __tsql_objects WHERE type = 'TR' AND parent = @p0", Yalin(m.Groups["t"].Value)))
                {
                    Tanim t = Coz(metin);
                    if (t.Olaylar.Contains(olay) && !tetikYigini.Contains(t.Ad)) tetikler.Add(t);
                }
            if (tetikler.Count == 0) return dml();

            string tablo = Yalin(m.Groups["t"].Value), n = (++sayac).ToString(), ek = "__inserted" + n, sil = "__deleted" + n;
            List<string> kolonlar = Liste("SELECT '[' || name || '] ' || type FROM pragma_table_info(@p0)", tablo);
            Func<string, string> satir = o => string.Join(", ", kolonlar.Select(x => o + "." + x.Substring(0, x.IndexOf(']') + 1)));
            Sonuc r;
            Sql("SAVEPOINT __t" + n);
            try
            {
                Sql("CREATE TEMP TABLE " + ek + " (" + string.Join(", ", kolonlar) + "); CREATE TEMP TABLE " + sil + " (" + string.Join(", ", kolonlar) + ")");
                if (olay != "DELETE") Sql("CREATE TEMP TRIGGER " + ek + " AFTER " + olay + " ON [" + tablo + "] BEGIN INSERT INTO " + ek + " SELECT " + satir("NEW") + "; END");
                if (olay != "INSERT") Sql("CREATE TEMP TRIGGER " + sil + " AFTER " + olay + " ON [" + tablo + "] BEGIN INSERT INTO " + sil + " SELECT " + satir("OLD") + "; END");
                r = dml();
                Sql("DROP TRIGGER IF EXISTS temp." + ek + "; DROP TRIGGER IF EXISTS temp." + sil);
                foreach (Tanim t in tetikler)
                {
                    tetikYigini.Add(t.Ad);
                    try { Isle(t, new Kapsam { Lit = t.Lit, Tablolar = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "inserted", ek }, { "deleted", sil } } }); }
                    finally { tetikYigini.Remove(t.Ad); }
                    if (geriAl) throw new KullaniciHatasi(string.Join("\n", hatalar.Concat(new[] { "The transaction ended in the trigger. The batch has been aborted." })));
                }
                Sql("DROP TABLE temp." + ek + "; DROP TABLE temp." + sil + "; RELEASE __t" + n);
            }
            catch
            {
                Sql("ROLLBACK TO __t" + n + "; RELEASE __t" + n);
                if (tetikYigini.Count == 0) { geriAl = false; hatalar.Clear(); }
                throw;
            }
            if (tetikYigini.Count == 0) Hatalar();  // RAISERROR without ROLLBACK: the change stays, the caller gets the error
            return r;
        }

        void Hatalar()
        {
            if (hatalar.Count == 0) return;
            string mesaj = string.Join("\n", hatalar);
            hatalar.Clear();
            throw new KullaniciHatasi(mesaj);
        }

        // ---- parsing (on masked text) ----

        Tanim Coz(string metin)
        {
            Tanim t;
            if (tanimlar.TryGetValue(metin, out t)) return t;
            List<string> lit = new List<string>();
            string s = Regex.Replace(Maskele(metin, lit), @"\[dbo\]\s*\.\s*|\bdbo\s*\.\s*", "", I);
            Match m = Regex.Match(s, @"^\s*(CREATE|ALTER)\s+(?<k>PROCEDURE|PROC|FUNCTION|TRIGGER)\s*(?<n>" + Ad + @")\s*", I);
            int a = UstSeviye(s, "AS", m.Length);
            t = new Tanim { Ad = Yalin(m.Groups["n"].Value), Tur = m.Groups["k"].Value.ToUpperInvariant().StartsWith("PROC") ? "procedure" : m.Groups["k"].Value.ToLowerInvariant(), Lit = lit };
            try
            {
                if (a < 0) throw new TdsHata("no AS");
                string bas = s.Substring(m.Length, a - m.Length).Trim(), prm = bas;
                if (t.Tur == "trigger")
                {
                    Match o = Regex.Match(bas, @"^ON\s+(?<t>" + Ad + @")\s+(AFTER|FOR)\s+(?<o>\w+(\s*,\s*\w+)*)$", I);
                    if (!o.Success) throw new TdsHata("only AFTER triggers are run");
                    t.Tablo = Yalin(o.Groups["t"].Value);
                    t.Olaylar = Regex.Split(o.Groups["o"].Value.ToUpperInvariant(), @"\s*,\s*");
                    prm = "";
                }
                else if (t.Tur == "function")
                {
                    Match f = Regex.Match(bas, @"^\((?<p>.*)\)\s*RETURNS\s+(?<d>\w+(\s*\([^)]*\))?)$", I);
                    if (!f.Success) throw new TdsHata("only scalar functions are run");
                    prm = f.Groups["p"].Value;
                    t.Donus = f.Groups["d"].Value;
                }
                else if (prm.StartsWith("(") && Atla(prm, 0) == prm.Length) prm = prm.Substring(1, prm.Length - 2);
                foreach (string p in Argumanlar(prm).Where(x => x != ""))
                {
                    Match pm = Regex.Match(p, @"^(?<n>@\w+)\s+(AS\s+)?(?<t>\w+(\s*\([^)]*\))?)(\s*=\s*(?<d>.+?))?(\s+(?<o>OUTPUT|OUT))?(\s+READONLY)?$", I);
                    if (!pm.Success) throw new TdsHata("parameter " + p);
                    t.Parametreler.Add(new[] { pm.Groups["n"].Value, pm.Groups["t"].Value, pm.Groups["d"].Success ? pm.Groups["d"].Value : null, pm.Groups["o"].Success ? "OUT" : null });
                }
                int i = a + 2;
                t.Govde = Ayristir(s, ref i, false);
            }
            catch (TdsHata e)
            {
                throw new TdsHata("The SQL Server stand-in can't run " + t.Tur + " '" + t.Ad + "': " + e.Message);
            }
            return tanimlar[metin] = t;
        }

        static string Kelime(string s, int i)
        {
            int j = i;
            while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
            return s.Substring(i, j - i).ToUpperInvariant();
        }

        static int Bosluk(string s, int i)
        {
            while (i < s.Length && (char.IsWhiteSpace(s[i]) || s[i] == ';')) i++;
            return i;
        }

        /// <summary>The statements from i up to the END closing a block (or to the end of the text).</summary>
        static List<Adim> Ayristir(string s, ref int i, bool blok)
        {
            List<Adim> l = new List<Adim>();
            for (i = Bosluk(s, i); i < s.Length; i = Bosluk(s, i))
            {
                if (Kelime(s, i) == "END")
                {
                    if (!blok) throw new TdsHata("Incorrect syntax near 'END'.");
                    i += 3;
                    return l;
                }
                l.Add(Adimi(s, ref i));
            }
            if (blok) throw new TdsHata("BEGIN without END");
            return l;
        }

        static Adim Adimi(string s, ref int i)
        {
            Adim a = new Adim { Tur = Kelime(s, i) };
            if (a.Tur == "BEGIN" && !new Regex(@"\GBEGIN\s+TRAN", I).IsMatch(s, i))
            {
                i += 5;
                a.Govde = Ayristir(s, ref i, true);
                return a;
            }
            int son = Son(s, i, a.Tur == "IF");
            a.Metin = s.Substring(i, son - i).Trim();
            i = son;
            if (a.Tur != "IF") return a;
            a.Metin = a.Metin.Substring(2).Trim();
            i = Bosluk(s, i);
            a.Govde = new List<Adim> { Adimi(s, ref i) };
            int j = Bosluk(s, i);
            if (Kelime(s, j) == "ELSE")
            {
                i = Bosluk(s, j + 4);
                a.Degilse = new List<Adim> { Adimi(s, ref i) };
            }
            return a;
        }

        /// <summary>Where the statement (or the IF condition) at i ends: ';', a control word, or a word that starts another statement.</summary>
        static int Son(string s, int i, bool kosul)
        {
            string ilk = "", onceki = "";
            bool degerler = false, set = false;
            int vaka = 0;
            for (int j = i; j < s.Length; )
            {
                if (s[j] == ';') return j;
                if (!char.IsLetter(s[j]) || j > 0 && (char.IsLetterOrDigit(s[j - 1]) || "_@#.".IndexOf(s[j - 1]) >= 0)) { j = Atla(s, j); continue; }
                string k = Kelime(s, j);
                if (ilk == "") ilk = k;
                else if (k == "CASE") vaka++;
                else if (k == "END" && vaka > 0) vaka--;
                else if (k == "SET" && ilk == "UPDATE" && !set) set = true;
                else if (Kontrol.Contains(k) && !(k == "ELSE" && vaka > 0)
                    || (kosul ? Regex.IsMatch(k, "^(SELECT|INSERT|UPDATE|DELETE|WITH|TRUNCATE|DROP|CREATE)$") : Kes(ilk, k, onceki, degerler)))
                    return j;
                degerler |= k == "VALUES";
                onceki = k;
                j += k.Length;
            }
            return s.Length;
        }

        // ---- running ----

        /// <summary>Runs a parsed body; an error other than RAISERROR names the body.</summary>
        void Isle(Tanim t, Kapsam k)
        {
            try { Calis(t.Govde, k); }
            catch (Exception e) when (!(e is KullaniciHatasi))
            {
                throw new TdsHata(e.Message.Replace("SQLite error", "").Trim() + " (in " + t.Tur + " '" + t.Ad + "')");
            }
        }

        void Calis(List<Adim> adimlar, Kapsam k)
        {
            Match m;
            foreach (Adim a in adimlar ?? new List<Adim>())
            {
                if (k.Bitti) return;
                switch (a.Tur)
                {
                    case "BEGIN":
                        if (a.Govde == null) { Sql("SAVEPOINT __tran"); break; }  // BEGIN TRAN
                        Calis(a.Govde, k);
                        break;
                    case "COMMIT":
                        Sql("RELEASE __tran");
                        break;
                    case "IF":
                        Calis(Convert.ToInt64(Deger("CASE WHEN " + a.Metin + " THEN 1 ELSE 0 END", k)) == 1 ? a.Govde : a.Degilse, k);
                        break;
                    case "DECLARE":
                        foreach (string d in Argumanlar(a.Metin.Substring(7)))
                        {
                            if (!(m = Regex.Match(d, @"^(?<n>@\w+)\s+(AS\s+)?(?<t>\w+(\s*\([^)]*\))?)(\s*=\s*(?<d>.+))?$", I)).Success) goto default;
                            Koy(k, new[] { m.Groups["n"].Value, m.Groups["t"].Value }, m.Groups["d"].Success ? Deger(m.Groups["d"].Value, k) : null);
                        }
                        break;
                    case "SET":
                        if ((m = Regex.Match(a.Metin, @"^SET\s+(?<n>@\w+)\s*=\s*(?<d>.+)$", I)).Success) Koy(k, m.Groups["n"].Value, Deger(m.Groups["d"].Value, k));
                        break;  // SET NOCOUNT ON and the like change nothing here
                    case "RETURN":
                        if (a.Metin.Length > 6) k.Donen = Deger(a.Metin.Substring(6), k);
                        k.Bitti = true;
                        break;
                    case "RAISERROR":
                        List<string> r = Argumanlar(Regex.Replace(a.Metin.Substring(9).Trim(), @"^\((.*)\)$", "$1", I));
                        // The message is taken as it is, so %s or %d in it stays unfilled, unlike
                        // SQL Server, which substitutes the arguments that follow the state;
                        // severity 10 or less adds nothing here, while SQL Server still sends it
                        // to the client as an informational message.
                        if (Convert.ToInt32(Deger(r[1], k)) >= 11) hatalar.Add(Convert.ToString(Deger(r[0], k)));
                        break;
                    case "ROLLBACK":
                        if (tetikYigini.Count > 0) geriAl = true; else Rollback();
                        break;
                    case "EXEC": case "EXECUTE":
                        Cagir(a.Metin, k);
                        break;
                    case "SELECT":
                        if (Ata(a.Metin, k)) break;
                        goto default;
                    default:
                        // WHILE and PRINT end the statement before them (they are in Kontrol), but
                        // they land here and throw, while SQL Server runs loops and sends PRINT
                        // text as a message.
                        if (!Regex.IsMatch(a.Tur, "^(SELECT|INSERT|UPDATE|DELETE|WITH|DROP|CREATE|TRUNCATE)$"))
                            throw new TdsHata("The SQL Server stand-in does not run this statement: " + Ac(a.Metin ?? a.Tur, k.Lit));
                        Sonuc s = Sor(a.Metin, k);
                        if (k.Sonuc != null) k.Sonuc(s);
                        break;
                }
            }
        }

        Sonuc Sor(string sql, Kapsam k)
        {
            if (k.Tablolar != null) sql = Regex.Replace(sql, @"(?<![\w@#.\[])(inserted|deleted)(?![\w\]])", x => k.Tablolar[x.Value], RegexOptions.IgnoreCase);
            return Deyim(sql, k.Lit, k.Degerler);
        }

        object Deger(string ifade, Kapsam k)
        {
            Sonuc s = Sor("SELECT " + ifade, k);
            return s.Satirlar.Count == 0 || s.Satirlar[0][0] is DBNull ? null : s.Satirlar[0][0];
        }

        /// <summary>SELECT [TOP n] @a = ..., @b = ... [FROM ...]: each row assigns in turn (row by row where an expression reads an assigned variable).</summary>
        bool Ata(string metin, Kapsam k)
        {
            Match t = Regex.Match(metin, @"^SELECT\s+(TOP\s*\(?\s*\d+\s*\)?\s+)?", I);
            int f = UstSeviye(metin, "FROM", t.Length);
            List<Match> atamalar = Argumanlar(f < 0 ? metin.Substring(t.Length) : metin.Substring(t.Length, f - t.Length)).Select(o => Regex.Match(o, @"^(@\w+)\s*=(?!=)\s*(.+)$", I)).ToList();
            if (!atamalar.All(x => x.Success)) return false;
            string sql = t.Value + string.Join(", ", atamalar.Select(x => x.Groups[2].Value)) + (f < 0 ? "" : " " + metin.Substring(f));
            bool sirayla = atamalar.Any(x => atamalar.Any(y => Regex.IsMatch(y.Groups[2].Value, Regex.Escape(x.Groups[1].Value) + @"\b", RegexOptions.IgnoreCase)));
            for (int n = 0; ; n++)
            {
                Sonuc s = Sor(sirayla ? sql + " LIMIT 1 OFFSET " + n : sql, k);
                foreach (object[] r in s.Satirlar)
                    for (int j = 0; j < atamalar.Count; j++) Koy(k, atamalar[j].Groups[1].Value, r[j]);
                if (!sirayla || s.Satirlar.Count == 0) return true;
            }
        }

        /// <summary>EXEC [@r =] name [@p =] value [OUTPUT], ...</summary>
        void Cagir(string metin, Kapsam k)
        {
            Match m = Regex.Match(metin, @"^EXEC(UTE)?\s+((?<r>@\w+)\s*=\s*)?(?<n>(" + Ad + @"\s*\.\s*)*" + Ad + @")\s*(?<a>.*)$", I);
            List<Arguman> a = new List<Arguman>();
            List<string> hedef = new List<string>();
            foreach (string x in m.Groups["a"].Value.Trim() == "" ? new List<string>() : Argumanlar(m.Groups["a"].Value))
            {
                Match p = Regex.Match(x, @"^((?<n>@\w+)\s*=\s*)?(?<d>.+?)(\s+(?<o>OUTPUT|OUT))?$", I);
                a.Add(new Arguman { Ad = p.Groups["n"].Success ? p.Groups["n"].Value : null, Deger = Deger(p.Groups["d"].Value, k), Cikis = p.Groups["o"].Success });
                hedef.Add(p.Groups["o"].Success ? p.Groups["d"].Value.Trim() : null);
            }
            int donen = Yordam(m.Groups["n"].Value, a, k.Sonuc);
            etkin = this;
            for (int i = 0; i < a.Count; i++) if (hedef[i] != null) Koy(k, hedef[i], a[i].Deger);
            if (m.Groups["r"].Success) Koy(k, m.Groups["r"].Value, (long)donen);
        }

        void Koy(Kapsam k, string[] p, object v)
        {
            k.Turler[p[0]] = p[1];
            k.Degerler[p[0]] = Donustur(v, p[1]);
        }

        void Koy(Kapsam k, string ad, object v)
        {
            string tip;
            if (!k.Degerler.ContainsKey(ad)) throw new TdsHata("Must declare the scalar variable \"" + ad + "\".");
            k.Degerler[ad] = k.Turler.TryGetValue(ad, out tip) ? Donustur(v, tip) : v;
        }

        /// <summary>A value converted to a declared T-SQL type, as SQLite holds it.</summary>
        static object Donustur(object v, string tip)
        {
            if (v == null || v is DBNull) return null;
            CultureInfo c = CultureInfo.InvariantCulture;
            Match m = Regex.Match(tip ?? "", @"^(\w+)\s*(\(\s*(?<n>\d+))?");
            string metin = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", c) : v is bool ? ((bool)v ? "1" : "0") : Convert.ToString(v, c);
            switch (m.Groups[1].Value.ToLowerInvariant())
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    // The result is a long with no range check, so assigning 300 to a tinyint
                    // variable or 2^40 to an int variable keeps the value, where SQL Server raises
                    // an arithmetic overflow error.
                    return !(v is string) ? (long)Math.Truncate(Convert.ToDouble(v, c)) : metin.Trim() == "" ? 0L : long.Parse(metin.Trim(), c);
                case "bit":
                    // Any string other than "1" or "true" gives 0, so '5' becomes 0 and 'false'
                    // becomes 0, unlike SQL Server, which turns '5' into 1 and fails on a string
                    // that is not a number or true/false.
                    return v is string ? (metin.Trim() == "1" || metin.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L) : Convert.ToDouble(v, c) != 0 ? 1L : 0L;
                case "float": case "real": case "decimal": case "numeric": case "money":
                    // Exact types are held as binary doubles, so decimal, numeric and money lose
                    // their declared scale and exactness (0.1 + 0.2 is not exactly 0.3), unlike
                    // SQL Server's fixed-point values.
                    return Convert.ToDouble(v, c);
                case "date":
                    return metin.Length >= 10 ? metin.Substring(0, 10) + " 00:00:00.000" : metin;
                case "datetime": case "smalldatetime": case "datetime2":
                    return metin;
                case "char": case "varchar": case "nchar": case "nvarchar":
                    int n;
                    // Only truncation is applied: char(5) holding 'ab' stays 'ab' instead of SQL
                    // Server's space-padded 'ab   ', and a varchar declared without a length is
                    // not cut, whereas SQL Server gives DECLARE @v varchar a length of 1.
                    return int.TryParse(m.Groups["n"].Value, out n) && metin.Length > n ? metin.Substring(0, n) : metin;
                default:
                    return v;
            }
        }
    }
}
