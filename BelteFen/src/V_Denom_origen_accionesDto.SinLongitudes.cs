/*
 * Extends the fields of Denom_origen_accionesDto with descriptive text, ordering and answer-label
 * strings, all as unchecked auto-properties. Id, Fk_Do, Fk_accion and the three dates keep the
 * same types as in that class, so those values can be copied across member by member.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_Denom_origen_accionesDto
    {

        public System.Guid Id { get; set; }
        public System.Int16 Fk_Do { get; set; }
        public Int64 Fk_accion { get; set; }
        public String Descripcion { get; set; }
        /// <summary>
        /// Byte, so values run from 0 to 255, and an unset instance reads 0.
        /// </summary>
        public byte Formato_datos_accion { get; set; }
        public String Desc_corta { get; set; }
        public Nullable<System.Int16> Fk_expediente_seccion_habitual { get; set; }
        public String DescSeccion { get; set; }
        /// <summary>
        /// Orden is a nullable Int32 and StrOrden is a separate string; nothing here keeps the two
        /// in step.
        /// </summary>
        public Nullable<System.Int32> Orden { get; set; }
        public Nullable<System.Int32> Fk_expediente_tareas_generales { get; set; }
        public String DescTarea { get; set; }
        public string Respuesta_si { get; set; }
        public string Respuesta_no { get; set; }
        public string Respuesta_na { get; set; }
        public string Info_valoracion { get; set; }
        public String Info_tipificacion { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string StrOrden { get; set; }
        public string Info_accion_correctora { get; set; }
        public string Info_analisis_desviacion { get; set; }
        public System.DateTime? Fecha_inicio { get; set; }
        public System.DateTime? Fecha_fin { get; set; }
    }
}
