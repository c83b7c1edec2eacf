/*
 * Registers the ten DalModels classes listed below with Realm's default schema, so a realm whose
 * configuration names no explicit schema includes them.
 */
using System;

internal class RealmModuleInitializer
{
    /// <summary>
    /// Realm's Preserve attribute keeps the linker from stripping this method in trimmed builds.
    /// </summary>
    [Realms.PreserveAttribute]
    public static void Initialize()
    {
        // Adding a type that is not a valid Realm object class here would surface as a schema
        // error once a realm uses the default schema.
        global::Realms.Schema.RealmSchema.AddDefaultTypes(new System.Type[] {
            typeof(global::SoltaRia.Definitions.DalModels.DayOffDalModel),
            typeof(global::SoltaRia.Definitions.DalModels.EasterEggDalModel),
            typeof(global::SoltaRia.Definitions.DalModels.EmergencyNewsDalModel),
            typeof(global::SoltaRia.Definitions.DalModels.KeyValueDalModel),
            typeof(global::SoltaRia.Definitions.DalModels.PushNotificationDalModel),
            typeof(global::SoltaRia.Definitions.DalModels.RatingConfigDalModel),
            typeof(global::SoltaRia.Definitions.DalModels.StoriesCardDalModel),
            typeof(global::SoltaRia.Definitions.DalModels.StoryViewDalModel),
            typeof(global::SoltaRia.Definitions.DalModels.UserPhoneDalModel),
            typeof(global::SoltaRia.Definitions.DalModels.UserRateAppDalModel),
        });
    }
}
