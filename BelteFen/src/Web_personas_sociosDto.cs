namespace BelteFen
{
    /// <summary>
    /// Usuario de la web de socios ligado a una persona y a su código de socio
    /// (las columnas de la tabla Web_personas_socios, que el grid muestra tal cual).
    /// </summary>
    public class Web_personas_sociosDto
    {
        public string Usuario_web { get; set; }
        public string Nombre_usuario { get; set; }
        public string Fk_persona { get; set; }
        public string Codigo_socio { get; set; }
    }
}
