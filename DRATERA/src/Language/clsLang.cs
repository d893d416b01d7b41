using MyLibrary;
using System;
using System.Data;
using System.Globalization;

namespace DRATERA.Language
{
    /// <summary>
    /// Screen texts by number from LANRERO_LANG. A Turkish user reads the TR column and every other
    /// language the EN column, as the slip types do with NAME_ and ENNAME_.
    /// </summary>
    public class clsLang
    {
        private static readonly Lazy<clsLang> lazy = new Lazy<clsLang>(() => new clsLang());
        public static clsLang Instance { get { return lazy.Value; } }

        /// <summary>
        /// "TR" when the user's Windows display language is Turkish, "EN" otherwise.
        /// </summary>
        public string Lang
        {
            get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "tr" ? "TR" : "EN"; }
        }

        /// <summary>
        /// The text of number nr in the user's language; the number itself when there is no text
        /// for it. The error goes to a local variable, so a caller that reads
        /// MyConnect.Instance.exp after building its message still sees its own error.
        /// </summary>
        public string dilGetir(int nr)
        {
            Exception hata;
            string metin = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT " + Lang + " FROM LANRERO_LANG WHERE NR = @NR", CommandType.Text, 60, out hata,
                new MyConnect.KomutArgumanlari { Parametre = nr, ParametreAdi = "@NR" })._ToString();
            return metin.Length == 0 ? nr.ToString() : metin;
        }
    }
}
