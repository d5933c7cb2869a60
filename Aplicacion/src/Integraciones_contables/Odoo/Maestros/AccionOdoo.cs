
/*
 * Enumerates the Odoo master-data actions Existente, Creado, Actualizado, Omitido and Error.
 */
namespace Aplicacion.Integraciones_contables.Odoo.Maestros
{
	public enum AccionOdoo
	{
		Existente,
		Creado,
		Actualizado,
		Omitido,
		Error,
	}
}
