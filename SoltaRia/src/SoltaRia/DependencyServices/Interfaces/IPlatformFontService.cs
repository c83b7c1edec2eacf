/*
 * Resolves a font family name to a SkiaSharp SKTypeface for drawing text.
 */
using SkiaSharp;

namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformFontService
    {
        SKTypeface GetSkTypeface(string fontFamily);
    }
}
