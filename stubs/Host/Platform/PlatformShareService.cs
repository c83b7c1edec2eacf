// Host stand-in for the phone's contacts: a saved contact is written as a .vcf file.
using System;
using System.IO;
using System.Linq;
using System.Text;
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>Writes the contact to DATA_DIR/contacts/NAME.vcf and shows where as a line on the screen.</summary>
    public class PlatformShareService : IPlatformShareService
    {
        public void SaveContact(ContactModel contactModel)
        {
            var vcf = new StringBuilder("BEGIN:VCARD\r\nVERSION:3.0\r\n")
                .Append($"FN:{contactModel.FullName.Value}\r\n")
                .Append($"N:{contactModel.FamilyName.Value};{contactModel.GivenName.Value};{contactModel.MiddleName.Value};;\r\n");
            Append(vcf, "TEL;TYPE=CELL", contactModel.PrimaryPhoneNumber.Value);
            Append(vcf, "TEL;TYPE=WORK", contactModel.SecondaryPhoneNumber.Value);
            Append(vcf, "EMAIL;TYPE=WORK", contactModel.PrimaryEmail.Value);
            Append(vcf, "EMAIL", contactModel.SecondaryEmail.Value);
            Append(vcf, "TITLE", contactModel.Job.Value);
            Append(vcf, "ORG", contactModel.Organization.Value);
            Append(vcf, "PHOTO;VALUE=URI", contactModel.Photo.Value);
            vcf.Append("END:VCARD\r\n");

            var directory = Directory.CreateDirectory(Path.Combine(HostSettings.DataDirectory, "contacts")).FullName;
            var name = new string(contactModel.FullName.Value.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            var path = Path.Combine(directory, name + ".vcf");
            File.WriteAllText(path, vcf.ToString());
            Phone.Current.Request("contacts", $"\"{contactModel.FullName.Value}\" saved to {path}");
        }

        private static void Append(StringBuilder vcf, string field, string value)
        {
            if (!string.IsNullOrEmpty(value))
                vcf.Append($"{field}:{value}\r\n");
        }
    }
}
