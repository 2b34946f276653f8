namespace LorlaNor.UIModels.Dashboard
{
    /// <summary>
    /// Who created and last edited a note, and when, as display text.
    /// </summary>
    public class NoteRecordInfo
    {
        public string CreatedById { get; set; }

        public string CreatedUserName { get; set; }

        public string CreatedOn { get; set; }

        public bool IsEditedByLabelVisible { get; set; }

        public string ModifiedById { get; set; }

        public string ModifiedUserName { get; set; }

        public string ModifiedOn { get; set; }
    }
}
