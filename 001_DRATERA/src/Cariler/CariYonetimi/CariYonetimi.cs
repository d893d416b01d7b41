namespace DRATERA.Cariler.CariYonetimi
{
}
