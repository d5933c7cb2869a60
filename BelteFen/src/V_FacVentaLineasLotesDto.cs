/*
 * Holds one flat row of sale-line and lot data with article, warehouse, brand, client and
 * identification fields, as plain get/set properties with no behaviour of their own. The
 * StringLength attributes take effect only when a DataAnnotations validator checks the object:
 * they never cut a value, and a null string passes them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_FacVentaLineasLotesDto
    {
        /// <summary>
        /// Id_lote_o_linea and Id_linea are non-nullable Guids, while Id_lote further down is
        /// nullable, so a row can have no lot value but still holds both of these.
        /// </summary>
        public System.Guid Id_lote_o_linea { get; set; }
        public Nullable<int> Fk_empresa { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        /// <summary>
        /// Numero is a non-nullable long, so it always holds a value, while Fecha beside it can be
        /// null.
        /// </summary>
        public long Numero { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        [StringLength(100)]
        public string Desc_color { get; set; }
        public Nullable<decimal> Capacidad { get; set; }
        /// <summary>
        /// Añada keeps its non-ASCII identifier as written, so any serializer or mapper that
        /// matches on property names must use the same spelling.
        /// </summary>
        public Nullable<int> Añada { get; set; }
        [StringLength(20)]
        public string lote { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        [StringLength(50)]
        public string Desc_unidad { get; set; }
        [StringLength(200)]
        public string Desc_marca { get; set; }
        [StringLength(22)]
        public string Articulo { get; set; }
        [StringLength(100)]
        public string Desc_articulo { get; set; }
        public Nullable<System.Guid> Id_lote { get; set; }
        public System.Guid Id_linea { get; set; }
        [StringLength(15)]
        public string Almacen { get; set; }
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }
        [StringLength(100)]
        public string Desc_almacen { get; set; }
        [StringLength(15)]
        public string Codigo_cliente { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        [StringLength(20)]
        public string Tipo_identificacion { get; set; }
        [StringLength(20)]
        public string Identificacion { get; set; }
        [StringLength(15)]
        public string Representante1 { get; set; }
    }
}
