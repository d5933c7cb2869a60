/*
 * A row with an IsChecked flag over a backing field, an Articulo, its Fecha_ultima_compra and
 * Precio_ultima_compra, and UltPrecioAlbaranOFactura as text.
 */
using System;
using System.Runtime.Serialization;

namespace Globales
{
    public class Dto_articulo_datos_precios_compra
    {
        private bool _isChecked;
        [DataMember]
        public bool IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; }
        }

        public DateTime? Fecha_ultima_compra { get; set; }

        public string Articulo { get; set; }

        public decimal? Precio_ultima_compra { get; set; }
        public string UltPrecioAlbaranOFactura { get; set; }

    }
}
