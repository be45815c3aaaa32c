using System;
using System.Configuration;
using System.Web.Services.Protocols;

namespace Zalsatix.ZJGL.Client.PublicCom
{
    /// <summary>Points a service proxy at the configured server (App.config "ServerURL").</summary>
    public static class ClientURLReset
    {
        /// <summary>
        /// Read once, before the first proxy is made (the proxies take it in a field initializer): under Mono,
        /// making a web-service client replaces the configuration system, and App.config is not read after that.
        /// </summary>
        public static readonly string ServerURL = (ConfigurationManager.AppSettings["ServerURL"] ?? "").TrimEnd('/');

        /// <summary>The proxy's service path behind the configured server address.</summary>
        public static string ResetService(WebClientProtocol service)
        {
            Uri url;
            string path = Uri.TryCreate(service.Url, UriKind.Absolute, out url)
                ? url.AbsolutePath
                : "/" + service.GetType().Name + ".asmx";
            return ServerURL + path;
        }
    }
}
