namespace LorlaNor.UIModels.Dashboard
{
    /// <summary>
    /// Progress of loading the operations, sent while each operation is cached.
    /// </summary>
    public class OperationCacheUIModel
    {
        public int CurrentOperationIndex { get; set; }

        public string CurrentOperationName { get; set; }

        public int TotalOperations { get; set; }
    }
}
