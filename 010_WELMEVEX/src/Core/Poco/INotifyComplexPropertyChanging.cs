/*
 * Exposes a single ComplexPropertyChanging event with the plain EventHandler signature.
 */
namespace WELMEVEX.Core.Poco
{
    using System;

    public interface INotifyComplexPropertyChanging
    {
        event EventHandler ComplexPropertyChanging;
    }
}
