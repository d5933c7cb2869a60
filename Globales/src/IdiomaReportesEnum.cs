/*
 * Report languages numbered 0 to 7, including a combined Dutch and French option.
 */
namespace Globales
{
    public enum IdiomaReportesEnum
    {
        Catalan,
        Castellano,
        Ingles,
        Polaco,
        Holandes,
        Frances,
        Holandes_Frances,
        Portugues
    }
}
