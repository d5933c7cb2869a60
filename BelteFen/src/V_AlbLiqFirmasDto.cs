/*
 * Holds one flat record as auto-properties and has no behavior of its own. The StringLength
 * attributes take effect only when a DataAnnotations validator or model binding checks the object,
 * so a setter stores a longer string unchanged.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public partial class V_AlbLiqFirmasDto
    {
        /// <summary>
        /// A nullable bool has three states, and null is not false; test for true directly rather
        /// than negating the value, or a null slips through as if it were false.
        /// </summary>
        public System.Nullable<bool> Bascula { get; set; }
        /// <summary>
        /// StringLength sets no minimum here and treats null as valid. For a limit of 6, "ABCDEFG"
        /// (7 characters) fails validation, while null, an empty string or "ABC" passes.
        /// </summary>
        [StringLengthAttribute(6)]
        public String Serie { get; set; }
        public System.Int64 Numero { get; set; }
        public System.Int32 Fk_seccion { get; set; }
        [StringLengthAttribute(50)]
        public String Desc_seccion { get; set; }
        public System.Int32 Fk_campaña { get; set; }
        [StringLengthAttribute(50)]
        public String Desc_campaña { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.Nullable<System.DateTime> Fecha_operacion { get; set; }
        public System.Nullable<System.Int32> Fk_empresa { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_empresa { get; set; }
        public System.Int16 Tipo_liq { get; set; }
        public System.Int32 Fk_centro { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_centro { get; set; }
        [StringLengthAttribute(22)]
        public String Articulo { get; set; }
        [StringLengthAttribute(2)]
        public String Tipo_seccion { get; set; }
        /// <summary>
        /// Id, Numero, Fecha, Tipo_liq and the other non-nullable value types keep their type's
        /// default when nothing sets them, so an absent value cannot be told apart from a real
        /// default.
        /// </summary>
        public System.Guid Id { get; set; }
        [StringLengthAttribute(100)]
        public String Desc_articulo { get; set; }
        [StringLengthAttribute(4000)]
        public String Codigos_persona { get; set; }
        [StringLengthAttribute(4000)]
        public String Nombres_persona { get; set; }
        public String Particiones { get; set; }
        public System.Nullable<System.DateTime> Fecha_cerrado { get; set; }
        public System.Nullable<System.Int16> Linea { get; set; }
        public System.Byte Tipo { get; set; }
        [StringLengthAttribute(100)]
        public String Descripcion { get; set; }
        /// <summary>
        /// The signature groups without and with the INV suffix share their limits: 20 characters
        /// for the Id and Us values and 400 for the names.
        /// </summary>
        [StringLengthAttribute(20)]
        public String IdFirma { get; set; }
        [StringLengthAttribute(400)]
        public String NombreFirma { get; set; }
        [StringLengthAttribute(20)]
        public String UsFirma { get; set; }
        public System.Nullable<System.DateTime> FechaFirma { get; set; }
        [StringLengthAttribute(20)]
        public String IdFirmaINV { get; set; }
        [StringLengthAttribute(400)]
        public String NombreFirmaINV { get; set; }
        [StringLengthAttribute(20)]
        public String UsFirmaINV { get; set; }
        public System.Nullable<System.DateTime> FechaFirmaINV { get; set; }
        public System.Nullable<System.DateTime> Fecha_invalidacionINV { get; set; }
        [StringLengthAttribute(20)]
        public String Usuario_invalidacionINV { get; set; }
        public System.Nullable<bool> Corredor_socio { get; set; }
        public System.Nullable<bool> Contrato { get; set; }


    }
}
