/*
 * Passes through to the Xamarin Community Toolkit initialization call.
 */
using Xamarin.CommunityToolkit.Helpers;

namespace Xamarin.CommunityToolkit.Initializer;

internal sealed class XCTInitCaller
{
    public void CallInit() => XCT.Init();
}
