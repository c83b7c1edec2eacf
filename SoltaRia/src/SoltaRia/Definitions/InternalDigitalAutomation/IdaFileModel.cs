/*
 * File model that adds an integer Id to the uploaded-file base. One constructor takes the content
 * as bytes and the other takes only a size; either way, the name, path and content or size go to
 * the base.
 */
namespace SoltaRia.Definitions.InternalDigitalAutomation
{
    public class IdaFileModel : UploadedFileModel
    {
        public IdaFileModel(int id, string filename, string filePath, byte[] fileContent) : base(filename, filePath, fileContent)
        {
            Id = id;
        }

        public IdaFileModel(int id, string filename, string filePath, long size) : base(filename, filePath, size)
        {
            Id = id;
        }

        public int Id { get; }
    }
}
