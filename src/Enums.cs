namespace ElreVik
{
    public class Enums
    {
        /// <summary>
        /// The index that an export button copies, one per button.
        /// </summary>
        public enum ExportType
        {
            Grantee,
            Miscellaneous,
            Marriage,
            Reception
        }
    }
}
