/*
 * Serializable data holders for sales statistics. There is one object per article with its totals,
 * and one per document with its price and date. An article keeps its documents in a list created
 * on first access, and the price of its most recent document is derived from that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Globales
{
    [Serializable]
    public class ArticuloEstadisticas
    {
        private List<DocumentoImportePrecioEstadisticas> _listDocumentoImportePrecio = null;

        public string CodigoArticulo { get; set; }

        public string NombreArticulo { get; set; }
        public decimal ImporteBase { get; set; }

        public decimal Unidades { get; set; }

        public decimal PrecioMedio { get; set; }

        public DateTime Fecha_Ultim_Doc { get; set; }

        /// <summary>
        /// Takes the price of the document with the latest Fecha. Among equal dates, the earliest
        /// in the list wins because the ordering is stable. Returns null when there are no
        /// documents, without creating the list.
        /// </summary>
        public decimal? Ultimo_precio
        {
            get
            {
                if (_listDocumentoImportePrecio != null && _listDocumentoImportePrecio.Any())
                {
                    var _ultimo = _listDocumentoImportePrecio.OrderByDescending(x => x.Fecha).FirstOrDefault();
                    if ( _ultimo!=null)
                        return _ultimo.Precio;
                }

                return null;
            } 
        }

        /// <summary>
        /// Never returns null, because the first read creates and keeps an empty list.
        /// </summary>
        public List<DocumentoImportePrecioEstadisticas> ListDocumentoImportePrecio
        {
            get {
                return _listDocumentoImportePrecio ??
                        (_listDocumentoImportePrecio = new List<DocumentoImportePrecioEstadisticas>());

            }

            set { _listDocumentoImportePrecio = value; }
        }

        /// <summary>
        /// The "#" format rounds to a whole number and prints nothing for zero, so 12.6 gives "13
        /// unidades" and 0 gives " unidades".
        /// </summary>
        public string TotalSalesDisplayText
        {
            get { return Unidades.ToString("#") + " unidades"; }
        }
        /// <summary>
        /// Número de documentos que contiene el articulo
        /// </summary>
        public int Cuenta { get; set; }

        public ArticuloEstadisticas()
        {

        }
    }

    [Serializable]
    public class DocumentoImportePrecioEstadisticas
    {
        public string Serie { get; set; }

        public long Numero { get; set; }

        /// <summary>
        /// Precio sin IVA pero con descuentos aplicados
        /// </summary>
        public decimal ImporteBase { get; set; }

        public decimal Unidades { get; set; }

        public decimal Precio { get; set; }

        public DateTime Fecha { get; set; }

        public string TotalSalesDisplayText
        {
            get { return Unidades.ToString("#") + " unidades"; }
        }

        public int Cuenta { get; set; }

        public DocumentoImportePrecioEstadisticas()
        {

        }

    }


}
