/*
 * Gives lazy access to the assembly's embedded resource table and keeps an optional culture that
 * callers can use for lookups.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace ID_Photo_Maker.Properties
{
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built on first access and reused after that. The base name must
                // match the embedded resources' name in this assembly, or lookups through it will
                // find nothing.
                if (resourceMan == null)
                {
                    ResourceManager manager = new ResourceManager("ID_Photo_Maker.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                // Stays null until set; a null culture passed to ResourceManager lookups means the
                // current UI culture is used.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal Resources()
        {
        }
    }
}
