/*
 * Names the parts of the web view's JavaScript bridge: the blob scheme, the bridge and handler
 * names, a back-navigation callback, the per-platform call paths to the handler, and a script that
 * wraps an action and its payload into an object.
 */
namespace SoltaRia.Definitions.Constants
{
    public static class WebViewConstants
    {
        public const string BLOB_SCHEMA = "blob";

        public const string BRIDGE_NAME = "jsBridge";

        public const string MESSAGE_HANDLER = "invokeAction";

        public const string NAVIGATE_BACK_CALLBACK = "navigate-back";

        /// <summary>
        /// Composes to "jsBridge.invokeAction"; the iOS form goes through
        /// window.webkit.messageHandlers instead.
        /// </summary>
        public const string ANDROID_HANDLER_INVOKE = BRIDGE_NAME + "." + MESSAGE_HANDLER;

        public const string IOS_HANDLER_INVOKE = "window.webkit.messageHandlers." + MESSAGE_HANDLER + ".postMessage";
        
        public const string SERVICE_DESK_CALLBACK_SCRIPT = "function talvonexAction(action, payload)\n        {\n            var obj = new Object();\n            obj.action = action;\n            obj.payload = payload;";
    }
}
