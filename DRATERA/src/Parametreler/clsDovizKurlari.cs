/*
 * Stores daily exchange rates in LANRERO_DOVIZ_KURLARI from XML rate sheets fetched over HTTP, and
 * reads them back by date, either for all currencies or for one. The currency codes to store come
 * from LANRERO_DOVIZ_TURU. KurlariCek fetches a sheet, searching backwards from the day before the
 * requested date, and writes one row per code under the requested date. KurGuncelle deletes a
 * date's rows first, because KurlariCek skips any date that already has rows. Every database call
 * goes through MyConnect.Instance with clsGenel.MyConnect and writes its error output into the
 * shared MyConnect.Instance.exp field.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Net;
using System.Xml;

namespace DRATERA.Parametreler
{
    public class clsDovizKurlari
    {
        /// <summary>
        /// Created once, thread-safely, on first access through Lazy. The public constructor still
        /// allows other instances, which behave the same because the class keeps no state of its
        /// own.
        /// </summary>
        public static clsDovizKurlari Instance { get { return lazy.Value; } }
        private static Lazy<clsDovizKurlari> lazy = new Lazy<clsDovizKurlari>(() => new clsDovizKurlari());

        public clsDovizKurlari()
        {
        }

        /// <summary>
        /// Each matching row overwrites dv, so if rows are duplicated the last one read wins. With
        /// no rows, the result is a default clsDoviz rather than null, with Tarih unset.
        /// </summary>
        public clsDoviz GunlukKurCek(DateTime _dt, string KurBilgisi)
        {
            clsDoviz dv = new clsDoviz();

            foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT CurrencyName, ForexBuying, ForexSelling, BanknoteBuying, BanknoteSelling FROM LANRERO_DOVIZ_KURLARI WHERE Date_ = @Date_ AND CurrencyName = @CurrencyName", CommandType.Text, 30, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari
                { ParametreAdi = "@Date_", Parametre = _dt._ToDateTimeOnly() },
                new MyConnect.KomutArgumanlari
                { ParametreAdi = "@CurrencyName", Parametre = KurBilgisi }
              ).Rows)
            {
                dv.Tarih = _dt._ToDateTimeOnly();
                dv.KurAdi = dr[0]._ToString();
                dv.ForexBuying = dr[1]._ToDoubleR();
                dv.ForexSelling = dr[2]._ToDoubleR();
                dv.BanknoteBuying = dr[3]._ToDoubleR();
                dv.BanknoteSelling = dr[4]._ToDoubleR();
            }
            return dv;
        }

        /// <summary>
        /// Tarih comes from the argument, not from the row. The list is empty until KurlariCek has
        /// stored the date.
        /// </summary>
        public List<clsDoviz> GunlukKurCek(DateTime _dt)
        {
            List<clsDoviz> dovizList = new List<clsDoviz>();

            foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT CurrencyName, ForexBuying, ForexSelling, BanknoteBuying, BanknoteSelling FROM LANRERO_DOVIZ_KURLARI WHERE Date_ = @Date_", CommandType.Text, 30, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari
            {
                ParametreAdi = "@Date_",
                Parametre = _dt._ToDateTimeOnly()
            }
                ).Rows)
            {
                dovizList. Add(new clsDoviz
                {
                    Tarih = _dt._ToDateTimeOnly(),
                    KurAdi = dr[0]._ToString(),
                    ForexBuying = dr[1]._ToDoubleR(),
                    ForexSelling = dr[2]._ToDoubleR(),
                    BanknoteBuying = dr[3]._ToDoubleR(),
                    BanknoteSelling = dr[4]._ToDoubleR()
                });
            }
            return dovizList;
        }

        /// <summary>
        /// Same code list that KurlariCek writes rows for, but with a 60-second timeout instead of
        /// 30.
        /// </summary>
        public DataTable KurListesi()
        {
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KODU FROM LANRERO_DOVIZ_TURU", CommandType.Text, 60, out MyConnect.Instance.exp);

            return dt;
        }

        /// <summary>
        /// Without the DELETE, KurlariCek would find existing rows and return true without
        /// fetching. The delete runs before any fetch, so if the fetch then fails, the date is left
        /// with no rows.
        /// </summary>
        public bool KurGuncelle(DateTime dt)
        {
            MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "DELETE FROM LANRERO_DOVIZ_KURLARI WHERE Date_ = @Date_", CommandType.Text, 30, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari
                {
                    ParametreAdi = "@Date_",
                    Parametre = dt._ToDateTimeOnly()
                }
            );

            return KurlariCek(dt);
        }

        /// <summary>
        /// Returns false only when an exception escapes outside the per-currency handling, for
        /// example from the count query or when no sheet can be fetched; per-currency failures
        /// still return true.
        /// </summary>
        public bool KurlariCek(DateTime _dt)
        {
            // The search starts at the day before _dt, while dtNow is the date written on every
            // inserted row. Rates stored for a date therefore come from an earlier day's sheet.
            DateTime dt = _dt.AddDays(-1)._ToDateTimeOnly();
            DateTime dtNow = _dt._ToDateTimeOnly();
            XmlDocument document = new XmlDocument();

            List<string> cur_list = new List<string>();
            // This query runs before the try block, so an exception from it reaches the caller
            // instead of producing false.
            foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KODU FROM LANRERO_DOVIZ_TURU", CommandType.Text, 30, out MyConnect.Instance.exp).Rows)
            {
                cur_list.Add(dr[0]._ToString());
            }

            try
            {
                // Any existing row for dtNow counts as done, even if only some currencies are
                // present.
                if (Convert.ToInt32(
                    MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_DOVIZ_KURLARI WHERE Date_ = @Date_", CommandType.Text, 30, out MyConnect.Instance.exp,
                         new MyConnect.KomutArgumanlari
                            {
                                ParametreAdi = "@Date_",
                                Parametre = dtNow._ToDateTimeOnly()
                            }
                        )) > 0)
                { 
                    return true; 
                }

                // Steps back one day per missing sheet, at most 30 days; a failure to reach the
                // server, or no sheet within 30 days, ends the attempt.
                for (int gun = 0; ; gun++)
                {
                    // The path is a yyyyMM folder followed by ddMMyyyy.xml, with month and day
                    // zero-padded: month 3 and day 5 give kurlar/{year}03/0503{year}.xml. The base
                    // comes from the TCMB app setting, or from the built-in default when that
                    // setting is absent, and must end with a slash.
                    XmlTextReader reader = new XmlTextReader($"{ConfigurationManager.AppSettings["TCMB"] ?? "https://www.tcmb.gov.tr/"}kurlar/{dt.Year}{dt.Month.ToString().PadLeft(2, '0')}/{dt.Day.ToString().PadLeft(2, '0')}{dt.Month.ToString().PadLeft(2, '0')}{dt.Year}.xml");
                    // With Ignore, a DOCTYPE in the response is skipped instead of parsed.
                    reader.DtdProcessing = DtdProcessing.Ignore;

                    try
                    {
                        // An HTTP error status for a missing sheet surfaces here as a WebException
                        // with ProtocolError, which the second catch treats as "try the previous
                        // day".
                        document.Load(reader);
                        // Only a successful load leaves the loop; a connection failure or the 31st
                        // failed load returns false, any other failure moves dt back one day.
                        break;
                    }
                    catch (WebException ex) when (ex.Status != WebExceptionStatus.ProtocolError) { throw; }
                    catch (Exception) when (gun < 30) { dt = dt.AddDays(-1); }
                }

                // Each code normally gets one row for dtNow: the parsed rates, or zeros if reading
                // fails. If the zero-row insert itself throws, the loop stops and the outer catch
                // returns false, leaving earlier codes' rows in place.
                foreach (string dovizTuru in cur_list)
                {
                    try
                    {
                        // The code is placed directly in the XPath predicate. If the Currency
                        // element or child is missing, nodes is empty, Item(0) returns null, and
                        // reading InnerXml throws, which sends this code to the zero-rate catch.
                        XmlNodeList nodes = document.SelectNodes($"/Tarih_Date/Currency[@Kod ='{dovizTuru}']/{"ForexSelling"}");
                        // For TL the ternary stores 1 without touching the node. Other values have
                        // OndalikYanSperator replaced by OndalikSperator before _ToDoubleR parses
                        // them.
                        string forexSelling = (dovizTuru == "TL") ? "1" : nodes.Item(0).InnerXml.ToString().Replace(MyTools.Instance.OndalikYanSperator, MyTools.Instance.OndalikSperator);

                        nodes = document.SelectNodes($"/Tarih_Date/Currency[@Kod ='{dovizTuru}']/{"ForexBuying"}");
                        string forexBuying = (dovizTuru == "TL") ? "1" : nodes.Item(0).InnerXml.ToString().Replace(MyTools.Instance.OndalikYanSperator, MyTools.Instance.OndalikSperator);

                        nodes = document.SelectNodes($"/Tarih_Date/Currency[@Kod ='{dovizTuru}']/{"BanknoteBuying"}");
                        string banknoteBuying = (dovizTuru == "TL") ? "1" : nodes.Item(0).InnerXml.ToString().Replace(MyTools.Instance.OndalikYanSperator, MyTools.Instance.OndalikSperator);

                        nodes = document.SelectNodes($"/Tarih_Date/Currency[@Kod ='{dovizTuru}']/{"BanknoteSelling"}");
                        string banknoteSelling = (dovizTuru == "TL") ? "1" : nodes.Item(0).InnerXml.ToString().Replace(MyTools.Instance.OndalikYanSperator, MyTools.Instance.OndalikSperator);

                        // This insert is inside the try, so if it fails, the catch attempts a
                        // second insert with zeros for the same code.
                        MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                        "INSERT INTO LANRERO_DOVIZ_KURLARI (Date_, CurrencyName, ForexBuying, ForexSelling, BanknoteBuying, BanknoteSelling) VALUES (@Date_, @CurrencyName, @ForexBuying, @ForexSelling, @BanknoteBuying, @BanknoteSelling)", CommandType.Text, 30, out MyConnect.Instance.exp,
                        new MyConnect.KomutArgumanlari
                        {
                            ParametreAdi = "@Date_",
                            Parametre = dtNow._ToDateTimeOnly()
                        },
                        new MyConnect.KomutArgumanlari
                        {
                            ParametreAdi = "@CurrencyName",
                            Parametre = dovizTuru
                        },
                        new MyConnect.KomutArgumanlari
                        {
                            ParametreAdi = "@ForexBuying",
                            Parametre = forexBuying._ToDoubleR()
                        },
                        new MyConnect.KomutArgumanlari
                        {
                            ParametreAdi = "@ForexSelling",
                            Parametre = forexSelling._ToDoubleR()
                        },
                        new MyConnect.KomutArgumanlari
                        {
                            ParametreAdi = "@BanknoteBuying",
                            Parametre = banknoteBuying._ToDoubleR()
                        },
                        new MyConnect.KomutArgumanlari
                        {
                            ParametreAdi = "@BanknoteSelling",
                            Parametre = banknoteSelling._ToDoubleR()
                        });

                        nodes = null;
                    }
                    catch (Exception)
                    {
                        // Zero rates mark a currency that could not be read from the sheet.
                        // GunlukKurCek returns them like any other value.
                        MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                        "INSERT INTO LANRERO_DOVIZ_KURLARI (Date_, CurrencyName, ForexBuying, ForexSelling, BanknoteBuying, BanknoteSelling) VALUES (@Date_, @CurrencyName, @ForexBuying, @ForexSelling, @BanknoteBuying, @BanknoteSelling)", CommandType.Text, 30, out MyConnect.Instance.exp,
                        new MyConnect.KomutArgumanlari
                        {
                            ParametreAdi = "@Date_",
                            Parametre = dtNow._ToDateTimeOnly()
                        },
                        new MyConnect.KomutArgumanlari
                        {
                            ParametreAdi = "@CurrencyName",
                            Parametre = dovizTuru
                        },
                        new MyConnect.KomutArgumanlari
                        {
                            ParametreAdi = "@ForexBuying",
                            Parametre = 0
                        },
                        new MyConnect.KomutArgumanlari
                        {
                            ParametreAdi = "@ForexSelling",
                            Parametre = 0
                        },
                        new MyConnect.KomutArgumanlari
                        {
                            ParametreAdi = "@BanknoteBuying",
                            Parametre = 0
                        },
                        new MyConnect.KomutArgumanlari
                        {
                            ParametreAdi = "@BanknoteSelling",
                            Parametre = 0
                        });
                    }
                }
                return true;
            }
            catch (Exception) { return false; }
        }
    }
}
