using System;
using System.ComponentModel;
using TalvoNex.Extensions;
using Xamarin.Essentials;

namespace SoltaRia
{
    public static class Config
    {
        public const string APPROVAL_FILE_PREFIX = "temp_approval_";

        /// <summary>
        /// This one value drives Authority, AuthorityScopes, ServiceDeskBlueprintBaseUrl and
        /// GetApi, so changing it switches all of them together.
        /// </summary>
        internal static readonly Config.BaseUrl _primaryAPI = Config.BaseUrl.Secret;

        internal const string API_VERSION = "1.0";

        /// <summary>
        /// Only Local, RemotePersonal and RemoteShared use the development authority. Staging,
        /// Production and Secret all use the production authority.
        /// </summary>
        private static readonly string CodeAuthority =
            _primaryAPI == Config.BaseUrl.Local || _primaryAPI == Config.BaseUrl.RemotePersonal ||
            _primaryAPI == Config.BaseUrl.RemoteShared
                ? "https://auth-dev.example/auth/realms/main"
                : "https://auth.example/auth/realms/main";

        /// <summary>
        /// The SOLTARIA_AUTHORITY environment variable, when set, points the sign-in at another authority (for
        /// example a server on this machine); otherwise the code's own authority above.
        /// </summary>
        internal static readonly string Authority =
            Environment.GetEnvironmentVariable("SOLTARIA_AUTHORITY") is { Length: > 0 } authority ? authority : CodeAuthority;

        /// <summary>
        /// When the platform is Unknown, this returns an empty Version (0.0) instead of reading
        /// VersionTracking.
        /// </summary>
        public static Version AppVersion =>
            DeviceInfo.Platform == DevicePlatform.Unknown
                ? new Version()
                : new Version(VersionTracking.CurrentVersion);

        /// <summary>
        /// Keys here must equal the two authority strings of the code exactly, or the switch throws.
        /// </summary>
        internal static string AuthorityScopes =>
            Config.CodeAuthority switch
            {
                "https://auth-dev.example/auth/realms/main" => "servicedesk-staging jocasta-dev servicedesk-develop-aud",
                "https://auth.example/auth/realms/main" => "servicedesk",
                _ => throw new NotImplementedException()
            };

        /// <summary>
        /// This is chosen by authority, not by _primaryAPI, so every production-authority
        /// environment shares one blueprint host. The SOLTARIA_SERVICEDESK_URL environment variable, when set,
        /// is the blueprint host instead (with its trailing slash, e.g. http://127.0.0.1:5080/).
        /// </summary>
        internal static string ServiceDeskBlueprintBaseUrl =>
            Environment.GetEnvironmentVariable("SOLTARIA_SERVICEDESK_URL") is { Length: > 0 } serviceDesk ? serviceDesk :
            Config.CodeAuthority switch
            {
                "https://auth-dev.example/auth/realms/main" => "http://devhost02.example:8675/",
                "https://auth.example/auth/realms/main" => "https://service.example:9452/",
                _ => throw new NotImplementedException()
            };

        internal static string DefaultToken { get; } = "YOUR_DEFAULT_TOKEN";

        /// <summary>
        /// The SOLTARIA_API_URL environment variable, when set, is the API base instead (with its trailing slash,
        /// e.g. http://127.0.0.1:5080/api/).
        /// </summary>
        public static string GetApi()
        {
            if (Environment.GetEnvironmentVariable("SOLTARIA_API_URL") is { Length: > 0 } api)
                return api;

            // Secret and RemotePersonal are mapped explicitly; every other value uses its
            // Description attribute as the URL.
            return Config._primaryAPI switch
            {
                Config.BaseUrl.Secret => "https://service.example:9451/api/",
                Config.BaseUrl.RemotePersonal => "http://devhost02.example:8672/testapi/",
                _ => Config._primaryAPI.GetEnumDescription()
            };
        }

        internal static string GetDbPassword() => "YOUR_DB_PASSWORD";


        /// <summary>
        /// Every member except Secret and RemotePersonal needs a Description holding its base URL,
        /// because GetApi reads it.
        /// </summary>
        internal enum BaseUrl
        {
            [Description("http://localhost:63760/")]
            Local,
            [Description("")]
            RemotePersonal,
            [Description("http://devhost02.example:8672/testapi/")]
            RemoteShared,
            [Description("https://service.example:9451/test/")]
            Staging,
            [Description("https://service.example:9451/api/")]
            Production,
            Secret,
        }

        public static class Print
        {
            /// <summary>
            /// 20 × 1024 × 1024 bytes.
            /// </summary>
            public const long MAX_FILE_LENGTH = 20971520; // 20MB

            /// <summary>
            /// Массив поддержимых типов файлов для отправки на печать (требование 1С).
            /// </summary>
            public static readonly string[] SUPPORTED_FILE_EXTENSIONS =
            {
                "pdf",
                "doc",
                "docx",
                "xls",
                "xlsx",
                "ppt",
                "pptx",
                "txt",
                "png",
                "jpg",
                "jpeg"
            };
            
            /// <summary>
            /// Массив поддержимых типов файлов для отправки на печать (требование 1С).
            /// </summary>
            public static readonly string[] SUPPORTED_FILE_MIME_TYPES =
            {
                "application/pdf",
                "application/msword",
                "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
                "application/vnd.ms-excel",
                "application/msexcel",
                "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
                "application/vnd.ms-powerpoint",
                "application/vnd.openxmlformats-officedocument.presentationml.presentation",
                "text/plain",
                "image/png",
                "image/jpg",
                "image/jpeg"
            };
        }
    }
}
