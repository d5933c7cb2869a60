/*
 * Article report sort order: code, description, or group then code or description.
 */
namespace BelteFen
{
	public enum TipoOrdenInformeArticulos
	{
		CodigoArticulo  = 0,
        DescripcionArticulo = 1,
        CodigoGrupo_CodigoArticulo = 2,
        CodigoGrupo_DescripcionArticulo = 3,
    }

}
