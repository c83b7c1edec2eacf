/*
 * File list, each entry with a name, a PDF name, a link and an in-app view flag.
 */
using Newtonsoft.Json;
using System;

namespace DataModel.UHS.OEBS
{
    public class FilesModel
    {
        public File[] Files { get; set; }
    }

    public class File
    {
        public string Name { get; set; }

        [JsonProperty("pdfFileName")]
        public string PdfFileName { get; set; }

        public string Href { get; set; }

        /// <summary>
        /// Filedata is obsolete; its attribute points to downloading over HTTP instead.
        /// </summary>
        [Obsolete("Please, download file via HTTP")]
        public string Filedata { get; set; }

        [JsonProperty("inAppViewSupported")]
        public bool InAppViewSupported { get; set; }
    }
}
