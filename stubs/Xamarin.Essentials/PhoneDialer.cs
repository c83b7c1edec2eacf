// Stand-in for Xamarin.Essentials PhoneDialer (package not used off the phone): there is no dialer here, so the number is logged and shown.
namespace Xamarin.Essentials
{
    public static class PhoneDialer
    {
        public static void Open(string number) => DeviceLog.Request("dialer", number, $"PhoneDialer.Open {number}");
    }
}
