namespace BelteFen;

/// <summary>
/// Correo de una entrada de hilo con su conversación de respuestas (HiloEntradaDto.Correo).
/// El cliente solo lo recibe y lo guarda; no consulta ninguno de sus datos.
/// </summary>
public class HiloCorreoDto
{
}
