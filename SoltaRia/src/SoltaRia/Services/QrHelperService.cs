/*
 * Decides whether scanned QR text looks like a vCard.
 */
using System;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services
{
    /// <summary>
    /// Checks the text read from QR codes.
    /// </summary>
    public class QrHelperService : IQrHelperService
    {
        private const string VCARD_BEGIN = "BEGIN:VCARD";
        private const string VCARD_END = "END:VCARD";

        public bool IsContactCardValid(string qrText)
        {
            // Trimming lets surrounding whitespace pass, so text ending in END:VCARD plus a
            // newline is accepted. Only the two markers are checked, ignoring case, and the
            // contents between them are not.
            var text = qrText?.Trim();

            return !string.IsNullOrEmpty(text)
                   && text.StartsWith(VCARD_BEGIN, StringComparison.OrdinalIgnoreCase)
                   && text.EndsWith(VCARD_END, StringComparison.OrdinalIgnoreCase);
        }
    }
}
