/*
 * Holds one row of an inventory listing for an article in a centre, warehouse and lot. The row
 * carries opening, incoming, outgoing and final quantities, amounts, purchase prices and lot
 * dates. It is a plain set of auto-properties with no logic, so nothing here checks that the
 * quantities agree. Whoever fills the row sets every value.
 */
using Globales;
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Linq.Expressions;

namespace CalreNix
{
    public partial class LineasInventario
    {


        /// <summary>
        /// Constructor sin parámetros
        /// </summary>
        public LineasInventario() { }

        #region Access properties

        /// <summary>
        /// Obtiene y/o establece el valor de la propiedad Centro
        /// </summary>
        public int Centro { get; set; }
        /// <summary>
        /// Stored separately from Centro, so the two values are not kept in step by this class.
        /// </summary>
        public string CentroDescripcion { get; set; }


        /// <summary>
        /// Obtiene y/o establece el valor de la propiedad Articulo
        /// </summary>
        public string Articulo { get; set; }

        /// <summary>
        /// Obtiene y/o establece el valor de la propiedad Almacen
        /// </summary>
        public string Almacen { get; set; }

        public string AlmacenDescripcion { get; set; }

        public string Lote { get; set; }

        public string Lote_etiqueta { get; set; }

        public decimal Grado { get; set; }
		
        public int Añada { get; set; }
		        
        public bool Bloqueado { get; set; }
		          
        /// <summary>
        /// The quantities are independent setters. Cantidad_final is not computed from the opening,
        /// incoming and outgoing values, so a row filled with 10, plus 5 in, minus 3 out, holds 12
        /// only if the caller writes 12.
        /// </summary>
        public decimal Cantidad_inicial { get; set; }
        public decimal Cantidad_entradas { get; set; }
        public decimal Cantidad_entradas_otros{ get; set; }
        public decimal Cantidad_salidas { get; set; }
        public decimal Cantidad_salidas_otros{ get; set; }
        public decimal Importe_entradas { get; set; }
        public decimal Importe_salidas { get; set; }
        public decimal Cantidad_final { get; set; }

        public string NombreArticulo { get; set; }

        public string  GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }

        /// <summary>
        /// Nullable, so a missing group stays null rather than reading as group 0.
        /// </summary>
        public int? Codigo_grupo_habitual { get; set; }
        public string Desc_grupo_habitual { get; set; }

        

        /// <summary>
        /// A non-nullable decimal defaults to 0 when unset, while the nullable
        /// PrecioUltimaCompraGeneral below can distinguish no value from zero.
        /// </summary>
        public decimal PrecioUltimaCompra { get; set; }
        public string UltPrecioAlbaranOFactura { get; set; }
        public decimal? PrecioUltimaCompraGeneral { get; set; }

        /// <summary>
        /// A second set of purchase-price fields with the same shape as the three above, kept side
        /// by side under the _Inicial suffix.
        /// </summary>
        public decimal PrecioUltimaCompra_Inicial { get; set; }
        public string UltPrecioAlbaranOFactura_Inicial { get; set; }
        public decimal? PrecioUltimaCompraGeneral_Inicial { get; set; }

        public decimal? Peso_neto { get; set; }

        public bool No_incluir_pesos_listados { get; set; }
        public decimal? Capacidad { get; set; }
        public bool? Articulo_deposito { get; set; }

        /// <summary>
        /// Nullable dates, so a lot without these dates holds null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? Fecha_lote { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }

        public string Fk_ficha_tecnica { get; set; }
        public string Desc_ficha_tecnica { get; set; }

        public string Fk_persona { get; set; }
        public string Desc_persona { get; set; }
        public string Obs_lote { get; set; }

        public string Desc_do { get; set; }
        public string Descripcion_abreviada { get; set; }
        public string Fito_registro { get; set; }


        #endregion
    }
}
