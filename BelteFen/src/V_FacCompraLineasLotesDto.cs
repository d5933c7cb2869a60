using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// V_Fac_Compra_Lineas_Lotes
    /// </summary>
    public class V_FacCompraLineasLotesDto
    {
        /// <summary>
        /// Id_lote_o_linea
        /// </summary>
        public Guid Id_lote_o_linea { get; set; }

        /// <summary>
        /// Fk_empresa
        /// </summary>
        public int? Fk_empresa { get; set; }

        /// <summary>
        /// Serie
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; }

        /// <summary>
        /// Numero
        /// </summary>
        public long Numero { get; set; }

        /// <summary>
        /// Fecha
        /// </summary>
        public DateTime? Fecha { get; set; }

        /// <summary>
        /// Desc_color
        /// </summary>
        [StringLength(100)]
        public string Desc_color { get; set; }

        /// <summary>
        /// Capacidad
        /// </summary>
        public decimal? Capacidad { get; set; }

        /// <summary>
        /// Añada
        /// </summary>
        public int? Añada { get; set; }

        /// <summary>
        /// Lote
        /// </summary>
        [StringLength(20)]
        public string Lote { get; set; }

        /// <summary>
        /// Cantidad
        /// </summary>
        public decimal? Cantidad { get; set; }

        /// <summary>
        /// Desc_unidad
        /// </summary>
        [StringLength(50)]
        public string Desc_unidad { get; set; }

        /// <summary>
        /// Desc_marca
        /// </summary>
        [StringLength(200)]
        public string Desc_marca { get; set; }

        /// <summary>
        /// Fk_articulo
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo { get; set; }

        /// <summary>
        /// Desc_articulo
        /// </summary>
        [StringLength(100)]
        public string Desc_articulo { get; set; }

        /// <summary>
        /// Id_lote
        /// </summary>
        public Guid? Id_lote { get; set; }

        /// <summary>
        /// Id_linea
        /// </summary>
        public Guid Id_linea { get; set; }

        /// <summary>
        /// Almacen
        /// </summary>
        [StringLength(15)]
        public string Almacen { get; set; }

        /// <summary>
        /// Lote_etiqueta
        /// </summary>
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }

        /// <summary>
        /// Desc_almacen
        /// </summary>
        [StringLength(100)]
        public string Desc_almacen { get; set; }

        /// <summary>
        /// Codigo_persona
        /// </summary>
        [StringLength(15)]
        public string Codigo_persona { get; set; }

        /// <summary>
        /// NombreCompleto
        /// </summary>
        [StringLength(403)]
        public string NombreCompleto { get; set; }

        /// <summary>
        /// Tipo_identificacion
        /// </summary>
        [StringLength(20)]
        public string Tipo_identificacion { get; set; }

        /// <summary>
        /// Identificacion
        /// </summary>
        [StringLength(20)]
        public string Identificacion { get; set; }

        /// <summary>
        /// Representante1
        /// </summary>
        [StringLength(15)]
        public string Representante1 { get; set; }

        /// <summary>
        /// Fecha_recepcion
        /// </summary>
        public DateTime? Fecha_recepcion { get; set; }
    }
}
