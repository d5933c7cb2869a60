namespace BelteFen
{
    /// <summary>
    /// Lo entregado por un socio en una sección (variedad) y campaña, sumado de sus albaranes de
    /// liquidación: la respuesta de la operación CONSULTAR_ALB_LIQ_PERSONA_VARIEDAD, que
    /// ExportarAlbLiqExcelViewModel escribe en la hoja de la OPFH, fila por NIF y columna por sección.
    /// </summary>
    public class DTO_Alb_Liq_Persona_Variedad
    {
        public string Nif { get; set; }
        public string NombreCompleto { get; set; }
        public int? Fk_seccion { get; set; }
        public decimal? Cantidad_bruta { get; set; }
    }
}
