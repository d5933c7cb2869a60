using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Columna de una rejilla que guarda sus cambios en la tabla (XamDataGridExtension.Tabla_para_actualizar):
    /// sabe si es de la clave primaria de esa tabla, y entonces no se abre a la edición directa.
    /// </summary>
    public class FieldExtension : Field
    {
        /// <summary>Cierto si la columna es de la clave primaria de la tabla que se actualiza.</summary>
        public bool? CampoClave { get; set; }
    }
}
