/*
 * Worksheet intervals with explicit values 0 to 4, where WorksheetUnknown is 0 and therefore the
 * default.
 */
using ONE.Models.CSharp;

namespace LorlaNor.Enums
{
    public enum WorksheetType 
    {
        WorksheetUnknown = 0,
        WorksheetFifteenMinute = 1,
        WorksheetHour = 2,
        WorksheetFourHour = 3,
        WorksheetDaily = 4
    }
}
