// Stand-in for the Plugin.Permissions package (not served here).
namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Unknown,
        Calendar,
        Camera,
        Reminders,
        Storage
    }
}
