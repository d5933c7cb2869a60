using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Model;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Colecciones de la sesión que usan las pantallas de Views D a I (formas de envío, estados de
    /// expediente, grupos de escandallo y de parámetros de análisis, series de otros documentos y de
    /// facturas simplificadas).
    /// </summary>
    public static partial class OAS
    {
        public static readonly ColeccionCache<Formas_envioDto> colFormasEnvio =
            new ColeccionCache<Formas_envioDto>(() => Uow.FormasEnvio.GetAll());

        public static readonly ColeccionCache<Expediente_estadosDto> colExpedienteEstados =
            new ColeccionCache<Expediente_estadosDto>(() => Uow.ExpedienteEstados.GetAll());

        public static readonly ColeccionCache<Escandallo_gruposDto> colEscandalloGrupos =
            new ColeccionCache<Escandallo_gruposDto>(() => Uow.EscandalloGrupos.GetAll());

        public static readonly ColeccionCache<Param_analisis_gruposDto> ColParamAnalisisGrupos =
            new ColeccionCache<Param_analisis_gruposDto>(() => Uow.ParamAnalisisGrupos.GetAll());

        public static readonly ColeccionCache<Personas_gruposDto> ColPersonasGrupos =
            new ColeccionCache<Personas_gruposDto>(() => Uow.PersonasGrupos.GetAll());

        /// <summary>Las series de facturas simplificadas que no están cerradas.</summary>
        public static List<Series_facturas_venta_simplDto> colSeriesFactVentaSimplActivas =>
            colSeriesFactVentaSimpl.Where(s => s.Cerrada != true).ToList();
    }
}
