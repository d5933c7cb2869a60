/*
 * Send status: pending, accepted, accepted with incidents, or rejected with an error.
 */
namespace Globales
{
    public enum EstadoEnvioRvc
    {
        Pendiente_envio, 
        Enviado_aceptado, 
        Enviado_aceptado_incidencias,
        Error_no_aceptado 
}
}
