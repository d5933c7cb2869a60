/*
 * String codes for licence state, origin and mode. Each value equals its member name. Because
 * these are const, their values are compiled into the calling code, so a changed value needs that
 * code rebuilt.
 */
namespace BelteFen
{
    /// <summary>Códigos compartidos del estado y la procedencia de la licencia.</summary>
    public static class LicenciaEstados
    {
        public const string SinActivar    = "SinActivar";
        public const string Activa        = "Activa";
        public const string Caducada      = "Caducada";
        public const string HuellaDistinta = "HuellaDistinta";
    }

    public static class LicenciaOrigenes
    {
        public const string Ninguno    = "Ninguno";
        public const string Servidor   = "Servidor";
        public const string Emergencia = "Emergencia";
    }

    public static class LicenciaModos
    {
        public const string Transicion = "Transicion";
        public const string Estricto   = "Estricto";
    }
}
