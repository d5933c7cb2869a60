using System;

namespace CalreNix
{
    /// <summary>
    /// Línea de movimiento de entrada sin precio, con el precio nuevo que se le quiere asignar
    /// (GetLineasEntradasPrecioCero / AsignaPrecioLineaMovimiento)
    /// </summary>
    [Serializable]
    public class LineasMovimientos
    {
        public Guid Id { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public int? Linea { get; set; }
        public string Almacen { get; set; }
        public int Centro { get; set; }
        public string Articulo { get; set; }
        public string ArticuloDescripcion { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Precio { get; set; }
        public decimal? NuevoPrecio { get; set; }
    }
}
