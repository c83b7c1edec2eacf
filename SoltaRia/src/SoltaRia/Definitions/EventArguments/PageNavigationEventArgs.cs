/*
 * Event payload naming a target page type and an optional untyped parameter, both fixed at
 * construction.
 */
using SoltaRia.Definitions.Enums;
using System;

namespace SoltaRia.Definitions.EventArguments
{
    public class PageNavigationEventArgs : EventArgs
    {
        public PageNavigationEventArgs(
            PageType pageType,
            object? parameter)
        {
            PageType = pageType;
            // Parameter may be null, and consumers must cast it to whatever type the target page
            // expects.
            Parameter = parameter;
        }

        public PageType PageType { get; }
        public object? Parameter { get; }
    }
}
