/*
 * Plain holder of four strings for one note tag, with no change notification.
 */
namespace LorlaNor.UIModels.Dashboard
{
    public class NoteTagModel
    {
        public string Id { get; set; }

        public string NoteId { get; set; }

        public string ConfigurationId { get; set; }

        public string TagName { get; set; }
    }
}
