using System.Configuration;

namespace SELBEZA.DataAccess
{
    internal static class Configuration
    {
        // The running program's appSettings key DBProvider, unless code sets another value.
        internal static string DBProvider { get; set; } = ConfigurationManager.AppSettings["DBProvider"];
    }
}
