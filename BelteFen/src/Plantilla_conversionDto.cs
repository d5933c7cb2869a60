/*
 * A coded template with a description and its child lines carried in the same object.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Plantilla_conversionDto
    {
        public string DisplayValue
        {
            get { return this.Codigo.ToString() + " - " + this.Descripcion; }
        }

        public int Codigo { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Starts as an empty list, so a template with no lines can be iterated without a null
        /// check.
        /// </summary>
        public List<Plantilla_conversion_lineaDto> Plantilla_conversion_linea { get; set; } = new List<Plantilla_conversion_lineaDto>();
    }
}
