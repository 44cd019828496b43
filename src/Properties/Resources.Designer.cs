namespace Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties {
    
    
    /// <summary>
    /// The program's images and icons, read from Resources.resx.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Lorvolin.SOLMEVIA.EasyPrintUtility.EasyPrint.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static global::System.Drawing.Bitmap save {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("save", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap delete {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap help {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("help", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap info {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("info", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap printer {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("printer", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap pdf {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("pdf", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2107 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2107", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2108 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2108", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2109 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2109", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2148 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2148", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2149 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2149", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2511 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2511", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2200 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2200", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2201 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2201", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2202 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2202", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2230 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2230", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2231 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2231", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2h {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2h", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _2v {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_2v", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _4 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_4", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _6h {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_6h", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _6v {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_6v", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _8h {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_8h", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _8v {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_8v", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _9 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_9", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap _16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_16", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap bookleft {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bookleft", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap bookright {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bookright", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap howto {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("howto", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Icon blankpage {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("blankpage", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Icon Dup_n_l {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("Dup_n_l", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Icon Dup_n_p {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("Dup_n_p", resourceCulture)));
            }
        }
    }
}
