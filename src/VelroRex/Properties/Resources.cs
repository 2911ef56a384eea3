/*
 * Loads the toolbar bitmaps from resources embedded in the assembly, named "VelroRex.Properties."
 * plus the file name, decoding a new Bitmap each time a property is read.
 */
using System.Drawing;

namespace VelroRex.Properties
{
    /// <summary>The toolbar images; group.png and homenet.png are blank placeholders.</summary>
    internal class Resources
    {
        internal static Bitmap group
        {
            get { return Load("group.png"); }
        }

        internal static Bitmap homenet
        {
            get { return Load("homenet.png"); }
        }

        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("VelroRex.Properties." + name));
        }
    }
}
