using System.Collections.Generic;
using System.Linq;
using Aplicacion.Model;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Las listas maestras que leen las pantallas de Views de la L a la Z.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Las series de facturas de venta que no están cerradas.</summary>
        public static List<Series_facturas_ventaDto> colSeriesFacturasVentaActivas =>
            colSeriesFacturasVenta.Where(s => s.Cerrada != true).ToList();
            public static readonly ColeccionCache<Motivos_devolucionDto> colMotivosDevolucion =
            new ColeccionCache<Motivos_devolucionDto>(() => Uow.MotivosDevolucion.GetAll());

        public static readonly ColeccionCache<Operaciones_gruposDto> colOperacionesGrupos =
            new ColeccionCache<Operaciones_gruposDto>(() => Uow.OperacionesGrupos.GetAll());

        public static readonly ColeccionCache<Tipos_seccionesDto> colTiposSeccion =
            new ColeccionCache<Tipos_seccionesDto>(() => Uow.TiposSecciones.GetAll());

        public static readonly ColeccionCache<Series_calidadDto> colSeriesCalidad =
            new ColeccionCache<Series_calidadDto>(() => Uow.SeriesCalidad.GetAll());

        public static readonly ColeccionCache<Series_documentos_pagoDto> colSeriesDocumentosPago =
            new ColeccionCache<Series_documentos_pagoDto>(() => Uow.SeriesDocumentosPago.GetAll());

        public static readonly ColeccionCache<Series_documentos_sepaDto> ColSeriesDocumentosSepa =
            new ColeccionCache<Series_documentos_sepaDto>(() => Uow.SeriesDocumentosSepa.GetAll());

        public static readonly ColeccionCache<Documentacion_tiposDto> colDocumentacionTipos =
            new ColeccionCache<Documentacion_tiposDto>(() => Uow.DocumentacionTipos.GetAll());

        public static readonly ColeccionCache<Zonas_repartoDto> colZonasReparto =
            new ColeccionCache<Zonas_repartoDto>(() => Uow.ZonasReparto.GetAll());

        public static readonly ColeccionCache<Zonas_vinicolasDto> ColZonasVinicolas =
            new ColeccionCache<Zonas_vinicolasDto>(() => Uow.ZonasVinicolas.GetAll());

        public static readonly ColeccionCache<Series_otros_documentosDto> colSeriesOtrosDoc =
            new ColeccionCache<Series_otros_documentosDto>(() => Uow.SeriesOtrosDocumentos.GetAll());

        public static readonly ColeccionCache<Series_liquidaciones_tercerosDto> colSeriesLiquidacionesTerceros =
            new ColeccionCache<Series_liquidaciones_tercerosDto>(() => Uow.SeriesLiquidacionesTerceros.GetAll());

        /// <summary>
        /// Habilita los botones de mantenimiento de la barra principal para el estado de la pantalla
        /// activa: nuevo, editar, borrar, guardar, cancelar e imprimir; duplicar sólo cambia si se da.
        /// </summary>
        public static void BotonesBarraPrincipal(bool nuevo, bool editar = false, bool borrar = false, bool guardar = false,
            bool cancelar = false, bool imprimir = false, bool? duplicar = null)
        {
            BotonesBarraPrincipal((bool?)nuevo, editar, borrar, guardar, cancelar, imprimir, duplicar);
        }
    }
}
