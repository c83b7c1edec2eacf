/*
 * Code-behind for a XAML-compiled page that loads its markup, then sets one named element's
 * description in code.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Compliance;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Compliance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ComplianceTrainingPage : BasePage
    {
        public ComplianceTrainingPage()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because the named field rulesDotTwo is only
            // assigned once the markup loads.
            rulesDotTwo.Description = "Политика запрещает дачу или получение взяток, коммерческий подкуп, платежи за упрощение формальностей, а также закрепляет каналы сообщения о нарушениях.";
        }
    }
}
