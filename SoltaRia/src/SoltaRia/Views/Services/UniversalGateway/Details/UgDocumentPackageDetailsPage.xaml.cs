/*
 * Shows the details of one document package in code, bound to the page's BindingContext. The page
 * has captioned fields, payment rows, a processing history table and two buttons.
 * InitializeComponent builds the tree from small static factories: caption and value pairs, an
 * embedded EmployeeItemView, and history rows that share one grid layout so the columns line up.
 * History rows come from DocumentPackageDetails.DocumentActions, and an empty list shows a row of
 * dashes instead. Each row's action label reaches the view model's UnblockDocumentPackageCommand
 * through an ancestor binding and passes its own item as the parameter.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.UniversalGateway.Details;
using ReactiveUI;
using Splat;
using SoltaRia.Converters;
using SoltaRia.Views.Directory.View;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BaseButton = TalvoNex.Core.Components.ViewControls.Base.BaseButton;

namespace SoltaRia.Views.Services.UniversalGateway.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UgDocumentPackageDetailsPage : BasePage
    {
        public UgDocumentPackageDetailsPage()
        {
            // Builds the layout from markup; named elements stay null until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Set to this page during InitializeComponent, at the same time as the default StyleId.
        /// </summary>
        private UgDocumentPackageDetailsPage documentDetails;

        /// <summary>
        /// Builds the whole page in code, setting StyleId only when none is given. Everything below
        /// binds against the page's BindingContext.
        /// </summary>
        private void InitializeComponent()
        {
            if (StyleId == null)
                StyleId = "documentDetails";
            documentDetails = this;

            var stateContainer = new StateContainerLayout();
            stateContainer.SetValue(BasePageContent.TitleViewImageSourceProperty, AppPNGImage.IcUniversalGateway);
            stateContainer.SetValue(BasePageContent.TitleViewTextProperty, "УШ Первичные документы");

            var rootLayout = new StackLayout { Padding = new Thickness(0, 12, 0, 40) };
            rootLayout.Children.Add(new Label
            {
                Text = "УШ Первичные документы Детализация",
                FontSize = 20,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                Margin = new Thickness(16, 0)
            });

            var fieldsLayout = new StackLayout { Spacing = 16, Margin = new Thickness(0, 12, 0, 0) };
            fieldsLayout.Children.Add(CreateField("ID пакета", new Binding("DocumentPackage.UcmPackageId")));
            fieldsLayout.Children.Add(CreateField("Дата сканирования", new Binding("ScannedAt")));
            fieldsLayout.Children.Add(CreateEmployeeField("Оператор ГУИК", "DocumentPackage.Operator", "Operator"));
            fieldsLayout.Children.Add(CreateField("Поставщик", new Binding("DocumentPackage.VendorName")));
            fieldsLayout.Children.Add(CreateField("Договор", new Binding("DocumentPackage.ContractNumber")));
            fieldsLayout.Children.Add(CreateField("Текущий статус пакета", new Binding("DocumentPackage.Status")));
            fieldsLayout.Children.Add(CreateEmployeeField("Ответственный за договор", "DocumentPackage.Responsible", "Responsible"));

            var paymentLayout = new StackLayout { Padding = new Thickness(16, 0), Spacing = 8 };
            paymentLayout.Children.Add(CreatePaymentRow("№ квитанции", new Binding("ReceiptNumber")));
            paymentLayout.Children.Add(CreatePaymentRow("№ платежа", new Binding("PaymentNumber")));
            paymentLayout.Children.Add(CreatePaymentRow("Дата платежа",
                new Binding("DocumentPackage.PaidAt", stringFormat: "{0:dd.MM.yyyy}") { TargetNullValue = "-" }));
            paymentLayout.Children.Add(CreatePaymentRow("Сумма платежа",
                new Binding("DocumentPackage.PaymentSum") { TargetNullValue = "-" }));
            fieldsLayout.Children.Add(paymentLayout);

            rootLayout.Children.Add(fieldsLayout);

            rootLayout.Children.Add(new BoxView
            {
                HeightRequest = 1,
                Color = AppColor.PaleBlue,
                Margin = new Thickness(16, 20, 16, 0)
            });

            var historyLayout = new StackLayout { Padding = new Thickness(16, 0) };
            historyLayout.Children.Add(new Label
            {
                Text = "История обработки",
                FontSize = 20,
                FontFamily = AppFontFamily.OBMENOSansBold,
                Margin = new Thickness(0, 24, 0, 0)
            });

            var headerGrid = CreateHistoryGrid();
            headerGrid.Margin = new Thickness(0, 16, 0, 0);
            AddHistoryCell(headerGrid, 0, CreateHeaderLabel("Событие"));
            AddHistoryCell(headerGrid, 1, CreateHeaderLabel("Дата/время"));
            AddHistoryCell(headerGrid, 2, CreateHeaderLabel("Действие"));
            historyLayout.Children.Add(headerGrid);

            historyLayout.Children.Add(new BoxView
            {
                HeightRequest = 1,
                Color = AppColor.PaleBlue,
                Margin = new Thickness(0, 8, 0, 0)
            });

            var emptyGrid = CreateHistoryGrid();
            emptyGrid.Padding = new Thickness(0, 8);
            AddHistoryCell(emptyGrid, 0, new Label { Text = "-", FontSize = 12 });
            AddHistoryCell(emptyGrid, 1, new Label { Text = "-", FontSize = 12 });
            AddHistoryCell(emptyGrid, 2, new Label { Text = "-", FontSize = 12 });

            var actionsLayout = new StackLayout();
            actionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "DocumentPackageDetails.DocumentActions");
            BindableLayout.SetEmptyView(actionsLayout, emptyGrid);
            BindableLayout.SetItemTemplate(actionsLayout, new DataTemplate(CreateDocumentActionView));
            historyLayout.Children.Add(actionsLayout);

            var buttonsLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                Spacing = 12,
                Margin = new Thickness(0, 24, 0, 0)
            };

            var blockHistoryButton = new BaseButton { Text = "История блокировок" };
            blockHistoryButton.SetBinding(Button.CommandProperty, "BlockHistoryTapCommand");
            if (Application.Current != null
                && Application.Current.Resources.TryGetValue("SecondaryCtaButtonStyle", out var secondaryStyle))
                blockHistoryButton.Style = (Style)secondaryStyle;
            var emptyHistoryTrigger = new DataTrigger(typeof(BaseButton))
            {
                Binding = new Binding("DocumentPackageDetails.BlockHistoryItems", converter: new IsEmptyConverter()),
                Value = true
            };
            emptyHistoryTrigger.Setters.Add(new Setter { Property = IsVisibleProperty, Value = false });
            blockHistoryButton.Triggers.Add(emptyHistoryTrigger);
            buttonsLayout.Children.Add(blockHistoryButton);

            var deleteButton = new BaseButton { Text = "Удалить пакет" };
            deleteButton.SetBinding(Button.CommandProperty, "DeleteDocumentPackageCommand");
            deleteButton.SetBinding(IsVisibleProperty, "DeleteEnabled");
            deleteButton.Style = AppStyle.DefaultButtonStyle;
            buttonsLayout.Children.Add(deleteButton);

            historyLayout.Children.Add(buttonsLayout);
            rootLayout.Children.Add(historyLayout);

            stateContainer.PageContent = new ScrollView { Content = rootLayout };
            Content = stateContainer;
        }

        /// <summary>
        /// Puts a 14-point BlueGray caption above a value label, with 16 units of horizontal
        /// padding.
        /// </summary>
        private static StackLayout CreateField(string caption, Binding valueBinding)
        {
            var layout = new StackLayout { Padding = new Thickness(16, 0) };
            layout.Children.Add(new Label { Text = caption, FontSize = 14, TextColor = AppColor.BlueGray });
            // No TargetNullValue is set here, unlike the payment date and sum, so a null value
            // leaves the label blank.
            var valueLabel = new Label();
            valueLabel.SetBinding(Label.TextProperty, valueBinding);
            layout.Children.Add(valueLabel);
            return layout;
        }

        /// <summary>
        /// Takes two separate paths. visibilityPath decides whether the whole block shows, and
        /// employeePath becomes the embedded view's context. The callers pass
        /// "DocumentPackage.Operator" with "Operator", so visibility and content can come from
        /// different properties.
        /// </summary>
        private static StackLayout CreateEmployeeField(string caption, string visibilityPath, string employeePath)
        {
            var layout = new StackLayout();
            // Hides the caption together with the employee view whenever the object at
            // visibilityPath is null, so no empty caption is left showing.
            layout.SetBinding(IsVisibleProperty, new Binding(visibilityPath, converter: new IsNotNullConverter()));
            layout.Children.Add(new Label
            {
                Text = caption,
                FontSize = 14,
                TextColor = AppColor.BlueGray,
                Margin = new Thickness(16, 0)
            });
            var employeeView = new EmployeeItemView();
            // Rebinds the employee view's context to employeePath, which is resolved against the
            // page's context, so the view's own bindings are relative to that employee.
            employeeView.SetBinding(BindingContextProperty, employeePath);
            layout.Children.Add(employeeView);
            return layout;
        }

        /// <summary>
        /// Puts a caption and its value on one horizontal line. The date and sum callers give a "-"
        /// fallback for null values.
        /// </summary>
        private static StackLayout CreatePaymentRow(string caption, Binding valueBinding)
        {
            var row = new StackLayout { Orientation = StackOrientation.Horizontal };
            row.Children.Add(new Label { Text = caption, FontSize = 14 });
            // EndAndExpand pushes the value to the row's right edge.
            var valueLabel = new Label { FontSize = 14, HorizontalOptions = LayoutOptions.EndAndExpand };
            valueLabel.SetBinding(Label.TextProperty, valueBinding);
            row.Children.Add(valueLabel);
            return row;
        }

        /// <summary>
        /// Returns a new grid on every call, because a view can have only one parent and the
        /// header, empty row and each action row each need their own.
        /// </summary>
        private static Grid CreateHistoryGrid()
        {
            // Header and empty row share these 4:2:4 star columns so they line up. For example, at
            // 300 wide the two 16 gaps leave 268, split 107.2/53.6/107.2.
            return new Grid
            {
                ColumnSpacing = 16,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) }
                }
            };
        }

        /// <summary>
        /// One row of the processing history: event, date and time, and an unblock action for
        /// events that have a block history.
        /// </summary>
        private static View CreateDocumentActionView()
        {
            // Gets the same 8-unit vertical padding as the empty row, so real rows and the
            // placeholder are the same height.
            var grid = CreateHistoryGrid();
            grid.Padding = new Thickness(0, 8);

            var nameLabel = new Label { FontSize = 12 };
            nameLabel.SetBinding(Label.TextProperty, nameof(DataModel.Responses.UniversalGateway.DocumentActionItemResponse.Name));
            AddHistoryCell(grid, 0, nameLabel);

            var dateLabel = new Label { FontSize = 12 };
            // The date shows as two-digit day, month and four-digit year, then 24-hour hours and
            // minutes.
            dateLabel.SetBinding(Label.TextProperty, new Binding(nameof(DataModel.Responses.UniversalGateway.DocumentActionItemResponse.Date),
                stringFormat: "{0:dd.MM.yyyy HH:mm}"));
            AddHistoryCell(grid, 1, dateLabel);

            var actionLabel = new Label
            {
                Text = "Подтвердить исправление",
                FontSize = 12,
                TextColor = AppColor.DeepSkyBlue
            };
            // The "confirm correction" action shows only for items whose HasBlockHistory is true.
            actionLabel.SetBinding(IsVisibleProperty, nameof(DataModel.Responses.UniversalGateway.DocumentActionItemResponse.HasBlockHistory));
            var tapGesture = new TapGestureRecognizer();
            // Inside the template the BindingContext is the action item, so the command is taken
            // from the nearest ancestor whose BindingContext is UgDocumentPackageDetailsViewModel.
            // Binding it directly would search the item instead.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                nameof(UgDocumentPackageDetailsViewModel.UnblockDocumentPackageCommand),
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(UgDocumentPackageDetailsViewModel))));
            // The "." path passes the whole action item to the command.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            actionLabel.GestureRecognizers.Add(tapGesture);
            AddHistoryCell(grid, 2, actionLabel);

            return grid;
        }

        /// <summary>
        /// Same 12-point size as the row labels, but medium weight and BlueGray so the headers
        /// stand apart.
        /// </summary>
        private static Label CreateHeaderLabel(string text)
        {
            return new Label
            {
                Text = text,
                FontSize = 12,
                TextColor = AppColor.BlueGray,
                FontFamily = AppFontFamily.OBMENOSansMedium
            };
        }

        /// <summary>
        /// Sets only the column. Row stays at the default 0, so every history grid holds exactly
        /// one line.
        /// </summary>
        private static void AddHistoryCell(Grid grid, int column, View view)
        {
            Grid.SetColumn(view, column);
            grid.Children.Add(view);
        }
    }
}
