/*
 * Wraps one approval stage for display, with an expand toggle. The stage's item view models are
 * created from the source only when it is expanded, and current stages start expanded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DataModel.Responses.ServiceDesk;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskApplicationApprovementStageViewModel : BaseViewModel
	{
		private readonly ServiceDeskApplicationApprovementStage _source;
		private bool _isExpanded;

		public ServiceDeskApplicationApprovementStageViewModel(ServiceDeskApplicationApprovementStage source)
		{
			_source = source;

			IsExpanded = source.IsCurrentStage;

			ToggleStageCommand = new Command(() => IsExpanded = !IsExpanded);
		}

		public ICommand ToggleStageCommand { get; }

		public int Level => _source.Level;

		[Reactive]
		public IList<ServiceDeskApplicationApprovementStageItemViewModel> ItemsCollection { get; private set; }

		public bool IsExpanded
		{
			get => _isExpanded;
			set => SetProperty(ref _isExpanded, value, nameof(IsExpanded), () =>
			{
				// Builds the items on expanding and only once; collapsing keeps the built list,
				// and later expands reuse it.
				if (_isExpanded && ItemsCollection is null)
				{
					ItemsCollection = _source.Items?
						.Select(item => new ServiceDeskApplicationApprovementStageItemViewModel(item))
						.ToList();
				}
			});
		}
	}
}
