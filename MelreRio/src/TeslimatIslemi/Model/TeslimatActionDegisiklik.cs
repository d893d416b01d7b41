/*
 * Request body for TeslimatSevkOnaylimi, carrying only the order number.
 */
namespace MelreRio.TeslimatIslemi.Model
{
    public class TeslimatActionDegisiklik
    {
        public string FICHENO { get; set; }
    }
}
