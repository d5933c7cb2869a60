/*
 * Carries one action record as settable properties with no logic; the Nullable fields let an
 * absent section, order or task reference stay null instead of zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class AccionDto
    {

        public long Id { get; set; }

        public string Descripcion { get; set; }

        public byte Formato_datos_accion { get; set; }


        /// <summary>
        /// Only this field has a length rule; StringLength is enforced by a validator, not by the
        /// setter.
        /// </summary>
        [StringLength(50)]
        public string Desc_corta { get; set; }

        public Nullable<short> Fk_expediente_seccion_habitual { get; set; }

        public Nullable<int> Orden { get; set; }

        public Nullable<int> Fk_expediente_tareas_generales { get; set; }

        public string Respuesta_si { get; set; }

        public string Respuesta_no { get; set; }

        public string Respuesta_na { get; set; }

        public string Info_valoracion { get; set; }

        public string Info_tipificacion { get; set; }

        public string Info_accion_correctora { get; set; }

        public string Info_analisis_desviacion { get; set; }
    }
}
