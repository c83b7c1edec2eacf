/*
 * Drives a department page that drills into sub-departments in place. Prepare takes the starting
 * department, and the first OnAppearing calls LoadData. LoadData fetches the manager,
 * sub-departments, users and department tree, pushes the first three as one snapshot onto a
 * private stack, and has FillViewModelWithData copy the top snapshot into the bound properties.
 * Tapping a sub-department or a tree entry swaps the department and loads again, which pushes
 * another snapshot; back presses pop snapshots until one is left, and only then leave the page.
 * The grouping helpers split departments and employees into rows of three, and the view-all
 * commands open the full, searchable lists.
 */
using DataModel.Directory2;
using DataModel.Responses.Directory;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Views.Directory.View;

namespace SoltaRia.ViewModels.Directory
{
    public class SubDirectoryViewModel : DirectoryBaseViewModel, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;

        #region -- Bindable Properties --

        /// <summary>
        /// Rows bound by the page; each row wraps up to three item view models, and
        /// FillViewModelWithData replaces these collections with at most three rows each.
        /// </summary>
        private ObservableCollection<MultiRowEmployersViewModel> _employersCollection = new ObservableCollection<MultiRowEmployersViewModel>();
        private ObservableCollection<MultiRowDepartmentsViewModel> _departmentsCollection = new ObservableCollection<MultiRowDepartmentsViewModel>();
        private ObservableCollection<TreeItemViewModel> _directoryTreeCollection = new ObservableCollection<TreeItemViewModel>();

        /// <summary>
        /// Full, ungrouped lists from the top snapshot; the view-all commands build their list
        /// pages from these, not from the row collections.
        /// </summary>
        private IEnumerable<ImageDepartmentModel> _departments;
        private IEnumerable<UserModelLite> _employers;

        private EmployeeItemViewModel _director;
        private ImageDepartmentModel _department;

        #endregion

        #region -- Public properties --

        public ICommand ViewAllEmployersCommand { get; }
        public ICommand ViewAllDepartmentsCommand { get; }
        public ICommand EmployerTapCommand { get; }
        public ICommand DepartmentTapCommand { get; }
        public ICommand DepartmentTreeTapCommand { get; }
        public ICommand ShowDirectoryTreeCommand { get; private set; }

        /// <summary>
        /// Search results from the base class open employee details through the same command as a
        /// tapped employee.
        /// </summary>
        public override ICommand SearchedEmployersTapCommand => EmployerTapCommand;

        #endregion

