/*
 * Abstract pairing of a page class type with its view-model class type. Both are stored as given
 * without null checks and can be replaced later through their setters.
 */
using System;
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.PageStacks
{
    public abstract class BasePageStack
    {
        public BasePageStack(Type pageClassType, Type viewModelClassType)
        {
            PageClassType = pageClassType;
            ViewModelClassType = viewModelClassType;
        }

        public Type PageClassType { get; set; }

        public Type ViewModelClassType { get; set; }
    }
}
