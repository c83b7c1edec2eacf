// Host for the shared app on this machine: the user's drag in a reorderable list (the finger holds an item and
// drops it at another place), done through the list stand-in's MoveItem as the phone's touch handler does.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Host
{
    internal static class Drag
    {
        public const string Help = "  drag <from> <to>        move the from-th item of the reorderable list on screen to the to-th place";

        public static void Run(HostPlatform platform, string rest)
        {
            var places = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => int.TryParse(p, out var n) ? n : 0).ToArray();
            var views = platform.ShownChain.LastOrDefault() is Page page ? HostPlatform.Descendants(page).ToList() : new List<Element>();
            var list = views.OfType<ReorderableCollectionView.Forms.ReorderableCollectionView>().FirstOrDefault();
            // Or a Sharpnado list whose items drag and drop.
            var rendered = views.OfType<Sharpnado.CollectionView.RenderedViews.CollectionView>().FirstOrDefault(view => view.EnableDragAndDrop);
            var count = ((list?.ItemsSource ?? rendered?.ItemsSource) as System.Collections.IList)?.Count ?? 0;
            if (places.Length != 2 || places.Any(p => p < 1 || p > count))
            {
                Console.WriteLine("! no reorderable list on screen with those places");
                return;
            }

            if (list != null)
                list.MoveItem(places[0] - 1, places[1] - 1);
            else
                rendered.MoveItem(places[0] - 1, places[1] - 1);
        }
    }
}
