using System;
using System.Linq;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de los albaranes de venta: lo que piden de él las conversiones de pedidos en albaranes
    /// (la búsqueda de lotes de las líneas nuevas). Su versión completa de otra época es
    /// AlbaranesVentaModelOriginal.
    /// </summary>
    public partial class AlbaranesVentaModel
    {
        private readonly ServicioClase fhw = new ServicioClase();

        /// <summary>
        /// Nada si la línea no tiene cantidad. Los lotes de la línea se sustituyen sólo cuando el
        /// servicio propone alguno; si no, se quedan los que tuviera.
        /// </summary>
        public void BuscaLotes(Alb_venta_lineas linea, int centro)
        {
            if (!linea.Cantidad.HasValue)
            {
                return;
            }
            LineaLoteGenerica lineaBase = new LineaLoteGenerica
            {
                Almacen = null,
                Articulo = linea.Fk_articulo,
                Cantidad = linea.Cantidad.ToDecimal(),
                Lote = null,
                Centro = centro
            };
            var estado = fhw.Proxi.BuscaLotes(TipoSerie.SERIE_ALBARAN_VENTA, OAS.Usuari?.Id_usuario, BuscarLotesEnum.CopiaLineaFactura, lineaBase);
            fhw.Close();
            if (estado.Tag != null && estado.Tag.Any())
            {
                linea.Alb_venta_lineas_lotes.Clear();
                foreach (var lote in estado.Tag)
                {
                    Alb_venta_lineas_lotes l = new Alb_venta_lineas_lotes();
                    l.Id = Guid.NewGuid();
                    l.fk_Id_linea = linea.Id;
                    l.Cantidad = lote.Cantidad;
                    l.Lote = lote.Lote;
                    l.Almacen = lote.Almacen;
                    linea.Alb_venta_lineas_lotes.Add(l);
                }
            }
        }
    }
}
