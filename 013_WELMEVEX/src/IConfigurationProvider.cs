/*
 * Contract for reading configuration sections and section groups, and for creating typed WCF
 * channel factories.
 */
using System.Configuration;
using System.ServiceModel;

namespace WELMEVEX
{
    public interface IConfigurationProvider
    {
        ConfigurationSection GetSection(string sectionName);
        ConfigurationSectionGroup GetSectionGroup(string sectionGroupName);
        ChannelFactory<T> CreateChannelFactory<T>();
    }
}
