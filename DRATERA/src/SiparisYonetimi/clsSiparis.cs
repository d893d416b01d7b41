/*
 * Holds one order header with its lines in Satirlar and its extras in Ekstralar, plus audit and
 * cancel/delete fields. Every total is recomputed from the two lists on each read, and nothing is
 * stored. Toplam sums visible lines, and EkstralarToplam nets plus extras against minus ones.
 * GenelToplam adds the two, KdvToplam spreads the extras over the lines before applying each
 * line's rate, and Net adds that on top. Both lists must be assigned before any total is read,
 * since no getter checks them for null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRATERA.SiparisYonetimi
{
    public class clsSiparis
    {
        public int ID { get; set; }
        public int CariID { get; set; }
        public int SevkiyatID { get; set; }
        public string FisKodu { get; set; }
        public string BelgeNo { get; set; }
        public string Aciklamasi { get; set; }
        public DateTime Tarih { get; set; }
        public int Saat { get; set; }
        public int GecerlilikSuresi { get; set; }
        public int AmbarID { get; set; }
        public int Tur { get; set; }
        public string MusteriSiparisNo { get; set; }
        public DateTime TeslimTarihi { get; set; }

        public int EkleyenID { get; set; }
        public DateTime EkleyenTarih { get; set; }
        public int EklenmeSaati { get; set; }

        public int GuncelleyenID { get; set; }
        public DateTime GuncellenenTarih { get; set; }
        public int GuncellenenSaati { get; set; }

        /// <summary>
        /// Lines whose visi is false are left out of every total. These are the same lines that
        /// Islem labels for deletion.
        /// </summary>
        public double Toplam
        {
            get
            {
                return Satirlar.Where(x => x.visi).Sum(x => x.Hesap);
            }
        }
        /// <summary>
        /// Durum true adds Tutar and false subtracts it, so extras of 50 (plus) and 20 (minus) give
        /// 30.
        /// </summary>
        public double EkstralarToplam
        {
            get
            {
                return Ekstralar.Where(x => x.Durum).Sum(x => x.Tutar) - 
                       Ekstralar.Where(x => !x.Durum).Sum(x => x.Tutar);
            }
        }

        public double GenelToplam
        {
            get
            {
                return Toplam + EkstralarToplam;
            }
        }

        /// <summary>
        /// Each visible line's Hesap is raised by its share of the extras before its KdvOran
        /// applies. With lines of 100 at 18 and 300 at 8 and extras of 40, Toplam is 400. The first
        /// line becomes 110 and gives 19.8, the second becomes 330 and gives 26.4, for a total of
        /// 46.2. When Toplam is not above zero the result stays 0, which also avoids dividing by
        /// Toplam.
        /// </summary>
        public double KdvToplam
        {
            get
            {
                double KdvToplam = 0;
                if (this.Toplam > 0)
                {
                    foreach (var item in this.Satirlar.Where(x => x.visi).ToList())
                    {
                        KdvToplam += ((item.Hesap + item.Hesap * this.EkstralarToplam / this.Toplam) * item.KdvOran / 100);
                    }
                }
                return KdvToplam;
            }
        }


        
        /// <summary>
        /// GenelToplam plus KdvToplam. Both are recomputed from the lists on each read.
        /// </summary>
        public double Net
        {
            get { return GenelToplam + KdvToplam; }
        }
        public int projeID { get; set; }

        public List<clsSiparisSatir> Satirlar { get; set; }

        public List<clsSEkstrasi> Ekstralar { get; set; }

        public int IptalEden { get; set; }
        public DateTime IptalTarihi { get; set; }
        public int IptalSaati { get; set; }
        public string IptalNedeni { get; set; }

        public int Silen { get; set; }
        public DateTime SilmeTarihi { get; set; }
        public int SilmeSaati { get; set; }
        public string SilmeNedeni { get; set; }
        public bool UretimeGonder { get; set; }
        public int UretimeGonderKayitID { get; set; }
        public string UretimeGonderFrmNo { get; set; }
        public string Ek01 { get; set; }
        public string Ek02 { get; set; }
        public string Ek03 { get; set; }
        public string Ek04 { get; set; }
        public string Ek05 { get; set; }
        public string Ek06 { get; set; }
        public string Ek07 { get; set; }
        public string Ek08 { get; set; }
        public string Ek09 { get; set; }
        public string Ek10 { get; set; }
        public string Ek11 { get; set; }
        public string Ek12 { get; set; }
        public string Ek13 { get; set; }
        public string Ek14 { get; set; }
        public string Ek15 { get; set; }
        public string Ek16 { get; set; }
        public string Ek17 { get; set; }
        public string Ek18 { get; set; }
        public string Ek19 { get; set; }
        public string Ek20 { get; set; }

        public int TeslimatID { get; set; }


        public int MailGonderimCheck { get; set; }

        /// <summary>
        /// The internal setters let only code in this assembly assign these two values.
        /// </summary>
        public int REZERVE_AYIR { get; internal set; }
        public int ReceteID { get; internal set; }
        public string CURRNECY_NAME { get; set; }

        public Decimal CURRNECY_RATE { get; set; }
    }
}
