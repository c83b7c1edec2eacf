/*
 * Extends the page and view-model type pair with a PageType key, which is stored as given and
 * stays settable.
 */
using SoltaRia.Definitions.Enums;
using System;

namespace SoltaRia.Definitions.PageStacks
{
    public class PageStack : BasePageStack
    {
        public PageStack(PageType pageKey, Type pageClassType, Type viewModelClassType)
            : base(pageClassType, viewModelClassType)
        {
            PageKey = pageKey;
        }

        public PageType PageKey { get; set; }
    }
}
