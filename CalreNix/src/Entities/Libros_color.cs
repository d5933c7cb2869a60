/*
 * Holds a Libros_color code, description, n_col_ventas_emcs and optional Inactivo_expedientes
 * flag, plus a Libro_calidades reference.
 */
namespace Entities
{
    using System;
    
    public partial class Libros_color
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string n_col_ventas_emcs { get; set; }
        public Nullable<bool> Inactivo_expedientes { get; set; }
    
        public virtual Libro_calidades Libro_calidades { get; set; }
    }
}
