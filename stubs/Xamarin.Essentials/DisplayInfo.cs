// Stand-in for Xamarin.Essentials DisplayInfo (package not used off the phone).
namespace Xamarin.Essentials
{
    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density)
        {
            Width = width;
            Height = height;
            Density = density;
        }

        /// <summary>
        /// In pixels.
        /// </summary>
        public double Width { get; }

        /// <summary>
        /// In pixels.
        /// </summary>
        public double Height { get; }

        public double Density { get; }
    }
}
