using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BelteFen {

    /// <summary>
    /// Simula el saldo de un lote a lo largo del tiempo y detecta, ANTES de escribir en base de datos,
    /// si un cambio de fecha o de cantidad deja un consumo sin estoc.
    ///
    /// Orden dentro de una misma fecha y hora:
    ///  · fase 0: las entradas;
    ///  · fase 1: los consumos de otros documentos;
    ///  · fase 2: los consumos del propio documento;
    ///  · fase 3: las entradas que tienen un consumo del mismo documento a la misma hora.
    ///
    /// CLAVE DEL GRUPO: artículo, almacén y lote, recortados (ver ClaveDe).
    /// </summary>
    public static class SaldoLoteEnElTiempo {

        /// <summary>
        /// Consumos del documento, nuevos o cambiados, que tras el cambio dejan el lote en negativo.
        /// </summary>
        public static List<ConsumoSinEstocDto> ConsumosSinEstoc(IEnumerable<MovimientoSaldoDto> otros,
                                                            IEnumerable<MovimientoSaldoDto> antes,
                                                            IEnumerable<MovimientoSaldoDto> despues) {
            // Null inputs become empty lists; moves without a date, with zero quantity or with a
            // blank lot are dropped before any simulation.
            var ajenos = Validos(otros);
            var propiosAntes = Validos(antes);
            var propiosDespues = Validos(despues);

            // Lo que CAMBIA de verdad, por FIRMA y no por identidad (ver Firma). Solo los CONSUMOS
            // del documento.
            var cambios = NuevosOCambiados(propiosAntes, propiosDespues.Where(m => !m.Entrada));
            var avisos = new List<ConsumoSinEstocDto>();
            // Nothing changed among the document's consumptions, so no warning is possible and the
            // timeline is never built.
            if (cambios.Count == 0) return avisos;

            // Only lots touched by a changed consumption are simulated; other lots of the document
            // are ignored.
            var clavesAjenas = new HashSet<string>(cambios.Select(m => m.Clave));
            foreach (var clave in clavesAjenas) {
                // The document's own moves come from the after state, so the timeline reflects the
                // balance once the change is saved.
                var linea = Linea(ajenos.Where(m => m.Clave == clave), propiosDespues.Where(m => m.Clave == clave));
                decimal saldo = 0;
                foreach (var ev in linea) {
                    decimal antesDe = saldo;
                    saldo += ev.Mov.Entrada ? ev.Mov.Cantidad : -ev.Mov.Cantidad;
                    // Solo los consumos propios que han cambiado y dejan el lote en negativo.
                    if (!ev.Mov.Entrada && ev.Propio && saldo < 0 && cambios.Contains(ev.Mov)) {
                        avisos.Add(new ConsumoSinEstocDto {
                            Consumo = ev.Mov,
                            EstocAntes = antesDe,
                            SaldoDespues = saldo
                        });
                    }
                }
            }
            // Warnings from several lots are merged into one list ordered by time, then by line.
            return avisos.OrderBy(r => r.Consumo.Fecha_hora).ThenBy(r => r.Consumo.Linea).ToList();
        }

        /// <summary>
        /// Por cada lote con entradas en el documento antes del cambio y consumos en otros documentos,
        /// el primer consumo de otro documento que el cambio deja sin estoc (y peor que antes).
        /// </summary>
        public static List<EntradaConsumidaDto> EntradasConsumidas(IEnumerable<MovimientoSaldoDto> otros,
                                                               IEnumerable<MovimientoSaldoDto> antes,
                                                               IEnumerable<MovimientoSaldoDto> despues) {
            var ajenos = Validos(otros);
            var propiosAntes = Validos(antes);
            var propiosDespues = Validos(despues);

            var avisos = new List<EntradaConsumidaDto>();
            foreach (var clave in propiosAntes.Where(m => m.Entrada).Select(m => m.Clave).Distinct()) {
                var consumosAjenos = ajenos.Where(m => m.Clave == clave).ToList();
                // With no consumption from other documents, an entry change cannot leave anyone
                // else without stock.
                if (!consumosAjenos.Any(m => !m.Entrada)) continue;

                var propiosDeAntes = propiosAntes.Where(m => m.Clave == clave).ToList();
                var propiosDeEsteAlbaran = propiosDespues.Where(m => m.Clave == clave).ToList();

                // El saldo que le queda a cada consumo de los demás, antes y después del cambio.
                var saldos = SaldosTrasConsumosAjenos(consumosAjenos, propiosDeAntes);
                var saldosNuevo = SaldosTrasConsumosAjenos(consumosAjenos, propiosDeEsteAlbaran);
                decimal consumidoAjeno = consumosAjenos.Where(m => !m.Entrada).Sum(m => m.Cantidad);

                EntradaConsumidaDto aviso = null;
                foreach (var b in saldosNuevo.Keys.OrderBy(m => m.Fecha_hora).ThenBy(m => m.Linea)) {
                    decimal saldoNuevo = saldosNuevo[b];
                    decimal sanado = saldos.TryGetValue(b, out var s) ? s : 0;
                    // A warning needs the new balance to be negative and strictly worse than
                    // before; an already negative balance that does not get worse is tolerated.
                    if (saldoNuevo >= 0 || saldoNuevo >= sanado) continue;
                    // Only the first affected consumption of each lot is reported, hence the
                    // break.
                    aviso = CrearAviso(b, sanado, saldoNuevo, ref consumidoAjeno);
                    break;
                }

                // Si no sale por el orden de fases, se compara el saldo hora a hora.
                if (aviso == null) {
                    // Fallback: at each distinct time, compare cumulative balances, which catches
                    // cases the phase order hides within one timestamp.
                    foreach (var t in consumosAjenos.Concat(propiosDeAntes).Concat(propiosDeEsteAlbaran)
                                 .Select(m => m.Fecha_hora.Value).Distinct().OrderBy(h => h)) {
                        decimal saldoNuevo2 = SaldoHasta(consumosAjenos, propiosDeEsteAlbaran, t);
                        decimal sanado2 = SaldoHasta(consumosAjenos, propiosDeAntes, t);
                        if (saldoNuevo2 >= 0 || saldoNuevo2 >= sanado2) continue;
                        // El último consumo de otro documento hasta esa hora.
                        var causa = consumosAjenos.
                            Where(m => !m.Entrada && m.Fecha_hora.Value <= t).
                            OrderByDescending(m => m.Fecha_hora).ThenByDescending(m => m.Linea).FirstOrDefault();
                        // If the balance drops before any foreign consumption exists, there is no
                        // one to blame and the next time is tried.
                        if (causa != null) {
                            aviso = CrearAviso(causa, sanado2, saldoNuevo2, ref consumidoAjeno);
                            break;
                        }
                    }
                }

                if (aviso != null) avisos.Add(aviso);
            }
            return avisos;
        }

        /// <summary>
        /// Consumos que dejan el lote en negativo, con lo que falta y, si la hay, la entrada posterior
        /// que lo vuelve a cubrir y los minutos que pasan hasta ella.
        /// </summary>
        public static List<IncoherenciaSaldoDto> Incoherencias(IEnumerable<MovimientoSaldoDto> todos) {
            var incoherencias = new List<IncoherenciaSaldoDto>();
            foreach (var grupo in Validos(todos).GroupBy(m => m.Clave)) {
                var linea = Linea(grupo, Enumerable.Empty<MovimientoSaldoDto>());
                decimal saldo = 0;
                var pendientes = new List<IncoherenciaSaldoDto>();
                foreach (var ev in linea) {
                    decimal antesDe = saldo;
                    saldo += ev.Mov.Entrada ? ev.Mov.Cantidad : -ev.Mov.Cantidad;
                    // Falta is capped at the consumption's own quantity: with a balance of -5
                    // after consuming 3 (previously -2), only 3 is missing for this move.
                    if (!ev.Mov.Entrada && saldo < 0) {
                        var incoherencia = new IncoherenciaSaldoDto {
                            Consumo = ev.Mov,
                            Falta = Math.Min(ev.Mov.Cantidad, -saldo)
                        };
                        pendientes.Add(incoherencia);
                        incoherencias.Add(incoherencia);
                    } else if (ev.Mov.Entrada && antesDe < 0 && saldo >= 0) {
                        foreach (var pendiente in pendientes) {
                            pendiente.EntradaQueCubre = ev.Mov;
                            // Minutes are rounded, so an entry 90 seconds later counts as 2.
                            pendiente.Minutos = (int)Math.Round((ev.Mov.Fecha_hora.Value - pendiente.Consumo.Fecha_hora.Value).TotalMinutes);
                        }
                        pendientes.Clear();
                    }
                }
            }
            return incoherencias.OrderBy(r => r.Consumo.Fecha_hora).ThenBy(r => r.Consumo.TextoDocumento)
                .ThenBy(r => r.Consumo.Linea).ToList();
        }

        /// <summary>
        /// Texto del aviso para un consumo que deja el lote sin estoc: lote, artículo, almacén,
        /// hora del consumo y estoc que había en ese momento.
        /// </summary>
        public static string MensajeConsumo(ConsumoSinEstocDto c, string descripcionArticulo) {
            var m = c.Consumo;
            return "Artículo " + m.Articulo + Desc(descripcionArticulo)
                 + "  Almacén " + m.Almacen + "  Lote " + m.Lote
                 + ". El consumo de " + Cant(m.Cantidad) + " a las " + Hora(m.Fecha_hora)
                 + " deja el lote sin estoc: a esa hora había " + Cant(c.EstocAntes)
                 + ". Revise la hora del consumo o la de la entrada del lote.";
        }

        /// <summary>« - descripción» o nada si viene vacía.</summary>
        private static string Desc(string d) => string.IsNullOrWhiteSpace(d) ? "" : " - " + d;

        public static string MensajeEntrada(EntradaConsumidaDto e, string descripcionArticulo) {
            var m = e.ConsumoAfectado;
            return "Artículo " + e.Articulo + Desc(descripcionArticulo)
                 + "  Almacén " + e.Almacen + "  Lote " + e.Lote
                 + ". De este lote ya se han consumido " + Cant(e.ConsumidoDesdeEntrada) + " en otros documentos. Con el cambio, "
                 + m.TextoDocumento + " (" + Hora(m.Fecha_hora) + ", " + Cant(m.Cantidad) + ") se queda sin estoc: el lote quedaría en "
                 + Cant(e.SaldoDespues) + ". Corrija antes ese consumo.";
        }

        /// <summary>Clave del lote: artículo, almacén y lote, recortados.</summary>
        internal static string ClaveDe(string articulo, string almacen, string lote) =>
            (articulo ?? "").Trim() + "\u001F" + (almacen ?? "").Trim() + "\u001F" + (lote ?? "").Trim();

        /// <summary>
        /// Every later Fecha_hora.Value depends on this filter having removed the null dates.
        /// </summary>
        private static List<MovimientoSaldoDto> Validos(IEnumerable<MovimientoSaldoDto> movs) =>
            (movs ?? Enumerable.Empty<MovimientoSaldoDto>()).Where(m => m != null && m.Fecha_hora.HasValue && m.Cantidad != 0 && !string.IsNullOrWhiteSpace(m.Lote)).ToList();

        private static List<Evento> Linea(IEnumerable<MovimientoSaldoDto> ajenos, IEnumerable<MovimientoSaldoDto> propios) {
            var eventos = new List<Evento>();
            int idx = 0;
            // Indice keeps the input order as the last tie-breaker, with foreign moves ahead of
            // own ones.
            foreach (var m in ajenos) eventos.Add(new Evento { Mov = m, Propio = false, Indice = idx++ });
            foreach (var m in propios) eventos.Add(new Evento { Mov = m, Propio = true, Indice = idx++ });

            // Una entrada con un consumo del mismo documento a la misma hora va tras él (fase 3);
            // las demás entradas van antes que cualquier consumo (fase 0).
            var consumosPropios = new HashSet<string>(
                eventos.Where(e => !e.Mov.Entrada).
                    Select(e => e.Mov.Fecha_hora.Value.Ticks + "|" + DocDe(e)));
            // Phase 3 applies to any entry whose own document consumes at the same instant,
            // foreign or own alike.
            foreach (var e in eventos) e.Fase = !e.Mov.Entrada ? (e.Propio ? 2 : 1) : (consumosPropios.Contains(e.Mov.Fecha_hora.Value.Ticks + "|" + DocDe(e)) ? 3 : 0);
            return eventos
                .OrderBy(e => e.Mov.Fecha_hora.Value).ThenBy(e => e.Fase)
                .ThenBy(e => e.Mov.Linea ?? 0).ThenBy(e => e.Indice).ToList();
        }

        private static string DocDe(Evento e) => (e.Propio ? "*" : "") + e.Mov.Doc;

        /// Saldo tras cada consumo ajeno, en el orden de Linea.
        private static Dictionary<MovimientoSaldoDto, decimal> SaldosTrasConsumosAjenos(
                IEnumerable<MovimientoSaldoDto> otrosClave, IEnumerable<MovimientoSaldoDto> propiosClave) {
            var saldos = new Dictionary<MovimientoSaldoDto, decimal>();
            decimal saldo = 0;
            foreach (var ev in Linea(otrosClave, propiosClave)) {
                saldo += ev.Mov.Entrada ? ev.Mov.Cantidad : -ev.Mov.Cantidad;
                // The balance is kept only for foreign consumptions, the only keys later compared
                // between before and after.
                if (!ev.Propio && !ev.Mov.Entrada) saldos[ev.Mov] = saldo;
            }
            return saldos;
        }

        /// Saldo del lote a una hora: suma de cuanto cae hasta esa hora, incluida.
        private static decimal SaldoHasta(List<MovimientoSaldoDto> otrosClave, List<MovimientoSaldoDto> propiosClave,
                                          DateTime hora) =>
            Enumerable.Concat(otrosClave, propiosClave).Where(m => m.Fecha_hora.Value <= hora)
                .Sum(m => m.Entrada ? m.Cantidad : -m.Cantidad);

        /// Los del después que NO están ya entre los consumos del antes, contados de uno en uno por firma:
        /// un mismo movimiento se descarta tantas veces como estuviera en el antes.
        private static HashSet<MovimientoSaldoDto> NuevosOCambiados(List<MovimientoSaldoDto> antes,
                                                            IEnumerable<MovimientoSaldoDto> despues) {
            var restantes = antes.Where(m => !m.Entrada).GroupBy(Firma).
                ToDictionary(g => g.Key, g => g.Count());
            var cambios = new HashSet<MovimientoSaldoDto>();
            foreach (var m in despues) {
                var firma = Firma(m);
                // Each before consumption can absorb only one after move with the same signature;
                // a duplicate in the after list shows up as a change.
                if (restantes.TryGetValue(firma, out int n) && n > 0) { restantes[firma] = n - 1; continue; }
                cambios.Add(m);
            }
            return cambios;
        }

        /// <summary>
        /// Firma del movimiento: clave, fecha y hora en ticks y cantidad a 6 decimales.
        /// </summary>
        private static string Firma(MovimientoSaldoDto m) =>
            m.Clave + "\u001F" + m.Fecha_hora.Value.Ticks.ToString(CultureInfo.InvariantCulture) + "\u001F"
            + m.Cantidad.ToString("0.######", CultureInfo.InvariantCulture);

        // Cantidades con formato español: «3,25» y no «3.25».
        private static string Hora(DateTime? f) =>
            f.HasValue ? f.Value.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture) : "";
        /// <summary>
        /// Creating the es-ES culture on each call uses a comma as the decimal mark, e.g. 1234.5
        /// gives "1.234,5".
        /// </summary>
        private static string Cant(decimal c) => c.ToString("#,##0.####", new CultureInfo("es-ES"));

        /// <summary>
        /// The consumed total is passed by ref, but it is only read, not changed.
        /// </summary>
        private static EntradaConsumidaDto CrearAviso(MovimientoSaldoDto consumo, decimal saldoAntes, decimal saldoDespues, ref decimal consumido) =>
            new EntradaConsumidaDto {
                Articulo = consumo.Articulo, Almacen = consumo.Almacen, Lote = consumo.Lote,
                ConsumoAfectado = consumo, SaldoAntes = saldoAntes, SaldoDespues = saldoDespues,
                ConsumidoDesdeEntrada = consumido
            };

        private class Evento {
            public MovimientoSaldoDto Mov;
            public bool Propio;
            public int Fase;
            public int Indice;
        }
    }
}
