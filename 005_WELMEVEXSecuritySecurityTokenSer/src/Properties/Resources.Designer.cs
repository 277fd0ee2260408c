namespace WELMEVEX.Security.SecurityTokenService.Client.Properties {
    /// <summary>
    ///   Strongly-typed access to the strings of Resources.resx.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("WELMEVEX.Security.SecurityTokenService.Client.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture { get; set; }
        
        internal static string AlreadyImpersonating {
            get {
                return ResourceManager.GetString("AlreadyImpersonating", Culture);
            }
        }
        
        internal static string GetSecurityTokenCallbackWrongResultType {
            get {
                return ResourceManager.GetString("GetSecurityTokenCallbackWrongResultType", Culture);
            }
        }
    }
}
