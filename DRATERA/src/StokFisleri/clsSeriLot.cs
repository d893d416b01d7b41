using System;
using System.Collections.Generic;

namespace DRATERA.StokFisleri
{
    /// <summary>
    /// Serial or lot entry of a line; Kutular (box numbers) starts empty.
    /// </summary>
    public class clsSeriLot
    {
        public int ID { get; set; }
        public bool G_C { get; set; }
        public string Guid_ { get; set; }
        public bool visi { get; set; }
        public string LotNo { get; set; }
        public string Aciklama { get; set; }
        public double Miktar { get; set; }
        public string Birim { get; set; }
        public DateTime SKT { get; set; }
        /// <summary>
        /// visi has the opposite meaning from the order line: true marks the entry for removal.
        /// </summary>
        public string Islem { get { return visi == true ? "Silinecek" : "Kaydedilecek"; } }

        public List<string> Kutular { get; set; } = new List<string>();

    }
}
