//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx (placeholder images, icon and alarm sound).
//------------------------------------------------------------------------------

namespace TP_L.Properties {

    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TP_L.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.IO.UnmanagedMemoryStream alarm {
            get { return ResourceManager.GetStream("alarm", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap cursorA {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("cursorA", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap cursorB {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("cursorB", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap cursorC {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("cursorC", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap cursorD {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("cursorD", resourceCulture))); }
        }

        internal static global::System.Drawing.Icon IRIcon {
            get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("IRIcon", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap JALVALOR_TP_L {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("JALVALOR_TP_L", resourceCulture))); }
        }
    }
}
