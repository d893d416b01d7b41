/*
 * Reads and writes reservation rows in LANRERO_ISLETME_REZERV and maps each row to a clsRezerv.
 * Callers normally use the lazily created shared instance. Every method sends one parameterized
 * SQL command through MyConnect.Instance.ExecuteReader, using the connection in
 * clsGenel.MyConnect, and writes the call's out value into the shared MyConnect.Instance.exp
 * field. Single-record reads and writes are keyed by ID. The date-range query returns every
 * matching row and rebuilds Tarih from the stored date and the SAAT number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MyLibrary;

namespace DRATERA.ISLETME.Kayitlar.RezervasyonIslemi
{
    public class clsRezervasyon
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the object once, on the first read of instance,
        /// even when several threads read it at the same time; every later read returns that same
        /// object.
        /// </summary>
        static Lazy<clsRezervasyon> lazy =
            new Lazy<clsRezervasyon>(() => new clsRezervasyon());
        public static clsRezervasyon instance
        {
            get
            {
                return lazy.Value;
            }
        }

        /// <summary>
        /// Public, so separate instances can be created beside the shared one; the class keeps no
        /// state of its own, so they behave alike.
        /// </summary>
        public clsRezervasyon() { }

        /// <summary>
        /// Returns null when the query yields no row. If several rows come back, each one
        /// overwrites sonuc and the last is returned. Tarih is the stored TARIH value as is, unlike
        /// in GetDataList, so KalanSure can differ between the two reads.
        /// </summary>
        public clsRezerv GetData(int ID)
        {
            clsRezerv sonuc = null;
            foreach (System.Data.DataRow item
                    in MyLibrary.MyConnect.Instance.ExecuteReader(DRATERA.clsGenel.MyConnect, "SELECT MUSTERI, TARIH, SAAT, KAC_KISI, MASA_AYRILDI_MI, DURUMU, ISLETME_ID, TELEFON, ACIKLAMA, ALAN_ID, MASA_NO " +
                                                                        "FROM LANRERO_ISLETME_REZERV " +
                                                                        "WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                                                                        new MyConnect.KomutArgumanlari
                                                                        {
                                                                            Parametre = ID,
                                                                            ParametreAdi = "@ID"
                                                                        }).Rows)
            {
                // Indexes follow this SELECT's column order, from 0 MUSTERI to 10 MASA_NO, so
                // editing the SELECT list means shifting them. ID comes from the argument, Saat_
                // stays null, and a DURUMU number with no matching rezervDurumu member still casts
                // without error.
                sonuc = new clsRezerv
                {
                    ID = ID,
                    Musteri = item[0]._ToString(),
                    Tarih = item[1]._ToDateTimeR(),
                    Saat = item[2]._ToIntegerR(),
                    KisiSayisi = item[3]._ToIntegerR(),
                    MasaAyrildimi = item[4]._ToBooleanR(),
                    Durumu = (rezervDurumu)item[5]._ToIntegerR(),
                    IsletmeID = item[6]._ToIntegerR(),
                    Telefon = item[7]._ToString(),
                    Aciklama = item[8]._ToString(),
                    AlanID = item[9]._ToIntegerR(),
                    MasaNo = item[10]._ToString(),
                };
            }
            return sonuc;
        }
        /// <summary>
        /// Inserts data as a new row. ID and MasaAyrildimi are not sent, and data.ID is not changed
        /// by this call. The result of ExecuteReader is not used.
        /// </summary>
        public void SetData(clsRezerv data)
        {
            // The out argument is stored in the exp field of the shared MyConnect instance, so
            // each call replaces whatever an earlier call from any method left there.
            MyConnect.Instance.ExecuteReader(DRATERA.clsGenel.MyConnect, "INSERT INTO LANRERO_ISLETME_REZERV (MUSTERI, TELEFON, TARIH, SAAT, KAC_KISI, DURUMU, ISLETME_ID, ACIKLAMA, ALAN_ID, MASA_NO) " +
                                                                                     "VALUES (@MUSTERI, @TELEFON, @TARIH, @SAAT, @KAC_KISI, @DURUMU, @ISLETME_ID, @ACIKLAMA, @ALAN_ID, @MASA_NO)", CommandType.Text, 60, out MyConnect.Instance.exp,
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.Musteri, ParametreAdi = "@MUSTERI" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.Telefon, ParametreAdi = "@TELEFON" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.Tarih, ParametreAdi = "@TARIH" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.Saat, ParametreAdi = "@SAAT" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.KisiSayisi, ParametreAdi = "@KAC_KISI" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.Durumu, ParametreAdi = "@DURUMU" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.IsletmeID, ParametreAdi = "@ISLETME_ID" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.Aciklama, ParametreAdi = "@ACIKLAMA" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.AlanID, ParametreAdi = "@ALAN_ID" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.MasaNo, ParametreAdi = "@MASA_NO" });
        }
        /// <summary>
        /// Overwrites the listed columns of the row whose ID equals data.ID, so empty properties
        /// (null strings, zero numbers) replace stored values. MASA_AYRILDI_MI is not in the SET
        /// list and keeps its value. If no row has that ID, no row changes.
        /// </summary>
        public void UpdData(clsRezerv data)
        {
            MyConnect.Instance.ExecuteReader(DRATERA.clsGenel.MyConnect, "UPDATE LANRERO_ISLETME_REZERV SET " +
                                                                                    "MUSTERI = @MUSTERI, " +
                                                                                    "TELEFON = @TELEFON, " +
                                                                                    "TARIH = @TARIH, " +
                                                                                    "SAAT = @SAAT, " +
                                                                                    "KAC_KISI = @KAC_KISI, " +
                                                                                    "DURUMU = @DURUMU, " +
                                                                                    "ISLETME_ID = @ISLETME_ID, " +
                                                                                    "ACIKLAMA = @ACIKLAMA, " +
                                                                                    "ALAN_ID = @ALAN_ID, " +
                                                                                    "MASA_NO = @MASA_NO " +
                                                                            "WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.ID, ParametreAdi = "@ID" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.Musteri, ParametreAdi = "@MUSTERI" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.Telefon, ParametreAdi = "@TELEFON" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.Tarih, ParametreAdi = "@TARIH" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.Saat, ParametreAdi = "@SAAT" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.KisiSayisi, ParametreAdi = "@KAC_KISI" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.Durumu, ParametreAdi = "@DURUMU" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.IsletmeID, ParametreAdi = "@ISLETME_ID" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.Aciklama, ParametreAdi = "@ACIKLAMA" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.AlanID, ParametreAdi = "@ALAN_ID" },
                                                                                        new MyConnect.KomutArgumanlari { Parametre = data.MasaNo, ParametreAdi = "@MASA_NO" });
        }
        /// <summary>
        /// Returns every reservation whose TARIH lies between _dt1 and _dt2. BETWEEN includes both
        /// ends, so a row at exactly _dt2 is included. No matching rows gives an empty list, not
        /// null.
        /// </summary>
        public List<clsRezerv> GetDataList(System.DateTime _dt1, System.DateTime _dt2)
        {
            var sonuc = new List<clsRezerv>();
            // The column order here differs from GetData: ID is at 8, MASA_NO at 9, ACIKLAMA at 10
            // and ALAN_ID at 11, and the indexes below depend on it.
            foreach (System.Data.DataRow item in
                MyLibrary.MyConnect.Instance.ExecuteReader(DRATERA.clsGenel.MyConnect, "SELECT MUSTERI, TARIH, SAAT, KAC_KISI, MASA_AYRILDI_MI, DURUMU, ISLETME_ID, TELEFON, ID, MASA_NO, ACIKLAMA, ALAN_ID " +
                                                                        "FROM LANRERO_ISLETME_REZERV WHERE TARIH BETWEEN @DT1 AND @DT2", CommandType.Text, 60, out MyConnect.Instance.exp,
                                                                        new MyConnect.KomutArgumanlari
                                                                        {
                                                                            Parametre = _dt1,
                                                                            ParametreAdi = "@DT1"
                                                                        }, new MyConnect.KomutArgumanlari
                                                                        {
                                                                            Parametre = _dt2,
                                                                            ParametreAdi = "@DT2"
                                                                        }).Rows)
            {
                // The SAAT number is turned into text and later split on ':' into hour and minute;
                // a result such as "14:30" gives hour 14 and minute 30. Text with no ':' makes the
                // [1] index throw and ends the whole loop.
                var _s = MyTools.Instance.SayiyiSaate(item[2]._ToIntegerR());
                // Tarih keeps only the year, month and day of TARIH and takes hour and minute from
                // _s with zero seconds, so _s "14:30" gives that day at 14:30:00. The DateTime
                // constructor throws for an hour above 23 or a minute above 59.
                sonuc.Add(new clsRezerv
                {
                    Musteri = item[0]._ToString(),
                    Tarih = new DateTime(item[1]._ToDateTimeR().Year, item[1]._ToDateTimeR().Month, item[1]._ToDateTimeR().Day, (_s.Split(':')[0])._ToIntegerR(), (_s.Split(':')[1])._ToIntegerR(), 0),
                    Saat = item[2]._ToIntegerR(),
                    KisiSayisi = item[3]._ToIntegerR(),
                    MasaAyrildimi = item[4]._ToBooleanR(),
                    Durumu = (rezervDurumu)item[5]._ToIntegerR(),
                    IsletmeID = item[6]._ToIntegerR(),
                    Telefon = item[7]._ToString(),
                    ID = item[8]._ToIntegerR(),
                    MasaNo = item[9]._ToString(),
                    Aciklama = item[10]._ToString(),
                    AlanID = item[11]._ToIntegerR(),
                    Saat_ = _s
                });
            }
            return sonuc;
        }
    }
}
