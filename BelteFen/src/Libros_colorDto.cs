/*
 * Row with a two-character string code; DisplayValue concatenates code and description, so a null
 * becomes empty text rather than throwing, e.g. a null code gives " - X".
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen 
{
    public class Libros_colorDto
    {
        public string DisplayValue { get => Codigo + " - " + Descripcion; }
        [StringLength(2)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public byte? n_col_ventas_emcs { get; set; }

        [StringLength(10)]
        public string Inactivo_expedientes { get; set; }
    }
}
