using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Text.Json;
using BelteFen;

namespace CalreNix
{
    /// <summary>
    /// Saldo de los lotes en el tiempo, a partir de los movimientos de estoc
    /// (<see cref="BelteFen.SaldoLoteConsulta"/>). El blindaje comprueba, tras guardar,
    /// que un lote no se consume por debajo de sus entradas.
    /// </summary>
    public static class SaldoLotesDatos
    {
        /// <summary>
        /// Los movimientos de los lotes dados desde el inicio de la consolidación del inventario
        /// que corresponde a <paramref name="fechaMinima"/>
        /// (<see cref="BelteFen.SaldoLoteConsulta"/>).
        /// </summary>
        public static List<MovimientoSaldoDto> Movimientos(Entities db, DataManager dataManager,
                                                           IEnumerable<ClaveLoteDto> claves, DateTime fechaMinima)
        {
            // An empty key list returns no rows without touching the database or asking for the
            // consolidation date.
            string clavesJson = SaldoLoteConsulta.ClavesJson(claves);
            if (clavesJson == "[]")
                return new List<MovimientoSaldoDto>();

            // Reading from the start of the consolidation period rather than from fechaMinima
            // gives the lot balance at that point; starting later would miss earlier movements
            // that feed the balance.
            DateTime inicioConsolidacion = dataManager.getFechaInicioConsolidacionInventario(fechaMinima, db);

            // The keys arrive as one JSON array and are unpacked with OPENJSON into a table
            // variable, so any number of lots fits in a single parameter; DISTINCT drops repeated
            // keys so a movement is not returned twice by the join.
            const string sql = @"
DECLARE @K TABLE (A nvarchar(100) NOT NULL, M nvarchar(50) NOT NULL, L nvarchar(100) NOT NULL);
INSERT INTO @K (A, M, L) SELECT DISTINCT J.A, J.M, J.L FROM OPENJSON(@claves) WITH (A nvarchar(100) '$.A', M nvarchar(50) '$.M', L nvarchar(100) '$.L') J;
SELECT V.Articulo, V.Almacen, V.Lote, V.Fecha_hora, V.Cantidad, V.SerieTipoDoc, V.Serie_tipo_mov AS Serie, V.Num_movimiento AS Numero,
       V.Linea, V.SerieTipoDocDesc
FROM dbo.V_Movimientos_estoc V
INNER JOIN @K K ON V.Articulo = K.A AND V.Almacen = K.M AND V.Lote = K.L
WHERE V.Fecha_hora >= @desde AND V.Cantidad <> 0;";

            // The length -1 maps the parameter to nvarchar(max), so a long key list is not cut
            // short.
            var filas = db.ExecuteStoreQuery<MovimientoSaldoFilaDto>(sql,
                new SqlParameter("claves", SqlDbType.NVarChar, -1) { Value = clavesJson },
                new SqlParameter("desde", SqlDbType.DateTime) { Value = inicioConsolidacion }).ToList();
            return SaldoLoteConsulta.AMovimientos(filas);
        }

        /// Los movimientos que generó un documento concreto (tipo + serie + número), para
        /// poder compararlos tras guardar.
        public static List<MovimientoSaldoDto> MovimientosDocumento(Entities db, string serieTipoDoc, string serie, long numero)
        {
            const string sql = @"
SELECT V.Articulo, V.Almacen, V.Lote, V.Fecha_hora, V.Cantidad, V.SerieTipoDoc, V.Serie_tipo_mov AS Serie, V.Num_movimiento AS Numero,
       V.Linea, V.SerieTipoDocDesc
FROM dbo.V_Movimientos_estoc V
WHERE V.SerieTipoDoc = @tipo AND V.Serie_tipo_mov = @serie AND V.Num_movimiento = @numero AND V.Cantidad <> 0;";
            var filas = db.ExecuteStoreQuery<MovimientoSaldoFilaDto>(sql,
                new SqlParameter("tipo", SqlDbType.NVarChar, 50) { Value = serieTipoDoc },
                new SqlParameter("serie", SqlDbType.NVarChar, 50) { Value = serie ?? "" },
                new SqlParameter("numero", SqlDbType.BigInt) { Value = numero }).ToList();
            return SaldoLoteConsulta.AMovimientos(filas);
        }

