// Namespaces of the product that the sources import but take nothing from in this tree.

namespace DRATERA.Urunler.VaryantYonetimi
{
}

namespace DRATERA.DinamikTablolar.Urun
{
}
