namespace eGrepAdv4Win
{
    /// <summary>
    /// Strongly typed access to Statusicons.resx: a strip of eight 16 x 16 cells that StatusIcon
    /// cuts by status (Online, Unstable, Offline, other; each with its checking variant after it).
    /// </summary>
    internal class Statusicons
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("eGrepAdv4Win.Statusicons", typeof(Statusicons).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap statusicons
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("statusicons"); }
        }
    }
}
