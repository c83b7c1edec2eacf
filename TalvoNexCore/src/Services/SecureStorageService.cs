/*
 * Thin wrapper over Xamarin.Essentials SecureStorage that uses the ToString of each TypedModel's
 * enum Type as its key, so the enum member name is the storage key.
 */
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Services.Interfaces;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TalvoNex.Core.Services
{
    public class SecureStorageService : ISecureStorageService
    {
        public Task<string> GetPropertyValue<TSecurePropertyType>(TypedModel<TSecurePropertyType> property)
            where TSecurePropertyType : Enum
        {
            return SecureStorage.GetAsync(property.Type.ToString());
        }

        public Task SetProperty<TSecurePropertyType>(TypedModel<TSecurePropertyType> property, string value)
            where TSecurePropertyType : Enum
        {
            return SecureStorage.SetAsync(property.Type.ToString(), value);
        }

        public bool RemoveProperty<TSecurePropertyType>(TypedModel<TSecurePropertyType> property)
            where TSecurePropertyType : Enum
        {
            // SecureStorage.Remove reports whether a key was actually removed.
            return SecureStorage.Remove(property.Type.ToString());
        }

        public bool RemoveAllProperties()
        {
            // RemoveAll returns nothing, so this method always reports true.
            SecureStorage.RemoveAll();
            return true;
        }
    }
}
