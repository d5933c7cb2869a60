using System;

namespace Globales
{
    /// <summary>
    /// Datos del listado del inventario resumido por almacen
    /// </summary>
    [Serializable]
    public class InventarioLineaReportDetalleEstocAlmacen
    {
        /// <summary>
        /// Código almacen
        /// </summary>
        public string Fk_almacen { get; set; }

        /// <summary>
        /// Descripción del almacen
        /// </summary>
        public string AlmacenDescripcion { get; set; }

        /// <summary>
        /// Código lote
        /// </summary>
        public string Lote { get; set; }

        /// <summary>
        /// Lote etiqueta
        /// </summary>
        public string Lote_etiqueta { get; set; }

        /// <summary>
        /// Añada
        /// </summary>
        public int Añada { get; set; }

        /// <summary>
        /// Código del artículo del lote
        /// </summary>
        public string CodigoArticulo { get; set; }

        /// <summary>
        /// Nombre del artículo del lote
        /// </summary>
        public string NombreArticulo { get; set; }

        /// <summary>
        /// Centro Id
        /// </summary>
        public int Fk_centro { get; set; }

        /// <summary>
        /// Descripcion del centro
        /// </summary>
        public string CentroDescripcion { get; set; }

        /// <summary>
        /// Cantidad
        /// </summary>
        public decimal CantidadFinal { get; set; }

        /// <summary>
        /// Grupo de artículos
        /// </summary>
        public string GruposArticulo { get; set; }

        /// <summary>
        /// Resto de los grupos de los artículos concatenados
        /// </summary>
        public string NombresGruposArticulos { get; set; }

        /// <summary>
        /// Código del grupo de habitual del artículo
        /// </summary>
        public int? Codigo_grupo_habitual { get; set; }

        /// <summary>
        /// Descripcion grupo habitual
        /// </summary>
        public string Desc_grupo_habitual { get; set; }
        
        /// <summary>
        /// Grado del lote
        /// </summary>
        public decimal? Grado { get; set; }

        /// <summary>
        /// Unidad desde del artículo
        /// </summary>
        public string Desc_unidad { get; set; }

        /// <summary>
        /// Unidad desde del artículo abrebiado
        /// </summary>
        public string Desc_unidad_breve { get; set; }

        /// <summary>
        /// Fk código de cliente
        /// </summary>
        public string Fk_cliente { get; set; }

        /// <summary>
        /// Nombre del cliente
        /// </summary>
        public string Nombre_cliente { get; set; }

        /// <summary>
        /// Fk código proveedor
        /// </summary>
        public string Fk_proveedor { get; set; }

        /// <summary>
        /// Nombre del proveedor
        /// </summary>
        public string Nombre_proveedor { get; set; }

        /// <summary>
        /// Fecha de creación del lote
        /// </summary>
        public DateTime? Fecha_lote { get; set; }

        /// <summary>
        /// Observaciones del lote
        /// </summary>
        public string Observaciones { get; set; }
    }
}
