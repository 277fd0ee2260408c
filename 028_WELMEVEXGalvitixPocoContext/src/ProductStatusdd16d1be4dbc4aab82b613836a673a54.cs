using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// Partial class containing the custom implementation of the ProductStatus
    /// class.
    /// </summary>
    public partial class ProductStatus
    {
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ProductStatus()
        {
            _id = Guid.NewGuid();

            // this acquires an optional public instance method, which may be defined in a partial file.
            var method = GetType().GetMethod(EncodedStrings.Get(1579635), BindingFlags.Instance | BindingFlags.Public);

            if (method != null)
            {
                // if the method exists, it is run when the class is instantiated
                // so that the client code can rely on the proper initialization
                // of the instance.
                var dummy = method.Invoke(this, null);
            }
        }
    }
}
