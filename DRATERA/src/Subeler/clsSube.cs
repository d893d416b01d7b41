namespace DRATERA.Subeler
{
    /// <summary>
    /// The branch the user works in, as held in clsGenel.User.subeBilgileri.
    /// </summary>
    public class clsSube
    {
        public int SubeID { get; set; }
        public string Aciklamasi { get; set; }
    }
}
