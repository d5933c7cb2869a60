/*
 * Builds a return document in the point-of-sale view model from an existing document. The origin
 * is either the ticket currently loaded in Entitat or a delivery note (albarán) fetched by series
 * and number. Both paths first record in the _OrigenAbono_* and _FvOriginalParaRect_* fields
 * whether the origin is an albarán and which invoice it carries, doing so before resetValues()
 * runs. They then copy the origin into a new DocDto, negate every amount on its lines, lots and
 * allocations, and recompute totals. Finally they raise change notifications so the
 * rectified-document rows and enablement flags are re-read by the bindings.
 */
using Aplicacion.Mensajes;
using AutoMapper;
using System;
using System.Linq;
using Aplicacion.ViewModel.TPV;
using BelteFen;
using Globales;
using Globales.ViewModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using GalaSoft.MvvmLight.Command;

namespace Aplicacion.ViewModel.TPV
{
    public partial class NewTpvViewModel : ViewModelBase
    {
        #region CRACION Y FACTURACIÓN DE FA DEVOLUCIÓN
        
        /// <summary>
        /// Turns the ticket loaded in Entitat into a simplified-invoice return with negated lines.
        /// Nothing changes if ValidateSerieRectificativaForDevolucion returns false, because the
        /// method returns before reading or writing any state.
        /// </summary>
        public void NewFacturaDevolución()
        {
            if (!ValidateSerieRectificativaForDevolucion())
                return;

            // 1) Capturamos el estado del ticket origen ANTES de resetValues()
            var docOrigen = Entitat;
            _OrigenAbono_EsAlbaran = false;
            // The origin counts as invoiced when it is flagged Facturado or already has a final
            // invoice series. In that case its final series, number and date are kept for the
            // rectified-invoice display. Otherwise the fields are nulled, so values left by a
            // previous return cannot show up.
            _OrigenAbono_TieneFactura = docOrigen.Facturado.ToBool() || docOrigen.Serie_factura_final.HasValue();
            if (_OrigenAbono_TieneFactura)
            {
                _FvOriginalParaRect_Serie = docOrigen.Serie_factura_final;
                _FvOriginalParaRect_Numero = docOrigen.Numero_factura_final;
                _FvOriginalParaRect_Fecha = docOrigen.Fecha_hora;
            }
            else
            {
                _FvOriginalParaRect_Serie = null;
                _FvOriginalParaRect_Numero = null;
                _FvOriginalParaRect_Fecha = null;
            }
            
            Modificacion = false;
            PuedeEditarFactura = true;
            Reembolsable = false;
            PuedeEditarFactura = true;
            PuedeModificarFactura = false;
            Guardando = false;

            var docAntiguo = docOrigen; // solo alias

            // 1) Guarda exactamente las propiedades que queremos prestar de la vista
            var copiaBloque = new DocDto();
            // Address blocks, fito data and fiscal names are parked in copiaBloque before
            // resetValues(). They are copied from there into entitatCopia once the new document
            // exists.
            BelteFen.DireccionesDocumento.ArrastrarBloques(docAntiguo, copiaBloque, false, ClienteGenerico);
            BelteFen.DireccionesDocumento.ArrastrarFito(docAntiguo, copiaBloque);

            // 2) Copia de los datos fiscales del doc antiguo
            copiaBloque.Fiscal_nombre = docAntiguo.Fiscal_nombre;
            copiaBloque.Fiscal_apellido1 = docAntiguo.Fiscal_apellido1;
            copiaBloque.Fiscal_apellido2 = docAntiguo.Fiscal_apellido2;

            resetValues();
            // Set after resetValues() so the reset cannot overwrite it. The same value then feeds
            // the new document's Codigo_persona.
            Codigo_persona = docAntiguo.Codigo_persona;


            // The new document is a simplified invoice with a fresh Id and the current time. It
            // points back to the origin through Fk_serie_relacionada, Fk_numero_relacionada and
            // Dev_fecha. Its lines come from docModel.CopiaDelDoc(docAntiguo) rather than from
            // docAntiguo's own collection.
            DocDto entitatCopia = new DocDto
            {
                Tipo = TipoDoc.Factura_simplificada,
                Id = Guid.NewGuid(),
                Usuario_creacion = OAS.Usuari.Id_usuario,

                Fk_centro = TPV_centro,
                Fk_empresa = docAntiguo.Fk_empresa,
                Divisa = OAS.ParametrosGenerales.Divisa,
                Fecha_hora = DateTime.Now,
                Tarifa_iva_incluido = IsFacturaIvaIncluido,
                DivisaEty = OAS.GetDivisaDto(OAS.ParametrosGenerales.Divisa.ToShort()),
                Codigo_persona = Codigo_persona,
                Fk_serie_relacionada = docAntiguo.Serie,
                Fk_numero_relacionada = docAntiguo.Numero,
                Dev_fecha = docAntiguo.Fecha_hora,

                Telefono_ticket = docAntiguo.Telefono_ticket,

                Docs_lineas = docModel.CopiaDelDoc(docAntiguo).Docs_lineas
            };
            // Entitat and entitatCopia are the same object from here on, so the block restore
            // below and every later change through Entitat affect one document.
            Entitat = entitatCopia;

            BelteFen.DireccionesDocumento.ArrastrarBloques(copiaBloque, entitatCopia, false, ClienteGenerico);
            BelteFen.DireccionesDocumento.ArrastrarFito(copiaBloque, entitatCopia);
            entitatCopia.Fiscal_nombre = copiaBloque.Fiscal_nombre;
            entitatCopia.Fiscal_apellido1 = copiaBloque.Fiscal_apellido1;
            entitatCopia.Fiscal_apellido2 = copiaBloque.Fiscal_apellido2;

            // PuedeAñadirArticulo is raised right after _isDevolucion changes so the binding
            // re-reads it in return mode.
            _isDevolucion = true;
            OnPropertyChanged("PuedeAñadirArticulo");

            // Capturamos las formas de pago con datafono del ticket origen
            _ListaDatafonoFPDevolucion.Clear();
            // Only payment lines whose method exists in OAS.colFormasPago with Datafono_activado
            // true are kept, each with its transaction id, number and amount. A null amount is
            // stored as 0. The list is cleared first, so it holds card payments of this origin
            // only.
            foreach (var fp in docAntiguo.Docs_formaspago)
            {
                var formaPagoDto = OAS.colFormasPago.FirstOrDefault(f => f.Codigo == fp.Fk_forma_pago);
                if (formaPagoDto != null && formaPagoDto.Datafono_activado == true)
                {
                    _ListaDatafonoFPDevolucion.Add(new FacturaSimplificadaViewModel.FormasDePagoEsteTicketTarjeta
                    {
                        IdTransaccion = fp.Transaccion_id,
                        NumTransaccion = fp.Transaccion_numero,
                        Importe = fp.Importe ?? 0
                    });
                }
            }

            SetSerieFacturaSimplificada(true);

            short terminal;
            // Terminal is set only when the per-PC value parses as a short. For example, "3" gives
            // 3, while "abc" or "70000" leave Terminal as it was.
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_terminal) && short.TryParse(OAS.ParametrosGeneralesPorPC.TPV_terminal, out terminal))
            {
                Entitat.Terminal = terminal;
            }

