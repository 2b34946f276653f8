/*
 * Describes one limit: a name, unit text, the limit kind, low and high bounds each with an
 * operation, a unit id and a time window; either bound may be null.
 */
using ONE.Models.CSharp;
using LorlaNor.UIModels.Base;

namespace LorlaNor.UIModels.Rows
{
    public class LimitModel : BaseModel
    {
        public string Name { get; set; }

        public string LocalizationLimitUnit { get; set; }

        public EnumLimit EnumLimit { get; set; }

        public EnumLimitOperation LowOperation { get; set; }

        public EnumLimitOperation HighOperation { get; set; }

        public double? LowValue { get; set; }

        public double? HighValue { get; set; }

        public uint UnitId { get; set; }

        public TimeWindow LimitTimeWindow { get; set; }
    }
}
