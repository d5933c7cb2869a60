/*
 * Person listing filter: 0 lists everyone; 1 to 10 narrow the list by a role or a combination of
 * roles.
 */
namespace BelteFen
{
	public enum TipoPersonaFiltroEnum
	{
        Todos = 0,
        Cliente = 1,
        Proveedor = 2,
        Transportista = 3,
        Representante = 4,
        Cliente_Seccion_Credito = 5,
        Socio = 6,
        ClienteAsignadoARepresentante = 7,
        Es_acreedor = 8,
        Terceros = 9,
        ClienteProveedor = 10,
    }

}
