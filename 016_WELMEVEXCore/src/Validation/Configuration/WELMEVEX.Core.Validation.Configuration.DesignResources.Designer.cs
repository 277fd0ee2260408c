namespace WELMEVEX.Core.Validation.Configuration {
    /// <summary>
    ///   Provides a strongly typed resources for looking up 
    ///   localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DesignResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DesignResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WELMEVEX.Core.Validation.Configuration.DesignResources", typeof(DesignResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gets or sets a value indicating whether the custom account validator will always succeed when the value to validate is null or empty..
        /// </summary>
        public static string AccountNumberValidatorDataDescription {
            get {
                return ResourceManager.GetString("AccountNumberValidatorDataDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignore Validation When Value Is Null or Empty.
        /// </summary>
        public static string AccountNumberValidatorDataDisplayName {
            get {
                return ResourceManager.GetString("AccountNumberValidatorDataDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets the name of the custom account validator that is created by the custom account validator..
        /// </summary>
        public static string AccountNumberValidatorDataNameDescription {
            get {
                return ResourceManager.GetString("AccountNumberValidatorDataNameDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string AccountNumberValidatorDataNameDisplayName {
            get {
                return ResourceManager.GetString("AccountNumberValidatorDataNameDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets a value indicating whether the alphanumeric validator will always succeed when the value to validate is null or empty..
        /// </summary>
        public static string AlphaNumericValidatorDataDescription {
            get {
                return ResourceManager.GetString("AlphaNumericValidatorDataDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignore Validation When Value Is Null or Empty.
        /// </summary>
        public static string AlphaNumericValidatorDataDisplayName {
            get {
                return ResourceManager.GetString("AlphaNumericValidatorDataDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets the name of the alphanumeric validator that is created by the custom account validator..
        /// </summary>
        public static string AlphaNumericValidatorDataNameDescription {
            get {
                return ResourceManager.GetString("AlphaNumericValidatorDataNameDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string AlphaNumericValidatorDataNameDisplayName {
            get {
                return ResourceManager.GetString("AlphaNumericValidatorDataNameDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets a value indicating whether the email validator will always succeed when the value to validate is null or empty..
        /// </summary>
        public static string EmailValidatorDataDescription {
            get {
                return ResourceManager.GetString("EmailValidatorDataDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignore Validation When Value Is Null or Empty.
        /// </summary>
        public static string EmailValidatorDataDisplayName {
            get {
                return ResourceManager.GetString("EmailValidatorDataDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets the name of the email validator that is created by the custom email validator..
        /// </summary>
        public static string EmailValidatorDataNameDescription {
            get {
                return ResourceManager.GetString("EmailValidatorDataNameDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string EmailValidatorDataNameDisplayName {
            get {
                return ResourceManager.GetString("EmailValidatorDataNameDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets a value indicating whether the GUID validator will always succeed when the value to validate is null or empty..
        /// </summary>
        public static string GuidValidatorDataDescription {
            get {
                return ResourceManager.GetString("GuidValidatorDataDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignore Validation When Value Is Null or Empty.
        /// </summary>
        public static string GuidValidatorDataDisplayName {
            get {
                return ResourceManager.GetString("GuidValidatorDataDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets a value indicating whether the multi language validator will always succeed when the value to validate is null or empty..
        /// </summary>
        public static string MultiLanguageValidatorDataDescription {
            get {
                return ResourceManager.GetString("MultiLanguageValidatorDataDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignore Validation When Value Is Null or Empty.
        /// </summary>
        public static string MultiLanguageValidatorDataDisplayName {
            get {
                return ResourceManager.GetString("MultiLanguageValidatorDataDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets a value indicating whether the phone validator will always succeed when the value to validate is null or empty..
        /// </summary>
        public static string PhoneValidatorDataDescription {
            get {
                return ResourceManager.GetString("PhoneValidatorDataDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignore Validation When Value Is Null or Empty.
        /// </summary>
        public static string PhoneValidatorDataDisplayName {
            get {
                return ResourceManager.GetString("PhoneValidatorDataDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets the name of the phone validator that is created by the custom phone validator..
        /// </summary>
        public static string PhoneValidatorDataNameDescription {
            get {
                return ResourceManager.GetString("PhoneValidatorDataNameDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string PhoneValidatorDataNameDisplayName {
            get {
                return ResourceManager.GetString("PhoneValidatorDataNameDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets a value indicating whether the SSN validator will always succeed when the value to validate is null or empty..
        /// </summary>
        public static string SecurityNumberValidatorDataDescription {
            get {
                return ResourceManager.GetString("SecurityNumberValidatorDataDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignore Validation When Value Is Null or Empty.
        /// </summary>
        public static string SecurityNumberValidatorDataDisplayName {
            get {
                return ResourceManager.GetString("SecurityNumberValidatorDataDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets the name of the SSN validator that is created by the custom SSN validator..
        /// </summary>
        public static string SecurityNumberValidatorDataNameDescription {
            get {
                return ResourceManager.GetString("SecurityNumberValidatorDataNameDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string SecurityNumberValidatorDataNameDisplayName {
            get {
                return ResourceManager.GetString("SecurityNumberValidatorDataNameDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets a value indicating whether the URL validator will always succeed when the value to validate is null or empty..
        /// </summary>
        public static string UrlValidatorDataDescription {
            get {
                return ResourceManager.GetString("UrlValidatorDataDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignore Validation When Value Is Null or Empty.
        /// </summary>
        public static string UrlValidatorDataDisplayName {
            get {
                return ResourceManager.GetString("UrlValidatorDataDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets the name of the URL validator that is created by the custom URL validator..
        /// </summary>
        public static string UrlValidatorDataNameDescription {
            get {
                return ResourceManager.GetString("UrlValidatorDataNameDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string UrlValidatorDataNameDisplayName {
            get {
                return ResourceManager.GetString("UrlValidatorDataNameDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets a value indicating whether the Zip code validator will always succeed when the value to validate is null or empty..
        /// </summary>
        public static string ZipCodeValidatorDataDescription {
            get {
                return ResourceManager.GetString("ZipCodeValidatorDataDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gets or sets the name of the Zip code validator that is created by the custom Zip code validator..
        /// </summary>
        public static string ZipCodeValidatorDataDescription1 {
            get {
                return ResourceManager.GetString("ZipCodeValidatorDataDescription1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ignore Validation When Value Is Null or Empty.
        /// </summary>
        public static string ZipCodeValidatorDataDisplayName {
            get {
                return ResourceManager.GetString("ZipCodeValidatorDataDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string ZipCodeValidatorDataDisplayName1 {
            get {
                return ResourceManager.GetString("ZipCodeValidatorDataDisplayName1", resourceCulture);
            }
        }
    }
}
