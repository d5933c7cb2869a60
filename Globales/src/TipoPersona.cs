/*
 * Person kinds; the numbering is explicit only where it jumps.
 */
namespace Globales
{
    public enum TipoPersona
    {
        Todos,
        Cliente,
        Proveedor,
        Transportista,
        Representante,
        Cliente_Seccion_Credito,
        Socio,
        ClienteAsignadoARepresentante,
        Es_acreedor,
        Terceros,
        ClienteProveedor,
        NoProveedor,
        /// <summary>
        /// These are 98 and 99, and Entidades restarts at 12, after NoProveedor (11), so no value
        /// repeats.
        /// </summary>
        SocioOProveedorOAcreedor = 98,
        SocioOProveedor,
        Entidades = 12,
        ClienteTPV,
        Contacto,
        ClienteGenerico,
        ClientePuntual,
        Trabajador
    }
}
