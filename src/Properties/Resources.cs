/*
 * Loads the header bitmap from the assembly's embedded resources through one shared resource
 * manager, fetching it again on each read.
 */
using System.Drawing;
using System.Resources;

namespace AnonFiles_Uploader.Properties
{
    internal class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("AnonFiles_Uploader.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap header
        {
            get { return (Bitmap)resourceMan.GetObject("header"); }
        }
    }
}
