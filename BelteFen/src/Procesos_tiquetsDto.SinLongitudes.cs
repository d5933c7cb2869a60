/*
 * Defines two ticket shapes. Procesos_tiquetsDto holds keys for project, user, person, contact,
 * department and incident type. V_ProcesosTiquetsDto carries every one of those fields plus a text
 * for each key and a description for the priority. Both are plain property bags, so any copy from
 * one to the other must fill the extra text fields separately.
 */
using System;


namespace BelteFen
{
    public class Procesos_tiquetsDto
    {

        /// <summary>
        /// Numero is a plain long and reads zero until it is set. Every date, int, byte and decimal
        /// below it is nullable.
        /// </summary>
        public long Numero { get; set; }

        public string Descripcion { get; set; }

        public string Notas { get; set; }

        public Nullable<System.DateTime> Fecha_propuesta { get; set; }

        public Nullable<System.DateTime> Fecha_vencimiento { get; set; }

        public Nullable<System.DateTime> Fecha_completado { get; set; }

        public string Fk_proyecto { get; set; }

        public string Tags { get; set; }

        public Nullable<int> Fk_user { get; set; }

        public string Fk_persona { get; set; }

        public Nullable<int> Fk_contacto { get; set; }

        public Nullable<byte> Prioridad_proceso { get; set; }

        public Nullable<decimal> Horas_previstas { get; set; }

        public string Referencia_1 { get; set; }

        /// <summary>
        /// Estado and Prioridad_proceso are nullable bytes, so null is possible alongside the
        /// values 0 to 255.
        /// </summary>
        public Nullable<byte> Estado { get; set; }

        public string Valoracion_responsable_it { get; set; }

        public string Fk_departamento { get; set; }

        public string Fk_tipo_incidencia { get; set; }

        public string Usuario_creacion { get; set; }

        public Nullable<System.DateTime> Fecha_creacion { get; set; }

        public string Usuario_modificacion { get; set; }

        public Nullable<System.DateTime> Fecha_modificacion { get; set; }

    }

    /// <summary>
    /// Has the same fields as Procesos_tiquetsDto, in the same order, with seven extra text fields
    /// placed among them.
    /// </summary>
    public class V_ProcesosTiquetsDto
    {

        public long Numero { get; set; }

        public string Descripcion { get; set; }

        public string Notas { get; set; }

        public Nullable<System.DateTime> Fecha_propuesta { get; set; }

        public Nullable<System.DateTime> Fecha_vencimiento { get; set; }

        public Nullable<System.DateTime> Fecha_completado { get; set; }

        public string Fk_proyecto { get; set; }

        public string Desc_proyecto { get; set; }

        public string Tags { get; set; }

        public Nullable<int> Fk_user { get; set; }

        public string Fk_persona { get; set; }

        public string Nombre_persona { get; set; }

        /// <summary>
        /// Usuario is the text paired with Fk_user. Unlike the other added fields, it has no Desc
        /// or Nombre prefix.
        /// </summary>
        public string Usuario { get; set; }

        public Nullable<int> Fk_contacto { get; set; }

        public string NombreContacto { get; set; }

        public Nullable<byte> Prioridad_proceso { get; set; }

        public Nullable<decimal> Horas_previstas { get; set; }

        /// <summary>
        /// Desc_prioridad follows Horas_previstas rather than Prioridad_proceso, so the added
        /// fields do not always sit directly after their key.
        /// </summary>
        public string Desc_prioridad { get; set; }

        public string Referencia_1 { get; set; }

        public Nullable<byte> Estado { get; set; }

        public string Valoracion_responsable_it { get; set; }

        public string Fk_departamento { get; set; }

        public string DescDepartamento { get; set; }

        public string Fk_tipo_incidencia { get; set; }

        public string DescTipoIncidencia { get; set; }

        public string Usuario_creacion { get; set; }

        public Nullable<System.DateTime> Fecha_creacion { get; set; }

        public string Usuario_modificacion { get; set; }

        public Nullable<System.DateTime> Fecha_modificacion { get; set; }

    }

}
