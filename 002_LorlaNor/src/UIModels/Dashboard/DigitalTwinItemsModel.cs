/*
 * Plain data for one digital-twin entry: a nullable id, a plant name, its own and its parent's
 * reference ids, a nullable parent id and a sort order.
 */
using LorlaNor.UIModels.Base;

namespace LorlaNor.UIModels.Dashboard
{
    public class DigitalTwinItemsModel : BaseModel
    {
        public int? Id { get; set; }
        public string PlantName { get; set; }
        public string TwinReferenceId { get; set; }
        public string ParentTwinReferenceId { get; set; }
        public long? ParentId { get; set; }
        public int SortOrder { get; set; }
    }
}
