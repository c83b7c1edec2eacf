/*
 * Holds the app instance and debugger service that Initializer.Init receives, built fluently with
 * Create followed by the Set methods. Both setters do nothing once Initializer reports it is
 * initialized, so configuration has to finish before Init is called. DebuggerService falls back to
 * a DefaultDebuggerService when no service was set.
 */
using TalvoNex.Core.Interfaces;
using TalvoNex.Core.Services;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Definitions
{
    public class CoreProperties
    {
        #region [ Private Fields ]
        private readonly IDebuggerService _defaultDebuggerService;
        #endregion

        #region [ PropertyImpl ]
        private IDebuggerService _debuggerService;
        #endregion

        #region [ ctor ]

        private CoreProperties()
        {
            _defaultDebuggerService = new DefaultDebuggerService();
        }

        #endregion

        #region [ Public Properties ]
        public IApp App { get; private set; }
        public IDebuggerService DebuggerService
        {
            // Returns the configured service, or the built-in default when none was set or null
            // was passed.
            get => _debuggerService ?? _defaultDebuggerService;
            private set
            {
                _debuggerService = value;
            }
        }
        #endregion

        #region [ Public Methods ]
        public static CoreProperties Create()
            => new CoreProperties();

        public CoreProperties SetAppInstance(IApp appInstance)
        {
            // After Init the call is ignored, but it still returns this instance so a chain of
            // calls keeps working.
            if (Initializer.IsInitialized)
                return this;

            App = appInstance;
            return this;
        }

        public CoreProperties SetDebuggerService(IDebuggerService debuggerServiceInstance)
        {
            if (Initializer.IsInitialized)
                return this;

            DebuggerService = debuggerServiceInstance;
            return this;
        }
        #endregion
    }
}
