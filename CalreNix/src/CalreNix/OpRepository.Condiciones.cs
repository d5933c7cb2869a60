/*
 * Turns production conditions into OP ids and into the ids of those OPs' closures. Each condition
 * becomes one database query over Ops. The ids from all conditions are merged without repeats. The
 * closure lookup runs only when at least one OP matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using BelteFen;

namespace CalreNix
{
    public partial class OpRepository
    {
        /// <summary>
        /// OPs que cumplen la condición, con los mismos filtros que Op_GetDatasetOpCerradasCondiciones.
        /// </summary>
        private List<Op> GetOpsByCondicion(ProduccionCondicion cond)
        {
            // A list that is null or empty switches its filter off, so a condition with no lists
            // filters only by dates and numbers.
            bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
            bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
            bool hasCentros = cond.ListCentros != null && cond.ListCentros.Any();
            bool hasDOs = cond.ListDOs != null && cond.ListDOs.Any();
            bool hasEstados = cond.ListEstados != null && cond.ListEstados.Any();
            bool hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
            var listclientes = cond.ListClientes;
            // Articulo is loaded with each OP. A date filter applies only when the condition has
            // its start date and the OP has that date, so OPs without the date pass. With
            // FechaInicio set and no FechaFin, the range has no upper end. NumeroDesde or
            // NumeroHasta equal to long.MinValue or long.MaxValue means no bound: Desde 100 with
            // Hasta long.MaxValue keeps OPs numbered 100 and up.
            return db.Ops.Include("Articulo")
                .Where(x =>
                    (!cond.FechaInicio.HasValue || !x.Fecha_inicio.HasValue || (x.Fecha_inicio >= cond.FechaInicio && x.Fecha_inicio <= cond.FechaFin || x.Fecha_inicio >= cond.FechaInicio && !cond.FechaFin.HasValue))
                    && (!cond.FechaPrevistaFinDesde.HasValue || !x.Fecha.HasValue || (x.Fecha >= cond.FechaPrevistaFinDesde && x.Fecha <= cond.FechaPrevistaFinHasta))
                    && (!cond.FechaRealFinDesde.HasValue || !x.Fecha_fin.HasValue || (x.Fecha_fin >= cond.FechaRealFinDesde && x.Fecha_fin <= cond.FechaRealFinHasta))
                    && (!(hasClientes) || (!string.IsNullOrEmpty(x.Fk_persona) && listclientes.Contains(x.Fk_persona)))
                    && ((!(hasSeries)) || (cond.ListSeries.Contains(x.Fk_serie)))
                    && ((!hasCentros) || cond.ListCentros.Contains(x.Fk_centro))
                    && ((!hasDOs) || (x.Articulo.Fk_do != null && cond.ListDOs.Contains(x.Articulo.Fk_do.Value)))
                    && ((!hasEstados) || cond.ListEstados.Contains(x.Estado.Value))
                    && ((!hasArticulos) || cond.ListArticulos.Contains(x.Fk_articulo))
                    && (cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue || x.Numero >= cond.NumeroDesde)
                    && (cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || x.Numero <= cond.NumeroHasta)
                   ).ToList();
        }

        /// <summary>
        /// Ids de las OPs que cumplen alguna de las condiciones, cada una una sola vez.
        /// </summary>
        private List<Guid> OP_GetListIdsOpByCondiciones(List<ProduccionCondicion> condiciones)
        {
            var ids = new List<Guid>();
            foreach (ProduccionCondicion cond in condiciones)
            {
                // ToList runs the query and the repeat check before AddRange, so ids is not read
                // while it grows. An id already taken by an earlier condition is skipped.
                ids.AddRange(GetOpsByCondicion(cond).Select(x => x.Id).Where(id => !ids.Contains(id)).ToList());
            }
            return ids;
        }

        /// <summary>
        /// Ids de los cierres de las OPs que cumplen alguna de las condiciones.
        /// </summary>
        private List<Guid> GetListaIdsCierreByCondicion(List<ProduccionCondicion> condiciones)
        {
            var idsOp = OP_GetListIdsOpByCondiciones(condiciones);
            // When no OP matched, the closure query is never run.
            if (!idsOp.Any()) return new List<Guid>();
            return db.Op_cierres.Where(x => idsOp.Contains(x.Fk_op)).Select(x => x.Id).ToList();
        }
    }
}
