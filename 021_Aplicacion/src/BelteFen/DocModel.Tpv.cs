using Aplicacion;
using Aplicacion.Model;
using CalreNix;
using Globales;
using Mapster;
using System.Linq;

namespace BelteFen
{
    /// <summary>
    /// Lo que el TPV pide al motor de documentos: facturar un tique o un albarán (conversión a
    /// factura de venta; la serie con que se factura está en DocModel.Tpvfs) y la copia del
    /// documento guardado en su entidad.
    /// </summary>
    public partial class DocModel
    {
        /// <summary>
        /// La factura de venta nueva (sin número) del albarán de venta del modelo. Con
        /// <paramref name="serie"/> se factura en esa serie; vacía, en la que dan las reglas de
        /// conversión (persona, serie del albarán, centro, parámetros).
        /// </summary>
        public DocDto ConvertNewAlbVentaToNewFacVenta(bool aplicaLadoDestino = true, string serie = "")
        {
            return ConvierteAFacturaVenta(aplicaLadoDestino, serie);
        }

        /// <summary>
        /// La factura de venta nueva (sin número) del tique (factura simplificada) del modelo, con
        /// la serie dada o, vacía, la de las reglas de conversión.
        /// </summary>
        public DocDto ConvertNewFacSimplToNewFacVenta(bool aplicaLadoDestino = true, string serie = "")
        {
            return ConvierteAFacturaVenta(aplicaLadoDestino, serie);
        }

        private DocDto ConvierteAFacturaVenta(bool aplicaLadoDestino, string serie)
        {
            DocDto factura = ConversorDocumentos.Convertir(doc, TipoDoc.Facturas_venta, null, aplicaLadoDestino);
            if (!string.IsNullOrEmpty(serie))
            {
                factura.Serie = serie;
            }
            return factura;
        }

        /// <summary>
        /// La entidad <typeparamref name="T"/> con los datos de cabecera del documento (serie,
        /// número, totales...), marcada con el estado dado.
        /// </summary>
        public T CopyDocToEntity<T>(DocDto documento, ObjectState estado) where T : class, IObjectWithChangeTracker
        {
            T entidad = documento.Adapt<T>();
            entidad.ChangeTracker.State = estado;
            return entidad;
        }
    }
}
