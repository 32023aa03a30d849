// Stand-in for Z.IconLibrary (FarmFresh16 icon set): the icons are referred to by number only, and each one
// is a blank 16x16 placeholder image here. Not the vendor's code.
using System.Drawing;

namespace Z.IconLibrary.FarmFresh16
{
    /// <summary>Icon numbers of the set; the program casts them from integers.</summary>
    public enum Icon
    {
    }
}

/// <summary>In the global namespace so the program's files reach GetBitmap without a using directive.</summary>
public static class FarmFresh16IconExtensions
{
    public static Bitmap GetBitmap(this Z.IconLibrary.FarmFresh16.Icon objIcon)
    {
        return new Bitmap(16, 16);
    }
}
