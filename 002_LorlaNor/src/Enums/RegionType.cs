/*
 * Lists login regions, each carrying a Description attribute with display text; values run 0 to 2.
 */
using System.ComponentModel;
using Xamarin.Forms.Internals;

namespace LorlaNor.Enums
{
    public enum RegionType
    {
        [Description("North America")]
        NorthAmerica,
        [Description("Outside North America")]
        OutsideNorthAmerica,
        [Description("NORMETO North America")]
        NORMETONorthAmerica,
    }
}
