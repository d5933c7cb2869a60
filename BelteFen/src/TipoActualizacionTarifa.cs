/*
 * Tariff update mode: create new tariffs or modify existing ones.
 */
namespace BelteFen
{
	public enum TipoActualizacionTarifa
	{
        CrearNuevasTarifas = 0,
        ModificarTarifas = 1,
    }

}
