/*
 * Builds the mass-incident details page entirely in code, with no visual markup. The constructor
 * calls InitializeComponent, which stacks four cards in a scroll view: a header, the latest
 * comment, service impact and participants. Every value shown comes from a string-path binding
 * against the page's BindingContext, such as Incident.Region or LatestComment.Description, or a
 * top-level property like TimeLeft. The shared helpers AddDetail, CreateCaption and CreateValue
 * give captions and values the same look on each card. CreateIncidentDetailsLayout builds a
 * second, unstyled tree that binds most of the same paths.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels.Services.RemedyTb;
using SoltaRia.Views.Directory.View;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BaseButton = TalvoNex.Core.Components.ViewControls.Base.BaseButton;
using DataModel.Responses.Remedy;
using Newtonsoft.Json;
using SoltaRia.Services.Interfaces;
using Xamarin.Essentials;

using DataTrigger = Xamarin.Forms.DataTrigger;

namespace SoltaRia.Views.Services.RemedyTb
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemedyTbMassIncidentDetails : ViewControls.Base.BasePage
    {
        /// <summary>
        /// The whole visual tree is built synchronously here. Nothing in this class assigns a
        /// BindingContext, so every binding path stays unresolved until one is set on the page.
        /// </summary>
        public RemedyTbMassIncidentDetails()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Used as TargetNullValue by AddDetail, so a null source value shows a dash instead of a
        /// blank line.
        /// </summary>
        private const string EmptyValue = "–";

        /// <summary>
        /// The order of Children.Add fixes the vertical order of the cards. Spacing 12 leaves gaps
        /// where the PaleGray background shows between the white cards. The ScrollView lets long
        /// descriptions run past the screen height.
        /// </summary>
        private void InitializeComponent()
        {
            var body = new StackLayout
            {
                BackgroundColor = AppColor.PaleGray,
                Spacing = 12
            };

            body.Children.Add(CreateHeaderCard());
            body.Children.Add(CreateLatestCommentCard());
            body.Children.Add(CreateImpactCard());
            body.Children.Add(CreateParticipantsCard());

            Content = new BasePageContent
            {
                Content = new ScrollView { Content = body }
            };
        }

        /// <summary>
        /// The header holds the incident number, a status/category row, the navy timing band, the
        /// resolution time and three AddDetail rows, in that order.
        /// </summary>
        private static StackLayout CreateHeaderCard()
        {
            var card = new StackLayout
            {
                BackgroundColor = AppColor.White,
                Padding = new Thickness(12, 0, 16, 24)
            };
            // CornerRadius takes topLeft, topRight, bottomLeft, bottomRight, so only the two
            // bottom corners are rounded and the card meets the top edge square.
            card.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(0, 0, 24, 24));

            var number = new ExtendedHtmlLabel
            {
                Margin = new Thickness(2, 0, 0, 0),
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                FontSize = AppFontSize.LargeTitle
            };
            // The dotted path reads the Incident property and then its IncidentNumber. If Incident
            // itself is null, the label stays empty.
            number.SetBinding(Label.TextProperty, "Incident.IncidentNumber");
            card.Children.Add(number);

            var statusRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(4, 12, 0, 14)
            };

            var status = new BaseBadge { BackgroundColor = AppColor.PaleGray };
            status.SetBinding(BaseBadge.TextProperty, "Incident.Status");
            // The text is bound, but the text color is fixed, so every status value is drawn in
            // navy on the pale badge.
            status.SetValue(BaseBadge.TextColorProperty, AppColor.Navy);
            statusRow.Children.Add(status);

            // EndAndExpand makes this caption take the free space in the horizontal row. That
            // pushes it and the category pill to the right end, while the status badge stays at
            // the start.
            statusRow.Children.Add(new Label
            {
                Text = "Категория",
                FontSize = AppFontSize.BodySecondary,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                TextColor = AppColor.Navy,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.EndAndExpand
            });

            // The category pill uses 7 units of horizontal and 2 of vertical padding. Together
            // with the radius 20 set below, this gives a rounded tag shape.
            var category = new ExtendedHtmlLabel
            {
                Padding = new Thickness(7, 2),
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                BackgroundColor = AppColor.PaleGray,
                Margin = new Thickness(8, 0, 0, 0),
                FontFamily = AppFontFamily.OBMENOSansMedium,
                TextColor = AppColor.Navy,
                FontSize = AppFontSize.Small
            };
            category.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(20));
            category.SetBinding(Label.TextProperty, "Incident.Category");
            statusRow.Children.Add(category);

            card.Children.Add(statusRow);
            // The timing panel sits between the status row and the resolution time, so the navy
            // band splits the header card.
            card.Children.Add(CreateTimingPanel());

            card.Children.Add(CreateCaption("Время восстановления", new Thickness(4, 6, 0, 4)));
            // A null target-null value means a missing ResolutionTime shows nothing rather than
            // the dash used by AddDetail. The path is top-level on the binding context, not under
            // Incident.
            card.Children.Add(CreateValue("ResolutionTime", null));

            AddDetail(card, "Регион", "Incident.Region");
            AddDetail(card, "Сегмент сети", "Incident.NetworkSegment");
            AddDetail(card, "Объект сети", "Incident.NetworkObject");

            return card;
        }

        /// <summary>
        /// The navy band shows event date, deadline and remaining SLA time. Its horizontal margins
        /// of -16 push it outward against the header card's padding of 12 on the left and 16 on the
        /// right.
        /// </summary>
        private static StackLayout CreateTimingPanel()
        {
            var panel = new StackLayout
            {
                Spacing = 16,
                BackgroundColor = AppColor.Navy,
                Padding = new Thickness(16),
                Margin = new Thickness(-16, 0, -16, 20)
            };

            // The titles row and the values row are stacked with no spacing, so each value sits
            // directly under its caption.
            var content = new StackLayout { Spacing = 0 };

            var titles = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal
            };
            // In a horizontal stack the first caption keeps Start and the second takes
            // EndAndExpand. This pins the first to the left and the second to the right edge.
            titles.Children.Add(CreateTimingCaption("Дата события", new Thickness(4, 0, 0, 0), LayoutOptions.Start));
            titles.Children.Add(CreateTimingCaption("Крайний срок", new Thickness(0), LayoutOptions.EndAndExpand));
            content.Children.Add(titles);

            var values = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal
            };
            // The values mirror the captions' layout options and also align their text Start/End,
            // so a short deadline string still hugs the right edge under its caption.
            values.Children.Add(CreateTimingValue("EventDate", LayoutOptions.Start, TextAlignment.Start));
            values.Children.Add(CreateTimingValue("Deadline", LayoutOptions.EndAndExpand, TextAlignment.End));
            content.Children.Add(values);

            // The remaining-time block is a separate vertical stack, 16 units below the date row.
            var timeLeft = new StackLayout { Margin = new Thickness(0, 16, 0, 0) };
            var timeLeftCaption = CreateTimingCaption("Остаток времени SLA", new Thickness(4, 0, 0, 0), LayoutOptions.Start);
            // The alignment is set after creation because CreateTimingCaption sets only layout
            // options, not text alignment.
            timeLeftCaption.HorizontalTextAlignment = TextAlignment.Start;
            timeLeft.Children.Add(timeLeftCaption);
            timeLeft.Children.Add(CreateTimingValue("TimeLeft", LayoutOptions.Start, TextAlignment.Start));
            content.Children.Add(timeLeft);

            panel.Children.Add(content);
            return panel;
        }

        /// <summary>
        /// Tail truncation keeps each caption on one line in the horizontal row instead of wrapping
        /// and pushing the values down.
        /// </summary>
        private static Label CreateTimingCaption(string text, Thickness margin, LayoutOptions horizontalOptions)
        {
            return new Label
            {
                Text = text,
                Margin = margin,
                TextColor = AppColor.White,
                FontSize = AppFontSize.BodySecondary,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalOptions = horizontalOptions
            };
        }

        /// <summary>
        /// The value is bound directly by path with no TargetNullValue, so a null EventDate,
        /// Deadline or TimeLeft shows an empty label.
        /// </summary>
        private static ExtendedHtmlLabel CreateTimingValue(string path, LayoutOptions horizontalOptions, TextAlignment textAlignment)
        {
            var label = new ExtendedHtmlLabel
            {
                TextColor = AppColor.White,
                FontSize = AppFontSize.Body,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalOptions = horizontalOptions,
                HorizontalTextAlignment = textAlignment
            };
            label.SetBinding(Label.TextProperty, path);
            return label;
        }

        /// <summary>
        /// Builds the latest-comment card and returns it wrapped in a ShimmerView, so the shimmer
        /// is what goes into the page. Two flags control what shows: the card itself appears only
        /// when the comment text is non-empty, and the wrapper's visibility and busy state follow
        /// IsLatestCommentVisible and IsCommentUpdating.
        /// </summary>
        private static ShimmerView CreateLatestCommentCard()
        {
            var card = new StackLayout
            {
                BackgroundColor = AppColor.White,
                Padding = new Thickness(12, 0, 16, 24)
            };
            // IsNotNullOrEmptyConverter hides the card when the description is null or an empty
            // string.
            card.SetBinding(VisualElement.IsVisibleProperty, new Binding("LatestComment.Description", converter: new IsNotNullOrEmptyConverter()));
            card.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(24));

            card.Children.Add(CreateCaption("Автор", new Thickness(4, 17, 0, 4)));

            // The left margin of -12 cancels the card's left padding of 12, so the employee row
            // lines up with the card edge.
            var author = new EmployeeView { Margin = new Thickness(-12, 8, 0, 0) };
            author.SetBinding(EmployeeView.EmployeeLoginProperty, "LatestComment.Submitter");
            // Here EmployeeTapCommand is resolved on the same binding context as the card. The
            // submitter login is passed as the command parameter, so a tap receives the login
            // string.
            author.SetBinding(EmployeeView.TapCommandProperty, "EmployeeTapCommand");
            author.SetBinding(EmployeeView.TapCommandParameterProperty, "LatestComment.Submitter");
            author.SetValue(EmployeeView.IsDividerVisibleProperty, false);
            card.Children.Add(author);

            var comment = new StackLayout
            {
                BackgroundColor = AppColor.PaleGray,
                Margin = new Thickness(4, 17, 0, 16),
                Spacing = 4,
                Padding = new Thickness(12, 0)
            };
            // The comment text sits in a pale inner box with radius 8, set inside the white card.
            comment.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(8));

            comment.Children.Add(new Label
            {
                Text = "Комментарий",
                Margin = new Thickness(0, 8, 0, 0),
                FontSize = AppFontSize.BodySecondary,
                TextColor = AppColor.Navy,
                FontFamily = AppFontFamily.OBMENOSansMedium,
                LineBreakMode = LineBreakMode.TailTruncation
            });

            // Collapsed and expanded labels bind the same text and the same flag, one through
            // InvertedBoolConverter, so exactly one is visible at a time. With
            // IsLatestCommentExpanded false, the three-line truncated label shows. With true, the
            // label with no line cap shows.
            var collapsed = new Label
            {
                MaxLines = 3,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = AppColor.Navy,
                LineHeight = AppTextLineHeight.Body,
                FontSize = AppFontSize.BodySecondary
            };
            collapsed.SetBinding(Label.TextProperty, "LatestComment.Description");
            collapsed.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLatestCommentExpanded", converter: new InvertedBoolConverter()));
            comment.Children.Add(collapsed);

            // MaxLines int.MaxValue with word wrap puts no line limit on the full comment.
            var expanded = new Label
            {
                MaxLines = int.MaxValue,
                LineBreakMode = LineBreakMode.WordWrap,
                TextColor = AppColor.Navy,
                LineHeight = AppTextLineHeight.Body,
                FontSize = AppFontSize.BodySecondary
            };
            expanded.SetBinding(Label.TextProperty, "LatestComment.Description");
            expanded.SetBinding(VisualElement.IsVisibleProperty, "IsLatestCommentExpanded");
            comment.Children.Add(expanded);

            // A plain Label made tappable through TouchEffect. Its command is
            // ExpandLatestCommentCommand, so the view model must flip IsLatestCommentExpanded for
            // the visible label to change.
            var toggle = new Label
            {
                Text = "Показать",
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(0, 0, 0, 8),
                FontFamily = AppFontFamily.OBMENOSansRegular,
                FontSize = AppFontSize.BodySecondary,
                TextColor = AppColor.SearchBarDarkImagesColor
            };
            toggle.SetValue(TouchEffect.NativeAnimationProperty, true);
            // The ripple color is set only on Android. Other platforms keep the effect's default
            // native animation.
            if (Device.RuntimePlatform == Device.Android)
                toggle.SetValue(TouchEffect.NativeAnimationColorProperty, AppColor.RippleEffectBlack);
            toggle.SetBinding(TouchEffect.CommandProperty, "ExpandLatestCommentCommand");

            // While the bound IsLatestCommentExpanded value matches the trigger Value, the setter
            // replaces the toggle text. When the condition stops matching, the trigger restores
            // the text set in the initializer.
            var hideTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsLatestCommentExpanded"),
                Value = "True"
            };
            hideTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "Скрыть" });
            toggle.Triggers.Add(hideTrigger);
            comment.Children.Add(toggle);

            card.Children.Add(comment);

            // The style is read by key from the application resources while the page is being
            // constructed, so that key must exist before this page is created.
            var workDetails = new BaseButton
            {
                Text = "Детали работ",
                Style = (Style)Application.Current.Resources["SecondaryCtaButtonStyle"]
            };
            workDetails.SetBinding(Button.CommandProperty, "ShowWorkDetailsCommand");
            card.Children.Add(workDetails);

            // The card is passed in through ViewProperty. BusyHeightRequest is 200 and the corner
            // radius of 24 matches the radius set on the card.
            var shimmer = new ShimmerView { HorizontalOptions = LayoutOptions.FillAndExpand };
            shimmer.SetValue(ShimmerView.BusyHeightRequestProperty, 200d);
            shimmer.SetValue(ShimmerView.CornerRadiusProperty, 24d);
            shimmer.SetBinding(VisualElement.IsVisibleProperty, "IsLatestCommentVisible");
            shimmer.SetBinding(ShimmerView.IsBusyProperty, "IsCommentUpdating");
            shimmer.SetValue(ShimmerView.ViewProperty, card);
            return shimmer;
        }

        /// <summary>
        /// Six AddDetail rows, each with a caption and a bound value that falls back to the dash
        /// when null.
        /// </summary>
        private static StackLayout CreateImpactCard()
        {
            var card = new StackLayout
            {
                BackgroundColor = AppColor.White,
                Padding = new Thickness(12, 0, 16, 24)
            };
            card.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(24));

            AddDetail(card, "Влияние на сервис", "Incident.ServiceImpact");
            AddDetail(card, "Описание", "Incident.Description");
            AddDetail(card, " Описание влияния (по СТ-505)", "Incident.ServiceImpactDescription");
            AddDetail(card, "Решение", "Incident.Solution");
            AddDetail(card, "Причина", "Incident.Cause");
            AddDetail(card, "Причина классификатор", "Incident.ClassificatorCause");

            return card;
        }

        /// <summary>
        /// Unlike the other cards, the left padding is 0. The participant helpers add their own
        /// left margins of 16 and 12 instead. The bottom margin of 36 leaves space after the last
        /// card at the end of the scroll.
        /// </summary>
        private static StackLayout CreateParticipantsCard()
        {
            var card = new StackLayout
            {
                BackgroundColor = AppColor.White,
                Margin = new Thickness(0, 0, 0, 36),
                Padding = new Thickness(0, 0, 16, 24)
            };
            card.SetValue(CornerRadiusEffect.CornerRadiusProperty, new CornerRadius(24));

            // Login and group rows alternate. Each caption and value hides itself when its source
            // is null or empty, so a missing controller leaves no empty caption behind.
            AddParticipant(card, "Исполнитель", "Incident.PerformerLogin");
            AddParticipantGroup(card, "Группа исполнителя", "Incident.PerformerGroup");
            AddParticipant(card, "Контролирует", "Incident.ControllerLogin");
            AddParticipantGroup(card, "Группа контролирующего", "Incident.ControllerGroup");

            return card;
        }

        /// <summary>
        /// Appends a caption with the standard 17-unit top gap, followed by a value that shows
        /// EmptyValue when the bound property is null.
        /// </summary>
        private static void AddDetail(StackLayout card, string caption, string path)
        {
            card.Children.Add(CreateCaption(caption, new Thickness(4, 17, 0, 4)));
            card.Children.Add(CreateValue(path, EmptyValue));
        }

        /// <summary>
        /// The caption and the EmployeeView both bind visibility to the same login path, so they
        /// appear and disappear together.
        /// </summary>
        private static void AddParticipant(StackLayout card, string caption, string loginPath)
        {
            var title = CreateCaption(caption, new Thickness(16, 17, 0, 4));
            title.SetBinding(VisualElement.IsVisibleProperty, new Binding(loginPath, converter: new IsNotNullOrEmptyConverter()));
            card.Children.Add(title);

            var employee = new EmployeeView { Margin = new Thickness(0, 8, 0, 0) };
            employee.SetBinding(EmployeeView.EmployeeLoginProperty, loginPath);
            employee.SetBinding(VisualElement.IsVisibleProperty, new Binding(loginPath, converter: new IsNotNullOrEmptyConverter()));
            // The tap command is looked up through FindAncestorBindingContext, which walks up the
            // visual tree to the first ancestor whose BindingContext is a
            // RemedyTbIncidentDetailViewModel. If no such ancestor exists, the command stays
            // unset.
            employee.SetBinding(EmployeeView.TapCommandProperty, new Binding("EmployeeTapCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(RemedyTbIncidentDetailViewModel))));
            // The login itself is the tap parameter, the same value that is passed to
            // EmployeeLoginProperty.
            employee.SetBinding(EmployeeView.TapCommandParameterProperty, loginPath);
            employee.SetValue(EmployeeView.IsDividerVisibleProperty, false);
            card.Children.Add(employee);
        }

        private static void AddParticipantGroup(StackLayout card, string caption, string groupPath)
        {
            var title = CreateCaption(caption, new Thickness(16, 17, 0, 4));
            title.SetBinding(VisualElement.IsVisibleProperty, new Binding(groupPath, converter: new IsNotNullOrEmptyConverter()));
            card.Children.Add(title);

            // A null target-null value, together with the visibility binding, hides an empty group
            // completely instead of showing a dash. The left margin of 12 aligns the text under
            // the caption's margin of 16 after the label's own inset.
            var group = CreateValue(groupPath, null);
            group.Margin = new Thickness(12, 0, 0, 0);
            group.SetBinding(VisualElement.IsVisibleProperty, new Binding(groupPath, converter: new IsNotNullOrEmptyConverter()));
            card.Children.Add(group);
        }

        /// <summary>
        /// Gives every detail caption the same style, with only the margin varying by caller.
        /// </summary>
        private static Label CreateCaption(string text, Thickness margin)
        {
            return new Label
            {
                Text = text,
                Margin = margin,
                TextColor = AppColor.BlueGray,
                FontSize = AppFontSize.BodySecondary,
                FontFamily = AppFontFamily.OBMENOSansRegular
            };
        }

        /// <summary>
        /// TargetNullValue applies only when the source value is null, not when it is an empty
        /// string. For example, a null Incident.Region shows "–" through AddDetail, while an empty
        /// Region shows an empty label.
        /// </summary>
        private static ExtendedHtmlLabel CreateValue(string path, string targetNullValue)
        {
            var label = new ExtendedHtmlLabel
            {
                TextColor = AppColor.Navy,
                FontSize = AppFontSize.Body,
                FontFamily = AppFontFamily.OBMENOSansRegular
            };
            label.SetBinding(Label.TextProperty, new Binding(path) { TargetNullValue = targetNullValue });
            return label;
        }

        /// <summary>
        /// These caps are read only by CreateIncidentDetailsLayout: 3 lines collapsed and 7
        /// expanded. The styled comment card instead uses 3 and int.MaxValue.
        /// </summary>
        private const int CommentMinLines = 3;
        private const int CommentMaxLines = 7;

        private bool isTextExpanded;
        private bool isTextFullyExpanded;

        /// <summary>
        /// Builds a flat, unstyled StackLayout over the same binding paths as the cards, but with
        /// default Labels and Buttons. Many bindings here ask for TwoWay mode. The comment area
        /// follows IsLatestCommentVisible and shows an ActivityIndicator driven by
        /// IsCommentUpdating instead of a shimmer.
        /// </summary>
        private View CreateIncidentDetailsLayout()
        {
            var incidentNumberLabel = new Label();
            incidentNumberLabel.SetBinding(Label.TextProperty, new Binding("Incident.IncidentNumber", BindingMode.TwoWay));

            var statusLabel = new Label();
            statusLabel.SetBinding(Label.TextProperty, new Binding("Incident.Status", BindingMode.TwoWay));

            var categoryLabel = new Label();
            categoryLabel.SetBinding(Label.TextProperty, new Binding("Incident.Category", BindingMode.TwoWay));

            var eventDateLabel = new Label();
            eventDateLabel.SetBinding(Label.TextProperty, new Binding("EventDate"));

            var deadlineLabel = new Label();
            deadlineLabel.SetBinding(Label.TextProperty, new Binding("Deadline"));

            var timeLeftLabel = new Label();
            timeLeftLabel.SetBinding(Label.TextProperty, new Binding("TimeLeft"));

            var resolutionTimeLabel = new Label();
            resolutionTimeLabel.SetBinding(Label.TextProperty, new Binding("ResolutionTime"));

            var regionLabel = new Label();
            regionLabel.SetBinding(Label.TextProperty, new Binding("Incident.Region", BindingMode.TwoWay));

            var networkSegmentLabel = new Label();
            networkSegmentLabel.SetBinding(Label.TextProperty, new Binding("Incident.NetworkSegment", BindingMode.TwoWay));

            var networkObjectLabel = new Label();
            networkObjectLabel.SetBinding(Label.TextProperty, new Binding("Incident.NetworkObject", BindingMode.TwoWay));

            var latestCommentSection = new StackLayout();
            latestCommentSection.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLatestCommentVisible", BindingMode.TwoWay));

            var commentUpdatingIndicator = new ActivityIndicator();
            commentUpdatingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsCommentUpdating", BindingMode.TwoWay));

            var commentPreviewLabel = new Label();
            commentPreviewLabel.SetBinding(Label.TextProperty, new Binding("LatestComment.Description", BindingMode.TwoWay));

            var submitterLabel = new Label();
            submitterLabel.SetBinding(Label.TextProperty, new Binding("LatestComment.Submitter", BindingMode.TwoWay));

            // The submitter is a plain Label, so a TapGestureRecognizer supplies the tap. It
            // passes the submitter login to EmployeeTapCommand.
            var submitterTap = new TapGestureRecognizer();
            submitterTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("EmployeeTapCommand", BindingMode.TwoWay));
            submitterTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("LatestComment.Submitter", BindingMode.TwoWay));
            submitterLabel.GestureRecognizers.Add(submitterTap);

            var commentCollapsedLabel = new Label { MaxLines = CommentMinLines };
            commentCollapsedLabel.SetBinding(Label.TextProperty, new Binding("LatestComment.Description", BindingMode.TwoWay));
            // This Binding constructor takes path, mode and converter in that order. The converter
            // inverts the flag so this label shows only while the comment is collapsed.
            commentCollapsedLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLatestCommentExpanded", BindingMode.TwoWay, new InvertedBoolConverter()));

            // Unlike the card's expanded label, this one is capped at CommentMaxLines, so comments
            // longer than 7 lines are still cut off.
            var commentExpandedLabel = new Label { MaxLines = CommentMaxLines };
            commentExpandedLabel.SetBinding(Label.TextProperty, new Binding("LatestComment.Description", BindingMode.TwoWay));
            commentExpandedLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLatestCommentExpanded", BindingMode.TwoWay));

            var expandCommentButton = new Button();
            expandCommentButton.SetBinding(Button.CommandProperty, new Binding("ExpandLatestCommentCommand"));

            // The section's children appear top to bottom in this order: indicator, preview,
            // submitter, collapsed text, expanded text, then the expand button.
            latestCommentSection.Children.Add(commentUpdatingIndicator);
            latestCommentSection.Children.Add(commentPreviewLabel);
            latestCommentSection.Children.Add(submitterLabel);
            latestCommentSection.Children.Add(commentCollapsedLabel);
            latestCommentSection.Children.Add(commentExpandedLabel);
            latestCommentSection.Children.Add(expandCommentButton);

            var workDetailsButton = new Button();
            workDetailsButton.SetBinding(Button.CommandProperty, new Binding("ShowWorkDetailsCommand"));

            var serviceImpactLabel = new Label();
            serviceImpactLabel.SetBinding(Label.TextProperty, new Binding("Incident.ServiceImpact", BindingMode.TwoWay));

            var descriptionLabel = new Label();
            descriptionLabel.SetBinding(Label.TextProperty, new Binding("Incident.Description", BindingMode.TwoWay));

            // The children appear in this fixed order. Only service impact and description are
            // included from the impact fields, and no participants are shown.
            return new StackLayout
            {
                Children =
                {
                    incidentNumberLabel,
                    statusLabel,
                    categoryLabel,
                    eventDateLabel,
                    deadlineLabel,
                    timeLeftLabel,
                    resolutionTimeLabel,
                    regionLabel,
                    networkSegmentLabel,
                    networkObjectLabel,
                    latestCommentSection,
                    workDetailsButton,
                    serviceImpactLabel,
                    descriptionLabel
                }
            };
        }
    }
}
