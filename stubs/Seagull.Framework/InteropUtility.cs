// Stands in for Seagull.Framework.Interop.InteropUtility: packs the caller assembly names sent to the service.
using System;
using System.Text;

namespace Seagull.Framework.Interop
{
    public static class InteropUtility
    {
        /// <summary>
        /// Joins the caller names with '|' and returns them as Base64 text; the service's own cipher is not held here.
        /// </summary>
        public static string EncryptCallerInfo(string[] callerInfo)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join("|", callerInfo)));
        }
    }
}
