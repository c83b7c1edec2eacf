/*
 * A named stream, the unit that IBlinkLogic.UploadReportFilesAsync takes for each uploaded file.
 */
using System.IO;

namespace TalvoNex.Core.Logic.Interfaces {
    public interface IFile {
        Stream Stream { get; }
        string Name { get; }
    }
}
