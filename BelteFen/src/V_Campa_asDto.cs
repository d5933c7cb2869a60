using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Representa la vista de las campañas registradas en el sistema.
    /// </summary>
    public class V_CampañasDto
    {
        /// <summary>
        /// Código de la campaña convertido a cadena.
        /// </summary>
        public string CodigoString
        {
            get
            {
                // Computed on every read from Codigo, so it never goes stale. Integer formatting
                // adds no separators, so 2024 gives "2024".
                return Codigo.ToString();
            }
        }

        /// <summary>
        /// Valor combinado del código y la descripción, mostrado en la interfaz de usuario.
        /// </summary>
        public string DisplayValue
        {
            get
            {
                // Recomputed on each read. A null Descripcion concatenates as empty, so Codigo 7
                // with no description shows "7 - ".
                return Codigo.ToString() + " - " + Descripcion;
            }
        }

        /// <summary>
        /// Código único que identifica la campaña.
        /// </summary>
        public int Codigo { get; set; }
        /// <summary>
        /// Descripción de la campaña.
        /// </summary>
        [StringLength(50)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Fecha de inicio de la campaña.
        /// </summary>
        public DateTime? Fecha_inicio { get; set; }

        /// <summary>
        /// Fecha de finalización de la campaña.
        /// </summary>
        public DateTime? Fecha_fin { get; set; }

        /// <summary>
        /// Fecha en la que se cerró la campaña.
        /// </summary>
        public DateTime? Fecha_cierre { get; set; }

        /// <summary>
        /// Código del reparto asociado a esta campaña, si existe.
        /// </summary>
        public short? Fk_codigo_reparto { get; set; }

        /// <summary>
        /// Indica si la campaña está cerrada (1 = cerrada, 0 = abierta).
        /// </summary>
        public int Cerrada { get; set; }
    }
}
