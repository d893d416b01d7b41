namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    /// <summary>
    /// One line of an inter-warehouse request (AMBARLARARASI_TALEP_S): the item asked for, how
    /// much was asked and how much has been shipped against it.
    /// </summary>
    public class clsAmbarlararasiTalepS
    {
        public int ID { get; set; }
        public int ItemID { get; set; }
        public int BirimID { get; set; }
        public string Kategori { get; set; }
        public string Kodu { get; set; }
        public string Aciklamasi { get; set; }
        public double IstenenMiktar { get; set; }
        public double YuklenenMiktar { get; set; }
        public string Birim { get; set; }
        public double Carpan1 { get; set; }
        public double Carpan2 { get; set; }
    }
}
