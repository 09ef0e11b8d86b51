/*
 * Serves the preview bitmaps through one lazily built ResourceManager. Each image property gets
 * its resource key from StringTable.Get with a fixed number, fetches the object for the current
 * Culture setting and casts it to Bitmap. Culture is a settable static that every lookup passes
 * along.
 */
namespace LineWeightDialogs
{
    using DraleRo.Runtime;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed wrapper over the embedded image resources. Everything is static, and the
    /// resource base name comes from StringTable.Get(4300).
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class ImageResources
    {
        /// <summary>
        /// Stays null until ResourceManager is first read, then is reused by every later lookup.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Null by default, in which case ResourceManager.GetObject falls back to the current
        /// thread's UI culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        internal ImageResources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only while the field is still null, so later reads skip
                // both the StringTable lookup and the constructor.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // Binding to typeof(ImageResources).Assembly makes lookups search the assembly
                    // that contains this class.
                    ResourceManager manager = new ResourceManager(StringTable.Get(4300), typeof(ImageResources).Assembly);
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
                // Set this before reading an image to get localized resources; setting it back to
                // null restores the UI culture fallback.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Every image property below has this shape with its own StringTable id: the id yields the
        /// resource key, and GetObject looks it up under Culture.
        /// </summary>
        internal static Bitmap Básico1
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4307), resourceCulture);
                // GetObject returns null for a missing key and the cast lets null through, so
                // callers can get null; a stored object that is not a Bitmap makes the cast throw
                // InvalidCastException.
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Básico2
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4322), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Básico3
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4337), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        /// <summary>
        /// Clásico4 is the image that LineWeightForm shows as the first preview.
        /// </summary>
        internal static Bitmap Clásico1
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4352), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Clásico2
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4369), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Clásico3
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4386), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Clásico4
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4403), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        /// <summary>
        /// Columnas1 to Columnas5 fetch the same way and differ only in the StringTable id, so
        /// which image comes back depends on what that id yields, not on this code.
        /// </summary>
        internal static Bitmap Columnas1
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4420), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Columnas2
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4439), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Columnas3
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4458), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Columnas4
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4477), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Columnas5
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4496), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        /// <summary>
        /// Nothing is cached in this class: each read of Cuadrícula1 to Cuadrícula5, like the
        /// others, repeats the StringTable lookup and the GetObject call.
        /// </summary>
        internal static Bitmap Cuadrícula1
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4515), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Cuadrícula2
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4538), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Cuadrícula3
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4561), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Cuadrícula4
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4584), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Cuadrícula5
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4607), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        /// <summary>
        /// Vistoso1 to Vistoso3 are the last three of the twenty image properties.
        /// </summary>
        internal static Bitmap Vistoso1
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4630), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Vistoso2
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4647), resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Vistoso3
        {
            get
            {
                object obj2 = ResourceManager.GetObject(StringTable.Get(4664), resourceCulture);
                return (Bitmap)obj2;
            }
        }
    }
}
