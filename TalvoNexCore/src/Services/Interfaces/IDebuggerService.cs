/*
 * Logging contract for exceptions, strings or objects. CallerMemberName fills sender with the
 * calling member's name when it is omitted.
 */
using System;
using System.Runtime.CompilerServices;

namespace TalvoNex.Core.Services.Interfaces
{
    public interface IDebuggerService
    {
        void Log(Exception e, [CallerMemberName]  object sender = null);
        void Log(string e, [CallerMemberName] object sender = null);
        void Log(object e, [CallerMemberName] object sender = null);
    }
}
