/*
 * Holds one record as plain auto-properties with no behavior, so values pass unchanged from
 * whoever fills the object to whoever reads it. The StringLength attributes set maximum lengths
 * that are checked only when DataAnnotations validation runs over the object. Assigning a longer
 * string directly is not rejected, and null strings pass that check.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_TraspasosDto
    {

        /// <summary>
        /// Id is a non-nullable Guid, so an object created without setting it holds Guid.Empty
        /// rather than null.
        /// </summary>
        public Guid Id { get; set; }

        [StringLength(4)]
        public string Fk_serie { get; set; }

        [StringLength(100)]
        public string Desc_serie { get; set; }

        public long Numero { get; set; }

        public Nullable<System.DateTime> Fecha { get; set; }

        public Nullable<System.DateTime> Fecha_salida { get; set; }

        public Nullable<System.DateTime> Fecha_llegada { get; set; }

        [StringLength(1000)]
        public string Observaciones { get; set; }

        public int Fk_centro_origen { get; set; }

        [StringLength(100)]
        public string Desc_centro_origen { get; set; }

        public int Fk_centro_destino { get; set; }

        [StringLength(100)]
        public string Desc_centro_destino { get; set; }

        /// <summary>
        /// Estado is a non-nullable byte limited to 0 through 255; an unset value reads as 0, which
        /// cannot be told apart from an explicit 0.
        /// </summary>
        public byte Estado { get; set; }

        public Nullable<decimal> Peso_bruto { get; set; }

        public Nullable<decimal> Peso_neto { get; set; }

        [StringLength(30)]
        public string Usuario_creacion { get; set; }

        public Nullable<System.DateTime> Fecha_creacion { get; set; }

        [StringLength(30)]
        public string Usuario_envio { get; set; }

        /// <summary>
        /// Hora_envio and Hora_recepcion are strings of up to 30 characters, not DateTime, so no
        /// date parsing or comparison applies to them.
        /// </summary>
        [StringLength(30)]
        public string Hora_envio { get; set; }

        [StringLength(30)]
        public string Usuario_recepcion { get; set; }

        [StringLength(30)]
        public string Hora_recepcion { get; set; }

        [StringLength(30)]
        public string Numero_EMCS { get; set; }

        public Nullable<System.DateTime> Fecha_presentacion_EMCS { get; set; }

        [StringLength(15)]
        public string Fk_transportista { get; set; }

        [StringLength(40)]
        public string Matricula1 { get; set; }

        [StringLength(40)]
        public string Matricula2 { get; set; }

        [StringLength(403)]
        public string Nombre_transportista { get; set; }

        public Nullable<System.DateTime> Fecha_interna_envio { get; set; }

        public Nullable<System.DateTime> Fecha_interna_recepcion { get; set; }
    }
}
