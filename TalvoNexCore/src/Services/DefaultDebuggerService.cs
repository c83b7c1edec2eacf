/*
 * Fallback logger that CoreProperties uses when no debugger service is set. Each Log overload
 * formats an entry with the local time, the caller and the argument type, then writes it to Trace.
 */
using TalvoNex.Core.Services.Interfaces;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using Xamarin.Essentials;

namespace TalvoNex.Core.Services
{
    public class DefaultDebuggerService : IDebuggerService
    {
        /// <summary>
        /// CallerMemberName puts the calling member's name into sender when the caller leaves it
        /// out.
        /// </summary>
        public void Log(Exception e, [CallerMemberName] object sender = null)
            => WriteLine(e, sender);

        public void Log(string e, [CallerMemberName] object sender = null)
            => WriteLine(e, sender);

        public void Log(object e, [CallerMemberName] object sender = null)
            => WriteLine(e, sender);

        private void WriteLine(object e, object sender)
        {
            var text = e?.ToString();
            // Text longer than 4000 characters is cut to its first 4000; a null argument gives an
            // empty body and a blank type.
            if (text?.Length > 4000)
            {
                text = text.Substring(0, 4000);
            }

            var sb = new StringBuilder();
            sb.AppendLine();
            sb.AppendLine($"[{DateTime.Now.ToString("yyyy-MM-dd HH:mm")}]");
            sb.AppendLine($"Sender: {sender}");
            sb.AppendLine($"Argument type: {e?.GetType()} -->");
            sb.AppendLine(text ?? "");
            sb.AppendLine();
            Trace.WriteLine(sb.ToString());
        }
    }
}
