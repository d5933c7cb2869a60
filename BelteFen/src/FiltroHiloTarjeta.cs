/*
 * Card thread filter: everything, only comments, or only emails.
 */
namespace BelteFen
{
	public enum FiltroHiloTarjeta
	{
        Todo = 0,
        Comentarios = 1,
        Correos = 2
    }

}
