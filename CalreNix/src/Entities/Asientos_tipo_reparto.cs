/*
 * Holds one Asientos_tipo_reparto row: an int codigo, a descripcion, three bool flags and an
 * Asientos_copage reference.
 */
namespace Entities
{
    public partial class Asientos_tipo_reparto
    {
        public int codigo { get; set; }
        public string descripcion { get; set; }
        public bool Tipo_reparto_habitual { get; set; }
        public bool Integracion_alralia { get; set; }
        public bool Integracion_alralia_producto { get; set; }
    
        public virtual Asientos_copage Asientos_copage { get; set; }
    }
}
