namespace DRATERA.UretimYonetimi.IsPlanlamasi
{
    /// <summary>
    /// İşlerin çalışma durumu Kayıt edildi, Durduruldu, İptal Edildi, Güncellendi olarak 4 çeşittir.
    /// </summary>
    public enum IslemYontemi{KayıtEdildi,Durduruldu,IptalEdildi,Guncellendi}
    /// <summary>
    /// Pasif is 0, so a default or unset value reads as Pasif.
    /// </summary>
    public enum IstasyonDurum
    {
        Aktif=1,Pasif=0
    }
}
