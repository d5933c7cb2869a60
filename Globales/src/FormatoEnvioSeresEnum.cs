/*
 * Send format: not sent, XML, or Connect.
 */
namespace Globales
{
    public enum FormatoEnvioSeresEnum
    {
        NoEnvia,
        Xml,
        Connect
    }
}
