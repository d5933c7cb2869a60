/*
 * Flattened person row for grid display. It holds codes, full name, role flags, identification,
 * lifecycle dates, group lists, contact data, payment methods and notes, and it carries no
 * behaviour.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// Clase para la presentación de personas de grid
    /// Es la versión reducida de DTO_Grid_Personas.
    /// </summary>
    public class DTO_Grid_Personas_Reducido
    {
        public string Codigo { get; set; }

        public string Codigo_secundario { get; set; }

        public string NombreCompleto { get; set; }

        /// <summary>
        /// The role flags are independent nullable booleans, so one person can hold several roles
        /// at once, or have any flag unset.
        /// </summary>
        public Nullable<bool> Socio { get; set; }

        public Nullable<bool> Cliente { get; set; }

        public Nullable<bool> Proveedor { get; set; }

        public Nullable<bool> Transportista { get; set; }


        public Nullable<bool> Representante { get; set; }

        public string Tipo_identificacion { get; set; }
        
        public string Identificacion { get; set; }


        public Nullable<DateTime> Fecha_alta { get; set; }

        public Nullable<DateTime> Fecha_modificacion { get; set; }

        public Nullable<DateTime> Fecha_baja { get; set; }

        public string Estado_descripcion { get; set; }

        /// <summary>
        /// GruposPersona and NombresGruposPersona are single strings, so several groups arrive
        /// already joined in one value.
        /// </summary>
        public string GruposPersona { get; set; }

        public string NombresGruposPersona { get; set; }


        public string Telefono_particular { get; set; }

        public string Telefono_trabajo { get; set; }

        public string Email1 { get; set; }

        public string Movil { get; set; }

        public string Pais { get; set; }


        /// <summary>
        /// Separate payment-method keys apply to the person as client and as supplier, and either
        /// may be null.
        /// </summary>
        public Nullable<Int32> Fk_forma_pago_cliente { get; set; }

        public Nullable<Int32> Fk_forma_pago_proveedor { get; set; }


        public string Notas { get; set; }


        public string Notas_internas { get; set; }
    }




}
