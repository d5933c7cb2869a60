namespace BelteFen
{
    /// <summary>
    /// Mensaje EDI tal como lo edita el cliente: el Dto del registro de mensajes, del que el modelo
    /// de la pantalla (MensajesEdiModel) copia los datos con Mapster.
    /// </summary>
    public class Mensajes_ediDM : Mensajes_ediDto
    {
    }
}
