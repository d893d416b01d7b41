/*
 * Declares an empty class with no members in this namespace.
 */
namespace DRATERA.Urunler.Raporlar_.Lot_Yeni
{
    class MyClass
    {
    }
}
