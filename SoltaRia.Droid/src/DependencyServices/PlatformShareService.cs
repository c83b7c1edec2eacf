/*
 * Starts the system insert-contact screen with the contact fields the model has, and the contact
 * is saved only if the user confirms there. Put skips null or empty values, so missing fields
 * leave the form blank instead of adding empty extras.
 */
using Android.Content;
using Android.Provider;
using Plugin.CurrentActivity;
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.DependencyServices.Interfaces;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// Opens the phone's contacts app with a new contact filled in from the model; the user saves it.
    /// </summary>
    public class PlatformShareService : IPlatformShareService
    {
        public void SaveContact(ContactModel contactModel)
        {
            var activity = CrossCurrentActivity.Current.Activity;
            // With no foreground activity the request is dropped without any error.
            if (activity == null)
                return;

            var intent = new Intent(ContactsContract.Intents.Insert.Action);
            intent.SetType(ContactsContract.RawContacts.ContentType);
            // Each field's Value is read directly, so every field wrapper on the model must be
            // non-null.
            Put(intent, ContactsContract.Intents.Insert.Name, contactModel.FullName.Value);
            Put(intent, ContactsContract.Intents.Insert.Phone, contactModel.PrimaryPhoneNumber.Value);
            Put(intent, ContactsContract.Intents.Insert.SecondaryPhone, contactModel.SecondaryPhoneNumber.Value);
            Put(intent, ContactsContract.Intents.Insert.Email, contactModel.PrimaryEmail.Value);
            Put(intent, ContactsContract.Intents.Insert.SecondaryEmail, contactModel.SecondaryEmail.Value);
            Put(intent, ContactsContract.Intents.Insert.JobTitle, contactModel.Job.Value);
            Put(intent, ContactsContract.Intents.Insert.Company, contactModel.Organization.Value);
            activity.StartActivity(intent);
        }

        private static void Put(Intent intent, string key, string value)
        {
            if (!string.IsNullOrEmpty(value))
                intent.PutExtra(key, value);
        }
    }
}
