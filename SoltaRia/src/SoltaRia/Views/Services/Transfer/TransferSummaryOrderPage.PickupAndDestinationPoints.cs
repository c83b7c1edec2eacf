/*
 * Fills the pickup and destination point sections of the transfer order summary from the view
 * model, with the two methods mirroring each other. When the view model allows editing, a radio
 * view is bound to the point list and the chosen index is written back to each point's IsSelected
 * flag. Otherwise a single point is shown only as a time label, and several points go to a picker
 * that preselects the flagged point or point number 1. Both methods read ViewModel, so it must be
 * set before they are called.
 */
using SoltaRia.Services.Navigation.Interfaces;
using SoltaRia.ViewControls.Base;
using SoltaRia.Views.Controls;
using SoltaRia.Views.Services.Schedule.Trip;
using SoltaRia.Views.Services.Transfer.BackItems;
using SoltaRia.Views.Services.Transfer.Items;

namespace SoltaRia.Views.Services.Transfer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reactive;
    using System.Reactive.Linq;

    using TalvoNex.Extensions.Debounce;

    using SoltaRia.Helpers.Exceptions;
    using SoltaRia.Services.Transport.Tickets;
    using SoltaRia.ViewModels.Services.Transfer.Items;

    using ReactiveUI;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    using static Helpers.OnUserAction;

    /// <summary>
    /// Итоговый вид заказа
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferSummaryOrderPage
    {
        private void PlacePickupPoints()
        {
            // Used only by the read-only branch: it fills the picker from a copy of the point
            // list, or hides the point section when the list is empty.
            void Adapter()
            {
                var pickerItems = new List<TransferEstimatedRoutePointViewModel>();
                pickerItems.AddRange(ViewModel.PickupPointViewModels
                                              .ToList()
                                              .Select(x => x as TransferEstimatedRoutePointViewModel));

                if (ViewModel.PickupPointViewModels.Count > 0)
                {
                    CurrentPickupPoints.ItemsSource = new List<TransferEstimatedRoutePointViewModel>(pickerItems);

                    // Prefers a point already flagged IsSelected and falls back to point number 1;
                    // if neither exists, the picker is left with no selection.
                    var selectedItem = pickerItems?.FirstOrDefault(x => x.IsSelected)
                                       ?? pickerItems.FirstOrDefault(x => x.PointNumber == 1);
                    CurrentPickupPoints.SelectedItem = selectedItem;
                    // The binding path embeds the selected point's position, so selecting the
                    // third of three points gives the path PickupPointViewModels[2].Time.
                    CurrentPickupPoints.ItemDisplayBinding =
                        new Binding(
                            $"{nameof(ViewModel.PickupPointViewModels)}[{pickerItems.IndexOf(selectedItem)}].{nameof(TransferEstimatedRoutePointViewModel.Time)}");
                }
                else
                {
                    PickupPoints.IsVisible = false;
                }
            }

            if (ViewModel.IsCanEditBoardingPoints)
            {
                // The handler marks only the point at the chosen index, so choosing index 1 of
                // three points leaves the flags false, true, false.
                PickupPointsRadioView.RadioButtonGroupSelectedIndexChanged += (sender1, i) =>
                {
                    for (var j = 0; j < ViewModel.PickupPointViewModels.Count; j++)
                    {
                        ViewModel.PickupPointViewModels[j].IsSelected = sender1.SelectedIndex == j;
                    }
                };

                // The radio view gets the view model's own collection rather than a copy, so the
                // handler's flag changes land on the same objects the radio view shows.
                PickupPointsRadioView.ItemsSource = ViewModel.PickupPointViewModels;
            }
            else
            {
                // With no points, both the list and its form are hidden; because zero is not one,
                // Adapter still runs afterwards and its empty branch hides the list again.
                if (ViewModel.PickupPointViewModels?.Count == 0)
                {
                    PickupPoints.IsVisible = PickupPickerForm.IsVisible = false;
                }

                // A single point needs no choice, so only its time is shown in the label.
                if (ViewModel.PickupPointViewModels?.Count == 1)
                {
                    PickupPoints.IsVisible = false;
                    LabelTimePickupPoint.Text = ViewModel.PickupPointViewModels.FirstOrDefault()?.Time;
                }
                else
                {
                    Adapter();
                }
            }
        }

        private void PlaceDestinationPoints()
        {
            void Adapter()
            {
                // Unlike the pickup adapter, a missing destination list is treated as empty, which
                // leads to the section being hidden.
                var pointViewModels = ViewModel.DestinationPointViewModels?.ToList() ??
                                      new List<TransferEstimatedRoutePointViewModel>();
                // This projection is lazy and is enumerated again by the picker copy and by each
                // FirstOrDefault below; IndexOf then searches the materialised list, which holds
                // the same objects.
                var pickerItems =
                    pointViewModels.Select(x => x as TransferEstimatedRoutePointViewModel);

                if (pointViewModels.Count > 0)
                {
                    CurrentDestinationPoints.ItemsSource = new List<TransferEstimatedRoutePointViewModel>(pickerItems);

                    var selectedItem = pickerItems?.FirstOrDefault(x => x.IsSelected)
                                       ?? pickerItems.FirstOrDefault(x => x.PointNumber == 1);
                    CurrentDestinationPoints.SelectedItem = selectedItem;
                    CurrentDestinationPoints.ItemDisplayBinding =
                        new Binding(
                            $"{nameof(ViewModel.DestinationPointViewModels)}[{pointViewModels.IndexOf(selectedItem)}].{nameof(TransferEstimatedRoutePointViewModel.Time)}");
                }
                else
                {
                    DestinationPoints.IsVisible = false;
                }
            }

            // Follows the same branches as the pickup logic, using the destination controls and
            // the destination editing flag.
            if (ViewModel.IsCanEditDestinationPoints)
            {
                DestinationPointsRadioView.RadioButtonGroupSelectedIndexChanged += (sender1, i) =>
                {
                    for (var j = 0; j < ViewModel.DestinationPointViewModels.Count; j++)
                    {
                        ViewModel.DestinationPointViewModels[j].IsSelected = sender1.SelectedIndex == j;
                    }
                };

                DestinationPointsRadioView.ItemsSource = ViewModel.DestinationPointViewModels;
            }
            else
            {
                if (ViewModel.DestinationPointViewModels?.Count == 0)
                {
                    DestinationPoints.IsVisible = DestinationPickerForm.IsVisible = false;
                }

                // A single destination hides the list and shows its time in the label instead.
                if (ViewModel.DestinationPointViewModels?.Count == 1)
                {
                    DestinationPoints.IsVisible = false;
                    LabelTimeDestinationPoint.Text = ViewModel.DestinationPointViewModels.FirstOrDefault()?.Time;
                }
                else
                {
                    Adapter();
                }
            }
        }
    }
}
