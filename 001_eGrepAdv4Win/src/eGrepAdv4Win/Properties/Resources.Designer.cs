namespace eGrepAdv4Win.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx: the button and menu images, and by name the rink
    /// and the shot chart's icons.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("eGrepAdv4Win.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap home_save
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("home_save"); }
        }

        internal static System.Drawing.Bitmap home_goal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("home_goal"); }
        }

        internal static System.Drawing.Bitmap ShotSave
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ShotSave"); }
        }

        internal static System.Drawing.Bitmap Download
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Download"); }
        }

        internal static System.Drawing.Bitmap DelayedPenalty
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DelayedPenalty"); }
        }

        internal static System.Drawing.Bitmap Gear
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Gear"); }
        }

        internal static System.Drawing.Bitmap Printer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Printer"); }
        }
    }
}
