// Stand-in part of the Realm package (not served here): the store's file names only RealmObject classes.
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Realms
{
    internal sealed class RealmSerializationBinder : DefaultSerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            var type = base.BindToType(assemblyName, typeName);
            if (!typeof(RealmObject).IsAssignableFrom(type))
            {
                throw new JsonSerializationException($"{typeName} is not a RealmObject.");
            }

            return type;
        }
    }
}
