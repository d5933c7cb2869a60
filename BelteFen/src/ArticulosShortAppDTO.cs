namespace BelteFen
{
    /// <summary>
    /// Estructura de lectura rápida de datos de artículo, para mostrar en las cabeceras tipo tarjeta.
    /// </summary>
    public class ArticulosShortAppDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public decimal? Tarifa1 { get; set; }
        public bool Articulo_cosecha { get; set; }
        public byte? Estado { get; set; }
        public short? Fk_articulo_tipo { get; set; }
    }
}
