using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Clase que representa los idiomas que contiene la aplicacion
    /// </summary>
    public class IdiomasDto
    {
        /// <summary>
        /// Codigo is limited to 10 characters and Aux_codigo to 2, checked only when validation is
        /// run.
        /// </summary>
        [StringLength(10)]
        public string Codigo { get; set; }

        /// <summary>
        /// Descripcion del idioma, deberia de ser el nombre del proprio idioma. Por ejemplo "English", "Castellano"...
        /// </summary>
        [StringLength(100)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Not stored; it is built on each read, e.g. "es - Castellano", with an empty text when
        /// Descripcion is null.
        /// </summary>
        public string DisplayValue
        {
            get { return Codigo + " - " + (Descripcion ?? string.Empty); }
        }

        /// <summary>
        /// Codigo ISO639 del idioma
        /// </summary>
        [StringLength(2)]
        public string Aux_codigo { get; set; }

    }
}
