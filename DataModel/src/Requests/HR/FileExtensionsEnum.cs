/*
 * File format of an HR certificate, PDF or Excel, each with a Description label; JSON uses
 * NullableEnumConverter.
 */
using System.ComponentModel;
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Requests.HR
{
    /// <summary>
    /// Формат файла справки.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum FileExtensionsEnum
    {
        [Description("PDF")]
        Pdf,

        [Description("Excel")]
        Excel,
    }
}
