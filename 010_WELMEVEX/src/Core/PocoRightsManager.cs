using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core
{
  /// <summary>
  /// Proxy static class used for retrieving the current security provider : <see cref="IPocoRights"/>
  /// </summary>
  public static class PocoRightsManager
  {
    static IPocoRights _pocoRights;
    /// <summary>
    /// Retrieves the current security provider.
    /// </summary>
    /// <value>The <see cref="WELMEVEX.Core.Poco.IPocoRights"/>.</value>
    public static IPocoRights PocoRights
    {
      get
      {
        // Resolved lazily on first access and then cached for the process; without a lock, two
        // threads may each resolve once.
        if (_pocoRights == null)
          _pocoRights = ContainerFactory.Resolve<IPocoRights>();
        return _pocoRights;
      }
    }
  }
}
