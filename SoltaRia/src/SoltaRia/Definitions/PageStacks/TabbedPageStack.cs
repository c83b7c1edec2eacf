using System;
using System.Collections.Generic;
using SoltaRia.Definitions.Enums;
using Xamarin.Forms;

namespace SoltaRia.Definitions.PageStacks
{
    /// <summary>
    /// Registers a tabbed page and its view model under a TabbedPageType key, with the pages of its
    /// tabs in order and their titles and icons by page.
    /// </summary>
    public class TabbedPageStack : BasePageStack
    {
        public TabbedPageStack(TabbedPageType pageKey, Type pageClassType, Type viewModelClassType,
            List<PageType> childrenPageKeys, Dictionary<PageType, string> childrenPageTitles)
            : base(pageClassType, viewModelClassType)
        {
            PageKey = pageKey;
            ChildrenPageKeys = childrenPageKeys;
            ChildrenPageTitles = childrenPageTitles;
        }

        public TabbedPageType PageKey { get; set; }

        public List<PageType> ChildrenPageKeys { get; set; }

        public Dictionary<PageType, string> ChildrenPageTitles { get; set; }

        public Dictionary<PageType, FileImageSource> ChildrenPageIcons { get; set; } = new Dictionary<PageType, FileImageSource>();
    }
}
