// Stand-in for Microsoft SQL Server: the TDS 7.4 side (PRELOGIN without encryption, LOGIN7, SQL batches,
// RPC sp_executesql or a procedure with typed and OUTPUT parameters, transaction manager requests, result sets,
// row counts, return values and ERROR tokens), enough for System.Data.SqlClient. The statements themselves run in TSql (SQLite).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    /// <summary>Listens on 127.0.0.1; every connection gets its own thread and its own SQLite connection.</summary>
    public class TdsServer
    {
        readonly TcpListener dinleyici;
        readonly string dosya;
        readonly List<TcpClient> istemciler = new List<TcpClient>();

        public int Port { get; private set; }

        TdsServer(int port, string dosya)
        {
            this.dosya = dosya;
            dinleyici = new TcpListener(IPAddress.Loopback, port);
            dinleyici.Start();
            Port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
        }

        /// <summary>Starts listening; port 0 takes a free port (see <see cref="Port"/>).</summary>
        public static TdsServer Start(int port, string file)
        {
            TdsServer s = new TdsServer(port, file);
            new TSql(file).Dispose();  // creates the file and its catalogue table before the first login
            new Thread(s.Kabul) { IsBackground = true }.Start();
            return s;
        }

        public void Stop()
        {
            dinleyici.Stop();
            lock (istemciler) foreach (TcpClient c in istemciler) c.Close();
        }

        void Kabul()
        {
            try
            {
                while (true)
                {
                    TcpClient c = dinleyici.AcceptTcpClient();
                    lock (istemciler) istemciler.Add(c);
                    new Thread(() =>
                    {
                        new TdsOturum(c, dosya).Calistir();
                        lock (istemciler) istemciler.Remove(c);
                    }) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }  // stopped
        }
    }

    /// <summary>One client connection: reads TDS messages and answers them.</summary>
    class TdsOturum
    {
        const byte SELECT = 0xC1;
        static readonly byte[] Harmanlama = { 0x09, 0x04, 0xD0, 0x00, 0x34 };  // Latin1_General_CI_AS
        readonly TcpClient istemci;
        readonly Stream ag;
        readonly string dosya;
        TSql db;
        int paketBoyu = 4096;
        long islem, islemSayaci;  // descriptor of the open transaction (0: none)

        public TdsOturum(TcpClient istemci, string dosya)
        {
            this.istemci = istemci;
            this.dosya = dosya;
            ag = istemci.GetStream();
        }

        public void Calistir()
        {
            try
            {
                byte tip, durum;
                byte[] m;
                while ((m = Oku(out tip, out durum)) != null)
                {
                    TokenYazici w = new TokenYazici();
                    // A reset request only rolls back an open transaction here; SQL Server also
                    // resets the rest of the session state, such as temporary tables and SET
                    // options.
                    if ((durum & 0x08) != 0 && islem != 0) { db.Rollback(); islem = 0; }  // pooled connection reset
                    try
                    {
                        switch (tip)
                        {
                            case 0x12: OnGiris(w); break;
                            case 0x10: Giris(m, w); break;
                            case 0x01: Yigin(Encoding.Unicode.GetString(m, Basliklar(m), m.Length - Basliklar(m)), null, w, false); break;
                            case 0x03: Rpc(m, w); break;
                            case 0x0E: Islem(m, w); break;
                            // Batches run to the end before the next message is read, so an
                            // attention signal cancels nothing in this stub; it only gets a DONE
                            // with the attention bit set, whereas SQL Server stops the running
                            // request.
                            case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                            default: throw new TdsHata("TDS message type 0x" + tip.ToString("X2") + " is not served by the SQL Server stand-in");
                        }
                    }
                    catch (Exception h)
                    {
                        w = new TokenYazici();
                        w.Hata(h.Message);
                        w.Done(0xFD, 0x02, 0, 0);
                    }
                    Gonder(w.Bitir());
                }
            }
            catch (Exception) { }  // connection closed or broken: it ends here
            finally
            {
                if (db != null) db.Dispose();
                istemci.Close();
            }
        }

        byte[] Oku(out byte tip, out byte durum)
        {
            MemoryStream ms = new MemoryStream();
            byte[] h = new byte[8];
            tip = durum = 0;
            bool ilk = true;
            do
            {
                if (!Doldur(h, 8)) return null;
                if (ilk) { tip = h[0]; durum = h[1]; ilk = false; }
                int boy = (h[2] << 8 | h[3]) - 8;
                byte[] b = new byte[boy];
                if (!Doldur(b, boy)) return null;
                ms.Write(b, 0, boy);
            } while ((h[1] & 0x01) == 0);
            return ms.ToArray();
        }

        bool Doldur(byte[] b, int n)
        {
            for (int o = 0, k; o < n; o += k)
                if ((k = ag.Read(b, o, n - o)) <= 0) return false;
            return true;
        }

        void Gonder(byte[] veri)
        {
            int parca = paketBoyu - 8;
            byte no = 1;
            for (int o = 0; o == 0 || o < veri.Length; o += parca)
            {
                int n = Math.Min(parca, veri.Length - o);
                bool son = o + n >= veri.Length;
                byte[] p = new byte[n + 8];
                p[0] = 0x04; p[1] = (byte)(son ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                // Every session puts the same SPID in its packet headers, unlike SQL Server, which
                // gives each session its own.
                p[5] = 0x34; p[6] = no++;
                Buffer.BlockCopy(veri, o, p, 8, n);
                ag.Write(p, 0, p.Length);
            }
        }

        void OnGiris(TokenYazici w)
        {
            // VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS, terminator; then their data
            byte[][] veri = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int o = veri.Length * 5 + 1;
            for (int i = 0; i < veri.Length; i++)
            {
                w.B.Write((byte)i); w.B.Write((byte)(o >> 8)); w.B.Write((byte)o); w.B.Write((byte)0); w.B.Write((byte)veri[i].Length);
                o += veri[i].Length;
            }
            w.B.Write((byte)0xFF);
            foreach (byte[] v in veri) w.B.Write(v);
        }

        void Giris(byte[] m, TokenYazici w)
        {
            paketBoyu = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(m, 8)));
            // Only the database name is taken from LOGIN7; user name and password are never read,
            // so any login succeeds, unlike SQL Server, which checks them.
            string katalog = Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, 68), BitConverter.ToUInt16(m, 70) * 2);
            db = new TSql(dosya, katalog);
            MemoryStream ack = new MemoryStream();
            BinaryWriter a = new BinaryWriter(ack);
            a.Write((byte)1);
            a.Write(m, 4, 4); Array.Reverse(ack.GetBuffer(), 1, 4);  // TDS version, as the client asked
            TokenYazici.BVarChar(a, "Microsoft SQL Server");
            // The reported server version is fixed, whatever the file holds.
            a.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            w.B.Write((byte)0xAD); w.B.Write((ushort)ack.Length); w.B.Write(ack.ToArray());
            w.EnvChange(1, Encoding.Unicode.GetBytes(katalog), new byte[0], true);
            w.EnvChange(7, Harmanlama, new byte[0], false);
            w.EnvChange(4, Encoding.Unicode.GetBytes(paketBoyu.ToString()), new byte[0], true);
            w.Done(0xFD, 0, 0, 0);
        }

        static int Basliklar(byte[] m)
        {
            int n = m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;
            return n >= 4 && n <= m.Length ? n : 0;
        }

        void Islem(byte[] m, TokenYazici w)
        {
            int p = Basliklar(m);
            switch (BitConverter.ToUInt16(m, p))
            {
                case 5:  // begin
                    if (islem == 0) { db.Begin(); islem = ++islemSayaci; }
                    w.EnvChange(8, BitConverter.GetBytes(islem), new byte[0], false);
                    break;
                case 7:  // commit
                case 8:  // rollback
                    bool commit = m[p] == 7;
                    long eski = islem;
                    islem = 0;
                    if (commit) db.Commit(); else db.Rollback();
                    w.EnvChange((byte)(commit ? 9 : 10), new byte[0], BitConverter.GetBytes(eski), false);
                    break;
                default:
                    throw new TdsHata("transaction request " + BitConverter.ToUInt16(m, p) + " is not served by the SQL Server stand-in");
            }
            w.Done(0xFD, 0, 0, 0);
        }

        void Rpc(byte[] m, TokenYazici w)
        {
            int p = Basliklar(m);
            int ad = BitConverter.ToUInt16(m, p); p += 2;
            string yordam;
            // Among the special procedure ids, only 10 is run as sp_executesql; the others, such
            // as sp_prepare or sp_execute, are handed on under a made-up name, whereas SQL Server
            // runs them.
            if (ad == 0xFFFF) { yordam = BitConverter.ToUInt16(m, p) == 10 ? "sp_executesql" : "procedure id " + BitConverter.ToUInt16(m, p); p += 2; }
            else { yordam = Encoding.Unicode.GetString(m, p, ad * 2); p += ad * 2; }
            p += 2;  // option flags
            List<TSql.Arguman> prm = new List<TSql.Arguman>();
            // Reading stops at the first batch separator, so only the first RPC of a batched RPC
            // message is run; SQL Server runs each one in turn.
            while (p < m.Length && m[p] != 0xFF && m[p] != 0x80 && m[p] != 0xFE)
            {
                int n = m[p++];
                TSql.Arguman a = new TSql.Arguman { Ad = Encoding.Unicode.GetString(m, p, n * 2), Cikis = (m[p + n * 2] & 0x01) != 0 };
                p += n * 2 + 1;  // name, status flags
                a.Deger = Deger(m, ref p);
                prm.Add(a);
            }
            if (!string.Equals(yordam.Replace("[", "").Replace("]", "").Replace("dbo.", ""), "sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                Cevap(w, true, s => db.Yordam(yordam, prm, s), prm);
                return;
            }
            Dictionary<string, object> degerler = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // The first two arguments (statement and parameter declarations) are skipped, and the
            // declared types are never read; values keep their wire types, while SQL Server
            // converts them to the declared types.
            foreach (TSql.Arguman a in prm.Skip(2)) degerler[a.Ad] = a.Deger;
            Yigin(prm.Count > 0 ? prm[0].Deger as string : "", degerler, w, true);
        }

        /// <summary>Reads one RPC parameter value (TYPE_INFO then data).</summary>
        static object Deger(byte[] m, ref int p)
        {
            byte tip = m[p++];
            switch (tip)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24:  // INTN, BITN, FLTN, DATETIMEN, GUID
                    {
                        p++;
                        int n = m[p++];
                        int o = p; p += n;
                        if (n == 0) return null;
                        if (tip == 0x24) return new Guid(m.Skip(o).Take(16).ToArray()).ToString().ToUpperInvariant();
                        if (tip == 0x68) return m[o] != 0;
                        if (tip == 0x6D) return n == 4 ? BitConverter.ToSingle(m, o) : BitConverter.ToDouble(m, o);
                        if (tip == 0x6F)
                            return n == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, o)).AddMinutes(BitConverter.ToUInt16(m, o + 2))
                                : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, o)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, o + 4) / 0.3));
                        return n == 1 ? m[o] : n == 2 ? BitConverter.ToInt16(m, o) : n == 4 ? BitConverter.ToInt32(m, o) : (object)BitConverter.ToInt64(m, o);
                    }
                case 0x6A: case 0x6C:  // DECIMALN, NUMERICN
                    {
                        p += 2;
                        byte olcek = m[p++];
                        int n = m[p++];
                        int o = p; p += n;
                        if (n == 0) return null;
                        int[] b = new int[4];
                        Buffer.BlockCopy(m, o + 1, b, 0, Math.Min(12, n - 1));
                        return new decimal(b[0], b[1], b[2], m[o] == 0, olcek);
                    }
                case 0x28: case 0x2A:  // DATEN, DATETIME2N
                    {
                        byte olcek = tip == 0x2A ? m[p++] : (byte)0;
                        int n = m[p++];
                        int o = p; p += n;
                        if (n == 0) return null;
                        long zaman = 0;
                        for (int i = n - 4; i >= 0 && tip == 0x2A; i--) zaman = zaman << 8 | m[o + i];
                        int gun = m[o + n - 3] | m[o + n - 2] << 8 | m[o + n - 1] << 16;
                        return new DateTime(1, 1, 1).AddDays(gun).AddTicks(zaman * (long)Math.Pow(10, 7 - olcek));
                    }
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:  // (N)VARCHAR, (N)CHAR, VARBINARY, BINARY
                    {
                        int en = BitConverter.ToUInt16(m, p); p += 2;
                        if (tip != 0xA5 && tip != 0xAD) p += 5;
                        byte[] v;
                        if (en == 0xFFFF) v = Plp(m, ref p);
                        else
                        {
                            int n = BitConverter.ToUInt16(m, p); p += 2;
                            v = n == 0xFFFF ? null : m.Skip(p).Take(n).ToArray();
                            if (v != null) p += n;
                        }
                        if (v == null || tip == 0xA5 || tip == 0xAD) return v;
                        return tip == 0xE7 || tip == 0xEF ? Encoding.Unicode.GetString(v) : Encoding.GetEncoding(28591).GetString(v);
                    }
                case 0x63: case 0x23: case 0x22:  // NTEXT, TEXT, IMAGE
                    {
                        p += 4;
                        if (tip != 0x22) p += 5;
                        int n = BitConverter.ToInt32(m, p); p += 4;
                        if (n < 0) return null;
                        byte[] v = m.Skip(p).Take(n).ToArray(); p += n;
                        return tip == 0x22 ? (object)v : tip == 0x63 ? Encoding.Unicode.GetString(v) : Encoding.GetEncoding(28591).GetString(v);
                    }
            }
            throw new TdsHata("parameter type 0x" + tip.ToString("X2") + " is not served by the SQL Server stand-in");
        }

        static byte[] Plp(byte[] m, ref int p)
        {
            ulong toplam = BitConverter.ToUInt64(m, p); p += 8;
            if (toplam == ulong.MaxValue) return null;
            MemoryStream ms = new MemoryStream();
            for (int n; (n = BitConverter.ToInt32(m, p)) != 0; p += n) { p += 4; ms.Write(m, p, n); }
            p += 4;
            return ms.ToArray();
        }

        /// <summary>Runs a batch: a result set or a row count per statement; the first failing statement ends it with an ERROR token.</summary>
        void Yigin(string sql, Dictionary<string, object> prm, TokenYazici w, bool rpc)
        {
            Cevap(w, rpc, s => { db.Calistir(sql, prm, s); return 0; }, null);
        }

        /// <summary>The answer of a batch or an RPC: its results, then for an RPC the return status and the OUTPUT parameters.</summary>
        void Cevap(TokenYazici w, bool rpc, Func<Action<TSql.Sonuc>, int> calis, List<TSql.Arguman> prm)
        {
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            int durum;
            try
            {
                durum = calis(s =>
                {
                    if (s.Adlar != null) { Sonuc(w, s); w.Done(done, 0x11, SELECT, (ulong)s.Satirlar.Count); }
                    else if (s.Komut != 0) w.Done(done, 0x11, s.Komut, (ulong)s.Sayi);
                    else w.Done(done, 0x01, 0, 0);
                });
            }
            catch (TdsHata h)
            {
                w.Hata(h.Message);
                w.Done(rpc ? (byte)0xFE : done, 0x02, 0, 0);
                return;
            }
            if (!rpc) { w.Done(0xFD, 0, 0, 0); return; }
            w.B.Write((byte)0x79); w.B.Write(durum);
            for (int i = 0; prm != null && i < prm.Count; i++)
            {
                if (!prm[i].Cikis) continue;
                Kolon k = KolonTuru(prm[i].Tip, prm[i].Deger == null ? new List<object>() : new List<object> { prm[i].Deger });
                object v = Cevir(prm[i].Deger, k);
                k.Uzun = v is string && ((string)v).Length > 4000 || v is byte[] && ((byte[])v).Length > 8000;
                w.B.Write((byte)0xAC); w.B.Write((ushort)i); TokenYazici.BVarChar(w.B, prm[i].Ad); w.B.Write((byte)1); w.B.Write(0); w.B.Write((ushort)0x0009);
                Tip(w.B, k);
                Yaz(w.B, k, v);
            }
            w.Done(0xFE, 0, 0xE0, 0);
        }

        enum Tur { I2, I4, I8, Bit, F8, Dec, DateTime, Date, Metin, Ikili }

        class Kolon { public Tur Tur; public byte Hassasiyet = 18, Olcek; public bool Uzun; }

        static readonly DateTime Sifir = new DateTime(1900, 1, 1);

        /// <summary>COLMETADATA and ROW tokens; column types follow the declared type, else the values.</summary>
        void Sonuc(TokenYazici w, TSql.Sonuc s)
        {
            int n = s.Adlar.Length;
            Kolon[] k = new Kolon[n];
            for (int i = 0; i < n; i++)
            {
                k[i] = KolonTuru(s.Turler[i], s.Satirlar.Select(r => r[i]).Where(v => !(v is DBNull)).ToList());
                foreach (object[] r in s.Satirlar)
                {
                    try { r[i] = Cevir(r[i], k[i]); }
                    catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
                    {
                        throw new TdsHata("Conversion failed for column '" + s.Adlar[i] + "' value '" + r[i] + "' (" + k[i].Tur + "): " + s.Sql);
                    }
                    k[i].Uzun |= r[i] is string && ((string)r[i]).Length > 4000 || r[i] is byte[] && ((byte[])r[i]).Length > 8000;
                }
            }
            BinaryWriter b = w.B;
            b.Write((byte)0x81); b.Write((ushort)n);
            for (int i = 0; i < n; i++)
            {
                b.Write(0); b.Write((ushort)0x0009);
                Tip(b, k[i]);
                TokenYazici.BVarChar(b, s.Adlar[i].Length > 128 ? s.Adlar[i].Substring(0, 128) : s.Adlar[i]);
            }
            foreach (object[] r in s.Satirlar)
            {
                b.Write((byte)0xD1);
                for (int i = 0; i < n; i++) Yaz(b, k[i], r[i]);
            }
        }

        /// <summary>TYPE_INFO of a column or a return value.</summary>
        static void Tip(BinaryWriter b, Kolon k)
        {
            switch (k.Tur)
            {
                case Tur.I2: b.Write((byte)0x26); b.Write((byte)2); break;
                case Tur.I4: b.Write((byte)0x26); b.Write((byte)4); break;
                case Tur.I8: b.Write((byte)0x26); b.Write((byte)8); break;
                case Tur.Bit: b.Write((byte)0x68); b.Write((byte)1); break;
                case Tur.F8: b.Write((byte)0x6D); b.Write((byte)8); break;
                case Tur.Dec: b.Write((byte)0x6A); b.Write((byte)17); b.Write(k.Hassasiyet); b.Write(k.Olcek); break;
                case Tur.DateTime: b.Write((byte)0x6F); b.Write((byte)8); break;
                case Tur.Date: b.Write((byte)0x28); break;
                case Tur.Metin: b.Write((byte)0xE7); b.Write((ushort)(k.Uzun ? 0xFFFF : 8000)); b.Write(Harmanlama); break;
                case Tur.Ikili: b.Write((byte)0xA5); b.Write((ushort)(k.Uzun ? 0xFFFF : 8000)); break;
            }
        }

        static Kolon KolonTuru(string tanim, List<object> degerler)
        {
            string t = (tanim ?? "").ToLowerInvariant().Trim();
            string kok = t.Split('(')[0].Trim();
            Kolon k = new Kolon();
            int[] ps = t.Contains("(") ? t.Split('(', ')')[1].Split(',').Select(x => int.TryParse(x.Trim(), out int v) ? v : 0).ToArray() : new int[0];
            switch (kok)
            {
                case "smallint": k.Tur = Tur.I2; break;
                // A tinyint column goes out as int, or as bigint when a value is outside the int
                // range; SQL Server sends tinyint as one byte, which SqlClient reads as a byte.
                case "int": case "integer": case "tinyint":
                    k.Tur = degerler.All(v => !(v is long) || (long)v >= int.MinValue && (long)v <= int.MaxValue) ? Tur.I4 : Tur.I8; break;
                case "bigint": k.Tur = Tur.I8; break;
                case "bit": k.Tur = Tur.Bit; break;
                // A real column goes out as an 8-byte float, so SqlClient reads a double, whereas
                // SQL Server sends a 4-byte real that SqlClient reads as a float.
                case "float": case "real": case "double": k.Tur = Tur.F8; break;
                case "decimal": case "numeric": case "money":
                    k.Tur = Tur.Dec;
                    if (kok == "money") { k.Hassasiyet = 19; k.Olcek = 4; }
                    if (ps.Length > 0 && ps[0] > 0) k.Hassasiyet = (byte)Math.Min(38, ps[0]);
                    if (ps.Length > 1) k.Olcek = (byte)Math.Min(28, ps[1]);
                    break;
                // smalldatetime and datetime2 both go out as datetime, rounded to 1/300 second,
                // unlike SQL Server, which sends their own types and precision.
                case "datetime": case "smalldatetime": case "datetime2": k.Tur = Tur.DateTime; break;
                case "date": k.Tur = Tur.Date; break;
                case "varbinary": case "binary": case "image": case "blob": k.Tur = Tur.Ikili; break;
                case "": k.Tur = DegerTuru(degerler, k); break;
                // Every other type, varchar and char included, goes out as NVARCHAR(4000), or
                // NVARCHAR(MAX) for longer values; SQL Server sends varchar columns as varchar.
                default: k.Tur = Tur.Metin; break;
            }
            return k;
        }

        static Tur DegerTuru(List<object> degerler, Kolon k)
        {
            if (degerler.Count == 0) return Tur.Metin;
            if (degerler.All(v => v is long || v is int))
                return degerler.All(v => Convert.ToInt64(v) >= int.MinValue && Convert.ToInt64(v) <= int.MaxValue) ? Tur.I4 : Tur.I8;
            if (degerler.All(v => v is long || v is int || v is double)) return Tur.F8;
            if (degerler.All(v => v is bool)) return Tur.Bit;
            if (degerler.All(v => v is decimal)) { k.Hassasiyet = 38; k.Olcek = (byte)degerler.Max(v => (decimal.GetBits((decimal)v)[3] >> 16) & 0xFF); return Tur.Dec; }
            if (degerler.All(v => v is DateTime || v is string && TSql.TarihMi((string)v))) return Tur.DateTime;
            if (degerler.All(v => v is byte[])) return Tur.Ikili;
            return Tur.Metin;
        }

        static object Cevir(object v, Kolon k)
        {
            if (v is DBNull || v == null) return null;
            CultureInfo c = CultureInfo.InvariantCulture;
            if (v is string && ((string)v).Trim() == "" && k.Tur != Tur.Metin && k.Tur != Tur.Ikili) v = 0L;  // '' converts to 0 on SQL Server
            switch (k.Tur)
            {
                case Tur.I2: return Convert.ToInt16(v, c);
                case Tur.I4: return Convert.ToInt32(v, c);
                case Tur.I8: return Convert.ToInt64(v, c);
                case Tur.Bit: return v is string ? ((string)v == "1" || bool.Parse((string)v)) : Convert.ToBoolean(v, c);
                case Tur.F8: return Convert.ToDouble(v, c);
                case Tur.Dec:
                    decimal d = Math.Round(Convert.ToDecimal(v, c), k.Olcek, MidpointRounding.AwayFromZero);
                    return d + new decimal(0, 0, 0, false, k.Olcek);  // carries exactly the column's scale
                case Tur.DateTime: case Tur.Date:  // numbers and '' as SQL Server converts them on insert
                    if (v is DateTime) return v;
                    return v is string ? DateTime.Parse((string)v, c) : Sifir.AddDays(Convert.ToDouble(v, c));
                case Tur.Ikili: return v is byte[] ? v : Encoding.UTF8.GetBytes(Convert.ToString(v, c));
                default:
                    if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", c);
                    if (v is bool) return (bool)v ? "1" : "0";
                    return v is byte[] ? BitConverter.ToString((byte[])v).Replace("-", "") : Convert.ToString(v, c);
            }
        }

        static void Yaz(BinaryWriter b, Kolon k, object v)
        {
            bool bos = v == null;
            switch (k.Tur)
            {
                case Tur.I2: if (bos) b.Write((byte)0); else { b.Write((byte)2); b.Write((short)v); } break;
                case Tur.I4: if (bos) b.Write((byte)0); else { b.Write((byte)4); b.Write((int)v); } break;
                case Tur.I8: if (bos) b.Write((byte)0); else { b.Write((byte)8); b.Write((long)v); } break;
                case Tur.Bit: if (bos) b.Write((byte)0); else { b.Write((byte)1); b.Write((bool)v ? (byte)1 : (byte)0); } break;
                case Tur.F8: if (bos) b.Write((byte)0); else { b.Write((byte)8); b.Write((double)v); } break;
                case Tur.Dec:
                    if (bos) { b.Write((byte)0); break; }
                    int[] bit = decimal.GetBits((decimal)v);
                    b.Write((byte)17); b.Write(bit[3] < 0 ? (byte)0 : (byte)1);
                    b.Write(bit[0]); b.Write(bit[1]); b.Write(bit[2]); b.Write(0);
                    break;
                case Tur.DateTime:
                    if (bos) { b.Write((byte)0); break; }
                    DateTime t = (DateTime)v;
                    long tik = (long)Math.Round(t.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                    b.Write((byte)8); b.Write((t.Date - Sifir).Days + (int)(tik / (300L * 86400))); b.Write((uint)(tik % (300L * 86400)));
                    break;
                case Tur.Date:
                    if (bos) { b.Write((byte)0); break; }
                    int gun = (((DateTime)v).Date - DateTime.MinValue).Days;
                    b.Write((byte)3); b.Write((byte)gun); b.Write((byte)(gun >> 8)); b.Write((byte)(gun >> 16));
                    break;
                default:
                    byte[] veri = bos ? null : k.Tur == Tur.Metin ? Encoding.Unicode.GetBytes((string)v) : (byte[])v;
                    if (!k.Uzun) { b.Write(bos ? (ushort)0xFFFF : (ushort)veri.Length); if (!bos) b.Write(veri); }
                    else if (bos) b.Write(ulong.MaxValue);
                    else { b.Write((ulong)veri.Length); if (veri.Length > 0) { b.Write(veri.Length); b.Write(veri); } b.Write(0); }
                    break;
            }
        }
    }

    /// <summary>An error that goes to the client as a TDS ERROR token (a SqlException there).</summary>
    class TdsHata : Exception
    {
        public TdsHata(string mesaj) : base(mesaj) { }
    }

    /// <summary>Builds the token stream of one answer.</summary>
    class TokenYazici
    {
        readonly MemoryStream ms = new MemoryStream();
        public readonly BinaryWriter B;

        public TokenYazici() { B = new BinaryWriter(ms); }

        public byte[] Bitir() { B.Flush(); return ms.ToArray(); }

        public static void BVarChar(BinaryWriter b, string s) { b.Write((byte)s.Length); b.Write(Encoding.Unicode.GetBytes(s)); }

        public void Done(byte token, ushort durum, ushort komut, ulong sayi)
        {
            B.Write(token); B.Write(durum); B.Write(komut); B.Write(sayi);
        }

        /// <summary>ENVCHANGE; text values go as B_VARCHAR (length in characters), the others as B_VARBYTE.</summary>
        public void EnvChange(byte tip, byte[] yeni, byte[] eski, bool metin)
        {
            int k = metin ? 2 : 1;
            B.Write((byte)0xE3); B.Write((ushort)(3 + yeni.Length + eski.Length));
            B.Write(tip);
            B.Write((byte)(yeni.Length / k)); B.Write(yeni);
            B.Write((byte)(eski.Length / k)); B.Write(eski);
        }

        public void Hata(string mesaj)
        {
            if (mesaj.Length > 4000) mesaj = mesaj.Substring(0, 4000);
            string sunucu = "SqlServer";
            B.Write((byte)0xAA); B.Write((ushort)(4 + 1 + 1 + 2 + mesaj.Length * 2 + 1 + sunucu.Length * 2 + 1 + 4));
            B.Write(50000); B.Write((byte)1); B.Write((byte)16);
            B.Write((ushort)mesaj.Length); B.Write(Encoding.Unicode.GetBytes(mesaj));
            BVarChar(B, sunucu); B.Write((byte)0); B.Write(1);
        }
    }
}
