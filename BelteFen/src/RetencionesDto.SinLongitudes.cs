/*
 * Holds one record as auto-properties with no behavior. Most value fields are non-nullable, so an
 * unset field reads as 0 or false and cannot be told apart from an explicit 0 or false. Only
 * Unidades and Fk_campaña can be null.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class RetencionesDto
    {
        public Guid Id { get; set; }
        public int Fk_seccion { get; set; }
        public Int16 Tipo_liq { get; set; }
        public string Fk_persona { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Byte limits Tipo_valor to 0..255.
        /// </summary>
        public Byte Tipo_valor { get; set; }
        public decimal Valor { get; set; }
        public Byte Tipo_aplicacion { get; set; }
        /// <summary>
        /// A plain bool: it is false until set.
        /// </summary>
        public bool Capital_social { get; set; }
        public string Fk_cuenta_contable { get; set; }
        public bool Pc_despues_pago_cuenta { get; set; }
        public string AuxCodigo { get; set; }
        public Int16? Unidades { get; set; }
        /// <summary>
        /// C# accepts the ñ in this identifier; code that looks the property up by name must use
        /// the same character.
        /// </summary>
        public int? Fk_campaña { get; set; }
        public string Codigo_retencion { get; set; }

    }

}
