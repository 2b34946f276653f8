/*
 * A start-up choice that holds only an environment's name.
 */
using LorlaNor.UIModels.Base;

namespace LorlaNor.UIModels.StartUp
{
    public class EnvironmentSelectionModel : BaseModel
    {
        public string EnvironmentName { get; set; }
    }
}
