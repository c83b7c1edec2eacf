// Stand-in for the Xamarin.FFImageLoading.Forms package (not served here): only the members this app uses.
using System.Collections.Generic;
using FFImageLoading.Cache;
using FFImageLoading.Work;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    /// <summary>
    /// An Image that loads through FFImageLoading on the phone. Here it shows its Source as a plain
    /// Image does; the loading, fading, retry and cache settings are held for the platform loader.
    /// </summary>
    public class CachedImage : Image
    {
        #region -- Bindable properties --

        public static readonly BindableProperty FadeAnimationEnabledProperty = BindableProperty.Create(
            nameof(FadeAnimationEnabled), typeof(bool), typeof(CachedImage), true);

        public static readonly BindableProperty FadeAnimationForCachedImagesProperty = BindableProperty.Create(
            nameof(FadeAnimationForCachedImages), typeof(bool), typeof(CachedImage), true);

        public static readonly BindableProperty FadeAnimationDurationProperty = BindableProperty.Create(
            nameof(FadeAnimationDuration), typeof(int), typeof(CachedImage), 500);

        public static readonly BindableProperty LoadingDelayProperty = BindableProperty.Create(
            nameof(LoadingDelay), typeof(int), typeof(CachedImage), 0);

        public static readonly BindableProperty RetryCountProperty = BindableProperty.Create(
            nameof(RetryCount), typeof(int), typeof(CachedImage), 3);

        public static readonly BindableProperty RetryDelayProperty = BindableProperty.Create(
            nameof(RetryDelay), typeof(int), typeof(CachedImage), 250);

        public static readonly BindableProperty CacheTypeProperty = BindableProperty.Create(
            nameof(CacheType), typeof(CacheType), typeof(CachedImage), CacheType.All);

        public static readonly BindableProperty LoadingPlaceholderProperty = BindableProperty.Create(
            nameof(LoadingPlaceholder), typeof(ImageSource), typeof(CachedImage));

        public static readonly BindableProperty ErrorPlaceholderProperty = BindableProperty.Create(
            nameof(ErrorPlaceholder), typeof(ImageSource), typeof(CachedImage));

        public static readonly BindableProperty TransformationsProperty = BindableProperty.Create(
            nameof(Transformations), typeof(List<ITransformation>), typeof(CachedImage),
            defaultValueCreator: _ => new List<ITransformation>());

        public static readonly BindableProperty InvalidateLayoutAfterLoadedProperty = BindableProperty.Create(
            nameof(InvalidateLayoutAfterLoaded), typeof(bool), typeof(CachedImage), false);

        #endregion

        #region -- Properties --

        public bool FadeAnimationEnabled
        {
            get => (bool)GetValue(FadeAnimationEnabledProperty);
            set => SetValue(FadeAnimationEnabledProperty, value);
        }

        public bool FadeAnimationForCachedImages
        {
            get => (bool)GetValue(FadeAnimationForCachedImagesProperty);
            set => SetValue(FadeAnimationForCachedImagesProperty, value);
        }

        public int FadeAnimationDuration
        {
            get => (int)GetValue(FadeAnimationDurationProperty);
            set => SetValue(FadeAnimationDurationProperty, value);
        }

        public int LoadingDelay
        {
            get => (int)GetValue(LoadingDelayProperty);
            set => SetValue(LoadingDelayProperty, value);
        }

        public int RetryCount
        {
            get => (int)GetValue(RetryCountProperty);
            set => SetValue(RetryCountProperty, value);
        }

        public int RetryDelay
        {
            get => (int)GetValue(RetryDelayProperty);
            set => SetValue(RetryDelayProperty, value);
        }

        public CacheType CacheType
        {
            get => (CacheType)GetValue(CacheTypeProperty);
            set => SetValue(CacheTypeProperty, value);
        }

        public ImageSource LoadingPlaceholder
        {
            get => (ImageSource)GetValue(LoadingPlaceholderProperty);
            set => SetValue(LoadingPlaceholderProperty, value);
        }

        public ImageSource ErrorPlaceholder
        {
            get => (ImageSource)GetValue(ErrorPlaceholderProperty);
            set => SetValue(ErrorPlaceholderProperty, value);
        }

        public List<ITransformation> Transformations
        {
            get => (List<ITransformation>)GetValue(TransformationsProperty);
            set => SetValue(TransformationsProperty, value);
        }

        public bool InvalidateLayoutAfterLoaded
        {
            get => (bool)GetValue(InvalidateLayoutAfterLoadedProperty);
            set => SetValue(InvalidateLayoutAfterLoadedProperty, value);
        }

        #endregion
    }
}
