/*
 * Manages customer wallet movements through the fhw service proxy: creating, loading, validating
 * and saving one, searching by terminal and date range, and posting a selection into an accounting
 * entry. _Entitat holds the movement being edited, and after a successful save it is replaced by a
 * fresh one for the same terminal. Contabilizacion reads the accounting data of the chosen
 * movements by Id and builds one entry with two lines per movement. It saves that entry and then
 * reloads each movement to link it to the entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Extensions;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Movimientos de monedero de los clientes (entradas y salidas del saldo del monedero por
    /// terminal): alta, consulta por terminal y fechas, y contabilización de las entradas.
    /// </summary>
    internal class MovsMonederoModel : BaseModel<Movs_monedero, V_MovsMonedero>
    {
        /// <summary>
        /// Starts as an empty, untracked movement until NuevoDato or RefreshEntity replaces it.
        /// </summary>
        private Movs_monedero _Entitat = new Movs_monedero();
        /// <summary>
        /// Buscar replaces this instance rather than clearing it, so ColDatos returns a different
        /// collection after each search.
        /// </summary>
        private ObservableCollection<V_MovsMonedero> _colDatos = new ObservableCollection<V_MovsMonedero>();

        public override Movs_monedero Entitat => _Entitat;
        public override TipoObjeto Tipo => TipoObjeto.Movs_monedero;
        public override ObservableCollection<V_MovsMonedero> ColDatos => _colDatos;

        public void NuevoDato()
        {
            // A new movement gets a fresh Id and the current time, and defaults to an entry ("E").
            // It is marked as added so the save treats it as new.
            _Entitat = new Movs_monedero { Id = Guid.NewGuid(), Fecha = DateTime.Now, E_S = "E" };
            _Entitat.MarkAsAdded();
        }

        /// <summary>Movimiento nuevo del terminal a la fecha dada.</summary>
        public void NuevoDato(short terminal, DateTime fecha)
        {
            // Takes the defaults from the parameterless overload, then overrides terminal and
            // date.
            NuevoDato();
            _Entitat.Terminal = terminal;
            _Entitat.Fecha = fecha;
        }

        public void RefreshEntity(Guid id)
        {
            // On failure _Entitat is left unchanged; the proxy is closed in both cases.
            var resul = fhw.ProxiGetByIdGlobal(Tipo, new ObjGlobal(new Movs_monedero { Id = id }));
            if (resul.Estado)
            {
                _Entitat = resul.DeSerializa<Movs_monedero>();
                // Tracking starts after deserialization so that edits made afterwards are
                // recorded.
                _Entitat.StartTracking();
            }
            fhw.Close();
        }

        public bool validateEntitat()
        {
            // Every check runs and adds its own error, so all problems are reported together; the
            // result is false if any check fails.
            bool ok = true;
            if (!Entitat.Fk_persona.HasValue())
            {
                LiteralManager.LiteralList.AddError("Falta el cliente del movimiento");
                ok = false;
            }
            if (Entitat.E_S != "E" && Entitat.E_S != "S")
            {
                LiteralManager.LiteralList.AddError("Indique si el movimiento es una entrada o una salida");
                ok = false;
            }
            // Only zero is rejected, and the sign is not checked.
            if (Entitat.Importe == 0)
            {
                LiteralManager.LiteralList.AddError("Falta el importe del movimiento");
                ok = false;
            }
            return ok;
        }

        public void Guardar()
        {
            // The proxy is closed before the result is examined. On failure the current movement
            // is kept so it can be corrected and saved again.
            ObjGlobal resul = fhw.ProxiUpdateObjetoGlobal(Tipo, new ObjGlobal(Entitat));
            fhw.Close();
            if (!resul.Estado)
            {
                LiteralManager.LiteralList.AddError(resul.Mensaje);
                return;
            }
            LiteralManager.LiteralList.Add(resul.Mensaje, BelteFen.TypeLiteralEnum.Information);
            // GetValueOrDefault gives terminal 0 when the saved movement had none.
            NuevoDato(Entitat.Terminal.GetValueOrDefault(), DateTime.Now);
        }

        public void Buscar(short? terminal, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            // Null filters are sent as they are.
            var resul = fhw.ProxiOperacionesEspeciales(OperacionEspecial.GET_MOVS_MONEDERO_BY_TERMINAL_FECHA,
                new ObjGlobal(new DTOTerminalFechaDesdeFechaHasta { Terminal = terminal, Fecha_desde = fechaDesde, Fecha_hasta = fechaHasta }));
            fhw.Close();
            // A failed search yields an empty collection; an error is shown only when the service
            // returned a message.
            _colDatos = resul.Estado ? resul.DeSerializa<ObservableCollection<V_MovsMonedero>>() : new ObservableCollection<V_MovsMonedero>();
            if (!resul.Estado && resul.Mensaje.HasValue())
                LiteralManager.LiteralList.AddError(resul.Mensaje);
        }

        /// <summary>
        /// Contabiliza los movimientos dados en un asiento: cada uno carga su contrapartida de pagos
        /// y abona la cuenta del cliente, y queda marcado con el asiento. Devuelve si se guardó.
        /// </summary>
        public bool Contabilizacion(List<V_MovsMonedero> movimientos)
        {
            // Only the movement Ids are sent; amounts and accounts come back in the DTOs.
            var resul = fhw.ProxiOperacionesEspeciales(OperacionEspecial.GET_DTO_CONTABILIZACION_MONEDERO_BY_LIST_IDS,
                new ObjGlobal(movimientos.Select(x => x.Id).ToList()));
            if (!resul.Estado)
            {
                LiteralManager.LiteralList.AddError(resul.Mensaje);
                fhw.Close();
                return false;
            }
            var datos = resul.DeSerializa<List<DTO_CONTABILIZACION_MONEDERO>>();
            // Missing accounts add errors without returning, so they are reported together with a
            // missing fiscal year below.
            if (datos.Any(x => !x.Cuenta_contable_cliente.HasValue()))
                LiteralManager.LiteralList.AddError("Hay clientes sin cuenta contable");
            if (datos.Any(x => !x.Contrapartida_pagos.HasValue()))
                LiteralManager.LiteralList.AddError("Falta la contrapartida contable de los pagos con monedero");

            // The entry is dated today at midnight. The fiscal year chosen is the first whose
            // start (at minimum hour) and end (at maximum hour) enclose that date.
            var asiento = new Asientos_cabecera { id = Guid.NewGuid(), fecha = DateTime.Today };
            var ejercicio = OAS.colEjercicios.FirstOrDefault(x => x.fecha_inicio.ToDateTimeHoraMinima() <= asiento.fecha && x.fecha_fin.ToDateTimeHoraMaxima() >= asiento.fecha);
            if (ejercicio == null)
                LiteralManager.LiteralList.AddError("No existe un ejercicio contable para la fecha del asiento.");
            // Any error added above stops here, so ejercicio is no longer null after this check.
            if (LiteralManager.HasErrors())
            {
                fhw.Close();
                return false;
            }

            asiento.fk_ejercicio_contable = ejercicio.codigo;
            // The entry number is the next free number the service reports for entry headers.
            asiento.numero_asiento = Globales.Extensores.ToInt(fhw.ProxiGetNumeroLibre(TipoObjeto.Asientos_cabecera));
            asiento.Concepto = "Monedero " + asiento.fecha.ToString("dd/MM/yyyy");
            long linea = 0;
            foreach (var dato in datos)
            {
                string concepto = $"Monedero T-{dato.Terminal} {dato.SerieTipoMov_origen}-{dato.NumeroMov_origen}";
                // The debit line (true) is always added before the credit line (false) of the same
                // movement.
                foreach (bool debe in new[] { true, false })
                {
                    asiento.Asientos_linea.Add(new Asientos_linea
                    {
                        id = Guid.NewGuid(),
                        Num_linea = ++linea,
                        fk_asientos_cabecera = asiento.id,
                        fecha = asiento.fecha,
                        fk_divisa = OAS.ParametrosGenerales.Divisa,
                        concepto = concepto,
                        fk_cuenta_debe = debe ? dato.Contrapartida_pagos : null,
                        fk_cuenta_haber = debe ? null : dato.Cuenta_contable_cliente,
                        importe = dato.Importe.ToDecimal()
                    });
                }
            }

            // The entry is saved first, so movements are only linked once the entry exists.
            var guardado = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.Asientos_cabecera, new ObjGlobal(asiento));
            if (!guardado.Estado)
            {
                LiteralManager.LiteralList.AddError(guardado.Mensaje);
                fhw.Close();
                return false;
            }

            // Cada movimiento queda ligado al asiento, y así no vuelve a contabilizarse.
            foreach (var mov in movimientos)
            {
                // Each movement is re-read from the service; one that cannot be read is skipped
                // and stays unlinked.
                var leido = fhw.ProxiGetByIdGlobal(Tipo, new ObjGlobal(new Movs_monedero { Id = mov.Id }));
                if (!leido.Estado)
                    continue;
                var movimiento = leido.DeSerializa<Movs_monedero>();
                // Tracking starts before the fields change so the update carries them.
                movimiento.StartTracking();
                movimiento.Fk_asiento_contabilizacion = asiento.id;
                movimiento.Fecha_hora_contabilizacion = DateTime.Now;
                movimiento.Usuario_contabilizacion = OAS.Usuari.Id_usuario;
                var marcado = fhw.ProxiUpdateObjetoGlobal(Tipo, new ObjGlobal(movimiento));
                if (!marcado.Estado)
                    LiteralManager.LiteralList.AddError(marcado.Mensaje);
            }
            fhw.Close();
            // Returns true only if no error was recorded, including failures to link individual
            // movements.
            return !LiteralManager.HasErrors();
        }
    }
}
