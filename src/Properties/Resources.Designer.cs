namespace Valneria.Properties
{
    /// <summary>
    /// Ohjelman kuvat (Resources.resx)
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Valneria.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap reports
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("reports", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap process_stop
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("process_stop", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap settings
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("settings", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap kausi
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("kausi", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap _36
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_36", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap _44
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_44", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap delete16
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete16", resourceCulture))); }
        }
    }
}
