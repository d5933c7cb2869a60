/*
 * Supplies helper objects whose methods act as converters and predicates when needs statistics are
 * filtered. ConversionesEstadisticas turns DTOs into statistics records and reads their article,
 * quantity and historical flag. FiltrosLinea holds the state for one line: its article data and
 * two starting dates. The month filters keep a month number plus a reference to that shared
 * FiltrosLinea, so it must be filled in before their predicates run.
 */
using System;
using System.Windows.Controls;
using BelteFen;
using Globales;

namespace Aplicacion.Views
{
    public partial class ctlEstadisticasNecesidades : UserControl, Aplicacion.Interfaces.IImportacionesIncidencias
    {
        /// <summary>
        /// The attribute applies to ConversionesEstadisticas below; the blank line does not detach
        /// it.
        /// </summary>
        [Serializable]

        private sealed class ConversionesEstadisticas
        {
            /// <summary>
            /// Copies each field straight across. The two casts turn stored numbers into enum
            /// values without checking them, so an undefined number passes through as an unnamed
            /// enum value.
            /// </summary>
            internal ArticuloNecesidadesEstadisticas ConvertirDto(ArticuloNecesidadesEstadisticasDto x)
            {
                return new ArticuloNecesidadesEstadisticas
                {
                    Articulo = x.Articulo,
                    DescArticulo = x.DescArticulo,
                    Mes = x.Mes,
                    Año = x.Año,
                    Cantidad = x.Cantidad,
                    DescDO = x.DescDO,
                    TipoVino = x.TipoVino,
                    TipoPeriodo = (TipoPeriodoEnum)x.TipoPeriodo,
                    DatoRealPrevision = (DatoRealPrevisionEnum)x.DatoRealPrevision,
                    Desc_color = x.Desc_color,
                    Estoc_minimo = x.Estoc_minimo

                };
            }

            internal string ObtenerArticulo(ArticuloNecesidadesEstadisticas x)
            {
                return x.Articulo;
            }

            internal bool EsHistorico(ArticuloNecesidadesEstadisticas x)
            {
                // Only the previous-year period type (Anterior) counts as historical; every other
                // value is treated as not historical.
                return x.TipoPeriodo == TipoPeriodoEnum.Anterior;
            }

            internal decimal ObtenerCantidad(ArticuloNecesidadesEstadisticas x)
            {
                return x.Cantidad;
            }
        }

        /// <summary>
        /// Predicates read these fields when called, not when created, so linea and datosArticulo
        /// must be assigned before any of them run, and later changes affect later calls.
        /// </summary>
        private sealed class FiltrosLinea
        {
            public NecesidadEstadisticaLinea linea;

            public ArticuloNecesidadesEstadisticas datosArticulo;

            public DateTime fechaInicialAñoAnterior;

            public DateTime fechaInicialAñoActual;

            public Func<ArticuloNecesidadesEstadisticas, bool> filtroArticulo;

            public Func<ArticuloNecesidadesEstadisticas, bool> filtroMesAñoAnterior;

            public Func<ArticuloNecesidadesEstadisticas, bool> filtroMesAñoActual;

            internal bool CoincideArticuloLote(ArticuloLoteCantidadDTO x)
            {
                return x.Articulo == linea.Articulo;
            }

            internal bool CoincideArticulo(ArticuloNecesidadesEstadisticas x)
            {
                return x.Articulo == datosArticulo.Articulo;
            }

            internal bool EsMesInicialAñoAnterior(ArticuloNecesidadesEstadisticas x)
            {
                // Only year and month are compared, so the day and time of the stored date are
                // ignored and any record in that calendar month matches.
                return x.Año == fechaInicialAñoAnterior.Year && x.Mes == fechaInicialAñoAnterior.Month;
            }

            internal bool EsMesInicialAñoActual(ArticuloNecesidadesEstadisticas x)
            {
                return x.Año == fechaInicialAñoActual.Year && x.Mes == fechaInicialAñoActual.Month;
            }

            internal bool CoincideMesInicialAñoActual(ArticuloNecesidadesEstadisticas x)
            {
                return x.Año == fechaInicialAñoActual.Year && x.Mes == fechaInicialAñoActual.Month;
            }
        }

        private sealed class FiltroMesAñoAnterior
        {
            public int i;

            public FiltrosLinea filtros;

            /// <summary>
            /// The year comes from the shared previous-year start date and the month from i. With i
            /// set to 5, only records of month 5 in that year match, whatever month the start date
            /// falls in.
            /// </summary>
            internal bool CoincideMes(ArticuloNecesidadesEstadisticas x)
            {
                return x.Año == filtros.fechaInicialAñoAnterior.Year && x.Mes == i;
            }
        }

        private sealed class FiltroMesAñoAnteriorTotal
        {
            public int i;

            public FiltrosLinea filtros;

            internal bool CoincideMes(ArticuloNecesidadesEstadisticas x)
            {
                return x.Año == filtros.fechaInicialAñoAnterior.Year && x.Mes == i;
            }
        }
    }
}
