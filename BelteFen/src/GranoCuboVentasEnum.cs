/*
 * Sales cube grain: per document, day, month, or no date.
 */
namespace BelteFen
{
	public enum GranoCuboVentasEnum
	{
        Documento = 0,
        Dia = 1,
        Mes = 2,
        SinFecha = 3
    }
}
