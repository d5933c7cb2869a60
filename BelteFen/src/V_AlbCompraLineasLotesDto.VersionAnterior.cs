/*
 * Wide flat record holding many related values side by side, with no behavior. Nullability differs
 * from field to field. Id_Alb_compra_lineas, Numero, Linea, EsFitosanitario and
 * Id_alb_compra_lineas_lotes are non-nullable and keep 0 or the Guid default unless assigned.
 * Every other value-type field accepts null, and every string starts null. Whatever fills the
 * object assigns each field on its own; nothing here keeps related fields in step.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class V_AlbCompraLineasLotesDto
    {

        public int? Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        /// <summary>
        /// Id_alb_compra is Guid? while the next property, Id_Alb_compra_lineas, is Guid and
        /// differs in the case of its "Alb". Both are ordinary separate properties.
        /// </summary>
        public Guid? Id_alb_compra { get; set; }
        public Guid Id_Alb_compra_lineas { get; set; }
        public string Serie { get; set; }
        public Int64 Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public DateTime? Fecha_alb_proveedor { get; set; }
        public string Codigo_persona { get; set; }
        public string NombreCompleto { get; set; }
        public Int16 Linea { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Peso_neto_Kg { get; set; }
        public decimal? Litros { get; set; }
        public string Aux_codigo { get; set; }
        public Int16? Fk_articulo_tipo { get; set; }
        public string Fk_articulo_agrupacion { get; set; }
        public decimal? Capacidad { get; set; }
        public string Desc_art_agrupacion { get; set; }
        public Int16? Fito_categoria { get; set; }
        public string Fito_registro { get; set; }
        public string Fk_codigo_arancelario { get; set; }
        public string Desc_codigo_arancelario { get; set; }
        public string Fk_color { get; set; }
        public string Desc_color { get; set; }
        public string Desc_unidad { get; set; }
        public decimal? Grado_alcoholico { get; set; }
        /// <summary>
        /// EsFitosanitario is an int rather than a bool, so any integer is stored, not only 0 and
        /// 1.
        /// </summary>
        public int EsFitosanitario { get; set; }
        public string Desc_do { get; set; }
        public Int16? Fk_do { get; set; }
        public decimal? Articulo_peso_neto { get; set; }
        public string Tags_articulo { get; set; }
        public bool? Cliente_interno { get; set; }
        public Byte? Tipo_formato { get; set; }
        public Guid Id_alb_compra_lineas_lotes { get; set; }
        /// <summary>
        /// The name starts with a lowercase "fk", unlike most neighbors. Code that matches names by
        /// exact case must use this spelling.
        /// </summary>
        public Guid? fk_Id_linea { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal? Precio_coste_lote { get; set; }
        public string Desc_almacen { get; set; }
        /// <summary>
        /// C# accepts the ñ in this identifier; code that looks it up by name needs the same
        /// character.
        /// </summary>
        public int? Añada { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        public string Desc_tipo_articulo { get; set; }

    }

}
