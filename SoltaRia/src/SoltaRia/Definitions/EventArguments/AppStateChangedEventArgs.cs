/*
 * Event payload carrying the new application state, fixed at construction and read-only
 * afterwards.
 */
using SoltaRia.Definitions.Enums;
using System;

namespace SoltaRia.Definitions.EventArguments
{
    public class AppStateChangedEventArgs : EventArgs
    {
        public AppStateChangedEventArgs(AppStateType appStateType)
        {
            AppStateType = appStateType;
        }

        public AppStateType AppStateType { get; }
    }
}
