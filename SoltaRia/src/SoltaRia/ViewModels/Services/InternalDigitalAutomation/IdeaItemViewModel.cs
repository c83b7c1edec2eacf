using System.Linq;
using System.Windows.Input;

using DataModel.Responses.InternalDigitalAutomation;

using SoltaRia.ViewModels.Directory;

using TalvoNex.Extensions.Mobile;

using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation
{
    /// <summary>
    /// Row of the bank of ideas; likes and dislikes are read from the item's login lists, so the
    /// owner raises the derived properties after changing those lists.
    /// </summary>
    public class IdeaItemViewModel : BaseIdeaItemViewModel
    {
        private readonly string _currentUserLogin;

        public IdeaItemViewModel(IdaIdeaItemResponse item, string currentUserLogin) : base(item)
        {
            _currentUserLogin = currentUserLogin;
            Author = new EmployeeItemViewModel(item.Author);
        }

        public ICommand LikeCommand { get; set; }

        public ICommand DislikeCommand { get; set; }

        public EmployeeItemViewModel Author { get; }

        public int CommentsCount
        {
            get => Item.Comments;
            set
            {
                Item.Comments = value;
                OnPropertyChanged();
            }
        }

        public bool IsLiked => Item.LikesLogins?.Contains(_currentUserLogin) ?? false;

        public bool IsDisliked => Item.DislikesLogins?.Contains(_currentUserLogin) ?? false;

        public int LikesCount => Item.LikesLogins?.Count() ?? 0;

        public int DislikesCount => Item.DislikesLogins?.Count() ?? 0;

        /// <summary>
        /// Tinted red while the current user's vote is on it, like the filters icon of the list.
        /// </summary>
        public ImageSource LikeImage => AppSvgImage.IcThumbUpOutline.SetTintColor(IsLiked ? AppColor.CherryRed : AppColor.Navy);

        public ImageSource DislikeImage => AppSvgImage.IcThumbDownOutline.SetTintColor(IsDisliked ? AppColor.CherryRed : AppColor.Navy);
    }
}
