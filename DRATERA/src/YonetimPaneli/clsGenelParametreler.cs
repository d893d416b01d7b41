using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace DRATERA.YonetimPaneli
{
    /// <summary>
    /// Reads and writes the general parameters (clsParametreler) kept in LANRERO_GENEL_PARAMETRELER,
    /// one row per property: PARAMETRE is the property name, DEGER its value as invariant text.
    /// </summary>
    public class clsGenelParametreler
    {
        private static readonly Lazy<clsGenelParametreler> lazy = new Lazy<clsGenelParametreler>(() => new clsGenelParametreler());
        public static clsGenelParametreler Instance { get { return lazy.Value; } }

        /// <summary>
        /// The stored parameters; a property with no row (or a NULL value) keeps its default, so an
        /// empty table gives every option switched off.
        /// </summary>
        public clsParametreler ParametreleriGetir()
        {
            clsParametreler prm = new clsParametreler();
            foreach (DataRow satir in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT PARAMETRE, DEGER FROM LANRERO_GENEL_PARAMETRELER", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                PropertyInfo ozellik = typeof(clsParametreler).GetProperty(satir[0]._ToString());
                if (ozellik != null && satir[1] != DBNull.Value)
                {
                    ozellik.SetValue(prm, Convert.ChangeType(satir[1], ozellik.PropertyType, CultureInfo.InvariantCulture));
                }
            }
            return prm;
        }

        /// <summary>
        /// Replaces the stored rows with every property of prm in one transaction; on false the
        /// reason is in MyConnect.Instance.exp and the old rows stay.
        /// </summary>
        public bool ParametreleriKaydet(clsParametreler prm)
        {
            List<MyConnect.TransacsionArgumanlari> komutlar = new List<MyConnect.TransacsionArgumanlari>
            {
                new MyConnect.TransacsionArgumanlari { Komut = "DELETE FROM LANRERO_GENEL_PARAMETRELER", KomtTipi = CommandType.Text }
            };
            foreach (PropertyInfo ozellik in typeof(clsParametreler).GetProperties())
            {
                object deger = ozellik.GetValue(prm);
                komutlar.Add(new MyConnect.TransacsionArgumanlari
                {
                    Komut = "INSERT INTO LANRERO_GENEL_PARAMETRELER (PARAMETRE, DEGER) VALUES (@PARAMETRE, @DEGER)",
                    KomtTipi = CommandType.Text,
                    KomutArgumanDizisi = new[]
                    {
                        new MyConnect.KomutArgumanlari { ParametreAdi = "@PARAMETRE", Parametre = ozellik.Name },
                        new MyConnect.KomutArgumanlari { ParametreAdi = "@DEGER", Parametre = deger == null ? null : Convert.ToString(deger, CultureInfo.InvariantCulture) }
                    }
                });
            }
            return MyConnect.Instance.ExecuteNonQuery_WithTransaction(clsGenel.MyConnect, out MyConnect.Instance.exp, komutlar.ToArray());
        }
    }
}
