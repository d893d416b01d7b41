/*
 * Transfer header sent by TeslimatGonder; SayimCek sets FicheType1 and FicheType2, and MaliYil
 * holds an int year.
 */
using System.Collections.Generic;

namespace MelreRio.TransferIslemi.Model
{
    public class TransferH
    {
        public string FicheNo { get; set; }
        public string FicheType1 { get; set; }
        public string FicheType2 { get; set; }
        public string Date { get; set; }
        public int MaliYil { get; set; }
        public List<TransferR> Lines { get; set; }
    }
}
