using System;

namespace CalreNix
{
    /// <summary>
    /// Datos de un expediente que se imprimen en sus anexos: los de la marca (color, denominación de
    /// origen y tipo de producto) y los del expediente para calidad (código de auditoría, persona y
    /// auditor jefe).
    /// </summary>
    [Serializable]
    public class DTO_Expediente_datos_anexos
    {
        public string Desc_color { get; set; }
        public string Desc_do { get; set; }
        public string Desc_tipo_producto { get; set; }
        public string Cod_auditoria { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Auditor_jefe { get; set; }
    }
}
