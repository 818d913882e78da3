namespace MellaVio.Properties {
    /// <summary>
    ///   A lokalizált karakterláncok stb. kereséséhez használt erősen kötött erőforrásosztály.
    /// </summary>
    // Ez az osztály automatikusan a StronglyTypedResourceBuilder
    // osztály által jött létre a ResGen vagy a Visual Studio használatával.
    // Ha módosítani szeretné, adjon hozzá/távelítson el egy tagot a ResX-fájlhoz, majd futtassa újból az ResGen
    // a Visual Studion vagy a az /str-rel futtatott ResGen parancsból.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja a gyorsítótárazott ResourceManager példányt, amit ez az osztály használ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MellaVio.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Felülbírálja az aktuális szál CurrentUICulture tulajdonságát az összes
        ///   erőforrás-hozzárendelési kereséshez az ezen erősen kötött erőforrásosztály segítségével.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Hozzáférés egy olyan (Bitmap típusú) lokalizált erőforráshoz, amelynek neve csomopont.
        /// </summary>
        internal static System.Drawing.Bitmap csomopont {
            get {
                object obj = ResourceManager.GetObject("csomopont", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Hozzáférés egy olyan (Bitmap típusú) lokalizált erőforráshoz, amelynek neve csomopont_icon.
        /// </summary>
        internal static System.Drawing.Bitmap csomopont_icon {
            get {
                object obj = ResourceManager.GetObject("csomopont_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Hozzáférés egy olyan (Bitmap típusú) lokalizált erőforráshoz, amelynek neve export.
        /// </summary>
        internal static System.Drawing.Bitmap export {
            get {
                object obj = ResourceManager.GetObject("export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Hozzáférés egy olyan (Bitmap típusú) lokalizált erőforráshoz, amelynek neve import.
        /// </summary>
        internal static System.Drawing.Bitmap import {
            get {
                object obj = ResourceManager.GetObject("import", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Hozzáférés egy olyan (ikon típusú) lokalizált erőforráshoz, amelynek neve nv.
        /// </summary>
        internal static System.Drawing.Icon nv {
            get {
                object obj = ResourceManager.GetObject("nv", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Hozzáférés egy olyan (Bitmap típusú) lokalizált erőforráshoz, amelynek neve vonalas.
        /// </summary>
        internal static System.Drawing.Bitmap vonalas {
            get {
                object obj = ResourceManager.GetObject("vonalas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Hozzáférés egy olyan (Bitmap típusú) lokalizált erőforráshoz, amelynek neve vonalas_icon.
        /// </summary>
        internal static System.Drawing.Bitmap vonalas_icon {
            get {
                object obj = ResourceManager.GetObject("vonalas_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
