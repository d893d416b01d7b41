namespace DRATERA.Fonksiyonlar
{
}
