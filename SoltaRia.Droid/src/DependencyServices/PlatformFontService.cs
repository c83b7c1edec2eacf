/*
 * Loads a font from the app's assets through the current activity's asset manager and builds a
 * SkiaSharp typeface from it, returning null when no asset manager is available.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using SoltaRia.Containers;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SKTypeface = SkiaSharp.SKTypeface;
using Plugin.CurrentActivity;
using System.IO;

namespace SoltaRia.Droid.DependencyServices
{
    public class PlatformFontService : IPlatformFontService
    {
        /// <summary>
        /// Создание шрифта SKTypeface из ассетов приложения
        /// </summary>
        public SKTypeface GetSkTypeface(string fontFamily)
        {
            if(CrossCurrentActivity.Current.Activity.Assets is not AssetManager assets)
                return null;

            using(var stream = assets.Open(fontFamily))
            {
                // The font bytes are copied into a memory stream that is not tied to the using
                // block, and it is rewound to 0 so SkiaSharp reads from the first byte instead of
                // from the end where CopyTo leaves it.
                var memStream = new MemoryStream();
                stream.CopyTo(memStream);
                memStream.Flush();
                memStream.Position = 0;
                return SKTypeface.FromStream(memStream);
            }
        }
    }
}
