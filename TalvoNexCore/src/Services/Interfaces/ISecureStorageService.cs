/*
 * Contract for secure storage of string properties keyed by a TypedModel with an enum type. Reads
 * and writes are asynchronous, while removal is synchronous and returns a bool.
 */
using System;
using System.Threading.Tasks;
using TalvoNex.Core.Definitions.Models;

namespace TalvoNex.Core.Services.Interfaces
{
    public interface ISecureStorageService
    {
        Task<string> GetPropertyValue<TSecurePropertyType>(TypedModel<TSecurePropertyType> property)
            where TSecurePropertyType : Enum;

        Task SetProperty<TSecurePropertyType>(TypedModel<TSecurePropertyType> property, string value)
            where TSecurePropertyType : Enum;

        bool RemoveProperty<TSecurePropertyType>(TypedModel<TSecurePropertyType> property)
            where TSecurePropertyType : Enum;

        bool RemoveAllProperties();
    }
}
