    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class ImageResources
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ImageResources()
        {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager GetResourceManager()
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EOLManagerUI.Properties.Resources", typeof(ImageResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        /// <summary>
        ///   Returns the culture used for all resource lookups of this class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo GetCulture()
        {
            return resourceCulture;
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static void SetCulture(global::System.Globalization.CultureInfo value)
        {
            resourceCulture = value;
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource01()
        {
            object obj = GetResourceManager().GetObject("EOLLOGGER", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource02()
        {
            object obj = GetResourceManager().GetObject("EOLLOGGER_Icon", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource03()
        {
            object obj = GetResourceManager().GetObject("ExportExcel", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource04()
        {
            object obj = GetResourceManager().GetObject("favicon", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource05()
        {
            object obj = GetResourceManager().GetObject("gprslogo", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource06()
        {
            object obj = GetResourceManager().GetObject("imgFormulaAlarmOff", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource07()
        {
            object obj = GetResourceManager().GetObject("imgFormulaIntervals", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource08()
        {
            object obj = GetResourceManager().GetObject("imgFormulaMax", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource09()
        {
            object obj = GetResourceManager().GetObject("imgFormulaMin", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource10()
        {
            object obj = GetResourceManager().GetObject("imgFormulaProbe", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource11()
        {
            object obj = GetResourceManager().GetObject("imgFormulaSamplingOnAlarmMax", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource12()
        {
            object obj = GetResourceManager().GetObject("imgFormulaSamplingOnAlarmMin", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource13()
        {
            object obj = GetResourceManager().GetObject("imgFormulaSamplingOnAlarmMinMax", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource14()
        {
            object obj = GetResourceManager().GetObject("imgFormulaSamplingStatic", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapResource15()
        {
            object obj = GetResourceManager().GetObject("imgFormulaValueRecord", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
