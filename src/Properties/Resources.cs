/*
 * Supplies the embedded KickIt.png badge as a new Bitmap on every read.
 */
namespace DotNetKicks.WLW.Plugin.Properties
{
    using System.Drawing;

    internal static class Resources
    {
        internal static Bitmap KickItImage => new Bitmap(typeof(Resources), "KickIt.png");
    }
}
