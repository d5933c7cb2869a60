/*
 * Describes one warehouse's capacity and usage together with the lots it holds. ListLotes is
 * created lazily, so callers always get a list back.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class AlmacenCantidadesDto
    {
        public string Almacen_codigo { get; set; }
        public string Almacen_descripcion { get; set; }
        public decimal Capacidad { get; set; }
        public decimal Capacidad_total_en_uso { get; set; }
        public decimal Porcentaje_en_uso { get; set; }
        public string ECO { get; set; }

        private List<AlmacenCantidadesLoteDto> _ListLotes;
        public List<AlmacenCantidadesLoteDto> ListLotes
        {
            // The getter creates an empty list on the first read. Even after the property is set
            // to null, the next read returns a fresh empty list instead of null.
            get { return _ListLotes ?? (_ListLotes = new List<AlmacenCantidadesLoteDto>()); }
            set { _ListLotes = value; }
        }
    }
}
