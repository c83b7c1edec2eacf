/*
 * Adds typed reads and writes on top of a string-valued secure storage: dates go through
 * round-trip text and other objects through JSON. Each read falls back to null or default when the
 * stored text cannot be parsed, so callers cannot tell a missing value from a malformed one.
 */
using System;
using System.Threading.Tasks;
using DataModel.Definitions.Extensions;
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Models;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Definitions.Extensions
{
    public static class SecureStorageServiceExtension
    {
        public static async Task<DateTime?> GetPropertyDateValue(this ISecureStorageService storageService, AppSecurePropertyTypeModel model)
        {
            // Text that DateTime.TryParse rejects, including a missing value, comes back as null
            // rather than throwing.
            return DateTime.TryParse(await storageService.GetPropertyValue(model), out var value) ? value : null;
        }

        public static async Task SetProperty(this ISecureStorageService storageService, AppSecurePropertyTypeModel model, DateTime? dateTime)
        {
            // The "o" format writes the full round-trip form, which GetPropertyDateValue parses
            // back. A null date is passed on as null text.
            await storageService.SetProperty(model, dateTime?.ToString("o"));
        }

        public static async Task<TValue> GetObjectPropertyValue<TValue>(this ISecureStorageService storageService, TypedModel<AppSecurePropertyType> model)
        {
            // When TryDeserializeObject reports failure, the result is default(TValue), which is
            // null for classes and 0 for int.
            return (await storageService.GetPropertyValue(model)).TryDeserializeObject<TValue>(out var value) ? value : default;
        }

        public static Task SetObjectProperty<TValue>(this ISecureStorageService storageService, TypedModel<AppSecurePropertyType> model, TValue value)
        {
            return storageService.SetProperty(model, Newtonsoft.Json.JsonConvert.SerializeObject(value));
        }
    }
}
