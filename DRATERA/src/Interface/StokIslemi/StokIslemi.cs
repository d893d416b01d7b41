namespace DRATERA.Interface.StokIslemi
{
}
