using System;

namespace Globales
{
    /// <summary>
    /// Extracto de los almacenes de las empresas
    /// </summary>
    [Serializable]
    public class ExtractoLineasService
    {
        /// <summary>
        /// Fecha del extracto
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Almacén de entrada
        /// </summary>
        public string Almacen { get; set; }

        /// <summary>
        /// Almacén de entrada
        /// </summary>
        public string AlmacenDescripcion { get; set; }

        /// <summary>
        /// Artículo del extracto
        /// </summary>
        public string Articulo { get; set; }

        /// <summary>
        /// Artículo del extracto
        /// </summary>
        public string ArticuloDescripcion { get; set; }

        /// <summary>
        /// Lote original
        /// </summary>
        public string Lote { get; set; }

        /// <summary>
        /// Lote etiqueta
        /// </summary>
        public string LoteEtiqueta { get; set; }

        /// <summary>
        /// Serie del documento
        /// </summary>
        public string Serie { get; set; }

        /// <summary>
        /// Número del documento
        /// </summary>
        public decimal Numero { get; set; }

        /// <summary>
        /// Cliente proveedor
        /// </summary>
        public string ClienteProveedor { get; set; }

        /// <summary>
        /// Unidades de entrada del extracto
        /// </summary>
        public decimal UnidadesEntrada { get; set; }

        /// <summary>
        /// Unidades de salida del extracto
        /// </summary>
        public decimal UnidadesSalida { get; set; }

        /// <summary>
        /// Precio del artículo
        /// </summary>
        public decimal Precio { get; set; }
        
        /// <summary>
        /// PMP 
        /// </summary>

        public decimal Pmp { get; set; }

        /// <summary>
        /// Importe de entrada del extracto
        /// </summary>
        public decimal ImporteEntrada { get; set; }

        /// <summary>
        /// Importe de salida del extracto
        /// </summary>
        public decimal ImporteSalida { get; set; }

        /// <summary>
        /// Comentario del producto
        /// </summary>
        public string Comentario { get; set; }

        /// <summary>
        /// Margen (Importe salida - Coste PMP)
        /// </summary>
        public decimal Margen { get; set; }

        /// <summary>
        /// Margen en % del importe salida * 100 / PMP
        /// </summary>
        public decimal MargenPercent { get; set; }

    }
}
