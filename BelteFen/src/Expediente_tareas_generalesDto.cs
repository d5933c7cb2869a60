/*
 * Holds one record with an Int64 Id, a capped description, four non-nullable flags that default to
 * false, and two optional numbers; no logic links the flags.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Expediente_tareas_generales
    ///</summary>
    public class Expediente_tareas_generalesDto
    {
        public Int64 Id { get; set; }
        [StringLength(200)]
        public String Descripcion { get; set; }
        public Boolean Envio_correo { get; set; }
        public Boolean Conlleva_documento { get; set; }
        public Boolean Publico { get; set; }
        public Boolean Es_acta { get; set; }
        /// <summary>
        /// Int16? may be null or hold up to 32767, and no lower bound is checked.
        /// </summary>
        public Int16? Dias_limite_cierre { get; set; }
        public Int32? Orden_cuaderno_carga { get; set; }

    }
}
