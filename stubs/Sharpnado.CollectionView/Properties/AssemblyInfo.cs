// Stand-in for the Sharpnado.CollectionView package (not served here): only the members this app uses.
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://sharpnado.com", "Sharpnado.CollectionView.RenderedViews")]
