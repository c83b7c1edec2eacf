namespace SoltaRia.Services.Interfaces
{
    public interface IQrHelperService
    {
        /// <summary>
        /// True when the scanned text is a contact card (vCard).
        /// </summary>
        bool IsContactCardValid(string qrText);
    }
}
