/*
 * Flattened article row for grid display. It holds codes and descriptions, lifecycle dates and
 * state, VAT groups for issued and received documents, twenty sale tariffs, two purchase tariffs,
 * the purchase and sales account codes and a point-of-sale stock flag. It has no behaviour: every
 * value is set from outside, and nullable types let each column stay empty.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Clase para la presentación de artículos de grid
    /// Es la versión reducida de DTO_Grid_Articulos.
    /// </summary>
    public class DTO_Grid_Articulos_Reducido
    {
        public string Codigo { get; set; }

        public string Descripcion { get; set; }

        public string Descripcion_caja { get; set; }

        public string Tipo_seccion { get; set; }

        public Nullable<DateTime> Fecha_alta { get; set; }
        
        public Nullable<DateTime> Fecha_modificacion { get; set; }
        
        public Nullable<DateTime> Fecha_baja { get; set; }
        
        public Nullable<Byte> Estado { get; set; }

        public string Fito_registro { get; set; }


        /// <summary>
        /// Grupo_iva_emitido and Grupo_iva_recibido hold group codes. Each is paired with the Desc_
        /// property of the same suffix, which carries its text.
        /// </summary>
        public Nullable<Int16> Grupo_iva_emitido { get; set; }

        public Nullable<Int16> Grupo_iva_recibido { get; set; }

        public string Desc_grupo_iva_emitido { get; set; }

        public string Desc_grupo_iva_recibido { get; set; }


        /// <summary>
        /// Tarifa1 through Tarifa20 are twenty separate nullable prices rather than a collection. A
        /// null means that tariff has no value, and adding a tariff means adding a property.
        /// </summary>
        public Nullable<Decimal> Tarifa1 { get; set; }
        
        public Nullable<Decimal> Tarifa2 { get; set; }
        
        public Nullable<Decimal> Tarifa3 { get; set; }
        
        public Nullable<Decimal> Tarifa4 { get; set; }
        
        public Nullable<Decimal> Tarifa5 { get; set; }
        
        public Nullable<Decimal> Tarifa6 { get; set; }
        
        public Nullable<Decimal> Tarifa7 { get; set; }
        
        public Nullable<Decimal> Tarifa8 { get; set; }
        
        public Nullable<Decimal> Tarifa9 { get; set; }
        
        public Nullable<Decimal> Tarifa10 { get; set; }
        
        public Nullable<Decimal> Tarifa11 { get; set; }
        
        public Nullable<Decimal> Tarifa12 { get; set; }
        
        public Nullable<Decimal> Tarifa13 { get; set; }
        
        public Nullable<Decimal> Tarifa14 { get; set; }
        
        public Nullable<Decimal> Tarifa15 { get; set; }
        
        public Nullable<Decimal> Tarifa16 { get; set; }
        
        public Nullable<Decimal> Tarifa17 { get; set; }
        
        public Nullable<Decimal> Tarifa18 { get; set; }
        
        public Nullable<Decimal> Tarifa19 { get; set; }
        
        public Nullable<Decimal> Tarifa20 { get; set; }


        /// <summary>
        /// There are only two purchase tariffs, kept apart from the twenty sale tariffs above.
        /// </summary>
        public Nullable<Decimal> Tarifa1_compra { get; set; }

        public Nullable<Decimal> Tarifa2_compra { get; set; }

        public string Fk_cuenta_compras { get; set; }

        public string Fk_cuenta_ventas { get; set; }

        /// <summary>
        /// Being nullable, this flag has three states: true, false or not set.
        /// </summary>
        public Nullable<bool> Tpv_no_vender_sin_estoc { get; set; }
    }




}
