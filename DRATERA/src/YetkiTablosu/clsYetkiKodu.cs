namespace DRATERA.YetkiTablosu
{
    /// <summary>
    /// One right the user holds, by its number (LANRERO_AUTHORITIES.KODU).
    /// </summary>
    public class clsYetkiKodu
    {
        public int YetkiKodu { get; set; }
    }

    /// <summary>
    /// One role of the user (LANRERO_ROLLS).
    /// </summary>
    public class clsRolls
    {
    }
}
