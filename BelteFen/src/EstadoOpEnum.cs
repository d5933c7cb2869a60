/*
 * Order states, from created (0) and launched through closed (3), then cancelled (4).
 */
namespace BelteFen
{
	public enum EstadoOpEnum
	{
		Creada = 0,
		Lanzada = 1,
		CerradaParcial = 2,
		Cerrada = 3,
		Anulada = 4
	}
}
