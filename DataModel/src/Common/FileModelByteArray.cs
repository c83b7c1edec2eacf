/*
 * Pairs a file name with its raw bytes and gives the pair value equality.
 */
namespace DataModel.Common
{
    public class FileModelByteArray
    {
        public string Name { get; set; }
        public byte[] Data { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is not FileModelByteArray fileModel)
                return false;

            // The bytes themselves are never compared, so two "a.txt" entries of 3 bytes each are
            // equal even when their contents differ.
            return (Name == fileModel.Name) && (Data.Length == fileModel.Data.Length);
        }

        public override int GetHashCode()
        {
            // The hash is built from the same name and length, so instances that compare equal
            // hash alike.
            return $"{Name}{Data.Length}".GetHashCode();
        }
    }
}
