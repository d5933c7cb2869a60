/*
 * Holds one record with Numero as a non-nullable Int64 key and every other member as a string or a
 * nullable value, with no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_DocTransporteDto
    {

        public System.Int64 Numero { get; set; }
        public String Doc_transporte { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public String Usuario_creacion { get; set; }
        public Nullable<System.DateTime> Fecha_creacion { get; set; }
        public Nullable<System.Int32> Fk_empresa { get; set; }
        public String Desc_empresa { get; set; }
        /// <summary>
        /// Peso_bruto and Peso_neto are independent nullable decimals; no rule in this class
        /// relates the two.
        /// </summary>
        public Nullable<System.Decimal> Peso_bruto { get; set; }
        public Nullable<System.Decimal> Peso_neto { get; set; }
    }
}
