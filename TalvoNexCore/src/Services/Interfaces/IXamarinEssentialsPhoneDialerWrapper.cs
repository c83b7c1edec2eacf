namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// Wraps the Xamarin.Essentials phone dialer to open a number.
    /// </summary>
    public interface IXamarinEssentialsPhoneDialerWrapper
    {
        void Open(string phoneNumber);
    }
}
