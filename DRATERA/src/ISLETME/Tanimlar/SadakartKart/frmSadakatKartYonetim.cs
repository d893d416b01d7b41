namespace DRATERA.ISLETME.Tanimlar.SadakartKart
{
    /// <summary>
    /// The firm's loyalty card types and their cards: the gift card screen over the types with
    /// HEDIYE_SADAKAT = 1.
    /// </summary>
    public class frmSadakatKartYonetim : HediyeKart.frmHediyeKartYonetim
    {
        public frmSadakatKartYonetim() : base(true)
        {
            this.Name = "frmSadakatKartYonetim";
            this.Text = "SADAKAT KART YÖNETİMİ";
        }
    }
}
