// Stand-in for WinFormAnimation.KnownAnimationFunctions from the circular progress bar package,
// which is not served here (see CircularProgressBar.csproj). The designers only set
// QuadraticEaseIn, and this stand-in does not animate, so the value changes nothing.
namespace WinFormAnimation
{
    public enum KnownAnimationFunctions
    {
        None,
        Linear,
        QuadraticEaseIn,
        QuadraticEaseOut,
        QuadraticEaseInOut
    }
}
