/*
 * Shows radio-button filter groups in a popup and tracks whether the choice differs from the one
 * the popup opened with. Prepare takes the groups and title from a link object, snapshots the
 * checked titles per group and subscribes to changes. The change handler enables OK only while
 * some group differs from the snapshot. A background click restores the snapshot, or resets every
 * group if nothing was checked at opening.
 */
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Common
{
	public class FiltersDialogViewModel : BasePopupDialogViewModel
	{
		#region FIELDS

		/// <summary>
		/// Checked titles stored by group index, with null for a group that had no choice. The
		/// field itself is null when no group had a choice at opening.
		/// </summary>
		private IEnumerable<string> _oldRadioButtonsValues;

		#endregion

		#region PROPERTIES

		[Reactive]
		public IEnumerable<BaseRadioButtonGroupViewModel> RadioButtonsGroups { get; set; }

		#endregion

		#region CONSTRUCTORS

		public FiltersDialogViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService) : base(navigationService, dialogService, debuggerService, analyticsService)
		{
		}

		#endregion

		#region METHODS

		/// <summary>
		/// Groups are matched to the snapshot by position. Example: snapshot ["Date", null] checks
		/// "Date" in group 0 and resets group 1, because no button title equals null there.
		/// </summary>
		public override bool OnBackgroundClicked()
		{
			/* Кнопки-радиокнопки с задигерённым состоянием */
			if (_oldRadioButtonsValues?.Any() == true)
			{ // Найти нужную радиокнопку и "нажать" на неё (вернуться к предыдущим значениям)
				for (int i = 0; i < RadioButtonsGroups.Count(); i++)
				{
					var rb = RadioButtonsGroups.ElementAt(i).RadioButtons.FirstOrDefault(x => x.Title == _oldRadioButtonsValues.ElementAtOrDefault(i));
					if (rb != null)
						rb.IsChecked = true;
					else
						RadioButtonsGroups.ElementAt(i).Reset();
				}
			}
			else // Сбрасываем группы кнопок (отменяем отмеченные значения)
				RadioButtonsGroups.ForEach(x => x.Reset());

			return base.OnBackgroundClicked();
		}

		public override void Prepare(object parameter)
		{
			base.Prepare(parameter);

			if (parameter is FiltersPopupDialogVmLink loadedPageLink)
			{
				PageTitle = loadedPageLink.Title;
				RadioButtonsGroups = loadedPageLink.RadioButtonsGroups;
				// A snapshot is kept only if at least one group has a checked button. Otherwise
				// the field stays null and a background click resets everything.
				_oldRadioButtonsValues = RadioButtonsGroups.Any(x => x.CheckedRadioButton != null) ? RadioButtonsGroups.Select(x => x.CheckedRadioButton?.Title).ToList() : null;
				RadioButtonsGroups.Last().IsLast = true;
				PositiveButtonInputTransparent = true;
				// Both buttons start disabled for input, except that the negative button stays
				// usable when some group already has a choice.
				NegativeButtonInputTransparent = RadioButtonsGroups.All(x => x.CheckedRadioButton == null);

				foreach (var rbGroupVm in RadioButtonsGroups)
				{
					// Detaching before attaching keeps the handler from being added twice when
					// Prepare runs again with the same groups.
					rbGroupVm.CheckedRadioButtonChanged -= RadioButtonsGroupVmCheckedRadioButtonChanged;
					rbGroupVm.CheckedRadioButtonChanged += RadioButtonsGroupVmCheckedRadioButtonChanged;
				}
			}
		}

		private void RadioButtonsGroupVmCheckedRadioButtonChanged(object sender, CheckedRadioButtonChangedEventArgs e)
		{
			foreach (var rbGroupVm in RadioButtonsGroups)
			{
				// With a null snapshot every expected title is null, so any checked button in any
				// group enables OK.
				if ((rbGroupVm.CheckedRadioButton?.Title) != _oldRadioButtonsValues?.ElementAtOrDefault(RadioButtonsGroups.IndexOf(rbGroupVm)))
				{ // Если выбор хотя бы в одной группе отличается от исходного - делаем кнопку ОК доступной
					PositiveButtonInputTransparent = false;
					return;
				}
			}
			// Все группы отмечены так же, как при открытии формы - кнопка ОК недоступна
			PositiveButtonInputTransparent = true;
		}

		#endregion
	}
}
