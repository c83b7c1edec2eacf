/*
 * View-side state of the rating form: five marks sharing one tap command, a comment, and a label
 * and a send flag derived from the marks. Tapping a mark selects it and every mark before it, and
 * clears every mark after it. The number of selected marks is therefore the rating. RatingLabel
 * and IsPossibleToSend are recomputed from that count and raised after each tap.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Common
{
    public class RateAppVViewModel : BaseViewModel
    {
        private readonly Command<RateAppMarkViewModel> _markTapCommand;
        
        private string _comment;
        
        public ICommand SendRatingCommand { get; }
        
        public RateAppVViewModel(ICommand sendRatingCommand)
        {
            SendRatingCommand = sendRatingCommand;
            
            _markTapCommand = new Command<RateAppMarkViewModel>(item =>
            {
                // For example, tapping the third mark gives IndexOf 2 and index 3: Skip(3) clears
                // marks four and five, and Take(3) selects marks one to three. A mark not in the
                // list gives index 0, which clears all marks.
                int index = MarksCollection.IndexOf(item) + 1;

                MarksCollection.Skip(index).ForEach(x => { x.IsSelected = false; });
                MarksCollection.Take(index).ForEach(x => { x.IsSelected = true; });
                
                OnPropertyChanged(nameof(RatingLabel));
                OnPropertyChanged(nameof(IsPossibleToSend));
            });
            
            MarksCollection = new List<RateAppMarkViewModel>
            {
                new RateAppMarkViewModel(_markTapCommand),
                new RateAppMarkViewModel(_markTapCommand),
                new RateAppMarkViewModel(_markTapCommand),
                new RateAppMarkViewModel(_markTapCommand),
                new RateAppMarkViewModel(_markTapCommand)
            };
        }

        public List<RateAppMarkViewModel> MarksCollection { get; }

        /// <summary>
        /// A count of 1 to 5 maps to a label; 0, or a null collection, falls to the default single
        /// space.
        /// </summary>
        public string RatingLabel =>
            MarksCollection?.Count(x => x.IsSelected) switch
            {
                1 => "Очень плохо",
                2 => "Плохо",
                3 => "Средне",
                4 => "Хорошо",
                5 => "Отлично",
                _ => " ",
            };

        /// <summary>
        /// A null collection makes the lifted comparison false, so sending is disabled.
        /// </summary>
        public bool IsPossibleToSend => MarksCollection?.Count(x => x.IsSelected) > 0;

        public string Comment
        {
            get => _comment;
            set
            {
                _comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }
    }
}
