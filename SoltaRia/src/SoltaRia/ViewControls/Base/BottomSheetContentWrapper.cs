using Xamarin.Forms;

namespace SoltaRia.ViewControls.Base
{
    /// <summary>
    /// Bottom sheet content with several alternatives, each named by AutomationProperties.Name; Show(name)
    /// shows only the alternative of that name (the first one until then).
    /// </summary>
    public class BottomSheetContentWrapper : StackLayout
    {
        private string _shownName;

        public BottomSheetContentWrapper()
        {
            Spacing = 0;
            ChildAdded += (sender, args) => Update();
        }

        public void Show(string name)
        {
            _shownName = name;
            Update();
        }

        private void Update()
        {
            for (var index = 0; index < Children.Count; index++)
            {
                var child = Children[index];
                child.IsVisible = _shownName == null
                    ? index == 0
                    : AutomationProperties.GetName(child) == _shownName;
            }
        }
    }
}
