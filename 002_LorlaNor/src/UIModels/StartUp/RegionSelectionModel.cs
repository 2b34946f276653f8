/*
 * A start-up choice pairing a region's name with its URL.
 */
using LorlaNor.UIModels.Base;

namespace LorlaNor.UIModels.StartUp
{
    public class RegionSelectionModel : BaseModel
    {
        public string RegionName { get; set; }

        public string Url { get; set; }
    }
}
