/*
 * Picks between a numeric and an alphabetical input keyboard.
 */
namespace LorlaNor.Enums
{
    public enum KeyboardType
    {
        Numeric,
        Alphabetical
    }
}
