namespace DRATERA.Finans.Tanimlar.BankaTanimi
{
    /// <summary>
    /// One row of the company's LANRERO_&lt;firm code&gt;_BANKA table.
    /// </summary>
    public class clsBanka
    {
        public int ID { get; set; }
        public string Kodu { get; set; }
        public string Aciklama { get; set; }
        public string OzelKod { get; set; }
        public bool Aktif { get; set; }
    }
}