        /// <summary>
        /// Comprueba un guardado ya escrito en la base de datos: que ningún lote baja por debajo
        /// de sus entradas y, con <paramref name="consumosPorHora"/>, que ningún consumo con lote
        /// se quedó sin estoc. Si alguna comprobación falla lanza InvalidOperationException.
        /// </summary>
        public static void ComprobarTrasGuardar(Entities db, DataManager dataManager,
                                                string serieTipoDoc, string serie, long numero,
                                                List<MovimientoSaldoDto> antes,
                                                bool borrado = false, bool consumosPorHora = false)
        {
            // After a deletion the document has no movements left, so the list after saving is
            // empty instead of being read back.
            List<MovimientoSaldoDto> despues = borrado
                ? new List<MovimientoSaldoDto>()
                : MovimientosDocumento(db, serieTipoDoc, serie, numero);
            // Both checks run before anything is thrown, so one exception reports every breach
            // joined by line breaks.
            List<string> errores = ErroresBlindaje(db, dataManager, serieTipoDoc, serie, numero, antes, despues);
            if (consumosPorHora)
                errores.AddRange(ErroresConsumosPorHora(db, dataManager, serieTipoDoc, serie, numero, antes, despues));
            if (errores.Count > 0)
                throw new InvalidOperationException(string.Join(Environment.NewLine, errores));
        }

        /// <summary>
        /// Código y descripción de los artículos dados que llevan lote. Solo se traen los campos
        /// necesarios, nunca el artículo entero.
        /// </summary>
        public static Dictionary<string, string> ArticulosConLote(Entities db, IEnumerable<string> articulos)
        {
            // Blank codes are dropped and the rest trimmed and de-duplicated before the query, so
            // Contains sends each code once; with nothing left no query is run.
            List<string> claves = articulos.Where(a => !string.IsNullOrWhiteSpace(a)).Select(a => a.Trim()).Distinct().ToList();
            if (claves.Count == 0)
                return new Dictionary<string, string>();

            var filas = db.Articulos
                .Where(a => claves.Contains(a.Codigo))
                .Select(a => new { a.Codigo, a.Descripcion, a.Estado_inventario, a.Seleccion_lotes })
                .ToList();
            // Only articles with Estado_inventario 0 and Seleccion_lotes other than 2 count as
            // lot-tracked; the filter runs in memory over the few fields read.
            return filas
                .Where(a => a.Estado_inventario == 0 && a.Seleccion_lotes != 2)
                .ToDictionary(a => a.Codigo, a => a.Descripcion);
        }

        /* ------------------------ Blindaje ------------------------ */