            // If the configured code is not found in colFormasPagoTPV, FirstOrDefault leaves
            // ActiveFormaPago null.
            if (OAS.ParametrosGenerales.Fk_forma_pago_tpv != null)
            {
                ActiveFormaPago = OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Fk_forma_pago_tpv);
            }

            // IMPORTANTE: Llamamos a CheckInformationForAddingLine ANTES de añadir las líneas o calcular totales
            // para que Entitat.Codigo_persona y Entitat.Fk_persona_cliente ya estén correctamente asignados
            // desde que se calcula el importe de cada línea.
            CheckInformationForAddingLine(true);

            // Each line gets a new Id and every amount is sign-flipped. For example, quantity 2
            // with total 10.00 becomes -2 and -10.00, and null amounts stay null. The Id is
            // replaced before the child loops so lots and allocations point to the new line Id.
            foreach (var linea in Entitat.Docs_lineas)
            {
                linea.Id = Guid.NewGuid();
                // Negamos muchos atributos de la linea
                linea.Imp_dto_esp = -linea.Imp_dto_esp;
                linea.Cantidad = -linea.Cantidad;
                linea.Imp_dto_pp = -linea.Imp_dto_pp;
                linea.Importe_base = -linea.Importe_base;
                linea.Importe_bruto = -linea.Importe_bruto;
                linea.Importe_comision1 = -linea.Importe_comision1;
                linea.Importe_comision2 = -linea.Importe_comision2;
                linea.Importe_comision3 = -linea.Importe_comision3;
                linea.Importe_comision4 = -linea.Importe_comision4;
                linea.Importe_comision5 = -linea.Importe_comision5;
                linea.Importe_dto1 = -linea.Importe_dto1;
                linea.Importe_dto2 = -linea.Importe_dto2;
                linea.Importe_impuestos_incluidos = -linea.Importe_impuestos_incluidos;
                linea.Importe_irpf = -linea.Importe_irpf;
                linea.Importe_iva = -linea.Importe_iva;
                linea.Importe_neto = -linea.Importe_neto;
                linea.Importe_otros_impuestos = -linea.Importe_otros_impuestos;
                linea.Importe_recargo = -linea.Importe_recargo;
                linea.Importe_total_linea = -linea.Importe_total_linea;

                // Lots are processed only when the collection exists and is non-empty. Each one
                // gets its own new Id, a link to the new line and a negated quantity.
                if (linea.Docs_lineas_lotes != null && linea.Docs_lineas_lotes.Any())
                {
                    foreach (var lote in linea.Docs_lineas_lotes)
                    {
                        lote.Id = Guid.NewGuid();
                        lote.fk_Id_linea = linea.Id;
                        lote.Cantidad = -lote.Cantidad;
                    }
                }

                // Allocations only need a non-null collection. Each one gets a new id, the new
                // line Id and a negated amount.
                if (linea.Docs_repartos != null)
                {
                    foreach (Doc_repartosDto reparto in linea.Docs_repartos)
                    {
                        reparto.id = Guid.NewGuid();
                        reparto.fk_linea = linea.Id;
                        reparto.importe = -reparto.importe;
                    }
                }
            }

            AddNewLinea(false);
            Entitat.MODIFICACION = false;
            // The header total is the plain sum of the negated line totals, with null counted as
            // 0. For example, lines of -10.00 and -5.50 give -15.50, which then goes through
            // ActualizarTotales.
            Entitat.Total_factura = Entitat.Docs_lineas.Sum(x => x.Importe_total_linea ?? 0);
            ActualizarTotales();
            RefrescaPropietatsEntitat();


            // Mantenemos la empresa original porque FA debe coincidir en serie y empresa con ticket
            Entitat.Fk_empresa = docAntiguo.Fk_empresa;
            // The company is restored from the origin just above and its selector is locked for
            // the rest of the edit.
            EmpresaIsEnabled = false;

            // Refrescar propiedades computadas para el binding de las filas rectificativas
            OnPropertyChanged(nameof(LabelDocPrincipalRectificado));
            // Raised only after the _FvOriginalParaRect_* fields and the origin references are all
            // in place, so each display property reads final values.
            OnPropertyChanged(nameof(SerieDocRectificadoDisplay));
            OnPropertyChanged(nameof(NumeroDocRectificadoDisplay));
            OnPropertyChanged(nameof(SerieFvRectificadaDisplay));
            OnPropertyChanged(nameof(NumeroFvRectificadaDisplay));
            OnPropertyChanged(nameof(FechaFvRectificadaDisplay));
            OnPropertyChanged(nameof(FechaDocRectificadoDisplay));
            OnPropertyChanged(nameof(MostrarFvRectificada));
        }

        #endregion
        #region CRACION Y FACTURACIÓN DE FA A DEVOLUCIÓN ALBARAN
        
        /// <summary>
        /// Crea una factura simplificada rectificativa de un albarán existente, recuperándolo por Serie y Número.
        /// </summary>
        /// <param name="albSerie">Serie del albarán original</param>
        /// <param name="albNumero">Número del albarán original</param>
        /// <param name="fechaOriginalAlb">Fecha del albarán original para Dev_fecha</param>
        public void NewAlbaranDevolución(string albSerie, long albNumero, DateTime? fechaOriginalAlb)
        {
            // 1) Recuperar la cabecera del albarán vía API
            var respAlb = OAS.Uow.Docs.GetDoc(TipoDoc.Albaranes_venta, albSerie, albNumero);
            // On an API error the response text is shown and the method returns before any
            // view-model state has been touched.
            if (respAlb.Error)
            {
                Dialogos.Error(respAlb.ToString());
                return;
            }

            // The response JSON is deserialized into a DocDto. A null result also aborts with a
            // message, still before any state changes.
            var albOriginal = System.Text.Json.JsonSerializer.Deserialize<DocDto>(respAlb.JsonObject);
            if (albOriginal == null)
            {
                Dialogos.Error("No se ha podido cargar el albarán seleccionado.", "Error");
                return;
            }

            // ----------------------------------------------------------------
            // 1) Consultar si el albarán tiene FS asociada (cruce albaranes_venta <-> fs.Docs)
            //    ANTES de resetValues() para que los campos queden correctamente seteados.
            // ----------------------------------------------------------------
            SerieNumeroDTO fsAsociada = OAS.Uow.AlbaranesVenta.GetFacturaAsociada(albSerie, albNumero);

            // An albarán counts as invoiced only when GetFacturaAsociada returns a result. The
            // rectified date falls back to fechaOriginalAlb when there is no associated invoice or
            // its Fecha is null.
            _OrigenAbono_EsAlbaran = true;
            _OrigenAbono_TieneFactura = fsAsociada != null;
            _FvOriginalParaRect_Serie = fsAsociada?.Serie;
            _FvOriginalParaRect_Numero = fsAsociada?.Numero;
            _FvOriginalParaRect_Fecha = fsAsociada?.Fecha ?? fechaOriginalAlb;

            Modificacion = false;
            PuedeEditarFactura = true;
            Reembolsable = false;
            PuedeModificarFactura = false;
            Guardando = false;
            _isDevolucion = true;

            // This path adds no card-terminal payments, so the list stays empty after being
            // cleared.
            _ListaDatafonoFPDevolucion.Clear();

            // 2) Limpiar TPV y preparar doc de abono
            resetValues();

            Codigo_persona = albOriginal.Codigo_persona;
            // Here the copy of the albarán becomes Entitat directly. Its header fields are
            // overwritten further down instead of being built in an initializer.
            Entitat = docModel.CopiaDelDoc(albOriginal);
            // 3) Negar líneas
            foreach (var linea in Entitat.Docs_lineas)
            {
                // Same negation as in the ticket path. For example, quantity 3 with total 12.00
                // becomes -3 and -12.00. Lots and allocations are re-keyed to the new line Id and
                // sign-flipped.
                linea.Id = Guid.NewGuid();
                linea.Imp_dto_esp = -linea.Imp_dto_esp;
                linea.Cantidad = -linea.Cantidad;
                linea.Imp_dto_pp = -linea.Imp_dto_pp;
                linea.Importe_base = -linea.Importe_base;
                linea.Importe_bruto = -linea.Importe_bruto;
                linea.Importe_comision1 = -linea.Importe_comision1;
                linea.Importe_comision2 = -linea.Importe_comision2;
                linea.Importe_comision3 = -linea.Importe_comision3;
                linea.Importe_comision4 = -linea.Importe_comision4;
                linea.Importe_comision5 = -linea.Importe_comision5;
                linea.Importe_dto1 = -linea.Importe_dto1;
                linea.Importe_dto2 = -linea.Importe_dto2;
                linea.Importe_impuestos_incluidos = -linea.Importe_impuestos_incluidos;
                linea.Importe_irpf = -linea.Importe_irpf;
                linea.Importe_iva = -linea.Importe_iva;
                linea.Importe_neto = -linea.Importe_neto;
                linea.Importe_otros_impuestos = -linea.Importe_otros_impuestos;
                linea.Importe_recargo = -linea.Importe_recargo;
                linea.Importe_total_linea = -linea.Importe_total_linea;

                if (linea.Docs_lineas_lotes != null && linea.Docs_lineas_lotes.Any())
                {
                    foreach (var lote in linea.Docs_lineas_lotes)
                    {
                        lote.Id = Guid.NewGuid();
                        lote.fk_Id_linea = linea.Id;
                        lote.Cantidad = -lote.Cantidad;
                    }
                }

                if (linea.Docs_repartos != null)
                {
                    foreach (var reparto in linea.Docs_repartos)
                    {
                        reparto.id = Guid.NewGuid();
                        reparto.fk_linea = linea.Id;
                        reparto.importe = -reparto.importe;
                    }
                }
            }

            // 4) Ajustar cabecera para la rectificativa
            Entitat.Id = Guid.NewGuid();
            // Together with the new Id above, this gives the return its own identity, creation
            // user and current timestamps instead of the albarán's.
            Entitat.Fecha_hora = DateTime.Now;
            Entitat.Fecha_hora_real = DateTime.Now;
            Entitat.Usuario_creacion = OAS.Usuari.Id_usuario;
            Entitat.Tarifa_iva_incluido = IsFacturaIvaIncluido;
            // A currency code of 0 falls back to the general default currency. DivisaEty is then
            // looked up from whichever code results.
            if (Entitat.Divisa == 0)
            {
                Entitat.Divisa = OAS.ParametrosGenerales.Divisa;
            }
            Entitat.DivisaEty = OAS.GetDivisaDto(Entitat.Divisa.ToShort());
            // The albarán reference goes into Dev_serie and Dev_numero, with the number stored as
            // text, so 1234 becomes "1234". Dev_fecha takes the date passed in, not the associated
            // invoice date.
            Entitat.Dev_serie = albSerie;
            Entitat.Dev_numero = albNumero.ToString();
            Entitat.Dev_fecha = fechaOriginalAlb;
            Aux_serie_alb_venta = OAS.ParametrosGeneralesPorPC.TPV_serie_albaran;

            // 5) Ajustar TPV
            short terminal;
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_terminal) && short.TryParse(OAS.ParametrosGeneralesPorPC.TPV_terminal, out terminal))
            {
                Entitat.Terminal = terminal;
            }

            if (OAS.ParametrosGenerales.Fk_forma_pago_tpv != null)
            {
                ActiveFormaPago = OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Fk_forma_pago_tpv);
            }

            // Unlike the ticket path, this check runs with false and after the lines are negated,
            // just before the totals are computed.
            CheckInformationForAddingLine(false);
            Entitat.MODIFICACION = false;
            // Totals are derived the same way as for tickets: the sum of negated line totals, with
            // null counted as 0, followed by ActualizarTotales.
            Entitat.Total_factura = Entitat.Docs_lineas.Sum(x => x.Importe_total_linea ?? 0);
            ActualizarTotales();
            RefrescaPropietatsEntitat();
            EmpresaIsEnabled = false;

            // These notifications make the view re-evaluate return mode, the rectificative flags,
            // the credit-note text and which return kind is active.
            OnPropertyChanged(nameof(PuedeAñadirArticulo));
            OnPropertyChanged(nameof(EsRectificativa));
            OnPropertyChanged(nameof(NoEsRectificativa));
            OnPropertyChanged(nameof(TextoAbono));
            OnPropertyChanged(nameof(IsAbonoDeTicketExistente));
            OnPropertyChanged(nameof(IsAbonoManual));

            // Refrescar propiedades computadas para el binding de las filas rectificativas
            OnPropertyChanged(nameof(LabelDocPrincipalRectificado));
            // Raised once all origin and associated-invoice fields are set, so the
            // rectified-document rows show final values.
            OnPropertyChanged(nameof(SerieDocRectificadoDisplay));
            OnPropertyChanged(nameof(NumeroDocRectificadoDisplay));
            OnPropertyChanged(nameof(SerieFvRectificadaDisplay));
            OnPropertyChanged(nameof(NumeroFvRectificadaDisplay));
            OnPropertyChanged(nameof(FechaFvRectificadaDisplay));
            OnPropertyChanged(nameof(FechaDocRectificadoDisplay));
            OnPropertyChanged(nameof(MostrarFvRectificada));
            // These notifications refresh which document types can be chosen now that the document
            // is a return built from an albarán.
            OnPropertyChanged(nameof(IsFacturaSimplificadaEnabled));
            OnPropertyChanged(nameof(IsFacturaEnabled));
            OnPropertyChanged(nameof(IsAlbaranEnabled));
            OnPropertyChanged(nameof(IsAlbaraFacturaEnabled));
        }
        
        #endregion
    }
}
