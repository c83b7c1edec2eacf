/*
 * Ties what the page shows to the segmented control's selected segment using two data triggers.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Vacation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyVacationsPage : Common.CalendarPage
    {
        public MyVacationsPage()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which sets the controls these triggers bind to.
            InitControlsLogicDependencies();
        }
        
        private void InitControlsLogicDependencies()
        {
            // Segment 1 hides this child; other segments drop the trigger, restoring its own
            // IsVisible.
            MainContentChildren[0].Triggers.Add(new DataTrigger(typeof(View))
            {
                Binding = new Binding(nameof(segmentedControl.SelectedSegment), source: segmentedControl),
                Value = 1,
                Setters = { new Setter { Property = IsVisibleProperty, Value = false } }
            });

            // Mirrors the first trigger, making this container visible while segment 1 is
            // selected.
            vacationsToSignContainer.Triggers.Add(new DataTrigger(typeof(View))
            {
                Binding = new Binding(nameof(segmentedControl.SelectedSegment), source: segmentedControl),
                Value = 1,
                Setters = { new Setter { Property = IsVisibleProperty, Value = true } }
            });
        }
    }
}
