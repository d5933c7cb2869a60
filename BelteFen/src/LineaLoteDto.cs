namespace BelteFen
{
    /// <summary>
    /// DTO para la pestaña "Líneas de lote" del maestro de lotes.
    /// </summary>
    public class LineaLoteDto
    {
        public string? Articulo { get; set; }
        public int? Centro { get; set; }
        public string? Almacen { get; set; }
        public string? Lote { get; set; }
        public decimal Cantidad { get; set; }
    }
}
