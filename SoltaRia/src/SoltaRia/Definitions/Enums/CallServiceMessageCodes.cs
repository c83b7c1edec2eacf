/*
 * Bit flags that can be combined; for example, Error | Warning is 3.
 */
using System;

namespace SoltaRia.Definitions.Enums
{
    [Flags]
    public enum CallServiceMessageCodes
    {
        Error = 1 << 0,

        Warning = 1 << 1,

        HaveNoPermissionReadLog = 1 << 2,

        CanNotDetermineSrim = 1 << 3
    }
}
