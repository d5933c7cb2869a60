/*
 * Builds settlements from delivery notes and, when the settlement class is 2, rectifying
 * settlements from settlements already queried through the service. All steps share the lazily
 * created GeneratorDTO, which holds the filters, the series and the error list. The delivery-note
 * step must run first, and any error it records stops rectification.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BelteFen;
using CalreNix;
using NordeLin.Modelo;
using Globales;
using System.Windows.Controls;
using System.Collections.Concurrent;
using System.Windows;
using MilaRo.Data;
using MilaRo.Servicio;

namespace Aplicacion.Model
{
    public partial class LiquidacionesGenerator : BaseModel
    {
        public TextBlock ctlEstadoPB;
        public ProgressBar PB;
        private LiquidacionGeneratorDTO _Generator;
        /// <summary>
        /// Created on first access, so every method and caller works on the same DTO and its error
        /// list.
        /// </summary>
        public LiquidacionGeneratorDTO GeneratorDTO => _Generator ?? (_Generator = new LiquidacionGeneratorDTO());
        public ServicioClase serv;


        public bool HasErrors()
        {
            return GeneratorDTO.ErrorList.Count > 0;
        }

        /// <summary>
        /// A given origin percentage is returned unchanged; otherwise 25 of a base of 200 gives
        /// 12.50, and a zero base gives null rather than dividing by zero.
        /// </summary>
        private static decimal? GetPorcentajeReparto(decimal? porcentajeOrigen, decimal importe, decimal importeBase)
        {
            if (porcentajeOrigen != null)
                return porcentajeOrigen;
            if (importeBase == 0)
                return null;

            return Math.Round((importe / importeBase) * 100, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Regime 1 selects the agrarian book, any other non-null regime selects the general book,
        /// and null gives null.
        /// </summary>
        private string GetLibroPorRegimen(byte? regimenSS)
        {
            if (regimenSS == null)
                return null;

            if (regimenSS == 1)
            {
                return GeneratorDTO.LibroRegAgrario;
            }

            return GeneratorDTO.LibroRegGeneral;
        }


        public void GenerateLiquidaciones(SerieNumero serieNumero = null)
        {
            GenerateLiquidacionesFromAlbaranes(serieNumero);
            // Errors from the delivery-note step stop here, so no rectification runs on a failed
            // batch.
            if (GeneratorDTO.ErrorList.Any())
            {
                return;
            }

            if (GeneratorDTO.ClaseLiquidacion == 2)
                GenerateLiquidacionesRectificadas();
        }

        private void GenerateLiquidacionesRectificadas()
        {
            // These assignments stay in the DTO after the call, so later generation also uses the
            // rectification series without client series.
            GeneratorDTO.SerieDefecto = GeneratorDTO.SerieRectificadas;
            GeneratorDTO.SerieDefectoAgraria = GeneratorDTO.SerieRectificadasAgraria;
            GeneratorDTO.Usar_Serie_cliente = false;

            List<Liquidacione> ListLiquidaciones = serv.Proxi.Liquidaciones_GetLiquidacionesByClase(GeneratorDTO.Seccion.Codigo, GeneratorDTO.Campaña, GeneratorDTO.Centro, GeneratorDTO.Empresa, GeneratorDTO.TipoLiquidacion.ToShort(), GeneratorDTO.FechaInicio, GeneratorDTO.FechaFin, 1, true, GeneratorDTO.ListPersonas);


            GenerateLiquidaciones(ListLiquidaciones, false, 3, GeneratorDTO.NoAgruparRectificativas, GeneratorDTO.NoGenerarVencimientosRectificativas, GeneratorDTO.RectificativasSinRetendcionesDespuesImpuestos);

            if (GeneratorDTO.RectificarValoracionCampaña.ToBool())
            {
                List<Liquidacione> listLiqVal = serv.Proxi.Liquidaciones_GetLiquidacionesByClase(GeneratorDTO.Seccion.Codigo, GeneratorDTO.Campaña, GeneratorDTO.Centro, GeneratorDTO.Empresa, GeneratorDTO.TipoLiquidacion.ToShort(), GeneratorDTO.FechaInicio, GeneratorDTO.FechaFin, 4, true, GeneratorDTO.ListPersonas);

                // Each distinct series gets a free number only once; series already in the
                // dictionary keep their number.
                foreach (string serie in listLiqVal.Select(x => x.Serie).Distinct().ToList())
                {
                    if (!GeneratorDTO.DictSeriesNumeroPantalla.ContainsKey(serie))
                        GeneratorDTO.DictSeriesNumeroPantalla.Add(serie, OAS.Servicio.ProxiGetNumeroLibreSeries(serie, TipoSerie.RECTIFICATIVA));
                }


                // The generator is skipped when the query returns nothing.
                if (listLiqVal.Any())
                    GenerateLiquidaciones(listLiqVal, false, 4, GeneratorDTO.NoAgruparRectificativas, false, false);
            }
        }
    }
}
