/*
 * Holds one subcontracting record: header fields plus four lists of material lines for what was
 * sent, returned, received and still expected. clsFasonU is one line: item, code, quantity, unit
 * with two multipliers, and a serial/lot flag with its lot list. clsFasonMiktarTakibi reads these
 * four lists to total the quantities.
 */
using DRATERA.StokFisleri;
using System;
using System.Collections.Generic;

namespace DRATERA.FasonTakibi.Modal
{
    /// <summary>
    /// A subcontracting record (LANRERO_<firm>_FASON_TAKIBI_B): what is sent out, returned, received
    /// and still expected.
    /// </summary>
    public class clsFasonB
    {
        public int ID { get; set; }
        public DateTime Tarih { get; set; }
        public string TalepNo { get; set; }
        public int CariID { get; set; }
        public int AmbarID { get; set; }
        public FasonDurumu Durumu { get; set; }
        public int Ekleyen { get; set; }
        public DateTime Eklenme { get; set; }
        public int SonGuncelleyen { get; set; }
        public DateTime SonGuncellenme { get; set; }
        public int Kapatan { get; set; }
        public DateTime Kapanma { get; set; }
        /// <summary>
        /// clsFasonMiktarTakibi reads the lists in the order sent, returned, expected, received.
        /// Expected is read before received, so the order here differs from the declaration order.
        /// </summary>
        public List<clsFasonU> GonderilenMalzeme { get; set; }
        public List<clsFasonU> IadeEdilenMalzeme { get; set; }
        public List<clsFasonU> GelenUrunBilgileri { get; set; }
        public List<clsFasonU> GelmesiGerekenMalzeme { get; set; }
    }

    /// <summary>One material line of a subcontracting record.</summary>
    public class clsFasonU
    {
        public int ID { get; set; }
        /// <summary>
        /// In the quantity report, lines with an ItemID of 0 or less are skipped.
        /// </summary>
        public int ItemID { get; set; }
        public string Kodu { get; set; }
        public string Aciklamasi { get; set; }
        public double Miktar { get; set; }
        public int BirimID { get; set; }
        public string Birim { get; set; }
        public double Carpan1 { get; set; }
        public double Carpan2 { get; set; }
        public bool SeriLot { get; set; }
        public List<clsSeriLot> LotListesi { get; set; }
    }
}
