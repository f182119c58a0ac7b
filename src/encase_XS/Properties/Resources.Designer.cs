namespace encase_XS.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up the placeholder images in Resources.resx.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("encase_XS.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Looks up the design background, a blank placeholder.
        /// </summary>
        internal static global::System.Drawing.Bitmap FondoMilimetrado {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FondoMilimetrado")));
            }
        }
        
        /// <summary>
        ///   Looks up the barcode placeholder.
        /// </summary>
        internal static global::System.Drawing.Bitmap barcode_background {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("barcode_background")));
            }
        }
        
        /// <summary>
        ///   Looks up the logo placeholder.
        /// </summary>
        internal static global::System.Drawing.Bitmap logo_background {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("logo_background")));
            }
        }
        
        /// <summary>
        ///   Looks up the seal placeholder.
        /// </summary>
        internal static global::System.Drawing.Bitmap seal_background {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("seal_background")));
            }
        }
    }
}
