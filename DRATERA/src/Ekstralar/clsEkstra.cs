namespace DRATERA
{
    /// <summary>
    /// A slip extra (LANRERO_&lt;firm&gt;_EKSTRA): Durum true adds to the slip total, false takes off.
    /// </summary>
    public class clsEkstra
    {
        public int ID { get; set; }
        public string Aciklamasi { get; set; }
        public bool Durum { get; set; }
    }
}
