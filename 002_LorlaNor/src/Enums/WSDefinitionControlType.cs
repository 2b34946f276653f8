/*
 * Names the four input control kinds a worksheet definition can use.
 */
namespace LorlaNor.Enums
{
    public enum WSDefinitionControlType
    {
        EntryType,
        PickerType,
        CustomPickerType,
        RadioType
    }
}