        /// <summary>
        /// Comprueba que ningún lote baja por debajo de sus entradas tras un guardado.
        /// </summary>
        public static List<string> ErroresBlindaje(Entities db, DataManager dataManager,
                                                   string serieTipoDoc, string serie, long numero,
                                                   ICollection<MovimientoSaldoDto> antes,
                                                   ICollection<MovimientoSaldoDto> despues)
        {
            var errores = new List<string>();

            // Solo las entradas con lote que tenía el documento antes de guardar.
            List<MovimientoSaldoDto> entradasAnteriores = antes.Where(m => m.Entrada && m.Fecha_hora != null && !string.IsNullOrWhiteSpace(m.Lote)).ToList();
            // A document with no dated entradas that carry a lot cannot leave a lot below its
            // receipts, so there is nothing to check.
            if (entradasAnteriores.Count == 0)
                return errores;

            Dictionary<string, string> articulos = ArticulosConLote(db, entradasAnteriores.Select(m => m.Articulo));
            List<ClaveLoteDto> lotes = entradasAnteriores
                .Where(m => articulos.ContainsKey(m.Articulo))
                .Select(m => new ClaveLoteDto { Articulo = m.Articulo, Almacen = m.Almacen, Lote = m.Lote })
                .ToList();
            // Entradas of articles that are not lot-tracked are left out; if none remain the
            // movements query is skipped.
            if (lotes.Count == 0)
                return errores;

            // The earliest date among both the old and the new movements sets the window, so a
            // line moved earlier or later in time is still covered; the query then starts at the
            // consolidation date that contains it, not at this date.
            DateTime fechaMinima = antes.Concat(despues).Where(m => m.Fecha_hora != null).Min(m => m.Fecha_hora.Value);
            List<MovimientoSaldoDto> movs = Movimientos(db, dataManager, lotes, fechaMinima);
            (List<MovimientoSaldoDto> documento, List<MovimientoSaldoDto> resto) = SaldoLoteConsulta.Separar(movs, serieTipoDoc, serie, numero);

            // The movements before saving are passed in full, not only the entradas, so
            // EntradasConsumidas sees everything the document held on lot-tracked articles.
            List<MovimientoSaldoDto> salidas = antes.Where(m => articulos.ContainsKey(m.Articulo)).ToList();
            foreach (EntradaConsumidaDto rota in SaldoLoteEnElTiempo.EntradasConsumidas(documento, salidas, despues))
            {
                // An article code missing from the dictionary gives a null name, and the message
                // is built without it.
                string nombre; string nombreArticulo = articulos.TryGetValue(rota.Articulo, out nombre) ? nombre : null;
                errores.Add(SaldoLoteEnElTiempo.MensajeEntrada(rota, nombreArticulo));
            }
            return errores;
        }

        /// <summary>
        /// Comprueba que ningún consumo con lote del documento guardado se quedó sin estoc.
        /// </summary>
        public static List<string> ErroresConsumosPorHora(Entities db, DataManager dataManager,
                                                          string serieTipoDoc, string serie, long numero,
                                                          ICollection<MovimientoSaldoDto> antes,
                                                          ICollection<MovimientoSaldoDto> despues)
        {
            var errores = new List<string>();

            // Solo los consumos con fecha y lote.
            List<MovimientoSaldoDto> consumos = despues.Where(m => !m.Entrada && m.Fecha_hora != null && !string.IsNullOrWhiteSpace(m.Lote)).ToList();
            if (consumos.Count == 0)
                return errores;

            Dictionary<string, string> articulos = ArticulosConLote(db, consumos.Select(m => m.Articulo));
            List<ClaveLoteDto> lotes = consumos
                .Where(m => articulos.ContainsKey(m.Articulo))
                .Select(m => new ClaveLoteDto { Articulo = m.Articulo, Almacen = m.Almacen, Lote = m.Lote })
                .ToList();
            if (lotes.Count == 0)
                return errores;

            // Only the movements after saving are used here; every consumo kept has a Fecha_hora,
            // so Value cannot be null.
            DateTime fechaMinima = consumos.Min(m => m.Fecha_hora.Value);
            List<MovimientoSaldoDto> movs = Movimientos(db, dataManager, lotes, fechaMinima);
            (List<MovimientoSaldoDto> documento, List<MovimientoSaldoDto> resto) = SaldoLoteConsulta.Separar(movs, serieTipoDoc, serie, numero);

            List<MovimientoSaldoDto> consumosConLote = despues.Where(m => articulos.ContainsKey(m.Articulo)).ToList();
            foreach (ConsumoSinEstocDto sinEstoc in SaldoLoteEnElTiempo.ConsumosSinEstoc(documento, antes, consumosConLote))
            {
                string nombre; string nombreArticulo = articulos.TryGetValue(sinEstoc.Consumo.Articulo, out nombre) ? nombre : null;
                // The line number of the consumo goes first so each error points at the document
                // line that caused it.
                errores.Add($"Línea {sinEstoc.Consumo.Linea}: " + SaldoLoteEnElTiempo.MensajeConsumo(sinEstoc, nombreArticulo));
            }
            return errores;
        }
    }
}
