namespace Globales
{
    /// <summary>
    /// Fila de la consulta de personas (F12): los datos de V_PersonasNombre que se muestran y se
    /// buscan.
    /// </summary>
    public class PersonaNombreConsultaF12
    {
        public string Codigo { get; set; }
        public string Codigo_secundario { get; set; }
        public string Codigo_externo { get; set; }
        public string Codigo_postal { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Identificacion { get; set; }
        public string Movil { get; set; }
        public string Municipio { get; set; }
        public string Nombre_completo { get; set; }
        public string Telefono_particular { get; set; }
        public string Telefono_trabajo { get; set; }
        public string Nombre { get; set; }
        public byte Estado_codigo { get; set; }
    }
}
