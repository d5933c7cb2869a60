/*
 * Loads one cash-register closing record with its cash movements, prepares display totals for it,
 * closes it, and posts it to the accounting ledger as a single journal entry. RefreshEntity is the
 * entry point: it loads the record into Entitat, and SetDatosDTO then fills the lazily created
 * EntitatDTO from it, so every other method expects RefreshEntity to have run first. CerrarCaja
 * and Contabilizacion both send their changes through OAS.Uow.CierresCaja and then call
 * RefreshEntity again, so the record and totals show what was stored. CerrarCaja returns its
 * messages in a LiteralList, while Contabilizacion writes its errors to LiteralManager.LiteralList
 * and returns a bool. OnClose drops both objects.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.ViewModel.TPV;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model
{
    class CierreCajaModel
    {
        #region Entitat
        /// <summary>
        /// Display-side object, created on the first read of EntitatDTO and reused after that;
        /// SetDatosDTO empties it with ClearDatos instead of replacing it, so the same instance
        /// lasts until OnClose.
        /// </summary>
        CierreCajaViewModelDTO _EntitatDTO = null;
        /// <summary>
        /// The closing record loaded by RefreshEntity; null before the first load, after OnClose,
        /// or when GetById finds no record for the id.
        /// </summary>
        Cierres_caja _Entitat = null;

        public Cierres_caja Entitat { get { return _Entitat; } }

        public CierreCajaViewModelDTO EntitatDTO
        {
            get { return _EntitatDTO ?? (_EntitatDTO = new CierreCajaViewModelDTO()); }
        }
        #endregion

        public void RefreshEntity(Guid codigo)
        {
            // Mapped with Mapster; the null-conditional gives null for an unknown id, but
            // SetDatosDTO reads Entitat's dates right away, so the id is expected to exist.
            _Entitat = OAS.Uow.CierresCaja.GetById(codigo)?.Adapt<Cierres_caja>();
            // The movement rows are fetched separately by the same id; SetDatosDTO derives every
            // total from them while the box is still open.
            var list = OAS.Uow.CierresCaja.GetEntradasSalidasCierre(codigo).Adapt<List<EntradasSalidasDescripcion>>();
            SetDatosDTO(list);
        }

        private void SetDatosDTO(List<EntradasSalidasDescripcion> listEntradasSalidas)
        {
            // Existing rows are cleared first; without this, each refresh would append the same
            // rows to the lists again.
            EntitatDTO.ClearDatos();
            // The three filters split the rows with no overlap: a row flagged IsOtrosMovsNoCaja
            // goes only to the third list whatever its IsEfectivo, and the rest go to cash or
            // non-cash by IsEfectivo.
            EntitatDTO.ListCobradoEfectivo.AddRange(listEntradasSalidas.Where(x => x.IsEfectivo && !x.IsOtrosMovsNoCaja));
            EntitatDTO.ListCobradoNoEfectivo.AddRange(listEntradasSalidas.Where(x => !x.IsEfectivo && !x.IsOtrosMovsNoCaja));
            EntitatDTO.ListOtrosMovsNoCaja.AddRange(listEntradasSalidas.Where(x => x.IsOtrosMovsNoCaja));
            EntitatDTO.Entitat = this.Entitat;
            // Posting state comes only from Fecha_hora_contabilizacion: with no posting timestamp
            // the closing counts as not yet posted.
            if (Entitat.Fecha_hora_contabilizacion.HasValue)
                EntitatDTO.IsCierreSinContabilizar = false;
            else
                EntitatDTO.IsCierreSinContabilizar = true;

            // Once a closing date exists, the totals are copied from the stored record, so a
            // closed box shows the figures saved with it rather than ones rebuilt from the rows.
            if (Entitat.Fecha_cierre_caja.HasValue)
            {
                EntitatDTO.IsCajaAbierta = false;
                EntitatDTO.ImporteCierreEntradas = EntitatDTO.Entitat.Importe_cierre_entradas;
                EntitatDTO.ImporteCierreSalidas = EntitatDTO.Entitat.Importe_cierre_salidas;
                EntitatDTO.ImporteFinalCaja = EntitatDTO.Entitat.Importe_final_caja;
                EntitatDTO.ImporteTotalEfectivo = EntitatDTO.Entitat.Importe_total_efectivo;
                EntitatDTO.ImporteTotalNoEfectivo = EntitatDTO.Entitat.Importe_total_no_efectivo;
                EntitatDTO.ImporteTotalEfectivoSinSaldoInicial = EntitatDTO.Entitat.Importe_efectivo_sin_saldo_inicial;
                EntitatDTO.ImporteTotalCierre = EntitatDTO.Entitat.Importe_total_cierre;

            }
            else
            {
                EntitatDTO.IsCajaAbierta = true;
                // Open box: totals are rebuilt from the rows. For cash rows of an opening balance
                // entering 50, a sale entering 50 and a payout leaving 20, entries are 100, exits
                // 20 and the final cash is 100 - 20 = 80; total cash equals that final cash.
                EntitatDTO.ImporteCierreEntradas = EntitatDTO.ListCobradoEfectivo.Sum(x => x.Entradas);
                EntitatDTO.ImporteCierreSalidas = EntitatDTO.ListCobradoEfectivo.Sum(x => x.Salidas);
                EntitatDTO.ImporteFinalCaja = EntitatDTO.ImporteCierreEntradas.ToDecimal() - EntitatDTO.ImporteCierreSalidas.ToDecimal();
                EntitatDTO.ImporteTotalEfectivo = EntitatDTO.ImporteFinalCaja;
                // Non-cash rows net their entries minus exits; one card payment entering 40 gives
                // 40.
                EntitatDTO.ImporteTotalNoEfectivo = EntitatDTO.ListCobradoNoEfectivo.Sum(x => x.Entradas.ToDecimal() - x.Salidas.ToDecimal()).ToDecimal();
                // Rows flagged IsSaldoInicial are left out here, so in the example above the
                // opening 50 drops out: 50 - 20 = 30.
                EntitatDTO.ImporteTotalEfectivoSinSaldoInicial = EntitatDTO.ListCobradoEfectivo.Where(x=>!x.IsSaldoInicial).Sum(x => x.Entradas.ToDecimal() - x.Salidas.ToDecimal()).ToDecimal();
                // The closing total is cash without the opening balance plus non-cash, so the
                // example gives 30 + 40 = 70; rows in ListOtrosMovsNoCaja add to none of these
                // totals.
                EntitatDTO.ImporteTotalCierre = EntitatDTO.ImporteTotalEfectivoSinSaldoInicial.ToDecimal() + EntitatDTO.ImporteTotalNoEfectivo.ToDecimal();
            }
        }

        /// <summary>
        /// Closes the loaded box by sending the record to the repository and returns messages for
        /// the user, either a success note or the error text. Exceptions are caught and turned into
        /// an error entry, so callers read the list instead of catching.
        /// </summary>
        public LiteralList CerrarCaja()
        {
            var ll = new LiteralList();
            try
            {
                Entitat.Usuario_cierra = OAS.Usuari.Id_usuario;
                // Expected cash difference is total cash minus final cash, with a missing value
                // counted as 0; totals of 80 and 75 give 5.
                Entitat.Importe_diferencia_esperado_efectivo = Entitat.Importe_total_efectivo.GetValueOrDefault() - Entitat.Importe_final_caja.GetValueOrDefault();
                var r = OAS.Uow.CierresCaja.CerrarCaja(Entitat.Adapt<Cierres_cajaDto>());
                if (!r.Error)
                {
                    ll.Add("Guardado correctamente");
                    // Reloading after success replaces Entitat and the DTO, so the view shows what
                    // the repository stored.
                    RefreshEntity(Entitat.Id);
                }
                else
                    ll.AddError(r.ToString());
            }
            catch (Exception exception)
            {
                // Only one level of inner exception is joined, as "outer message - inner message".
                string agrupadoerrores = exception.InnerException != null ? exception.Message + " - " + exception.InnerException.Message : exception.Message;
                ll.AddError(agrupadoerrores);
            }
            return ll;
        }

        /// <summary>
        /// Posts a closed, not yet posted box as one journal entry and returns true on success. The
        /// first three checks return at once; the later ones only add errors, so every missing
        /// account or fiscal-year problem is listed together before the HasErrors check stops the
        /// method ahead of building any lines.
        /// </summary>
        public bool Contabilizacion()
        {
            bool Resultado = false;
            if (Entitat.Fecha_cierre_caja == null)
            {
                LiteralManager.LiteralList.AddError("Este cierre de caja no está cerrado. No se puede contabilizar");
                return false;
            }
            if (Entitat.Fecha_hora_contabilizacion != null)
            {
                LiteralManager.LiteralList.AddError("Este cierre ya está contabilizado");
                return false;
            }

            var r = OAS.Uow.CierresCaja.GetDtoContabilizacionCierre(Entitat.Id);
            var f = r.Facturas;

            // Any ticket without an invoice series or number blocks posting, unless its
            // Serie_sin_factura_resumen flag is true.
            if (f.Any(x => (x.Serie_factura == null || x.Numero_factura == null) && !x.Serie_sin_factura_resumen.ToBool()))
            {
                LiteralManager.LiteralList.AddError("En este cierre hay tickets que no estan facturados (Facturación contados TPV).\nNo se puede contabilizar.");
                return false;
            }

            var movsCaja = r.MovimientosCaja;

            Asientos_cabeceraDto asiento = new Asientos_cabeceraDto();
            asiento.id = Guid.NewGuid();
            Entitat.Fk_asiento_contabilizacion = asiento.id;
            asiento.fecha = Entitat.Fecha_cierre_caja.ToDateTime();
            // Shared text for the line concepts: "T-" plus the terminal and the closing date as
            // dd/MM/yy; the closing date is known to exist because of the first check.
            string soper = $"T-{Entitat.Terminal} {Entitat.Fecha_cierre_caja.ToDateTime().ToString("dd/MM/yy")}";
            asiento.Concepto = soper + "(Cierre)";
            // The fiscal year is the first one whose range, from the earliest time of its start
            // day to the latest time of its end day, contains the entry date.
            short? ej = OAS.colEjercicios.FirstOrDefault(x => x.fecha_inicio.ToDateTimeHoraMinima() <= asiento.fecha && x.fecha_fin.ToDateTimeHoraMaxima() >= asiento.fecha)?.codigo;
            // No return here: the error is recorded and the HasErrors check below ends the method.
            if (!ej.HasValue) LiteralManager.LiteralList.AddError($"No existe un ejercicio contable para la fecha del asiento.");

            if (f.Any(x => !x.Contrapartida_convertida.HasValue()))
                LiteralManager.LiteralList.AddError("Hay formas de pago sin Contrapartida contable");

            if (movsCaja.Any(x => !x.Contrapartida_convertida.HasValue()))
                LiteralManager.LiteralList.AddError("Hay movimientos de caja sin Contrapartida contable");

            if (movsCaja.Any(x => !x.CC_Movs_caja_convertida.HasValue()))
                LiteralManager.LiteralList.AddError("Las formas de pago o el  terminal del cierre no tiene cuenta contable de caja.");


            // Each distinct derived counterpart account must exist in OAS.colCuentas; the message
            // names the base account and the payment method's suffix taken from the first ticket
            // of the group.
            foreach (var cc in f.Where(x => x.Contrapartida_convertida != null).GroupBy(x => x.Contrapartida_convertida).ToList())
            {
                if (!OAS.colCuentas.Any(x => x.Codigo == cc.Key))
                    LiteralManager.LiteralList.AddError($"Facturas simplificadas--> La cuenta contable {cc.Key} no existe. Es resultado de la cuenta {cc.First().CC_Contrapartida_contable_cobros} con los ultimos digitos sutituidos por el sufijo {cc.First().Sufijo_cc_cierre_caja} de la forma de pago.");
            }
            foreach (var cc in movsCaja.Where(x => x.Contrapartida_convertida != null).GroupBy(x => x.Contrapartida_convertida).ToList())
            {
                if (!OAS.colCuentas.Any(x => x.Codigo == cc.Key))
                    LiteralManager.LiteralList.AddError($"Movimientos caja-->La cuenta contable {cc.Key} no existe.");
            }

            // Errors recorded by all the checks above are caught here; ej is converted only past
            // this point.
            if (LiteralManager.HasErrors())
            {
                return false;
            }

            asiento.fk_ejercicio_contable = Globales.Extensores.ToShort(ej);
            // The entry number is the next free one reported by the repository.
            int num = OAS.Uow.CierresCaja.GetNumeroLibreAsiento();
            asiento.numero_asiento = num;
            asiento.observaciones = $"Contabilización cierre fecha:{Entitat.Fecha_cierre_caja.ToDateTime().ToString("dd/MM/yyyy")} e id: {Entitat.Id}";
            // Debit side of ticket sales: one line per counterpart account, summing the amounts of
            // the tickets that share it.
            var gp1 = f.GroupBy((x) => x.Contrapartida_convertida).ToList();
            // indice keeps counting across all five loops, so lines are numbered 1, 2, 3 and on in
            // loop order with no gaps or restarts.
            long indice = 0;
            foreach (var item in gp1)
            {
                indice += 1;
                Asientos_lineaDto lin = new Asientos_lineaDto();
                lin.concepto = soper + "(Cierre)";
                lin.fk_asientos_cabecera = asiento.id;
                lin.fk_cuenta_debe = item.Key;
                lin.fecha = asiento.fecha;
                lin.fk_divisa = OAS.ParametrosGenerales.Divisa;
                lin.id = Guid.NewGuid();
                lin.Num_linea = indice;
                lin.importe = item.Sum(x => x.Importe.ToDecimal());
                asiento.Asientos_linea.Add(lin);
            }
            // Credit side: one line per customer account and invoice. Both this loop and the one
            // above sum Importe over every ticket, so debits equal credits; tickets of 30 and 40
            // paid to different accounts on one customer invoice give debits of 30 and 40 and one
            // credit of 70.
            foreach (var item in f.GroupBy(x => new { x.Cuenta_contable_cliente, x.Serie_factura, x.Numero_factura }).ToList())
            {
                indice += 1;
                Asientos_lineaDto lin = new Asientos_lineaDto();
                lin.concepto = soper + $" {item.Key.Serie_factura}-{item.Key.Numero_factura}" + "(Cierre)";
                lin.fk_asientos_cabecera = asiento.id;
                lin.fk_cuenta_haber = item.Key.Cuenta_contable_cliente;
                // The document type "FV" is set only when the ticket has an invoice series.
                if (item.Key.Serie_factura != null)
                    lin.SerieTipoDoc = "FV";
                lin.serie = item.Key.Serie_factura;
                lin.num_documento = item.Key.Numero_factura;
                lin.fecha = asiento.fecha;
                lin.fk_divisa = OAS.ParametrosGenerales.Divisa;
                lin.id = Guid.NewGuid();
                lin.Num_linea = indice;
                lin.importe = item.Sum(x => x.Importe.ToDecimal());
                asiento.Asientos_linea.Add(lin);
            }
            // Cash entries: debit the cash account, one line per cash account.
            foreach (var item in movsCaja.Where(x => x.E_S == "E").GroupBy(x => x.CC_Movs_caja_convertida).ToList())
            {
                indice += 1;
                Asientos_lineaDto lin = new Asientos_lineaDto();
                lin.concepto = soper + "(Cierre)";
                lin.fk_asientos_cabecera = asiento.id;
                lin.fk_cuenta_debe = item.Key;
                lin.fecha = asiento.fecha;
                lin.fk_divisa = OAS.ParametrosGenerales.Divisa;
                lin.id = Guid.NewGuid();
                lin.Num_linea = indice;
                lin.importe = item.Sum(x => x.Importe.ToDecimal());
                asiento.Asientos_linea.Add(lin);
            }
            // The same entry rows credit each counterpart account per invoice series and number;
            // both loops sum the same rows, so they balance.
            foreach (var item in movsCaja.Where(x => x.E_S == "E").GroupBy(x => new { x.Contrapartida_convertida, x.Serie_factura, x.Numero_factura }).ToList())
            {
                indice += 1;
                Asientos_lineaDto lin = new Asientos_lineaDto();
                lin.concepto = soper + $" {item.Key.Serie_factura}-{item.Key.Numero_factura}" + "(Cierre)";
                lin.fk_asientos_cabecera = asiento.id;
                lin.fk_cuenta_haber = item.Key.Contrapartida_convertida;
                lin.SerieTipoDoc = "FV";
                lin.serie = item.Key.Serie_factura;
                lin.num_documento = item.Key.Numero_factura;
                lin.fecha = asiento.fecha;
                lin.fk_divisa = OAS.ParametrosGenerales.Divisa;
                lin.id = Guid.NewGuid();
                lin.Num_linea = indice;
                lin.importe = item.Sum(x => x.Importe.ToDecimal());
                asiento.Asientos_linea.Add(lin);
            }

            // Cash exits mirror the entries: debit the counterpart per invoice here, then credit
            // the cash account in the next loop.
            foreach (var item in movsCaja.Where(x => x.E_S == "S").GroupBy(x => new { x.Contrapartida_convertida, x.Serie_factura, x.Numero_factura }).ToList())
            {
                indice += 1;
                Asientos_lineaDto lin = new Asientos_lineaDto();
                lin.concepto = soper + $" {item.Key.Serie_factura}-{item.Key.Numero_factura}" + "(Cierre)";
                lin.fk_asientos_cabecera = asiento.id;
                lin.fk_cuenta_debe = item.Key.Contrapartida_convertida;
                lin.SerieTipoDoc = "FV";
                lin.serie = item.Key.Serie_factura;
                lin.num_documento = item.Key.Numero_factura;
                lin.fecha = asiento.fecha;
                lin.fk_divisa = OAS.ParametrosGenerales.Divisa;
                lin.id = Guid.NewGuid();
                lin.Num_linea = indice;
                lin.importe = item.Sum(x => x.Importe.ToDecimal());
                asiento.Asientos_linea.Add(lin);
            }

            foreach (var item in movsCaja.Where(x => x.E_S == "S").GroupBy(x => x.CC_Movs_caja_convertida).ToList())
            {
                indice += 1;
                Asientos_lineaDto lin = new Asientos_lineaDto();
                lin.fk_asientos_cabecera = asiento.id;
                lin.fk_cuenta_haber = item.Key;
                lin.fecha = asiento.fecha;
                lin.fk_divisa = OAS.ParametrosGenerales.Divisa;
                lin.id = Guid.NewGuid();
                lin.Num_linea = indice;
                lin.importe = item.Sum(x => x.Importe.ToDecimal());
                asiento.Asientos_linea.Add(lin);
            }


            // The closing id and the built entry go to the repository in one call; on failure its
            // text is added to the error list.
            var rfinal = OAS.Uow.CierresCaja.ContabilizarCierre(Entitat.Id, asiento);
            if (!rfinal.Error)
            {
                Resultado = true;
            }
            else
            {
                LiteralManager.LiteralList.AddError(rfinal.ToString());
                Resultado = false;
            }

            // The reload happens on either outcome, so after success the DTO reflects the stored
            // posting state.
            RefreshEntity(Entitat.Id);
            return Resultado;
        }

        /// <summary>
        /// Both list getters query by the loaded record's Id and map the results with Mapster, so
        /// RefreshEntity must have loaded a record first.
        /// </summary>
        public List<Facturas_simpl_lineas> GetLineasFacturasCierre()
        {
            return OAS.Uow.CierresCaja.GetLineasFacturasCierre(Entitat.Id).Adapt<List<Facturas_simpl_lineas>>();
        }

        public List<V_FacturasSimplCabecera> GetFacturasCierre()
        {
            return OAS.Uow.CierresCaja.GetFacturasCierre(Entitat.Id).Adapt<List<V_FacturasSimplCabecera>>();
        }

        /// <summary>
        /// After this, EntitatDTO builds a new empty DTO on its next read, and Entitat stays null
        /// until RefreshEntity runs again.
        /// </summary>
        public void OnClose()
        {
            _EntitatDTO = null;
            _Entitat = null;
        }
    }
}
