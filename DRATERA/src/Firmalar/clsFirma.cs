/*
 * Holds one company record as FirmaGetir reads it and as FirmaEkle and FirmaGuncelle write it,
 * keeping the logo both as an Image and as raw bytes.
 */
using System.Drawing;

namespace DRATERA.Firmalar
{
    public class clsFirma
    {
        public int FirmaID { get; set; }
        public string FirmaKodu { get; set; }
        public string FirmaUnvan { get; set; }
        public int UlkeID { get; set; }
        public int SehirID { get; set; }
        public int IlceID { get; set; }
        public string Adres { get; set; }
        public int DovizID { get; set; }
        public string ParaBirim { get; set; }
        public bool Logo { get; internal set; }
        public string LogoKodu { get; internal set; }
        public string SurumNo { get; internal set; }
        /// <summary>
        /// Built on each read, so a code of "007" and a title of "ABC" give "(007) (ABC)".
        /// </summary>
        public string Aciklamasi
        {
            get { return "(" + FirmaKodu + ") (" + FirmaUnvan + ")"; }
        }
        public Image FirmaLogosu { get; set; }
        public byte[] FirmaLogosuByte { get; set; }
    }


}
