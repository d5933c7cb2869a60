/*
 * Holds one record for a persona and articulo pair, with a date window and two sets of typed
 * values, as plain auto-properties.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_Dtos_articulo_personaDto
    {

        public System.Guid Id { get; set; }
        public String Fk_persona { get; set; }
        public String Fk_articulo { get; set; }
        public String Desc_persona { get; set; }
        public String Desc_articulo { get; set; }
        /// <summary>
        /// Both bounds of the window are nullable and unordered here, so a date check must allow
        /// either one to be null.
        /// </summary>
        public Nullable<System.DateTime> Fecha_desde { get; set; }
        public Nullable<System.DateTime> Fecha_hasta { get; set; }
        /// <summary>
        /// The Tipo_ and Aplicacion_ fields are nullable bytes, 0 to 255 or null; this class does
        /// not derive the Descripcion_ strings at the end from them.
        /// </summary>
        public Nullable<System.Byte> Tipo_dto1 { get; set; }
        public Nullable<System.Decimal> Valor_dto1 { get; set; }
        public Nullable<System.Byte> Aplicacion_dto2 { get; set; }
        public Nullable<System.Byte> Tipo_dto2 { get; set; }
        public Nullable<System.Decimal> Valor_dto2 { get; set; }
        public string Descripcion_dto1 { get; set; }
        public string Descripcion_dto2 { get; set; }
    }
}
