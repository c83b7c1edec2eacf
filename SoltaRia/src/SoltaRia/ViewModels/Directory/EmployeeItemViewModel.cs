/*
 * Wraps one directory person in a list-item view model that many source shapes (lite, full,
 * subordinate, manager, karma contact, detail and response models) can be turned into. Most
 * constructors chain into the (name, job, login, image string, email) constructor. That one picks
 * the image source and passes on to the base constructor, which builds the displayed name and
 * fills the get-only fields. Badge, padding and separator values are computed from state each time
 * they are read. Bindings are refreshed through OnPropertyChanged when the badge count or the
 * multi-row flag changes. When both the shown user and the current user are given, IsFunctional is
 * worked out from their manager and functional-manager links.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using DataModel.Directory;
using DataModel.Directory2;
using DataModel.Responses.Directory;
using DataModel.Responses.Karma;
using SoltaRia.Definitions.Extensions;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Directory
{
    public class EmployeeItemViewModel : DirectoryBaseItemCollectionViewModel
    {
        private readonly UserModelResponse _userModelResponse;
        private readonly UserModelResponse _currentUser;
        private BaseUserModel _baseUserModel;
        private int _badgeCount;
        private bool _isShowFunctionality;
        private readonly string _imageStr;

        public ICommand EmployeeTapCommand { get; set; }

        /// <summary>
        /// Sets only Login, so FormattedName, Name, Image and the other get-only fields stay null.
        /// </summary>
        public EmployeeItemViewModel(string login)
        {
            Login = login;
        }

        public EmployeeItemViewModel(string name,
                                     string job,
                                     string login,
                                     ImageSource imageSource,
                                     string email = "")
        {
            // Builds a single-span display name; the constructor taking formatted strings later
            // replaces it.
            FormattedName = new FormattedString
                            {
                                Spans =
                                    {
                                        new Span
                                        {
                                            Text = name,
                                            FontFamily = AppFontFamily.OBMENOSansRegular,
                                            FontSize = AppFontSize.Body
                                        }
                                    }
                            };
            Name = name;
            Job = job;
            Email = email;
            Login = login;
            Image = imageSource;
        }

        /// <summary>
        /// A non-empty image string goes through GetImage; otherwise the image is fetched by login
        /// from the API, e.g. login "jdoe" gives Config.GetApi() + "directory/users/images/jdoe".
        /// </summary>
        public EmployeeItemViewModel(string name,
                                     string job,
                                     string login,
                                     string imageSource,
                                     string email = "") : this(name,
                                                               job,
                                                               login,
                                                               !imageSource.IsNullOrEmpty()
                                                                   ? imageSource.GetImage()
                                                                   : ImageSource.FromUri(new Uri(Config.GetApi()
                                                                                                 + "directory/users/images/"
                                                                                                 + login)),
                                                               email)
        {
            // Keeps the raw image string so BaseUserModel can rebuild a model with the same image.
            _imageStr = imageSource;
        }

        /// <summary>
        /// The "null as string" cast picks the string-image overload, since a bare null would match
        /// both it and the ImageSource overload; the null then triggers the URL-by-login branch.
        /// </summary>
        public EmployeeItemViewModel(string name,
                                     string job,
                                     string login) : this(name,
                                                          job,
                                                          login,
                                                          null as string)
        {

        }
        
        public EmployeeItemViewModel(UserModelLite userModel) : this(userModel?.Name,
                                                                     userModel?.Job,
                                                                     userModel?.Login,
                                                                     userModel?.Image,
                                                                     userModel?.Email)
        {
            UserModel = userModel;
        }

        public EmployeeItemViewModel(SubordinateModel subordinateModel)
            : this(subordinateModel?.Name, subordinateModel?.Job, subordinateModel?.Login, subordinateModel?.Image, "")
        {
            SubordinateModel = subordinateModel;
        }

        public EmployeeItemViewModel(ManagerModel managerModel)
            : this(managerModel?.Name, managerModel?.Job, managerModel?.Login, managerModel?.Image, "")
        {
            ManagerModel = managerModel;
        }

        public EmployeeItemViewModel(UserModel userModel) : this(userModel?.Name,
                                                                 userModel?.Job,
                                                                 userModel?.Login,
                                                                 userModel?.Image,
                                                                 userModel?.Email) { }

        /// <summary>
        /// Reads karmaContact without a null check, so a null argument throws here, unlike the
        /// constructors that use ?. on their source.
        /// </summary>
        public EmployeeItemViewModel(KarmaContact karmaContact) : this(karmaContact.FullName,
                                                                       karmaContact.Position,
                                                                       karmaContact.Login)
        {
            Id = karmaContact.Id;
        }

        public EmployeeItemViewModel(BaseUserModel userModel) : this(userModel?.Name,
                                                                     userModel?.Job,
                                                                     userModel?.Login,
                                                                     userModel?.Image,
                                                                     "") { }

        public EmployeeItemViewModel(UserDetailsResponse userModel) : this(userModel?.Name,
                                                                     userModel?.Job,
                                                                     userModel?.Login,
                                                                     userModel?.Image,
                                                                     userModel?.Email) { }
        
        /// <summary>
        /// Copies IsFunctional straight from the response instead of computing it.
        /// </summary>
        public EmployeeItemViewModel(SubordinateItemResponse subordinate)
            : this(subordinate.Name, subordinate.Job, subordinate.Login, subordinate.Image, "")
        {
            IsFunctional = subordinate.IsFunctional;
            _isShowFunctionality = true;
        }

        
        /// <summary>
        /// Keeps the passed model so BaseUserModel returns this instance rather than building a new
        /// one.
        /// </summary>
        public EmployeeItemViewModel(BaseUserModel userModel, bool isFunctional)
            : this(userModel.Name, userModel.Job, userModel.Login, userModel.Image, "")
        {
            _baseUserModel = userModel;
            IsFunctional = isFunctional;
            _isShowFunctionality = true;
        }
        /// <summary>
        /// Both models must be stored before SetIsFunctional runs, because it returns early while
        /// either field is null.
        /// </summary>
        public EmployeeItemViewModel(UserModelResponse userModel, UserModelResponse currentUser)
            : this(userModel.Name, userModel.Job, userModel.Login, userModel.Image, userModel.Email)
        {
            _userModelResponse = userModel;
            _currentUser = currentUser;
            SetIsFunctional();
            _isShowFunctionality = true;
        }

        /// <summary>
        /// Chains to the UserModelLite constructor, then overwrites its default single-span
        /// FormattedName with the caller's strings.
        /// </summary>
        public EmployeeItemViewModel(UserModelLite userModel, FormattedString formattedName, FormattedString formattedDescription) : this(userModel)
        {
            FormattedName = formattedName;
            FormattedDescription = formattedDescription;
        }

        public UserModelLite UserModel { get; }
        public SubordinateModel SubordinateModel { get; }
        public ManagerModel ManagerModel { get; }
        /// <summary>
        /// Built once on first read from the stored fields and cached in _baseUserModel, unless a
        /// constructor already supplied a model.
        /// </summary>
        public BaseUserModel BaseUserModel => _baseUserModel ??= new BaseUserModel
                                                                 {
                                                                     Name = Name,
                                                                     Job = Job,
                                                                     Login = Login,
                                                                     Image = _imageStr
                                                                 };
        public FormattedString FormattedName { get; }
        public FormattedString FormattedDescription { get; }
        public string Name { get; }
        public string Job { get; }
        public string Login { get; }
        public string Email { get; }
        public ImageSource Image { get; }
        public int BadgeCount
        {
            get => _badgeCount;
            // HasBadge and BadgeLabel are derived from _badgeCount, so their change notices are
            // raised here as well.
            set
            {
                _badgeCount = value;
                OnPropertyChanged(nameof(BadgeCount));
                OnPropertyChanged(nameof(HasBadge));
                OnPropertyChanged(nameof(BadgeLabel));
            }
        }
        public bool HasBadge => _badgeCount > 0;
        /// <summary>
        /// Zero or negative gives an empty label, 1 to 98 gives "+5"-style, and 99 or more puts the
        /// plus after, e.g. 99 gives "99+" and 150 gives "150+".
        /// </summary>
        public string BadgeLabel => _badgeCount <= 0
                                        ? string.Empty
                                        : _badgeCount > 0 && _badgeCount < 99
                                            ? $"+{_badgeCount}"
                                            : $"{_badgeCount}+";
        /// <summary>
        /// Multi-row cells share the width, so the left inset drops from 16 to 8.
        /// </summary>
        public Thickness ImageSrcPadding => IsMultiRowView
                                                ? new Thickness(8, 12, 12, 12)
                                                : new Thickness(16, 12, 12, 12);
        public Thickness ContentPadding => IsMultiRowView
                                               ? new Thickness(0, 12, 8, 12)
                                               : new Thickness(0, 12, 16, 12);
        /// <summary>
        /// Image width plus left and right image padding, e.g. 8+12 = 20 extra in multi-row and
        /// 16+12 = 28 in a single row.
        /// </summary>
        public GridLength ImageSrcColumnWidth => ImageSrcWidth + ImageSrcPadding.HorizontalThickness;
        /// <summary>
        /// Starts the separator where the text column starts, e.g. an image width of 40 in a single
        /// row gives 40+28+0 = 68 on the left and 16 on the right.
        /// </summary>
        public override Thickness SeparatorMargin => new Thickness(
            ImageSrcWidth + ImageSrcPadding.HorizontalThickness + ContentPadding.Left,
            0,
            IsMultiRowView ? 0 : 16,
            0);
        
        public bool HasSubordinates { get; set; }
        
        public bool IsFunctional { get; set; }

        [Reactive]
        public bool IsShowDirectorType { get; set; }

        /// <summary>
        /// Chooses between the functional-manager label and the direct-manager label shown for the
        /// item.
        /// </summary>
        public string DirectorType => IsFunctional ? "Функциональный" : "Прямой";

        public Color DirectorTypeBackgroundColor => IsFunctional
                                                        ? AppColor.IceBlue
                                                        : AppColor.LightGreen;
        /// <summary>
        /// Null unless the item was built from a UserModelLite.
        /// </summary>
        public override int? Order => UserModel?.Id;

        public string Id { get; set; }

        /// <summary>
        /// Padding and column width depend on IsMultiRowView, so a change to it is passed on to
        /// their bindings.
        /// </summary>
        public override void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(IsMultiRowView))
            {
                OnPropertyChanged(nameof(ImageSrcPadding));
                OnPropertyChanged(nameof(ContentPadding));
                OnPropertyChanged(nameof(ImageSrcColumnWidth));
            }
        }
        
        private void SetIsFunctional()
        {
            if (_currentUser == null || _userModelResponse == null)
            {
                return;
            }
            // True when the current user is the shown user's functional manager but not their
            // direct manager, or when the shown user is the current user's functional manager but
            // not their direct manager; a missing manager counts as -1. E.g. current Id 5, shown
            // user's Manager 7 and FuncManager 5 gives true.
            IsFunctional = _currentUser.Id != (_userModelResponse.Manager?.Id ?? -1) &&
                           _currentUser.Id == (_userModelResponse.FuncManager?.Id ?? -1) ||
                           (_currentUser.Manager?.Id ?? -1) != _userModelResponse.Id &&
                           (_currentUser.FuncManager?.Id ?? -1) == _userModelResponse.Id;
        }
    }
}
