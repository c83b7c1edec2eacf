/*
 * Holds the file-name prefix for service desk temporary files.
 */
namespace SoltaRia.Definitions.Constants
{
    public static class FileConstants
    {
        public const string SERVICE_DESK_TEMP_FILE_PREFIX = "service_desk_temp_file_";
    }
}
