/*
 * Presents the app to Android as a contacts directory so the system can show caller details for a
 * phone number. OnCreate resolves the services and registers three URI patterns. Query answers a
 * directory request with the app's name, and answers a phone lookup by finding a user by number
 * and mapping the requested columns to a name, a company and job label, and photo URIs. Those
 * photo URIs point back at this provider, where OpenFile downloads the user's image and returns a
 * read-only descriptor for the cached file. Insert, Update and Delete throw, and lookups return
 * null while the incoming call service is turned off.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Net;
using Android.OS;
using FFImageLoading;
using FFImageLoading.Work;
using SoltaRia.Containers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Droid.Containers;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using Uri = Android.Net.Uri;

namespace SoltaRia.Droid.Services.IncomingCall
{
    [ContentProvider(
        new[] {"ru.obmeno.talvonex.callerid"},
        Name = "ru.obmeno.talvonex.CallerIdProvider",
        Enabled = true,
        Exported = true,
        ReadPermission = Android.Manifest.Permission.ReadContacts)]
    [MetaData("android.content.ContactDirectory", Value = "true")]
    public class CallerIdProvider : ContentProvider
    {
        // Built with -1 as the code for no match, so a URI that fits none of the registered
        // patterns falls to Query's default branch.
        private readonly UriMatcher _uriMatcher = new UriMatcher(-1);

        // These are the codes the matcher returns for the patterns registered in OnCreate.
        private const int DIRECTORIES = 1;
        private const int PHONE_LOOKUP = 2;
        private const int PRIMARY_PHOTO = 3;

        private const string AUTHORITY = "ru.obmeno.talvonex.callerid";
        // Path prefix of the photo URIs. The user's login follows it as the third path segment,
        // which OpenFile reads.
        private const string PRIMARY_PHOTO_URI = "photo/primary_photo";

        private string _appName;
        private Uri _authorityUri;
        // Resolved as Lazy, so the services themselves are built on first use in Query or
        // OpenFile.
        private Lazy<IIncomingCallService> _incomingCallService;
        private Lazy<IUserPhoneDataProvider> _userPhoneDataProvider;

        public override int Delete(Uri uri, string selection, string[] selectionArgs)
        {
            throw new Java.Lang.UnsupportedOperationException();
        }

        public override Uri Insert(Uri uri, ContentValues values)
        {
            throw new Java.Lang.UnsupportedOperationException();
        }

        public override int Update(Uri uri, ContentValues values, string selection, string[] selectionArgs)
        {
            throw new Java.Lang.UnsupportedOperationException();
        }

        public override string GetType(Uri uri)
        {
            return null;
        }

        public override bool OnCreate()
        {
            try
            {
                // Runs before the resolves below, because a provider can be created before any
                // activity has started and nothing else may have set up the app yet.
                MainApplication.Initialize();
                _incomingCallService ??= IocInitializer.Resolve<Lazy<IIncomingCallService>>();
                _userPhoneDataProvider ??= IocInitializer.Resolve<Lazy<IUserPhoneDataProvider>>();
                _appName = Context?.GetString(Resource.String.app_name);
                _authorityUri = Uri.Parse("content://" + AUTHORITY);
                _uriMatcher.AddURI(AUTHORITY, "directories", DIRECTORIES);
                _uriMatcher.AddURI(AUTHORITY, "phone_lookup/*", PHONE_LOOKUP);
                _uriMatcher.AddURI(AUTHORITY, PRIMARY_PHOTO_URI, PRIMARY_PHOTO);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // Returning false reports that the provider failed to start.
                return false;
            }
        }

        public override ParcelFileDescriptor OpenFile(Uri uri, string mode) {
            // Calls are serialized on the matcher, so concurrent photo requests download one at a
            // time.
            lock(_uriMatcher) {
                try {
                    if(_incomingCallService.Value.CallServiceIsTurnedOn == false)
                        return null;

                    var login = uri.PathSegments?.ElementAtOrDefault(2);
                    if(login == null || string.IsNullOrWhiteSpace(login))
                        return null;
                    Console.WriteLine($"Open file started -> {uri}");

                    var imageUrl = Config.GetApi() + "directory/users/images/" + login;
                    ParcelFileDescriptor descriptor = null;

                    // The async download runs through the exception handler and is blocked on, so
                    // OpenFile returns only after the action ends, and the descriptor stays null
                    // unless the action completes.
                    IocInitializer.Resolve<IExceptionHandler>().PerformCatchableTaskOutOfVmContextAsync(new PerformableAction(async () => {
                        var imagePath = await LoadImageAsync(imageUrl);
                        // The cached file is opened read-only, whatever mode the caller asked for.
                        descriptor = ParcelFileDescriptor.Open(new Java.IO.File(imagePath), ParcelFileMode.ReadOnly);
                    }), null).GetAwaiter().GetResult();

                    Console.WriteLine($"Open file finished -> {uri}");
                    return descriptor;
                }
                catch(Exception ex) {
                    Console.WriteLine(ex);
                    return null;
                }
            }
        }


        public override ICursor Query(Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            try
            {
                Console.WriteLine($"Query -> {uri}");
                var match = _uriMatcher.Match(uri);
                switch (match)
                {
                    case DIRECTORIES:
                        {
                            // Values are filled in the order the caller's projection lists the
                            // columns, and any column not handled gets null.
                            var cursor = new MatrixCursor(projection);
                            // The directory row uses the app name for the account name, account
                            // type and display name, and declares export to the same account only
                            // and no shortcut support.
                            cursor.AddRow(projection.Select<string, Java.Lang.Object>(column =>
                            {
                                return column switch
                                {
                                    Android.Provider.ContactsContract.Directory.AccountName => _appName,
                                    Android.Provider.ContactsContract.Directory.AccountType => _appName,
                                    Android.Provider.ContactsContract.Directory.DisplayName => _appName,
                                    Android.Provider.ContactsContract.Directory.TypeResourceId => Resource.String.app_name,
                                    Android.Provider.ContactsContract.Directory.ExportSupport => Android.Provider.ContactsContract.Directory.ExportSupportSameAccountOnly,
                                    Android.Provider.ContactsContract.Directory.ShortcutSupport => Android.Provider.ContactsContract.Directory.ShortcutSupportNone,
                                    _ => null,
                                };
                            }).ToArray());
                            return cursor;
                        }
                    case PHONE_LOOKUP:
                        {
                            // While the call service is off, no cursor is returned, so this
                            // directory contributes nothing to a lookup.
                            if (_incomingCallService.Value.CallServiceIsTurnedOn == false)
                                return null;

                            // The number is segment 1, right after phone_lookup.
                            var number = uri.PathSegments?.ElementAtOrDefault(1);
                            if(number == null || string.IsNullOrWhiteSpace(number))
                                return null;
                            // Tries GetUserInfoByPhone with the number first and falls back to
                            // GetUserInfoByIntPhone, and the first non-null user is used.
                            var user = _userPhoneDataProvider.Value.GetUserInfoByPhone(number) ?? _userPhoneDataProvider.Value.GetUserInfoByIntPhone(number);
                            if(user == null)
                                return null;
                            var cursor = new MatrixCursor(projection);
                            cursor.AddRow(projection.Select(column => GetContactsContractValue(column, user)).ToArray());
                            return cursor;
                        }
                    default:
                        return null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }
        }

        // Maps one contacts column to a value for the user, and the Id is always -1. The label
        // joins company and job with " | " when both are present, and otherwise concatenates them.
        // For example, "Acme" and "Engineer" give "Acme | Engineer", while "Acme" with an empty
        // job gives "Acme". Both photo columns point to this provider's primary photo path for the
        // user's login, which OpenFile serves.
        private Java.Lang.Object GetContactsContractValue(string column, UserPhoneDalModel user)
        {
            return column switch
            {
                Android.Provider.ContactsContract.Contacts.InterfaceConsts.Id => -1,
                Android.Provider.ContactsContract.Contacts.InterfaceConsts.DisplayName => user.Name,
                "label" => !string.IsNullOrEmpty(user.Company) && !string.IsNullOrEmpty(user.Job) ? user.Company + " | " + user.Job : user.Company + user.Job,
                Android.Provider.ContactsContract.Contacts.InterfaceConsts.PhotoThumbUri => Uri.WithAppendedPath(_authorityUri, PRIMARY_PHOTO_URI + "/" + user.Login),
                Android.Provider.ContactsContract.Contacts.InterfaceConsts.PhotoUri => Uri.WithAppendedPath(_authorityUri, PRIMARY_PHOTO_URI + "/" + user.Login),
                _ => null
            };
        }
        
        // Downloads the image through FFImageLoading without displaying it and returns the cached
        // file path set in the Success callback. The path stays null if Success never runs.
        private static async Task<string> LoadImageAsync(string url) {
            string filePath = null;

            try {
                Console.WriteLine("Loading image started -> " + url);
                await ImageService
                    .Instance
                    .LoadUrl(url)
                    .Success((ImageInformation result, LoadingResult _) => { filePath = result.FilePath; })
                    .DownloadOnlyAsync();
            } catch (Exception) {
                throw;
            } finally {
                Console.WriteLine("Loading image finished -> " + url);
            }

            return filePath;
        }
    }
}
