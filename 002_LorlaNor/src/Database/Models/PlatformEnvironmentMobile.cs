using ONE.Utilities;
using SQLite;

namespace LorlaNor.Database.Models
{
    /// <summary>
    /// Device copy of a platform environment, so sign-in can find it offline.
    /// </summary>
    [Table("PlatformEnvironmentMobile")]
    public class PlatformEnvironmentMobile
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Name { get; set; }

        public EnumPlatformEnvironment PlatformEnvironmentEnum { get; set; }

        public string BaseUri { get; set; }

        public string AuthenticationUri { get; set; }

        public string PoEditorProjectName { get; set; }

        public string LastUpdatedTimestamp { get; set; }
    }
}
