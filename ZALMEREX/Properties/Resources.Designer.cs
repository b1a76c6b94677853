namespace ZALMEREX.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ZALMEREX.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap indicatorLED_disabled_32
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("indicatorLED_disabled_32")));
            }
        }

        internal static System.Drawing.Bitmap indicatorLED_green_32
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("indicatorLED_green_32")));
            }
        }

        internal static System.Drawing.Bitmap indicatorLED_Red_32
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("indicatorLED_Red_32")));
            }
        }
    }
}
