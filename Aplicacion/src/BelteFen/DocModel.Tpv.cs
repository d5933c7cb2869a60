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
    /// factura de venta y la serie con que se factura) y la copia del documento guardado en su
    /// entidad.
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
        /// La serie de facturas de venta con que se factura una venta del TPV: la dada en
        /// <paramref name="serieDefecto"/> y, por este orden, la de la persona, la del centro, la de
        /// facturas de la serie de albaranes y, con <paramref name="usarParametros"/>, la de los
        /// parámetros generales. Null si ninguna da una serie que exista.
        /// <paramref name="deParametros"/> dice si la serie salió de los parámetros generales.
        /// </summary>
        public Series_facturas_ventaDto GetSerieFacturaVenta(bool usarParametros, int? centro, string serieAlbaran, string persona, string serieDefecto, out bool deParametros)
        {
            deParametros = false;
            var candidatas = new[]
            {
                serieDefecto,
                string.IsNullOrEmpty(persona) ? null : OAS.Uow.Personas.Get(persona)?.Fk_serie_fac_venta,
                OAS.colCentros.FirstOrDefault(c => c.Codigo == centro)?.Fk_serie_fac_venta,
                OAS.colSeriesAlbaranesVenta.FirstOrDefault(s => s.Serie == serieAlbaran)?.Fk_serie_fac_venta
            };
            foreach (string candidata in candidatas.Where(s => !string.IsNullOrEmpty(s)))
            {
                Series_facturas_ventaDto serie = OAS.colSeriesFacturasVenta.FirstOrDefault(s => s.Serie == candidata);
                if (serie != null)
                {
                    return serie;
                }
            }
            if (!usarParametros)
            {
                return null;
            }
            Series_facturas_ventaDto deParam = OAS.colSeriesFacturasVenta.FirstOrDefault(s => s.Serie == OAS.ParametrosGenerales?.Serie_facturas_venta);
            deParametros = deParam != null;
            return deParam;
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
