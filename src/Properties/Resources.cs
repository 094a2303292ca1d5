using System.Drawing;

namespace Converter.Properties
{
    /// <summary>
    /// The images of the online and offline buttons: blank PNG placeholders embedded beside this
    /// file, since the project has no art for them (the W images white, the O images grey).
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap ONW
        {
            get { return new Bitmap(typeof(Resources), "ONW.png"); }
        }

        internal static Bitmap ONO
        {
            get { return new Bitmap(typeof(Resources), "ONO.png"); }
        }

        internal static Bitmap OFFW
        {
            get { return new Bitmap(typeof(Resources), "OFFW.png"); }
        }

        internal static Bitmap OFFO
        {
            get { return new Bitmap(typeof(Resources), "OFFO.png"); }
        }
    }
}
