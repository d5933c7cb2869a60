using System;

namespace CalreNix
{
    /// <summary>
    /// Línea del listado de tarifas de artículos (ArticuloRepository.GetDatasetTarifas): una fila por
    /// artículo con el precio o PVP de la tarifa pedida, su valor anterior y el último precio de compra.
    /// </summary>
    [Serializable]
    public class ListadoTarifasDTO
    {
        public string Articulo { get; set; }
        public string NombreArticulo { get; set; }
        public short? CodigoGrupo { get; set; }
        public string NombreAgrupacion { get; set; }
        public decimal? Precio { get; set; }
        public decimal? PVP { get; set; }
        public decimal? Tarifa_anterior { get; set; }
        public byte? Estado { get; set; }
        public decimal? Pc_IVA { get; set; }
        public decimal? UltimoPrecioCompra { get; set; }
        public bool TarifaIvaIncluido { get; set; }
        public bool TarifaEspecifica { get; set; }

        /// <summary>
        /// Estado del artículo (columna Estado de la consulta).
        /// </summary>
        public byte? EstadoArticulo
        {
            get { return Estado; }
        }

        public string EstadoArticuloDescripcion { get; set; }
    }
}
