// Host for the shared app on this machine: a call rings on the phone. It does what the Android head's
// IncomingCallStateListener does on CallState.Ringing (the caller looked up in the app's phone base), and the
// caller card the Android overlay would show is a screen line.
using SoltaRia.Containers;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;

namespace Host
{
    internal static class Ring
    {
        public const string Help = "  ring <number>           a call comes in from the number (the caller ID shows who it is)";

        public static void Run(string number)
        {
            var callService = IocInitializer.Resolve<IIncomingCallService>();
            var phones = IocInitializer.Resolve<IUserPhoneDataProvider>();
            // As on the phone: nothing is shown while the caller ID is off or the base is out of reach.
            if (!callService.CallServiceIsTurnedOn || !phones.HaveAccessToData || string.IsNullOrEmpty(number))
            {
                Phone.Current.Request("incoming call", number);
                return;
            }

            var user = phones.GetUserInfoByPhone(number) ?? phones.GetUserInfoByIntPhone(number);
            Phone.Current.Request("incoming call", user == null ? number : $"{number} — {user.Name}, {user.Job}");
        }
    }
}
