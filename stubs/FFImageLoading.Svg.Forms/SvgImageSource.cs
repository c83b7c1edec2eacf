// Stand-in for the Xamarin.FFImageLoading.Svg.Forms package (not served here): only the members this app uses.
using System.Collections.Generic;
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    /// <summary>
    /// An SVG picture for a CachedImage: the inner ImageSource names where the SVG comes from,
    /// ReplaceStringMap holds text swaps made in the SVG before it is drawn (e.g. a fill colour).
    /// </summary>
    public class SvgImageSource : ImageSource
    {
        #region -- Fields --

        private Dictionary<string, string> _replaceStringMap;

        #endregion

        public SvgImageSource(ImageSource imageSource, int vectorWidth, int vectorHeight, Dictionary<string, string> replaceStringMap = null)
        {
            ImageSource = imageSource;
            VectorWidth = vectorWidth;
            VectorHeight = vectorHeight;
            _replaceStringMap = replaceStringMap;
        }

        #region -- Properties --

        public ImageSource ImageSource { get; }

        public int VectorWidth { get; set; }

        public int VectorHeight { get; set; }

        public Dictionary<string, string> ReplaceStringMap
        {
            get => _replaceStringMap;
            set
            {
                _replaceStringMap = value;
                OnSourceChanged();
            }
        }

        public override bool IsEmpty => ImageSource == null || ImageSource.IsEmpty;

        #endregion

        #region -- Public methods --

        /// <summary>
        /// An SVG bundled with the app under the given file name.
        /// </summary>
        public static SvgImageSource FromFile(string file)
        {
            return new SvgImageSource(ImageSource.FromFile(file), 0, 0);
        }

        /// <summary>
        /// An SVG downloaded from the given address.
        /// </summary>
        public static new SvgImageSource FromUri(System.Uri uri)
        {
            return new SvgImageSource(ImageSource.FromUri(uri), 0, 0);
        }

        public override string ToString() => (ImageSource as FileImageSource)?.File ?? base.ToString();

        #endregion
    }
}
