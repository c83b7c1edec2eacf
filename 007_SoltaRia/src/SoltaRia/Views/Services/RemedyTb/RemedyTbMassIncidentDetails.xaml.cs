namespace SoltaRia.Views.Services.RemedyTb;


[Xamarin.Forms.Xaml.XamlFilePath("Views/Services/RemedyTb/RemedyTbMassIncidentDetails.xaml")]
public partial class RemedyTbMassIncidentDetails : ViewControls.Base.BasePage
{
    public RemedyTbMassIncidentDetails()
    {
        // Builds the XAML layout; named controls stay null until this runs.
        this.InitializeComponent();
    }
}
