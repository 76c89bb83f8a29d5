namespace PriviZo.Functions.NetCommunity.Properties
{
    using System.Drawing;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PriviZo.Functions.NetCommunity.Properties.Resources", typeof(Resources).Assembly);
                    global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceMan = temp;
                }
                return global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture;
            }
            set {
                global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture = value;
            }
        }

        internal static byte[] _91Mobile {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("_91Mobile", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap background_white {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("background_white", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BottomPanel_Background {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("BottomPanel_Background", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("btn", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_d {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("btn_d", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_h {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("btn_h", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button2 {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("button2", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button2_d {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("button2_d", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button2_h {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("button2_h", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap close {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("close", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap close_d {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("close_d", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap close_h {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("close_h", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DownloadIcon {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("DownloadIcon", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Item_Selected {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("Item_Selected", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap maximize {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("maximize", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap maximize_d {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("maximize_d", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap maximize_h {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("maximize_h", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap minimize {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("minimize", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap minimize_d {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("minimize_d", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap minimize_h {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("minimize_h", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] MobileSpaceUrlTaker {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("MobileSpaceUrlTaker", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap NetCommunity {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("NetCommunity", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static Bitmap normal {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("normal", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap normal_d {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("normal_d", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap normal_h {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("normal_h", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RemovDownload {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("RemovDownload", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Remove {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("Remove", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SelectAll {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("SelectAll", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SelectInv {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("SelectInv", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SelectNone {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("SelectNone", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap StatusBar_Background1 {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("StatusBar_Background1", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] UrlWatcher {
            get {
                object obj = global::PriviZo.Functions.NetCommunity.Properties.Resources.ResourceManager.GetObject("UrlWatcher", global::PriviZo.Functions.NetCommunity.Properties.Resources.resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
