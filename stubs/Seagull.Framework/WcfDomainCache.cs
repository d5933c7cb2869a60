// Stands in for Seagull.Framework.Services.Host.WcfDomainCache: values shared inside the application domain.
using System;

namespace Seagull.Framework.Services.Host
{
    public static class WcfDomainCache
    {
        /// <summary>
        /// The value stored under key in the current application domain (AppDomain.SetData), or null.
        /// </summary>
        public static object GetValue(string key)
        {
            return AppDomain.CurrentDomain.GetData(key);
        }
    }
}
