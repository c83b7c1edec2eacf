// Host for the shared app on this machine: the visible page as text, with the tappable things numbered.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Host
{
    /// <summary>Something on screen the commands can reach: Tap runs on `tap`, Type on `type`.</summary>
    internal sealed class Target
    {
        public int Number;
        public string Text;
        public Element Element;
        public Action Tap;
        public Action<string, bool> Type;
    }

    /// <summary>
    /// Draws the page on screen as text: title, tabs, toolbar, then its content (labels, buttons, inputs,
    /// switches, list and collection items made from their templates), with an open popup above it and an open
    /// dialog above all. What a popup or dialog covers is drawn without numbers, as it cannot be reached.
    /// </summary>
    internal sealed class Screen
    {
        #region -- Fields --

        private readonly HostPlatform _platform;
        private readonly Phone _phone;
        private readonly System.Runtime.CompilerServices.ConditionalWeakTable<Cell, object> _appearedCells = new System.Runtime.CompilerServices.ConditionalWeakTable<Cell, object>();
        private StringBuilder _text;
        private bool _reachable;

        #endregion

        public Screen(HostPlatform platform, Phone phone)
        {
            _platform = platform;
            _phone = phone;
        }

        public List<Target> Targets { get; private set; } = new List<Target>();

        #region -- Public methods --

        public string Render()
        {
            _text = new StringBuilder();
            Targets = new List<Target>();
            var dialog = _platform.Dialogs.LastOrDefault();
            var popup = _platform.TopPopup;
            var chain = _platform.ShownChain;
            var page = chain.LastOrDefault();
            _reachable = dialog == null && popup == null;

            if (page == null)
            {
                _text.AppendLine("══ (no page) ══");
            }
            else
            {
                _text.AppendLine($"══ {string.Join(" › ", chain.Select(Title))} ══");
                DrawBars(chain);
                Walk(page, 1);
            }

            if (popup != null)
            {
                _reachable = dialog == null;
                // The "outside" target stands for a tap on the popup's background, which is the
                // only way to reach it here.
                _text.AppendLine($"┌── popup: {popup.GetType().Name} ── " + Add("outside", popup, () => popup.SendBackgroundClick()) + "(tap outside)");
                Walk(popup, 1);
                _text.AppendLine("└──");
            }

            if (dialog != null)
            {
                _reachable = true;
                _text.AppendLine($"┌── {dialog.Kind}: {dialog.Title} ──");
                if (!string.IsNullOrEmpty(dialog.Message))
                    _text.AppendLine("│ " + dialog.Message.Replace("\n", "\n│ "));
                if (dialog.Text != null)
                    _text.AppendLine($"│ text: {dialog.Text}");
                foreach (var button in dialog.Buttons)
                    _text.AppendLine("│ " + Add(button, null, () => _platform.Answer(dialog, button)) + $"< {button} >");
                _text.AppendLine("└── (answer <button> or, for a prompt, answer <text>)");
            }

            DrawPhone();
            return _text.ToString();
        }

        #endregion

        #region -- Private helpers --

        /// <summary>The tray's notifications (reachable above all, as the pulled-down shade is) and the requests to the phone's other apps.</summary>
        private void DrawPhone()
        {
            var requests = _phone.Requests;
            if (_phone.Tray.Count == 0 && requests.Count == 0)
                return;

            _reachable = true;
            _text.AppendLine("── phone ──");
            foreach (var notification in _phone.Tray.ToList())
                _text.AppendLine("  " + Add("notification " + notification.Title, null, () => _phone.Open(notification))
                                 + $"notification: {notification.Title}" + (string.IsNullOrEmpty(notification.Body) ? "" : $" — {notification.Body}"));
            foreach (var request in requests)
                _text.AppendLine($"  → {request}");
        }

        private static string Title(Page page) => string.IsNullOrEmpty(page.Title) ? page.GetType().Name : $"{page.Title}";

        private void DrawBars(IReadOnlyList<Page> chain)
        {
            var tabbed = chain.OfType<TabbedPage>().FirstOrDefault();
            if (tabbed != null)
            {
                var tabs = tabbed.Children.Select((p, i) => (p == tabbed.CurrentPage ? "*" : "") + $"{i + 1}:{Title(p)}");
                _text.AppendLine($"  tabs: {string.Join(" | ", tabs)}   (tab <name|n>)");
            }

            var tools = chain.SelectMany(p => p.ToolbarItems).ToList();
            if (tools.Count > 0)
            {
                var items = tools.Select(t => Add(t.Text ?? t.IconImageSource?.ToString(), t, () => ((IMenuItemController)t).Activate(), enabled: t.IsEnabled) + (t.Text ?? $"<{t.IconImageSource}>"));
                _text.AppendLine($"  toolbar: {string.Join(" | ", items)}");
            }

            if (chain.OfType<NavigationPage>().Any(n => n.Navigation.NavigationStack.Count > 1) || _platform.App.NavigationProxy.ModalStack.Count > 0)
                _text.AppendLine("  (back)");
            if (chain.Any(p => p.IsBusy))
                _text.AppendLine("  (busy…)");
        }

        private void Line(int depth, string text) => _text.Append(' ', depth * 2).AppendLine(text);

        private string Add(string text, Element element, Action tap = null, Action<string, bool> type = null, bool enabled = true)
        {
            if (!_reachable || !enabled)
                return enabled ? "" : "(disabled) ";

            var target = new Target { Number = Targets.Count + 1, Text = text ?? "", Element = element, Tap = tap, Type = type };
            Targets.Add(target);
            return $"[{target.Number}] ";
        }

        private void Walk(Element element, int depth)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;

            var view = element as View;
            var taps = view?.GestureRecognizers.OfType<TapGestureRecognizer>().ToList() ?? new List<TapGestureRecognizer>();
            Action tap = taps.Count == 0 ? null : () => taps.ForEach(t => t.SendTapped(view));
            var enabled = (element as VisualElement)?.IsEnabled != false && !PassesTaps(element);

            switch (element)
            {
                case Label label:
                    var text = label.FormattedText?.ToString() ?? label.Text;
                    if (!string.IsNullOrWhiteSpace(text) || tap != null)
                        Line(depth, (tap != null ? Add(text, label, tap, enabled: enabled) : "") + $"\"{text}\"");
                    foreach (var span in label.FormattedText?.Spans.Where(s => s.GestureRecognizers.OfType<TapGestureRecognizer>().Any()) ?? Enumerable.Empty<Span>())
                        Line(depth + 1, Add(span.Text, label, () => span.GestureRecognizers.OfType<TapGestureRecognizer>().ToList().ForEach(t => t.SendTapped(label))) + $"link \"{span.Text}\"");
                    return;
                case Button button:
                    Line(depth, Add(button.Text, button, button.SendClicked, enabled: enabled) + $"[ {button.Text ?? button.ImageSource?.ToString()} ]");
                    return;
                case ImageButton imageButton:
                    Line(depth, Add(imageButton.Source?.ToString(), imageButton, imageButton.SendClicked, enabled: enabled) + $"[ <{Describe(imageButton.Source)}> ]");
                    return;
                case Entry entry:
                    Line(depth, Add(entry.Placeholder, entry, tap, (s, done) => TypeText(entry, s, done ? entry.SendCompleted : (Action)null), enabled)
                        + $"Entry \"{entry.Placeholder}\": {(entry.IsPassword && !string.IsNullOrEmpty(entry.Text) ? new string('*', entry.Text.Length) : entry.Text)}" + Focused(entry));
                    return;
                case Editor editor:
                    Line(depth, Add(editor.Placeholder, editor, tap, (s, done) => TypeText(editor, s, done ? editor.SendCompleted : (Action)null), enabled)
                        + $"Editor \"{editor.Placeholder}\": {editor.Text}" + Focused(editor));
                    return;
                case SearchBar searchBar:
                    Line(depth, Add(searchBar.Placeholder, searchBar, tap, (s, done) => TypeText(searchBar, s, done ? searchBar.OnSearchButtonPressed : (Action)null), enabled)
                        + $"Search \"{searchBar.Placeholder}\": {searchBar.Text}" + Focused(searchBar));
                    return;
                case Switch toggle:
                    // The tap flips IsToggled directly, with no animation, and Toggled fires as it
                    // would on the phone.
                    Line(depth, Add("switch", toggle, () => toggle.IsToggled = !toggle.IsToggled, enabled: enabled) + $"Switch {(toggle.IsToggled ? "on" : "off")}");
                    return;
                case CheckBox checkBox when checkBox.InputTransparent:
                    // The tap goes through it to what holds it, as on the phone.
                    Line(depth, $"[{(checkBox.IsChecked ? "x" : " ")}]");
                    return;
                case Plugin.Segmented.Control.SegmentedControl segmented:
                    for (var i = 0; i < (segmented.Children?.Count ?? 0); i++)
                    {
                        // The lambda needs its own copy of the loop variable; without one, every
                        // segment would select the index the loop ended on.
                        var index = i;
                        Line(depth, Add(segmented.Children[i].Text, segmented, () => segmented.SelectedSegment = index, enabled: enabled)
                            + $"({(segmented.SelectedSegment == i ? "•" : " ")}) {segmented.Children[i].Text}");
                    }

                    return;
                case CheckBox checkBox:
                    Line(depth, Add("checkbox", checkBox, () => checkBox.IsChecked = !checkBox.IsChecked, enabled: enabled) + $"[{(checkBox.IsChecked ? "x" : " ")}]");
                    return;
                case RadioButton radio when !(radio.Content is View):
                    Line(depth, Add(radio.Content?.ToString(), radio, () => radio.IsChecked = true, enabled: enabled) + $"({(radio.IsChecked ? "•" : " ")}) {radio.Content}");
                    return;
                case Picker picker:
                    var choices = picker.ItemsSource?.Cast<object>().Select(i => picker.ItemDisplayBinding == null ? i?.ToString() : DisplayOf(picker, i)).ToList() ?? picker.Items.ToList();
                    // In place of the phone's own picker, a tap opens an OpenDialog that lists the
                    // choices. Typing picks the first choice that matches regardless of case, and
                    // text that matches none gives index -1, which leaves the picker with nothing
                    // selected.
                    Line(depth, Add(picker.Title, picker, () => _platform.Dialogs.Add(new OpenDialog
                    {
                        Kind = "picker", Title = picker.Title, Buttons = choices, Answer = s => picker.SelectedIndex = choices.IndexOf(s),
                    }), (s, done) => picker.SelectedIndex = choices.FindIndex(c => string.Equals(c, s, StringComparison.OrdinalIgnoreCase)), enabled)
                        + $"Picker \"{picker.Title}\": {(picker.SelectedIndex >= 0 && picker.SelectedIndex < choices.Count ? choices[picker.SelectedIndex] : "")}");
                    return;
                case DatePicker datePicker:
                    Line(depth, Add("date", datePicker, null, (s, done) => datePicker.Date = DateTime.Parse(s, CultureInfo.InvariantCulture), enabled) + $"Date: {datePicker.Date.ToString(datePicker.Format ?? "d")}");
                    return;
                case TimePicker timePicker:
                    Line(depth, Add("time", timePicker, null, (s, done) => timePicker.Time = TimeSpan.Parse(s, CultureInfo.InvariantCulture), enabled) + $"Time: {timePicker.Time}");
                    return;
                case Slider slider:
                    Line(depth, Add("slider", slider, null, (s, done) => slider.Value = double.Parse(s, CultureInfo.InvariantCulture), enabled) + $"Slider {slider.Value} ({slider.Minimum}..{slider.Maximum})");
                    return;
                case Stepper stepper:
                    Line(depth, Add("stepper", stepper, null, (s, done) => stepper.Value = double.Parse(s, CultureInfo.InvariantCulture), enabled) + $"Stepper {stepper.Value}");
                    return;
                case GoogleVisionBarCodeScanner.CameraView camera:
                    Line(depth, $"camera: {(camera.IsScanning ? "scanning (scan <text>)" : "not scanning")}");
                    return;
                case ActivityIndicator indicator:
                    if (indicator.IsRunning)
                        Line(depth, "(busy…)");
                    return;
                case WebView webView:
                    DrawWeb(webView, depth);
                    return;
                case Image image:
                    if (tap != null)
                        Line(depth, Add(image.Source?.ToString(), image, tap, enabled: enabled) + $"<{Describe(image.Source)}>");
                    else if (image.Source is UriImageSource && image.IsVisible)
                        Line(depth, $"<{Describe(image.Source)}>");
                    return;
                case ListView listView:
                    DrawList(listView, depth);
                    return;
                case CarouselView carousel:
                    var entries = ItemViews.For(carousel).Entries.Where(e => e.Kind == "item").ToList();
                    // On the phone a swipe moves the carousel; here a tap steps to the next item
                    // and wraps around. With three items, position 2 goes to 0. Math.Max keeps the
                    // modulus at 1 or more when there are no items.
                    Line(depth, Add("carousel", carousel, () => carousel.Position = (carousel.Position + 1) % Math.Max(1, entries.Count)) + $"carousel {carousel.Position + 1}/{entries.Count} (tap: next)");
                    if (carousel.Position >= 0 && carousel.Position < entries.Count)
                        Walk(entries[carousel.Position].View, depth + 1);
                    return;
                case ItemsView itemsView:
                    DrawItems(itemsView, depth);
                    return;
                case RefreshView refresh when refresh.IsRefreshing:
                    Line(depth, "(refreshing…)");
                    break;
            }

            if (tap != null)
            {
                // A view with tap gestures and no control of its own becomes one target named
                // after all its labels. Its children are drawn one level deeper beneath it.
                Line(depth, Add(string.Join(" ", HostPlatform.Descendants(element).OfType<Label>().Select(l => l.Text)), element, tap, enabled: enabled) + "▸ tap area:");
                depth++;
            }

            foreach (var child in HostPlatform.Children(element).ToList())
                Walk(child, depth);
        }

        private void DrawList(ListView listView, int depth)
        {
            var cells = HostPlatform.ListCells(listView).ToList();
            Line(depth, $"list ({cells.Count(c => !c.IsHeader)} rows):" + (listView.IsRefreshing ? " (refreshing…)" : ""));
            // A header object with a HeaderTemplate is shown as the view the list made from the template (its HeaderElement).
            if ((listView.Header as View ?? (listView.HeaderTemplate == null ? null : ((IListViewController)listView).HeaderElement)) is View header)
                Walk(header, depth + 1);
            foreach (var (cell, group, index, isHeader) in cells)
            {
                var tap = isHeader ? null : (Action)(() =>
                {
                    if (group < 0)
                        listView.NotifyRowTapped(index, cell);
                    else
                        listView.NotifyRowTapped(group, index, cell);
                });
                // A row drawn is a row on screen: the list hears that it appeared (load-more lists page on their last row), once.
                if (!isHeader && !_appearedCells.TryGetValue(cell, out _))
                {
                    // The weak table is keyed on the cell object itself. A cell the list rebuilds
                    // counts as new and is announced again, while a dropped cell leaves the table
                    // with no cleanup.
                    _appearedCells.Add(cell, null);
                    listView.SendCellAppearing(cell);
                }

                var mark = Equals(listView.SelectedItem, cell.BindingContext) && !isHeader ? "* " : "- ";
                // Headers, disabled cells and rows of a list that passes taps through get no
                // number. SwitchCell and EntryCell rows below are still numbered through their own
                // Add.
                var number = isHeader || !cell.IsEnabled || PassesTaps(listView) ? "" : Add(CellText(cell), cell, tap);
                switch (cell)
                {
                    case ViewCell viewCell:
                        Line(depth + 1, number + mark + (isHeader ? "group:" : "row:"));
                        if (viewCell.View != null)
                            Walk(viewCell.View, depth + 2);
                        break;
                    case SwitchCell switchCell:
                        Line(depth + 1, Add(switchCell.Text, switchCell, () => switchCell.On = !switchCell.On) + $"{mark}{switchCell.Text}: {(switchCell.On ? "on" : "off")}");
                        break;
                    case EntryCell entryCell:
                        Line(depth + 1, Add(entryCell.Label, entryCell, null, (s, done) => { entryCell.Text = s; if (done) entryCell.SendCompleted(); }) + $"{mark}{entryCell.Label}: {entryCell.Text}");
                        break;
                    default:
                        Line(depth + 1, number + mark + CellText(cell));
                        break;
                }
            }

            if (listView.Footer is View footer)
                Walk(footer, depth + 1);
        }

        private void DrawItems(ItemsView itemsView, int depth)
        {
            var views = ItemViews.For(itemsView);
            var selectable = itemsView as SelectableItemsView;
            Line(depth, $"{itemsView.GetType().Name} ({views.Entries.Count(e => e.Kind == "item")} items):");
            foreach (var entry in views.Entries)
            {
                if (entry.Kind != "item")
                {
                    Line(depth + 1, entry.Kind + ":");
                    Walk(entry.View, depth + 2);
                    continue;
                }

                var selected = selectable != null && (Equals(selectable.SelectedItem, entry.Item) || selectable.SelectedItems?.Contains(entry.Item) == true);
                var number = selectable == null || selectable.SelectionMode == SelectionMode.None || PassesTaps(itemsView) ? "" : Add(string.Join(" ", HostPlatform.Descendants(entry.View).OfType<Label>().Select(l => l.Text)), entry.View, () => Select(selectable, entry.Item));
                Line(depth + 1, number + (selected ? "* item:" : "- item:"));
                Walk(entry.View, depth + 2);
            }
        }

        /// <summary>The page the host's web view shows (WebViewDriver): its text, inputs (type), buttons and links (tap).</summary>
        private void DrawWeb(WebView webView, int depth)
        {
            var page = WebViewDriver.For(webView);
            Line(depth, $"<web: {page.Url?.ToString() ?? (webView.Source as UrlWebViewSource)?.Url ?? "html"}>" + (page.IsLoading ? " (loading…)" : "") + (page.Title == null ? "" : $" \"{page.Title}\""));
            foreach (var part in page.Parts)
            {
                switch (part.Kind)
                {
                    case "text":
                        Line(depth + 1, $"\"{part.Text}\"");
                        break;
                    case "input" when part.Type == "checkbox" || part.Type == "radio":
                        Line(depth + 1, Add(part.Text, webView, () => page.Toggle(part)) + $"{(part.Type == "radio" ? (part.Checked ? "(•)" : "( )") : (part.Checked ? "[x]" : "[ ]"))} {part.Text}");
                        break;
                    case "input":
                    case "select":
                        var value = part.Type == "password" && !string.IsNullOrEmpty(part.Value) ? new string('*', part.Value.Length) : part.Value;
                        var options = part.Kind == "select" ? $" (one of: {string.Join(" | ", part.Options.Select(o => o.Text))})" : "";
                        Line(depth + 1, Add(part.Text, webView, null, (s, done) => page.Type(part, s, done)) + $"{(part.Kind == "select" ? "select" : "input")} \"{part.Text}\": {value}{options}");
                        break;
                    case "button":
                        Line(depth + 1, Add(part.Text, webView, () => { if (part.Script != null) page.InvokeScript(part); else page.Submit(part); }) + $"[ {part.Text} ]");
                        break;
                    case "link":
                        Line(depth + 1, Add(part.Text, webView, () => { if (part.Script != null) page.InvokeScript(part); else page.Follow(part); }) + $"link \"{part.Text}\"");
                        break;
                }
            }
        }

        private static void Select(SelectableItemsView view, object item)
        {
            if (view.SelectionMode == SelectionMode.Single)
            {
                view.SelectedItem = item;
            }
            else if (view.SelectedItems.Contains(item))
            {
                view.SelectedItems.Remove(item);
            }
            else
            {
                view.SelectedItems.Add(item);
            }
        }

        private static string CellText(Cell cell)
        {
            switch (cell)
            {
                case TextCell textCell: return string.IsNullOrEmpty(textCell.Detail) ? textCell.Text : $"{textCell.Text} / {textCell.Detail}";
                case ViewCell viewCell: return viewCell.View == null ? "" : string.Join(" ", HostPlatform.Descendants(viewCell.View).OfType<Label>().Select(l => l.Text));
                default: return cell.GetType().Name;
            }
        }

        private static string DisplayOf(Picker picker, object item)
        {
            var probe = new Label { BindingContext = item };
            // A binding applies to one target only, so the probe gets a copy of the picker's.
            probe.SetBinding(Label.TextProperty, picker.ItemDisplayBinding is Binding binding
                ? new Binding(binding.Path, binding.Mode, binding.Converter, binding.ConverterParameter, binding.StringFormat)
                : picker.ItemDisplayBinding);
            return probe.Text;
        }

        private static string Describe(ImageSource source)
        {
            switch (source)
            {
                case FileImageSource file: return file.File;
                case UriImageSource uri: return uri.Uri?.ToString();
                case FontImageSource font: return $"glyph {font.Glyph}";
                case null: return "image";
                default: return source.GetType().Name;
            }
        }

        /// <summary>
        /// Whether a tap goes through the element to what lies under it, as on the phone: it is InputTransparent, or it is
        /// inside a layout that is and cascades that to its children (Layout.CascadeInputTransparent, true by default).
        /// </summary>
        private static bool PassesTaps(Element element)
        {
            if ((element as VisualElement)?.InputTransparent == true)
                return true;
            for (var parent = element.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is Layout layout && layout.InputTransparent && layout.CascadeInputTransparent)
                    return true;
            }

            return false;
        }

        private static string Focused(VisualElement element) => element.IsFocused ? "  ‹focused›" : "";

        /// <summary>
        /// Unlike typing on the phone, key by key, the whole text is set in one step, so
        /// TextChanged fires once with the full text. When completed is given, focus is cleared
        /// only after it has run, as the keyboard closes after Done.
        /// </summary>
        private void TypeText(InputView input, string text, Action completed)
        {
            _platform.SetFocus(input);
            input.Text = text;
            if (completed == null)
                return;

            completed();
            _platform.SetFocus(null);
        }

        #endregion
    }
}
