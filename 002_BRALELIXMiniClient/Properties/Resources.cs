/*
 * Exposes the client's embedded bitmaps as typed static properties over a single, lazily created
 * ResourceManager. Every getter looks its image up by a fixed key, using the optional Culture
 * override, and casts the result to Bitmap.
 */
namespace BRALELIX.Mini.Client.Properties
{
    /// <summary>
    /// 强类型资源类：Properties/Resources.resx 中的图片（Properties/Images/*.png 为空白占位图）
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Built on the first read of ResourceManager and reused after that.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null until set, in which case ResourceManager uses the current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Empty constructor; all members are static.
        /// </summary>
        internal Resources()
        {
        }

        /// <summary>
        /// 此类使用的缓存的 ResourceManager 实例
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The check takes no lock, so two threads arriving first may each build a manager;
                // the later assignment is kept.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded .resources name, or every lookup fails
                    // with MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BRALELIX.Mini.Client.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 当前线程的 CurrentUICulture 属性
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture
        {
            // Setting this affects every image getter from its next read on; the thread culture is
            // left as it is.
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap close
        {
            get
            {
                // GetObject returns null for a missing key and the cast passes null through; a
                // resource of another type makes the cast throw InvalidCastException.
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap exit
        {
            get
            {
                // Same lookup as close; the key string must stay identical to the entry name in
                // Resources.resx.
                object obj = ResourceManager.GetObject("exit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gif_47_002
        {
            get
            {
                object obj = ResourceManager.GetObject("gif_47_002", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gif_47_023s
        {
            get
            {
                // Keys are used exactly as written, including the trailing 's' in this one.
                object obj = ResourceManager.GetObject("gif_47_023s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gif_47_040
        {
            get
            {
                object obj = ResourceManager.GetObject("gif_47_040", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gif_47_078
        {
            get
            {
                object obj = ResourceManager.GetObject("gif_47_078", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gif_47_091
        {
            get
            {
                object obj = ResourceManager.GetObject("gif_47_091", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gif_47_094
        {
            get
            {
                object obj = ResourceManager.GetObject("gif_47_094", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gif_47_095
        {
            get
            {
                object obj = ResourceManager.GetObject("gif_47_095", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gif_47_096
        {
            get
            {
                object obj = ResourceManager.GetObject("gif_47_096", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gif_47_101
        {
            get
            {
                object obj = ResourceManager.GetObject("gif_47_101", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gif_47_106
        {
            get
            {
                object obj = ResourceManager.GetObject("gif_47_106", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap indicator_medium
        {
            get
            {
                // Uses the same lookup, so callers get null if this entry is absent.
                object obj = ResourceManager.GetObject("indicator_medium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap internet
        {
            get
            {
                object obj = ResourceManager.GetObject("internet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap phone_bk
        {
            get
            {
                object obj = ResourceManager.GetObject("phone_bk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap teloff
        {
            get
            {
                object obj = ResourceManager.GetObject("teloff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap telon
        {
            get
            {
                // A new image needs both a resx entry and a getter with the identical key.
                object obj = ResourceManager.GetObject("telon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
