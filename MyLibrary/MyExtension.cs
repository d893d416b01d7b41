using System;
using System.Globalization;

namespace MyLibrary
{
    /// <summary>
    /// Tolerant conversions: null, DBNull and text that does not convert give the type's default
    /// instead of an exception. Numbers and dates in text are read in the current culture.
    /// </summary>
    public static class MyExtension
    {
        private static bool Bos(object deger)
        {
            return deger == null || deger == DBNull.Value;
        }

        public static string _ToString(this object deger)
        {
            return Bos(deger) ? "" : deger.ToString();
        }

        public static int _ToIntegerR(this object deger)
        {
            if (Bos(deger)) return 0;
            try { return Convert.ToInt32(deger); }
            catch { return (int)Math.Round(_ToDoubleR(deger)); }
        }

        public static double _ToDoubleR(this object deger)
        {
            if (Bos(deger)) return 0;
            try { return Convert.ToDouble(deger); }
            catch { return 0; }
        }

        public static decimal _ToDecimalR(this object deger)
        {
            if (Bos(deger)) return 0;
            try { return Convert.ToDecimal(deger); }
            catch { return 0; }
        }

        public static bool _ToBooleanR(this object deger)
        {
            if (Bos(deger)) return false;
            string metin = deger.ToString().Trim();
            if (metin == "1") return true;
            if (metin == "0") return false;
            try { return Convert.ToBoolean(deger); }
            catch { return false; }
        }

        public static DateTime _ToDateTimeR(this object deger)
        {
            return _ToDateTime(deger) ?? default(DateTime);
        }

        /// <summary>The value as a date, or null when it is not one.</summary>
        public static DateTime? _ToDateTime(this object deger)
        {
            if (Bos(deger)) return null;
            try { return Convert.ToDateTime(deger); }
            catch { return null; }
        }

        /// <summary>The date with its time of day cut off.</summary>
        public static DateTime _ToDateTimeOnly(this DateTime deger)
        {
            return deger.Date;
        }

        /// <summary>Reads a number written with either '.' or ',' as its decimal separator.</summary>
        public static double _StringToDouble(this string deger)
        {
            return _ToDoubleR(OndalikDuzelt(deger));
        }

        public static decimal _StringToDecimal(this string deger)
        {
            return _ToDecimalR(OndalikDuzelt(deger));
        }

        private static string OndalikDuzelt(string deger)
        {
            return deger == null ? null : deger.Replace(MyTools.Instance.OndalikYanSperator, MyTools.Instance.OndalikSperator);
        }

        /// <summary>Runs a query on the connection string it is called on (MyConnect.Instance.ExecuteReader).</summary>
        public static System.Data.DataTable ExecuteReader(this string cnn, string sql, System.Data.CommandType tip = System.Data.CommandType.Text)
        {
            return MyConnect.Instance.ExecuteReader(cnn, sql, tip);
        }

        /// <summary>The first cell of a query on the connection string it is called on, as an int.</summary>
        public static int ExecuteScalar_Int(this string cnn, string sql, System.Data.CommandType tip = System.Data.CommandType.Text)
        {
            return MyConnect.Instance.ExecuteScalar_Int(cnn, sql, tip);
        }
    }
}
