/*
 * Ignores the context, culture and value passed in and always returns the result of
 * ServerSetting.GetServerSetting(null), whatever is being converted.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.ServiceModel;
using ServiceProvider = System.IServiceProvider;
using WELMEVEX.Core.QuaneNex.Provider.Server;

namespace WELMEVEX
{
    public class ServerSettingsTypeConverter : TypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return ServerSetting.GetServerSetting(null);
        }
    }
}
