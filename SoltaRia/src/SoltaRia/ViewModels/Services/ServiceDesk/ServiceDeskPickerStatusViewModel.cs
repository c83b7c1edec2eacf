/*
 * Status picker built on the multi-value picker base: the base receives only the status names,
 * while the full status records sit in a static set shared by all instances. That shared set feeds
 * both the static colour lookup and the checkbox page opened on tap. A tap runs in a fixed order.
 * It checks CanExecute, sets MinorLoading, copies the current selection into a working list, and
 * awaits navigation to a page of checkboxes whose tick changes edit that list. Then it returns the
 * state to Default. Confirming on that page copies the working list back into SelectedValues and
 * runs SubmitCommand; leaving any other way keeps the old selection. GetStatusColorByName needs no
 * instance, but it only finds colours once some picker has been built with a non-null status set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using SoltaRia.Views.Services.ServiceDesk;
using DataModel.Responses.ServiceDesk;
using Xamarin.Forms;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.ServiceDesk
{
    /// <summary>
    /// Multi-value picker for request statuses, where each status carries its own colour.
    /// </summary>
    public class ServiceDeskPickerStatusViewModel : PickerMultiValueFieldViewModel
    {
        #region variables

        /// <summary>
        /// Static, so it is shared by every picker instance and outlives any one of them.
        /// </summary>
        private static IEnumerable<ServiceDeskApplicationStatusResponse> _possibleValuesCollection;

        #endregion

        #region ctor

        /// <summary>
        /// The base gets a lazy projection of the status names, or null when valuesCollection is
        /// null; oldValuesCollection is handed on unchanged. The records themselves, with their
        /// colours, are kept only in the static field below.
        /// </summary>
        public ServiceDeskPickerStatusViewModel(IEnumerable<ServiceDeskApplicationStatusResponse> valuesCollection,
                                                string title,
                                                IEnumerable<string> oldValuesCollection)
            : base(title,
                   valuesCollection?.Select(x => x.Name),
                   oldValuesCollection)
        {
            // Filled only by the first instance built; later pickers keep that first set even if
            // they pass a different one, and a null first set leaves it empty until a later
            // instance supplies values.
            if (_possibleValuesCollection is null)
            {
                // Materialised so the source sequence is enumerated once, not again on every
                // colour lookup or page open.
                _possibleValuesCollection = valuesCollection?.ToArray();
            }

            // Assigned after the base constructor has run, so this template takes precedence over
            // any value the base set. The factory builds a new ServiceDeskPickedStatusItemView
            // each time the template is used.
            PickedValuesItemTemplate = new DataTemplate(() => new ServiceDeskPickedStatusItemView());
        }

        #endregion

        #region methods

        /// <summary>
        /// Looks up a status colour by name, ignoring case; an unknown name or an unfilled shared
        /// set yields the default colour.
        /// </summary>
        public static Color GetStatusColorByName(string name) => _possibleValuesCollection?.FirstOrDefault(x => x.Name?.Equals(name, StringComparison.OrdinalIgnoreCase) is true)?.GetStatusColor() ?? default;
        /// <summary>
        /// Opens a checkbox list of all statuses and applies the ticked set only when the user
        /// confirms.
        /// </summary>
        protected override Command<PageVM> GetTapCommand() => new(async (PageVM pageViewModel) =>
                                                                   {
                                                                       // Rechecked inside the handler because the command
                                                                       // can be invoked directly without going through
                                                                       // CanExecute, e.g. during loading or with no values.
                                                                       if (!TapCommand.CanExecute(pageViewModel))
                                                                       {
                                                                           // Returning before State is touched means a refused
                                                                           // tap leaves the page state as it was, so nothing
                                                                           // needs to be reset.
                                                                           return;
                                                                       }

                                                                       // MinorLoading makes CanExecute false, so repeated
                                                                       // taps do not open a second page while navigation is
                                                                       // in progress.
                                                                       pageViewModel.State = PageStateType.MinorLoading;

                                                                       // Ticks go into this working copy, so leaving
                                                                       // without confirming leaves SelectedValues
                                                                       // unchanged.
                                                                       List<string> tempSelectedValues = SelectedValues.ToList();

                                                                       // The checkboxes are built from the shared static
                                                                       // set, not from this instance's own values, and they
                                                                       // are rebuilt on every tap. Handlers from an earlier
                                                                       // tap therefore stay on discarded items and no
                                                                       // longer touch the new working list. For example,
                                                                       // with statuses Open and Closed and SelectedValues
                                                                       // {Open}, the page shows Open ticked and Closed
                                                                       // unticked. When the shared set is null, the page
                                                                       // opens with an empty list. State is reset only
                                                                       // after this await finishes.
                                                                       await pageViewModel.NavigationService.NavigateAsync(PageType.ShowAllFromFirstToSecond,
                                                                                                                           new ShowAllVMLink(new(_possibleValuesCollection?.Select(x =>
                                                                                                                                                                                   {
                                                                                                                                                                                       // Each checkbox starts ticked when its name is
                                                                                                                                                                                       // already among the selected values.
                                                                                                                                                                                       ServiceDeskStatusItemViewModel checkbox = new(name: x.Name, color: x.GetStatusColor())
                                                                                                                                                                                           {
                                                                                                                                                                                               IsChecked = SelectedValues.Contains(x.Name)
                                                                                                                                                                                           };

                                                                                                                                                                                       // Mirrors every tick change into the working copy;
                                                                                                                                                                                       // other property changes are ignored.
                                                                                                                                                                                       checkbox.PropertyChanged += (_, e) =>
                                                                                                                                                                                           {
                                                                                                                                                                                               // Only IsChecked matters here. Changes to other
                                                                                                                                                                                               // properties of the item, such as text or colour
                                                                                                                                                                                               // bindings, must not alter the working list.
                                                                                                                                                                                               if (e.PropertyName != nameof(checkbox.IsChecked))
                                                                                                                                                                                               {
                                                                                                                                                                                                   // Returning early leaves tempSelectedValues
                                                                                                                                                                                                   // untouched for every property other than IsChecked.
                                                                                                                                                                                                   return;
                                                                                                                                                                                               }

                                                                                                                                                                                               // PropertyChanged is raised after the new value is
                                                                                                                                                                                               // stored, so IsChecked already holds the state the
                                                                                                                                                                                               // user just chose.
                                                                                                                                                                                               if (checkbox.IsChecked)
                                                                                                                                                                                               {
                                                                                                                                                                                                   // Each tick appends the checkbox's Value to the end
                                                                                                                                                                                                   // of the working list without a duplicate check. The
                                                                                                                                                                                                   // confirmed order is therefore the initially
                                                                                                                                                                                                   // selected values first, then new ticks in the order
                                                                                                                                                                                                   // made. For example, starting from {Open} and
                                                                                                                                                                                                   // ticking Closed gives {Open, Closed}.
                                                                                                                                                                                                   tempSelectedValues.Add(checkbox.Value);
                                                                                                                                                                                               }
                                                                                                                                                                                               else
                                                                                                                                                                                               {
                                                                                                                                                                                                   // The result is discarded, so unticking a value that
                                                                                                                                                                                                   // is absent from the copy does nothing.
                                                                                                                                                                                                   _ = tempSelectedValues.TryRemove(checkbox.Value);
                                                                                                                                                                                               }
                                                                                                                                                                                           };

                                                                                                                                                                                       // The checkbox is returned with its handler already
                                                                                                                                                                                       // attached, so every tick made on the shown page is
                                                                                                                                                                                       // tracked from the first change.
                                                                                                                                                                                       return checkbox;
                                                                                                                                                                                   }) ??
                                                                                                                                               new List<ServiceDeskStatusItemViewModel>()),
                                                                                                                                          new DataTemplate(() => new ViewCell { View = new ServiceDeskStatusItemView() }))
                                                                                                                               {
                                                                                                                                   // MultiSelectSubmitCommand copies the working list
                                                                                                                                   // over the selection and notifies listeners before
                                                                                                                                   // submitting.
                                                                                                                                   Title = Title,
                                                                                                                                   MultiSelectSubmitCommand = new Command(() =>
                                                                                                                                                                          {
                                                                                                                                                                              // SelectedValues is emptied and refilled in place
                                                                                                                                                                              // rather than replaced, so code holding this
                                                                                                                                                                              // collection sees the confirmed values. For example,
                                                                                                                                                                              // starting from {Open}, unticking Open and ticking
                                                                                                                                                                              // Closed leaves the working list as {Closed}, and
                                                                                                                                                                              // the selection becomes {Closed}.
                                                                                                                                                                              SelectedValues.Clear();
                                                                                                                                                                              // AddRange keeps the working list's order, which is
                                                                                                                                                                              // the order described above for ticks.
                                                                                                                                                                              SelectedValues.AddRange(tempSelectedValues);
                                                                                                                                                                              // Raised by hand because the in-place edits to
                                                                                                                                                                              // SelectedValues may not notify bindings of this
                                                                                                                                                                              // property.
                                                                                                                                                                              OnPropertyChanged(nameof(SelectedValues));
                                                                                                                                                                              // Runs after the property notification, so whatever
                                                                                                                                                                              // SubmitCommand triggers already sees the new
                                                                                                                                                                              // selection. It receives this picker as its
                                                                                                                                                                              // parameter and is skipped when no command is set.
                                                                                                                                                                              SubmitCommand?.Execute(this);
                                                                                                                                                                          }),
                                                                                                                                                                   CustomFinishButtonText = "Выбрать"
                                                                                                                               },
                                                                                                                           true,
                                                                                                                           true);

                                                                       // Runs after NavigateAsync completes, which
                                                                       // re-enables the command.
                                                                       pageViewModel.State = PageStateType.Default;
                                                                   },
        (pageViewModel) => pageViewModel?.State is not PageStateType.Loading and not PageStateType.MinorLoading && PossibleValues?.Any() is true);
        #endregion
    }
}
