/*
 * Wraps a problem response as an idea list item and adds a like-icon color that follows the
 * inherited IsLiked state: light green-blue when liked, blue-gray otherwise.
 */
using DataModel.Responses.InternalDigitalAutomation;
using SoltaRia.ViewModels.Services.InternalDigitalAutomation;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.StupidityChampionship
{
    public class StupidityChampionshipProblemItemViewModel : IdeaItemViewModel
    {
        public StupidityChampionshipProblemItemViewModel(StupidityChampionshipProblemItemResponse item, string currentUserLogin) : base(item, currentUserLogin)
        {
            Item = item;
            // LikeImageColor is computed, so nothing raises a change for it on its own; relaying
            // each IsLiked change keeps a bound icon color in step.
            PropertyChanged += (sender, args) =>
            {
                if(args.PropertyName != nameof(IsLiked))
                    return;
                OnPropertyChanged(nameof(LikeImageColor));
            };
        }

        public StupidityChampionshipProblemItemResponse Item { get; }

        public Color LikeImageColor => IsLiked ? AppColor.LightGreenBlue : AppColor.BlueGray;
    }
}
