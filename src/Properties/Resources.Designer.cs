namespace CreateLINK.Properties
{
    /// <summary>
    /// The bitmaps of Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly System.Resources.ResourceManager resourceMan =
            new System.Resources.ResourceManager("CreateLINK.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap cross_pen
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("cross_pen"); }
        }

        internal static System.Drawing.Bitmap penpal
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("penpal"); }
        }

        internal static System.Drawing.Bitmap help
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("help"); }
        }
    }
}
