namespace norbelix.InvoiceSolution.Reports.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class InvoicePerCustomerForm {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InvoicePerCustomerForm() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("norbelix.InvoiceSolution.Reports.Resources.InvoicePerCustomerForm", typeof(InvoicePerCustomerForm).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }

        internal static string String2 {
            get {
                return ResourceManager.GetString("String2", resourceCulture);
            }
        }

        internal static string String3 {
            get {
                return ResourceManager.GetString("String3", resourceCulture);
            }
        }

        internal static string String4 {
            get {
                return ResourceManager.GetString("String4", resourceCulture);
            }
        }

        internal static string String5 {
            get {
                return ResourceManager.GetString("String5", resourceCulture);
            }
        }

        internal static string String6 {
            get {
                return ResourceManager.GetString("String6", resourceCulture);
            }
        }

        internal static string String7 {
            get {
                return ResourceManager.GetString("String7", resourceCulture);
            }
        }

        internal static string String8 {
            get {
                return ResourceManager.GetString("String8", resourceCulture);
            }
        }

        internal static string String9 {
            get {
                return ResourceManager.GetString("String9", resourceCulture);
            }
        }

        internal static string String10 {
            get {
                return ResourceManager.GetString("String10", resourceCulture);
            }
        }

        internal static string String11 {
            get {
                return ResourceManager.GetString("String11", resourceCulture);
            }
        }

        internal static string String12 {
            get {
                return ResourceManager.GetString("String12", resourceCulture);
            }
        }

        internal static string String13 {
            get {
                return ResourceManager.GetString("String13", resourceCulture);
            }
        }

        internal static string String14 {
            get {
                return ResourceManager.GetString("String14", resourceCulture);
            }
        }

        internal static string String15 {
            get {
                return ResourceManager.GetString("String15", resourceCulture);
            }
        }

        internal static string String16 {
            get {
                return ResourceManager.GetString("String16", resourceCulture);
            }
        }
    }
}
