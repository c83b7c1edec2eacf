/*
 * Hides tabs the application config disables from every tabbed page stack, removing a page from
 * each stack's icon, title and key collections together so all three stop listing it. The passed
 * dictionary is returned after its stacks are changed in place.
 */
using TalvoNex.Core.Definitions.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.PageStacks;
using SoltaRia.Services.Interfaces;
using System.Collections.Generic;
using TalvoNex.Extensions;

namespace SoltaRia.Definitions.Models.RoleServiceRules
{
    public class TabbedPagesRules : ICollectionRules<Dictionary<TabbedPageType, TabbedPageStack>>
    {
        private readonly IMobileApplicationConfigService _config;

        public TabbedPagesRules(IMobileApplicationConfigService config)
        {
            _config = config;
        }

        public Dictionary<TabbedPageType, TabbedPageStack> Apply(Dictionary<TabbedPageType, TabbedPageStack> collections)
        {
            // Only the stacks' inner collections change, not the dictionary itself, so removing
            // inside this foreach does not throw; the flags are read again for each stack and give
            // the same result each time.
            foreach (var stack in collections)
            {
                if (!_config.AccessList.DirectoryEnabled)
                {
                    stack.Value.ChildrenPageIcons.TryRemove(PageType.DirectoryPage);
                    stack.Value.ChildrenPageTitles.TryRemove(PageType.DirectoryPage);
                    stack.Value.ChildrenPageKeys.TryRemove(PageType.DirectoryPage);
                }

                if (!_config.AccessList.NewsEnabled)
                {
                    stack.Value.ChildrenPageIcons.TryRemove(PageType.NewsPage);
                    stack.Value.ChildrenPageTitles.TryRemove(PageType.NewsPage);
                    stack.Value.ChildrenPageKeys.TryRemove(PageType.NewsPage);
                }

                // Services is hidden when its master flag is off or no individual service is
                // enabled.
                if (!_config.AccessList.ServicesEnabled || !_config.AccessList.AnyServiceEnabled)
                {
                    stack.Value.ChildrenPageIcons.TryRemove(PageType.ServicesPage);
                    stack.Value.ChildrenPageTitles.TryRemove(PageType.ServicesPage);
                    stack.Value.ChildrenPageKeys.TryRemove(PageType.ServicesPage);
                }
            }

            return collections;
        }
    }
}
