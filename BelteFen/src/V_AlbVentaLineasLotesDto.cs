/*
 * Flattens fields from a sale line (centre, company, document series and number, customer, article
 * and its attributes) and from a lot tied to that line (warehouse, lot codes, cost, dates) into
 * one object. A line with several lots therefore needs one instance per lot, with the line fields
 * repeated in each. The class has no logic; the StringLength limits only take effect under
 * DataAnnotations validation. The string properties start as null.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_AlbVentaLineasLotesDto 
    {
        public int? Fk_centro { get; set; }

        [StringLength(100)]
        public string Desc_centro { get; set; } = null!;

        public int? Fk_empresa { get; set; }

        /// <summary>
        /// Id_alb_venta can be null, but Id_Alb_venta_lineas below is a plain Guid and holds
        /// Guid.Empty when unset.
        /// </summary>
        public Guid? Id_alb_venta { get; set; } = null!;


        public Guid Id_Alb_venta_lineas { get; set; }

        /// <summary>
        /// Serie allows 4 characters here against 6 in V_ALbLiqLinPartEstadosDto, so copying a
        /// value between the two can fail validation.
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; } = null!;

        public long Numero { get; set; } 

        public DateTime? Fecha { get; set; }

        [StringLength(15)]
        public string Codigo_cliente { get; set; } = null!;

        [StringLength(403)]
        public string NombreCompleto { get; set; } = null!;

        public short Linea { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; } = null!;

        [StringLength(200)]
        public string Articulo_descripcion { get; set; } = null!;

        public decimal? Cantidad { get; set; }

        public decimal? Peso_neto_Kg { get; set; }

        public decimal? Litros { get; set; }

        [StringLength(30)]
        public string Aux_codigo { get; set; } = null!;

        public Int16? Fk_articulo_tipo { get; set; }

        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; } = null!;
        public decimal? Capacidad { get; set; }

        [StringLength(100)]
        public string Desc_art_agrupacion { get; set; } = null!;
        public short? Fito_categoria { get; set; }

        [StringLength(15)]
        public string Fito_registro { get; set; } = null!;

        [StringLength(10)]
        public string Fk_codigo_arancelario { get; set; } = null!;

        [StringLength(200)]
        public string Desc_codigo_arancelario { get; set; } = null!;

        [StringLength(2)]
        public string Fk_color { get; set; } = null!;

        [StringLength(100)]
        public string Desc_color { get; set; } = null!;

        [StringLength(50)]
        public string Desc_unidad { get; set; } = null!;

        public decimal? Grado_alcoholico { get; set; }
        /// <summary>
        /// EsFitosanitario is an Int32 rather than a bool, and nothing restricts it to 0 or 1.
        /// </summary>
        public Int32 EsFitosanitario { get; set; }

        [StringLength(50)]
        public string Desc_do { get; set; } = null!;

        public short? Fk_do { get; set; }

        public decimal? Articulo_peso_neto { get; set; }

        /// <summary>
        /// Tags_articulo has no StringLength, so validation sets no upper bound on it.
        /// </summary>
        public string Tags_articulo { get; set; } = null!;

        public bool? Cliente_interno {  get; set; }

        public byte? Tipo_formato { get; set; }

        // Desde tabalas de LOTES:

        public Guid Id_alb_venta_lineas_lotes { get; set; }

        /// <summary>
        /// fk_Id_linea is nullable and independent of Id_Alb_venta_lineas; this class does not
        /// check that they match.
        /// </summary>
        public Guid? fk_Id_linea { get; set; }

        [StringLength(15)]
        public string Almacen { get; set; } = null!;

        [StringLength(20)]
        public string Lote { get; set; } = null!;

        [StringLength(20)]
        public string Lote_etiqueta { get; set; } = null!;

        /// <summary>
        /// The cost is nullable, so a missing cost is null rather than 0.
        /// </summary>
        public decimal? Precio_coste_lote {  get; set; }


        [StringLength(100)]
        public string Desc_almacen { get; set; } = null!;
 
        /// <summary>
        /// Añada is nullable, so a lot without a value keeps null instead of 0.
        /// </summary>
        public int? Añada { get; set; }

        /// <summary>
        /// Both lot dates are nullable and are not checked against each other or against Fecha.
        /// </summary>
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }

        [StringLength(15)]
        public string Representante1 { get; set; } = null!;
        public bool?  Km0 { get; set; }
        public decimal? Precio_neto_sin_iva { get; set; }


    }
}
