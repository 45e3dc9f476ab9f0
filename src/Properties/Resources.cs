namespace DotNetKicks.WLW.Plugin.Properties
{
    using System.Drawing;

    internal static class Resources
    {
        /// <summary>
        /// The "Kick It" badge stored with every inserted content.
        /// </summary>
        internal static Bitmap KickItImage
        {
            get { return new Bitmap(typeof(Resources), "KickIt.png"); }
        }
    }
}
