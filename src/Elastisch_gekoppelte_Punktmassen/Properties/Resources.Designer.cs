namespace Elastisch_gekoppelte_Punktmassen.Properties
{
    /// <summary>
    /// Stark typisierte Ressourcenklasse für die Bilder aus Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("Elastisch_gekoppelte_Punktmassen.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Warndreieck
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Warndreieck"); }
        }

        internal static global::System.Drawing.Bitmap einmaleins
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("einmaleins"); }
        }

        internal static global::System.Drawing.Bitmap zweimalzwei
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("zweimalzwei"); }
        }

        internal static global::System.Drawing.Bitmap AxB
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AxB"); }
        }

        internal static global::System.Drawing.Bitmap plakatbg_1021x668
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("plakatbg_1021x668"); }
        }
    }
}
