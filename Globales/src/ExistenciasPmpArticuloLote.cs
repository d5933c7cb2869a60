using System;

namespace Globales
{
    /// <summary>
    /// Existencias de un artículo por centro, almacén y lote a una fecha, con su precio medio
    /// ponderado (PMP), el del lote y el nuevo PMP que se le dará.
    /// </summary>
    [Serializable]
    public class ExistenciasPmpArticuloLote
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public int? Centro { get; set; }
        public string DescripcionCentro { get; set; }
        public string Almacen { get; set; }
        public string DescripcionAlmacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? PMP { get; set; }
        public decimal PMP_lote { get; set; }
        public decimal? Nuevo_pmp { get; set; }
        public bool? Articulo_deposito { get; set; }
        public byte? Estado_inventario { get; set; }
        public byte? Estado { get; set; }
    }
}
