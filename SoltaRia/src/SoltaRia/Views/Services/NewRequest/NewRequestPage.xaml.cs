/*
 * Sets up the new-request page, giving its fields layout a template selector resolved from the
 * Autofac container.
 */
using Autofac;
using TalvoNex.Core.Components.ViewControls.Base;
using SoltaRia.Containers;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.NewRequest
{
    public partial class NewRequestPage
    {
        public NewRequestPage()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates fields.
            BindableLayout.SetItemTemplateSelector(fields, IocInitializer.Container.Resolve<FieldsTemplateSelector>());
        }
    }
}