        public SubDirectoryViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IDirectoryLogic2 directoryLogic,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            IPropertiesStorageService propertiesStorageService) : base(navigationService, dialogService, debuggerService, analyticsService, directoryLogic, propertiesStorageService)
        {
            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;

            // Opens the department's full employee list on the list page with search enabled,
            // after re-checking its own CanExecute.
            ViewAllEmployersCommand = new Command(async () =>
            {
                if (!ViewAllEmployersCommand.CanExecute(null))
                    return;

                State = PageStateType.MinorLoading;

                // This list's search passes departmentId -1 to SearchUsersByDepartment, while the
                // departments list below passes SearchDepartment; only searchText is used from the
                // arguments.
                Func<string, IEnumerable<BaseViewModel>, CancellationTokenSource, Task<IEnumerable<BaseViewModel>>> AutoCompleteAction = async (string searchText, IEnumerable<BaseViewModel> collectionToSearch,
                    CancellationTokenSource token) =>
                {
                    return await SearchUsersByDepartment(searchText, departmentId: -1);
                };

                // Each employee entry is wired to EmployerTapCommand; a null _employers gives an
                // empty list instead of an exception from Select.
                await NavigationService.NavigateAsync(PageType.ShowAllListPage, new ShowAllVMLink(new ObservableCollection<BaseViewModel>(_employers?.Select(item =>
                            new EmployeeItemViewModel(item)
                            {
                                EmployeeTapCommand = EmployerTapCommand
                            }) ?? new List<EmployeeItemViewModel>()), new DataTemplate(() => new ViewCell { View = new EmployeeItemView() }))
                        {
                            Title = _department.Name,
                            HasSearch = true,
                            SearchAction = AutoCompleteAction
                        }, animated: true);

                State = PageStateType.Default;
            }, CommandCanExecute);

            // Only raises the event; whichever view handles BottomSheetShouldAppearEvent shows the
            // tree.
            ShowDirectoryTreeCommand = new Command(() =>
            {
                BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);
            });

            ViewAllDepartmentsCommand = new Command(async () =>
            {
                if (!ViewAllDepartmentsCommand.CanExecute(null))
                    return;

                State = PageStateType.MinorLoading;


                // Unlike DepartmentTapCommand, a department tapped in the full list opens a new
                // SubDirectoryPage with that department as its parameter instead of loading it
                // into this page, so its back history lives in that page's own stack.
                var departmentTapFromListCommand = new Command<DepartmentItemViewModel>(async item =>
                {
                    await NavigationService.NavigateAsync(PageType.SubDirectoryPage, item.DepartmentItem, true, true);
                });

                Func<string, IEnumerable<BaseViewModel>, CancellationTokenSource, Task<IEnumerable<BaseViewModel>>> AutoCompleteAction = async (string searchText, IEnumerable<BaseViewModel> collectionToSearch,
                    CancellationTokenSource token) =>
                {
                    return await SearchUsersByDepartment(searchText, departmentId: SearchDepartment);
                };

                await NavigationService.NavigateAsync(PageType.ShowAllListPage, new ShowAllVMLink(new ObservableCollection<BaseViewModel>(_departments?.Select(item =>
                    new DepartmentItemViewModel(item)
                    {
                        DepartmentTapCommand = departmentTapFromListCommand
                    }) ?? new List<DepartmentItemViewModel>()), new DataTemplate(() => new ViewCell { View = new DepartmentItemView() }))
                {
                    Title = _department.Name,
                    HasSearch = true,
                    SearchAction = AutoCompleteAction,
                }, animated: true);

                State = PageStateType.Default;

            }, CommandCanExecute);

            // Opens employee details with the employee's Login as the page parameter.
            EmployerTapCommand = new Command<EmployeeItemViewModel>(async item =>
            {
                if (!EmployerTapCommand.CanExecute(item))
                    return;

                State = PageStateType.MinorLoading;

                await NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, item.Login, true, true);

                State = PageStateType.Default;
            }, item => CommandCanExecute());

            // The sheet is dismissed before loading, and the tapped entry becomes the department.
            // SearchDepartment follows once the load succeeds, through FillViewModelWithData.
            // Because LoadData pushes a snapshot, picking a tree entry adds a back step rather
            // than popping back to it.
            DepartmentTreeTapCommand = BuildPageVmCommand<TreeItemViewModel>(async item =>
            {
                State = PageStateType.MinorLoading;

                BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty);
                Department = new ImageDepartmentModel(item.Item);

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    await LoadData();

                    State = PageStateType.Default;
                }), this);
            });

            // Drills into the tapped sub-department in place; Department must be set before
            // LoadData because every fetch there reads _department.
            DepartmentTapCommand = new Command<DepartmentItemViewModel>(async item =>
            {
                if (!DepartmentTapCommand.CanExecute(item))
                    return;

                State = PageStateType.MinorLoading;

                Department = item.DepartmentItem;
                // Drilling down also moves the search scope to the tapped department.
                SearchDepartment = item.DepartmentItem.Id; 

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    await LoadData();

                    State = PageStateType.Default;
                }), this);
            }, item => CommandCanExecute());
            
            // Back first unwinds this page's own snapshots: with two or more, the top is popped
            // and the previous department is shown again; only with one left does the page
            // navigate back.
            NavigateBackCommand = new Command(async () =>
            {
                if (!NavigateBackCommand.CanExecute(null))
                    return;

                State = PageStateType.Loading;

                if (!TryToPopPageInfoSeenStack())
                    await NavigationService.NavigateBackAsync();
                else
                    FillViewModelWithData();

                State = PageStateType.Default;
            });
        }
        #region -- Bindable Properties --

        /// <summary>
        /// The setter notifies only this property; the counts and visibility flags are raised later
        /// by the DepartmentsCollection setter, so Departments must be set first, as
        /// FillViewModelWithData does.
        /// </summary>
        public IEnumerable<ImageDepartmentModel> Departments
        {
            get => _departments;
            set
            {
                _departments = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Count() enumerates on every read; the value set here is the deferred Select from
        /// LoadData, so each read re-creates the department models.
        /// </summary>
        public int DepartmentsCount => _departments?.Count() ?? 0;

        /// <summary>
        /// Replacing the collection is what raises the derived department flags and count, all of
        /// which read _departments or this collection.
        /// </summary>
        public ObservableCollection<MultiRowDepartmentsViewModel> DepartmentsCollection
        {
            get => _departmentsCollection;
            set
            {
                _departmentsCollection = value;

                OnPropertyChanged();

                OnPropertyChanged(nameof(ViewAllDepartmentsVisible));
                OnPropertyChanged(nameof(ShowAllDepartmentsPossible));

                OnPropertyChanged(nameof(DepartmentsCount));
            }
        }

        public ObservableCollection<TreeItemViewModel> DirectoryTreeCollection
        {
            get => _directoryTreeCollection;
            set
            {
                _directoryTreeCollection = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Counts rows, not departments: 4 departments form two rows (3 and 1), giving true, while
        /// 3 or fewer make one row and give false.
        /// </summary>
        public bool ShowAllDepartmentsPossible => _departmentsCollection?.Count > 1;

        public IEnumerable<UserModelLite> Employers
        {
            get => _employers;
            set
            {
                _employers = value;
                OnPropertyChanged();
            }
        }

        public int EmployersCount => _employers?.Count() ?? 0;

        /// <summary>
        /// The comparison binds before ==, so this reads as "not at most three": 4 departments give
        /// true, 3 give false.
        /// </summary>
        public bool ViewAllDepartmentsVisible => _departments?.Count() <= 3 == false;

        /// <summary>
        /// Same test for employees: the button shows from four employees.
        /// </summary>
        public bool ShowAllEmployersButtonVisible => _employers?.Count() <= 3 == false;

        public ObservableCollection<MultiRowEmployersViewModel> EmployersCollection
        {
            get => _employersCollection;
            set
            {
                _employersCollection = value;

                OnPropertyChanged();

                OnPropertyChanged(nameof(ShowAllEmployersButtonVisible));
                OnPropertyChanged(nameof(ShowAllEmployersPossible));

                OnPropertyChanged(nameof(EmployersCount));
            }
        }

        /// <summary>
        /// Counts rows as above: true from four employees.
        /// </summary>
        public bool ShowAllEmployersPossible => _employersCollection?.Count > 1;



        /// <summary>
        /// The setter only notifies and does not reload; callers set it and then call LoadData,
        /// which reads the backing field.
        /// </summary>
        public ImageDepartmentModel Department
        {
            get => _department;
            set
            {
                _department = value;
                OnPropertyChanged();
            }
        }

        public EmployeeItemViewModel Director
        {
            get => _director;
            set
            {
                _director = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(IsDirectorEnable));
            }
        }

        /// <summary>
        /// Director is null when the manager has no name, so this is false then.
        /// </summary>
        public bool IsDirectorEnable => Director != null;

        #endregion

        #region -- Overrides --

        /// <summary>
        /// Loads only while PageDidAppear is false; otherwise nothing reloads and no snapshot is
        /// pushed. RecentSearchResults is cleared after the base call.
        /// </summary>
        public override async Task OnAppearing()
        {
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                await LoadData();

                State = PageStateType.Default;
            }), this);

            await base.OnAppearing();

            RecentSearchResults = null;
        }

        /// <summary>
        /// Only an ImageDepartmentModel parameter is used. It writes the field, not the property,
        /// so no change is raised until FillViewModelWithData sets Department after the first load.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is ImageDepartmentModel department)
            {
                _department = department ?? throw new ArgumentNullException(nameof(department));
                SearchDepartment = department.Id;
            }
        }

        /// <summary>
        /// Same unwinding as NavigateBackCommand for the hardware back button: true keeps the user
        /// here with the previous department, otherwise the base handles the press.
        /// </summary>
        public override bool OnBackButtonPressed()
        {
            if (TryToPopPageInfoSeenStack())
            {
                FillViewModelWithData();

                return true;
            }

            return base.OnBackButtonPressed();

        }

        #endregion

        #region -- Private helpers --


        /// <summary>
        /// Pushes the snapshot only after all four loads finish, so a failed load leaves the back
        /// history as it was. FillViewModelWithData then reads that same top entry. Every
        /// successful call adds one level to the back history, so reloading the same department
        /// also adds a level.
        /// </summary>
        private async Task LoadData()
        {
            var subDirectoryPageInfo = new SubDirectoryPageInfoStack();

           // The fetches run one after another, each with _department.Id and the shared
           // CancellationToken; an exception from any of them stops before the tree is built.
           ManagerModel directorModel = await DirectoryLogic.DepartmentManagerAsync(_department.Id, CancellationToken);
            var departments = await DirectoryLogic.DepartmentsInDepartmentAsync(CancellationToken,_department.Id);
            // A deferred Select: the models are made when enumerated, not here, each with the
            // current department's ParentDepartmentId.
            var departmentModels = departments?.Select(item => new ImageDepartmentModel(item, _department.ParentDepartmentId));
            IEnumerable<UserModelLite> employerModels = await DirectoryLogic.UsersInDepartmentAsync(_department.Id, CancellationToken);

            var tempDirectoryTree = await DirectoryLogic.DepartmentTreeAsync(_department.Id, CancellationToken);

            List<DepartmentModel> tempSortedDirectoryTree = new List<DepartmentModel>();

            // Copies the tree in reverse, so a result of A, B, C becomes C, B, A and the first
            // item returned ends up last.
            foreach (var item in tempDirectoryTree.Reverse())            
                tempSortedDirectoryTree.Add(item);            

            var tempCollection = tempSortedDirectoryTree?.Select((item, index) =>
            {
                // Only the final entry is marked last: bold font, eye icon and no TapCommand, so
                // tapping it does nothing; every other entry reloads through
                // DepartmentTreeTapCommand.
                var isLast = tempSortedDirectoryTree.Count - 1 == index;

                return new TreeItemViewModel(new DepartmentResponse{Id = item.Id, Name=item.Name},isLast)
                {
                    // Indents 6 units per position: the third entry (index 2) gets a left margin
                    // of 12, and the right margin is fixed at 16.
                    MarginValue = new Thickness(tempSortedDirectoryTree.IndexOf(item) * 6, 0, 16, 0),
                    TapCommand = isLast ? null : DepartmentTreeTapCommand,
                };
            });

            // The tree is replaced as soon as it is built, before the snapshot is pushed.
            DirectoryTreeCollection = new ObservableCollection<TreeItemViewModel>(tempCollection);

            subDirectoryPageInfo.Department = _department;
            subDirectoryPageInfo.DepartmentModels = departmentModels;
            subDirectoryPageInfo.DirectorModel = directorModel;
            subDirectoryPageInfo.EmployerModels = employerModels;

            _subDirectoryPageInfoStack.Push(subDirectoryPageInfo);

            FillViewModelWithData();
        }

        private void FillViewModelWithData()
        {
            // Stack<T> enumerates from the top, so FirstOrDefault is the newest snapshot, the one
            // LoadData just pushed or the one left after a pop; it is null only on an empty stack.
            var lastPageInfo = _subDirectoryPageInfoStack.FirstOrDefault();

            if (lastPageInfo == null)
                return;

            Department = lastPageInfo.Department;
            // Searches are scoped to the department shown, however it was reached (a drill, a
            // tree pick or a back step).
            SearchDepartment = lastPageInfo.Department.Id;

            // A director entry is made only when the manager has a non-empty name; tapping it
            // opens employee details like any employee.
            Director = !string.IsNullOrEmpty(lastPageInfo.DirectorModel?.Name) ? new EmployeeItemViewModel(lastPageInfo.DirectorModel?.Name, lastPageInfo.DirectorModel?.Job,
                        lastPageInfo.DirectorModel?.Login, lastPageInfo.DirectorModel?.Image)
            {
                EmployeeTapCommand = EmployerTapCommand
            } : null;

            Departments = lastPageInfo.DepartmentModels;
            Employers = lastPageInfo.EmployerModels;

            // The row collections are built on the main thread through the wrapper, and their
            // setters raise the counts and flags. Take(3) keeps three rows, so at most nine
            // departments and nine employees appear here; the rest only in the view-all lists.
            _xamarinEssentialsWrapper.BeginInvokeOnMainThread(() =>
            {
                DepartmentsCollection = new ObservableCollection<MultiRowDepartmentsViewModel>(GroupDepartments().Take(3));
                EmployersCollection = new ObservableCollection<MultiRowEmployersViewModel>(GroupEmployers().Take(3));
            });
        }

        /// <summary>
        /// Splits _departments into rows of three in order, each item wired to
        /// DepartmentTapCommand.
        /// </summary>
        private List<MultiRowDepartmentsViewModel> GroupDepartments()
        {
            var groupedDepartments = new List<MultiRowDepartmentsViewModel>();

            if (_departments == null || _departments.Count() == 0)
                return groupedDepartments;

            var count = 3;

            // Row count is n / 3 rounded up in integer arithmetic: 7 departments give (7 - 1) / 3
            // + 1 = 3 rows holding 3, 3 and 1.
            for (int i = 0; i < (_departments.Count() - 1) / count + 1; i++)
            {
                var threeElements = _departments.Skip(i * count).Take(count)?.ToList();

                // Only the last row can hold fewer than three; the switch picks the row
                // constructor with that many items.
                switch (threeElements.Count)
                {
                    case 3:
                        groupedDepartments.Add(new MultiRowDepartmentsViewModel(
                            new DepartmentItemViewModel(threeElements[0])
                            {
                                DepartmentTapCommand = DepartmentTapCommand
                            },
                            new DepartmentItemViewModel(threeElements[1])
                            {
                                DepartmentTapCommand = DepartmentTapCommand
                            },
                            new DepartmentItemViewModel(threeElements[2])
                            {
                                DepartmentTapCommand = DepartmentTapCommand
                            })
                        );
                        break;
                    case 2:
                        groupedDepartments.Add(new MultiRowDepartmentsViewModel(
                            new DepartmentItemViewModel(threeElements[0])
                            {
                                DepartmentTapCommand = DepartmentTapCommand
                            },
                            new DepartmentItemViewModel(threeElements[1])
                            {
                                DepartmentTapCommand = DepartmentTapCommand
                            })
                        );
                        break;
                    case 1:
                        groupedDepartments.Add(new MultiRowDepartmentsViewModel(
                            new DepartmentItemViewModel(threeElements[0])
                            {
                                DepartmentTapCommand = DepartmentTapCommand
                            })
                        );
                        break;
                }
            }

            return groupedDepartments;
        }

        /// <summary>
        /// Same grouping for employees, each wired to EmployerTapCommand; the local list holds
        /// employee rows despite its name.
        /// </summary>
        private List<MultiRowEmployersViewModel> GroupEmployers()
        {
            var groupedDepartments = new List<MultiRowEmployersViewModel>();

            // No empty check is needed: with 0 employees, (0 - 1) / 3 + 1 is 1 because integer
            // division truncates to 0, the single pass takes nothing, no case matches, and the
            // list stays empty.
            if (_employers == null)
                return groupedDepartments;

            var count = 3;

            for (int i = 0; i < (_employers.Count() - 1) / count + 1; i++)
            {
                var threeElements = _employers.Skip(i * count).Take(count)?.ToList();

                switch (threeElements.Count)
                {
                    case 3:
                        groupedDepartments.Add(new MultiRowEmployersViewModel(
                            new EmployeeItemViewModel(threeElements[0])
                            {
                                EmployeeTapCommand = EmployerTapCommand
                            },
                            new EmployeeItemViewModel(threeElements[1])
                            {
                                EmployeeTapCommand = EmployerTapCommand
                            },
                            new EmployeeItemViewModel(threeElements[2])
                            {
                                EmployeeTapCommand = EmployerTapCommand
                            })
                        );
                        break;
                    case 2:
                        groupedDepartments.Add(new MultiRowEmployersViewModel(
                            new EmployeeItemViewModel(threeElements[0])
                            {
                                EmployeeTapCommand = EmployerTapCommand
                            },
                            new EmployeeItemViewModel(threeElements[1])
                            {
                                EmployeeTapCommand = EmployerTapCommand
                            })
                        );
                        break;
                    case 1:
                        groupedDepartments.Add(new MultiRowEmployersViewModel(
                            new EmployeeItemViewModel(threeElements[0])
                            {
                                EmployeeTapCommand = EmployerTapCommand
                            })
                        );
                        break;
                }
            }

            return groupedDepartments;
        }

        /// <summary>
        /// Pops only while more than one snapshot remains, so the first loaded department is never
        /// removed; true means the caller must redisplay the new top.
        /// </summary>
        private bool TryToPopPageInfoSeenStack()
        {
            if (_subDirectoryPageInfoStack.Count() > 1)
            {
                _subDirectoryPageInfoStack.Pop();
                return true;
            }

            return false;
        }

        #endregion

        #region -- IBaseBottomSheetAppearHandler impl --

        /// <summary>
        /// Raised by ShowDirectoryTreeCommand to ask the view to open the tree sheet.
        /// </summary>
        public event EventHandler BottomSheetShouldAppearEvent;

        #endregion

        #region -- IBaseBottomSheetDismissHandler impl --

        /// <summary>
        /// Raised by DepartmentTreeTapCommand before it loads the picked department.
        /// </summary>
        public event EventHandler BottomSheetShouldDismissEvent;

        #endregion



        /// <summary>
        /// This page's back history: one snapshot per successful LoadData, with the shown
        /// department on top.
        /// </summary>
        private readonly Stack<SubDirectoryPageInfoStack> _subDirectoryPageInfoStack = new Stack<SubDirectoryPageInfoStack>();

        /// <summary>
        /// One history entry, despite its name: a department and the data fetched for it.
        /// </summary>
        private class SubDirectoryPageInfoStack
        {
            public ImageDepartmentModel Department { get; set; }
            public IEnumerable<ImageDepartmentModel> DepartmentModels { get; set; }
            public ManagerModel DirectorModel { get; set; }
            public IEnumerable<UserModelLite> EmployerModels { get; set; }
        }
    }
    /// <summary>
    /// One entry of the department tree shown in the bottom sheet.
    /// </summary>
    public class TreeItemViewModel : BaseViewModel
    {
        public ICommand TapCommand { get; set; }
        /// <summary>
        /// isLast picks a bold font and the eye icon for the final entry, a regular font and a
        /// chevron for the others.
        /// </summary>
        public TreeItemViewModel(DepartmentResponse item, bool isLast = false)
        {
            Item = item;
            TextFont = isLast ? AppFontFamily.OBMENOSansBold : AppFontFamily.OBMENOSansRegular;
            ImageSrc = isLast ? AppPNGImage.IcListStructureEye : AppPNGImage.IcChevron;
        }

        public DepartmentResponse Item { get; }

        public string TitleText => Item.Name;

        public string TextFont { get; }

        public ImageSource ImageSrc { get; }


        /// <summary>
        /// Set by LoadData from the entry's position to indent the tree.
        /// </summary>
        public Thickness MarginValue { get; set; }
    }
}
