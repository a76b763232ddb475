namespace ContSys.Properties
{
    /// <summary>
    /// Strongly typed access to the bitmaps of Resources.resx, which the designers use as
    /// backgrounds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ContSys.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Biogas03
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Biogas03"))); }
        }

        internal static global::System.Drawing.Bitmap FB_GUI_03
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FB_GUI_03"))); }
        }

        internal static global::System.Drawing.Bitmap FB_GUI_10
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FB_GUI_10"))); }
        }
    }
}
