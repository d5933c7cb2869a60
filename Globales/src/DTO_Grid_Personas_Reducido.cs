/*
 * A reduced person row for display, with nullable flags, identification, dates, contact strings,
 * group strings, country, payment keys and notes. All properties are plain auto-properties with no
 * checks.
 */
using System;

namespace Globales
{
    public class DTO_Grid_Personas_Reducido
    {
        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states (true, false, null), so a grid or filter must
        /// treat null as "not set" rather than false.
        /// </summary>
        public Nullable<bool> Socio { get; set; }
        public Nullable<bool> Cliente { get; set; }
        public Nullable<bool> Proveedor { get; set; }
        public Nullable<bool> Transportista { get; set; }
        public Nullable<bool> Representante { get; set; }
        public string Tipo_identificacion { get; set; }
        public string Identificacion { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Estado_descripcion { get; set; }
        public string GruposPersona { get; set; }
        public string NombresGruposPersona { get; set; }
        public string Telefono_particular { get; set; }
        public string Telefono_trabajo { get; set; }
        public string Email1 { get; set; }
        public string Movil { get; set; }

        public string Pais { get; set; }
        /// <summary>
        /// Both payment keys are nullable ints. Null means no key was set, which is distinct from a
        /// key of zero.
        /// </summary>
        public int? Fk_forma_pago_cliente { get; set; }
        public int? Fk_orma_pago_proveedor { get; set; }
        public string Notas { get; set; }
        public string Notas_internas { get; set; }

    }
}
