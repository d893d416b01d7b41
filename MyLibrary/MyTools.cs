using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace MyLibrary
{
    public class MyTools
    {
        private static readonly Lazy<MyTools> lazy = new Lazy<MyTools>(() => new MyTools());
        public static MyTools Instance { get { return lazy.Value; } }

        /// <summary>The integer of a value, called as a plain function where MyTools is imported statically.</summary>
        public static int _ToIntegerR(object deger) => MyExtension._ToIntegerR(deger);

        public class FizikselDosya
        {
            /// <summary>The file name with a leading backslash, as it stands under its folder.</summary>
            public string DosyaAdi { get; set; }
            public string DosyaYolu { get; set; }
        }

        /// <summary>The current culture's decimal separator.</summary>
        public string OndalikSperator
        {
            get { return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; }
        }

        /// <summary>The other of '.' and ',': the separator text must be turned from.</summary>
        public string OndalikYanSperator
        {
            get { return OndalikSperator == "," ? "." : ","; }
        }

        /// <summary>Monday of the current week.</summary>
        public DateTime FirstWeekDay
        {
            get { return DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7)); }
        }

        /// <summary>Sunday of the current week.</summary>
        public DateTime LastWeekDay
        {
            get { return FirstWeekDay.AddDays(6); }
        }

        /// <summary>Appends the lines to the named file beside the program; the full path comes back.</summary>
        public void ListToTxtFile(string dosyaAdi, List<string> satirlar, out string yol)
        {
            yol = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dosyaAdi);
            File.AppendAllLines(yol, satirlar);
        }

        /// <summary>One column per public property of T, one row per item.</summary>
        public DataTable ListToDataTable<T>(List<T> liste)
        {
            DataTable dt = new DataTable(typeof(T).Name);
            PropertyInfo[] ozellikler = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo p in ozellikler)
                dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (T item in liste)
            {
                DataRow row = dt.NewRow();
                foreach (PropertyInfo p in ozellikler)
                    row[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                dt.Rows.Add(row);
            }
            return dt;
        }

        public List<FizikselDosya> FizikselDosyalariGetir(string klasor)
        {
            List<FizikselDosya> dosyalar = new List<FizikselDosya>();
            if (Directory.Exists(klasor))
                foreach (string yol in Directory.GetFiles(klasor))
                    dosyalar.Add(new FizikselDosya { DosyaAdi = "\\" + Path.GetFileName(yol), DosyaYolu = yol });
            return dosyalar;
        }

        /// <summary>A time of day as the number the SQL function GetSaatiSayiya writes: hour*16777216 + minute*65536 + second*256.</summary>
        public int SaatiSayiya(int saat, int dakika, int saniye)
        {
            return saat * 16777216 + dakika * 65536 + saniye * 256;
        }

        /// <summary>A number packed as SaatiSayiya packs it, as "HH:mm:ss".</summary>
        public string SayiyiSaate(int sayi)
        {
            return string.Format("{0:00}:{1:00}:{2:00}", sayi / 16777216, sayi / 65536 % 256, sayi / 256 % 256);
        }

        /// <summary>A date as the number yyyyMMdd.</summary>
        public int TarihiSayiya(DateTime tarih)
        {
            return tarih.Year * 10000 + tarih.Month * 100 + tarih.Day;
        }

        public DateTime SayiyiTarihe(int sayi)
        {
            return sayi <= 0 ? default(DateTime) : new DateTime(sayi / 10000, sayi / 100 % 100, sayi % 100);
        }

        public Image GetByteToImage(byte[] veri)
        {
            if (veri == null || veri.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(veri))
                return new Bitmap(Image.FromStream(ms));
        }
    }
}
