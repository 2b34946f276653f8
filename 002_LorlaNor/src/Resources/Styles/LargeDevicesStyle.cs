namespace LorlaNor.Resources.Styles
{
    /// <summary>
    /// The same keys as GeneralDevicesStyle with larger fonts and element sizes, for very large
    /// tablets.
    /// </summary>
    public class LargeDevicesStyle : GeneralDevicesStyle
    {
        public static new LargeDevicesStyle SharedInstance { get; } = new LargeDevicesStyle();

        public LargeDevicesStyle() : base(1.25)
        {
        }
    }
}
