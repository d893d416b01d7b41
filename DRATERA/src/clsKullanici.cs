/*
 * Holds one user's settings and session state as settable properties, plus read-only properties
 * that turn DURUM, TURU and Admin into display text and a Yetlimi check against the YetkiKodu
 * list. The derived texts are not stored; each is rebuilt from the current value on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA
{
    public class clsKullanici
    {
        public int ID { get; set; }
        public int TURU { get; set; }
        public int WEBYETKI { get; set; }

        public int DEPARTMANID { get; set; }
        public string MAILADRESI { get; set; }

        public bool DURUM { get; set; }
        public string DURUMU
        {
            get
            {
                // True gives "A"; false gives "P".
                return this.DURUM ? "A" : "P";
            }
        }
        public string KULLANICI
        {
            get
            {
                // Only TURU 0 maps to "Masaüstü"; any other value, such as 1 or 5, gives "El
                // Terminali".
                return this.TURU == 0 ? "Masaüstü" : "El Terminali";
            }
        }
        public string UNVAN { get; set; }
        public string KULLANICI_ADI { get; set; }
        public string SIFRESI { get; set; }
        public bool Admin { get; set; }
        public string MEVKI
        {

            get
            {
                return Admin ? "YÖNETİCİ" : "KULLANICI";
            }
        }

        public int ANA_SAYFA { get; set; }
        public List<YetkiTablosu.clsYetkiKodu> YetkiKodu { get; set; }
        public Firmalar.clsFirma firmaBilgileri { get; set; }
        public Subeler.clsSube subeBilgileri { get; set; }
        public Ambarlar.clsAmbar ambarBilgileri { get; set; }
        public List<YetkiTablosu.clsRolls> Rolleri { get; set; }
        public YonetimPaneli.clsParametreler genelParametreler { get; set; }

        public List<Form> AcikOlanlar { get; set; }
        public bool realtime { get; set; }
        
        public int cariID { get; set; }
        public int defaulAmbar { get; set; }
        internal bool Yetlimi(int YetkiNo)
        {
            // Copies every entry's YetkiKodu into a list and searches it in order. YetkiKodu must
            // be assigned before the call. Duplicate codes change nothing, and an empty list
            // returns false.
            return YetkiKodu.Select(x => x.YetkiKodu).ToList().Contains(YetkiNo);
        }

        /// <summary>
        /// Any code can read this, but only code in the same assembly can set it.
        /// </summary>
        public bool AmbarDegistirebilir { get; internal set; }
    }
}
