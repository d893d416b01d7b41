/*
 * Count header serialized for sending; Date holds yyyyMMdd text.
 */
using System.Collections.Generic;

namespace MelreRio.SayimIslemi.Model
{
    public class CountH
    {
        public string FicheNo { get; set; }
        public string Date { get; set; }
        public List<CountR> Lines { get; set; }
    }
}
