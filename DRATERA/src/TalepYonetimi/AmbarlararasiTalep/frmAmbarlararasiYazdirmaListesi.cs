namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    /// <summary>
    /// The print list opened from a request's shipment details: the request's templates, printed
    /// with its lines and the quantities its slips have shipped.
    /// </summary>
    public class frmAmbarlararasiYazdirmaListesi : frmYazdirmaListesi
    {
        public frmAmbarlararasiYazdirmaListesi(int talepID, int fisID) : base(talepID)
        {
        }
    }
}
