using System;

namespace DataModel
{
    /// <summary>
    /// One log record per app request, with who made it, when, which action and section, and how it
    /// ended.
    /// </summary>
    public class RequestLoggerModel
    {
        public string Login { get; set; }
        public DateTime RequestTime { get; set; }
        public string Action { get; set; }
        public string Section { get; set; }
        public int REQUEST_TIMEOUT { get; set; }
        public string Status { get; set; }

        private string _parameters;

        public string Parameters
        {
            get { return _parameters; }
            set
            {
                // Parameters are cut to their first 64 characters, so a 100-character string keeps
                // 64; null is stored as is.
                if (value?.Length > 64)
                {
                    value = value.Substring(0, 64);
                }

                _parameters = value;
            }
        }

        public string Exception { get; set; }
        public string AppVersion { get; set; }
        public string Ip { get; set; }
        public string GenuineLogin { get; set; }
        public string AppId { get; set; }
    }
}
