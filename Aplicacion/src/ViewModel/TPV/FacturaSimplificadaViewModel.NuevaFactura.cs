/*
 * Builds the simplified invoice the point-of-sale screen edits. It is either a blank new sale or a
 * return that mirrors the current ticket with negated amounts, and it copies the active line's
 * values into the screen's bound properties. Both builders clear cached input through resetValues
 * and replace Entitat with a fresh header filled from user, centre, company, currency and terminal
 * parameters. Each then chooses a series and free number and a default payment method, calls
 * AddNewLinea(false) and raises property-change notifications. ActualizaPreciosImportes
 * recalculates the active line through LineaOperaciones and then refreshes the screen fields with
 * ActualizaDatosPantalla.
 */
using BelteFen;
using CalreNix;
using CalreNix.TPV;
using AutoMapper;
using Globales;
using Globales.ViewModel;
using System;
using System.Linq;

namespace Aplicacion.ViewModel.TPV
{
    public partial class FacturaSimplificadaViewModel : ViewModelBase
    {
        #region Metodos
        /// <summary>
        /// Turns the ticket in Entitat into a return that points back to it through
        /// Fk_serie_relacionada and Fk_numero_relacionada. The original is cloned before Entitat is
        /// replaced, and every later read of it goes through originalClone.
        /// </summary>
        public void NewFacturaDevolución()
        {
            isDevolucion = true;
            var original = Entitat;
            original.StopTracking();
            var originalClone = Globales.Funciones.Clone(original);

            PuedeEditarFactura = true;
            Reembolsable = false;
            PuedeEditarFactura = true;
            PuedeModificarFactura = false;
            Guardando = false;

            // resetValues empties _Fk_cliente, so the customer is taken from the clone after the
            // reset.
            resetValues();

            Fk_cliente = originalClone.Fk_cliente;
            Entitat = new Facturas_simpl_cabecera
            {
                Id = Guid.NewGuid(),
                Usuario = OAS.Usuari.Id_usuario,
                Fk_centro = TPV_centro,
                Fk_empresa = this.GetEmpresaNewFS(),
                Fk_divisa = OAS.ParametrosGenerales.Divisa,
                Fecha_hora = DateTime.Now,
                Iva_incluido = IsFacturaIvaIncluido,
                Divisa = OAS.GetDivisaEntity(OAS.ParametrosGenerales.Divisa.ToShort()),
                Fk_cliente = Fk_cliente,
                Fk_serie_relacionada = originalClone.Serie,
                Fk_numero_relacionada = originalClone.Numero,
                Telefono_ticket = originalClone.Telefono_ticket
            };
            // Address blocks and the ArrastrarFito data are carried from the clone onto the new
            // header.
            DireccionesDocumento.ArrastrarBloques(originalClone, Entitat, false,false);
            DireccionesDocumento.ArrastrarFito(originalClone, Entitat);
            LineaOperaciones = new LineaPreciosImportesOperacionesViewModel();
            // The rectifying series is used only when configured; otherwise SelectedSerie keeps
            // its current value and no free number is fetched.
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa))
            {
                SelectedSerie = OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa;
                GetNumeroLibre();
            }
            // Terminal is set only when the parameter parses as a short, e.g. "7" gives 7, while
            // "T1" leaves Terminal unset.
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_terminal) && short.TryParse(OAS.ParametrosGeneralesPorPC.TPV_terminal, out var _terminal))
            {
                Entitat.Terminal = _terminal;
            }
            if (OAS.ParametrosGenerales.Fk_forma_pago_tpv.HasValue)
            {
                // FirstOrDefault yields null when the configured code is not in colFormasPagoTPV.
                ActiveFormaPago = OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Fk_forma_pago_tpv);

            }
            CheckInformationForAddingLine();
            // Copy map for return lines: Id, ChangeTracker, parent header and repartos are
            // ignored, so copies get a fresh identity and their repartos are rebuilt below.
            // Cantidad and each listed amount are negated, e.g. Cantidad 2 and Importe_total_linea
            // 10.50 become -2 and -10.50. Unlisted fields are copied unchanged.
            Mapper.CreateMap<Facturas_simpl_lineas, Facturas_simpl_lineas>()
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.ChangeTracker, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_simpl_cabecera, opt => opt.Ignore())
                .ForMember(dest => dest.Facturas_simpl_lineas_repartos, opt => opt.Ignore())
                .ForMember(dest => dest.Imp_dto_esp, opt => opt.MapFrom(src => -src.Imp_dto_esp))
                .ForMember(dest => dest.Cantidad, opt => opt.MapFrom(src => -src.Cantidad))
                .ForMember(dest => dest.Imp_dto_pp, opt => opt.MapFrom(src => -src.Imp_dto_pp))
                .ForMember(dest => dest.Importe_base, opt => opt.MapFrom(src => -src.Importe_base))
                .ForMember(dest => dest.Importe_bruto, opt => opt.MapFrom(src => -src.Importe_bruto))
                .ForMember(dest => dest.Importe_comision1, opt => opt.MapFrom(src => -src.Importe_comision1))
                .ForMember(dest => dest.Importe_comision2, opt => opt.MapFrom(src => -src.Importe_comision2))
                .ForMember(dest => dest.Importe_dto1, opt => opt.MapFrom(src => -src.Importe_dto1))
                .ForMember(dest => dest.Importe_dto2, opt => opt.MapFrom(src => -src.Importe_dto2))
                .ForMember(dest => dest.Importe_impuestos_incluidos, opt => opt.MapFrom(src => -src.Importe_impuestos_incluidos))
                .ForMember(dest => dest.Importe_irpf, opt => opt.MapFrom(src => -src.Importe_irpf))
                .ForMember(dest => dest.Importe_iva, opt => opt.MapFrom(src => -src.Importe_iva))
                .ForMember(dest => dest.Importe_neto, opt => opt.MapFrom(src => -src.Importe_neto))
                .ForMember(dest => dest.Importe_otros_impuestos, opt => opt.MapFrom(src => -src.Importe_otros_impuestos))
                .ForMember(dest => dest.Importe_recargo, opt => opt.MapFrom(src => -src.Importe_recargo))
                .ForMember(dest => dest.Importe_total_linea, opt => opt.MapFrom(src => -src.Importe_total_linea));

            foreach (var oldLinea in originalClone.Facturas_simpl_lineas)
            {
                var newLinea = Mapper.Map<Facturas_simpl_lineas, Facturas_simpl_lineas>(oldLinea);
                // A new Id is needed because the map ignores Id, and the repartos below link to
                // it.
                newLinea.Id = Guid.NewGuid();

                // Each reparto is recreated under the new line with its importe negated but its
                // Porcentaje kept, e.g. 3.00 at 30 becomes -3.00 at 30.
                foreach (var sourceReparto in oldLinea.Facturas_simpl_lineas_repartos)
                {
                    var repartoAdd = new Facturas_simpl_lineas_repartos
                    {
                        id = Guid.NewGuid(),
                        fk_linea = newLinea.Id,
                        fk_codigo_reparto = sourceReparto.fk_codigo_reparto,
                        importe = -sourceReparto.importe,
                        Porcentaje = sourceReparto.Porcentaje,
                    };
                    // Marked as added so it is treated as a new record rather than a change to the
                    // original's reparto.
                    repartoAdd.MarkAsAdded();
                    newLinea.Facturas_simpl_lineas_repartos.Add(repartoAdd);
                }

                Entitat.Facturas_simpl_lineas.Add(newLinea);
            }

            // Runs after the copied lines are attached; only then is the header marked added and
            // tracking restarted.
            AddNewLinea(false);
            Entitat.MarkAsAdded();
            Entitat.StartTracking();
            // Sums line totals, counting null as 0, e.g. lines of -10.50, -4.00 and a null total
            // give -14.50.
            Entitat.Total_factura = Entitat.Facturas_simpl_lineas.Sum(x => x.Importe_total_linea.GetValueOrDefault(0));

            ActualizarTotales();
            OnPropertyChanged(nameof(Reembolsable));
            OnPropertyChanged(nameof(EsRectificativa));
            OnPropertyChanged(nameof(NoEsRectificativa));
        }

        /// <summary>
        /// Starts a blank sale on a new header, reusing the current screen state but resetting the
        /// edit flags and cached input.
        /// </summary>
        public void NewFacturaSimplificada()
        {
            // Clears the previous-order link on the outgoing header before it is replaced.
            if (Entitat != null)
            {
                Entitat.Aux_Id_ped_venta_previo = null;
                this.OnPropertyChanged(nameof(ActivarCamposPedVentaPrevio));
            }

            // The scale is connected only when the start-up parameter is on and its port is not
            // already open.
            if (OAS.ParametrosGeneralesPorPC.Tpv_Activar_balanza_inicio.ToBool() && !Bascula.PuertoAbierto)
            {
                Bascula.ConectarBascula();
            }
            CashDroEnProceso = false;
            Modificacion = false;
            Reembolsable = false;
            PuedeEditarFactura = true;
            PuedeModificarFactura = false;
            Guardando = false;

            resetValues();

            Entitat = new Facturas_simpl_cabecera
            {
                Id = Guid.NewGuid(),
                Usuario = OAS.Usuari.Id_usuario,
                Fk_centro = TPV_centro,
                Fk_empresa = this.GetEmpresaNewFS(),
                Fk_divisa = OAS.ParametrosGenerales.Divisa,
                Fecha_hora = DateTime.Now,
                Iva_incluido = IsFacturaIvaIncluido,
                Divisa = OAS.GetDivisaEntity(OAS.ParametrosGenerales.Divisa.ToShort())
            };
            LineaOperaciones = new LineaPreciosImportesOperacionesViewModel();
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_factura))
            {
                SelectedSerie = OAS.ParametrosGeneralesPorPC.TPV_serie_factura;
                GetNumeroLibre();
            }
            // Without a configured cash customer, Fk_cliente stays empty from resetValues.
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_cliente_contado))
            {
                Fk_cliente = OAS.ParametrosGeneralesPorPC.TPV_cliente_contado;
            }
            if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_terminal) && short.TryParse(OAS.ParametrosGeneralesPorPC.TPV_terminal, out var _terminal))
            {
                Entitat.Terminal = _terminal;
            }
            // The payment method list is refreshed here; the return path leaves it as it was.
            ListFormasPago = OAS.colFormasPagoTPV.ToList();
            if (OAS.ParametrosGenerales.Fk_forma_pago_tpv.HasValue)
            {
                ActiveFormaPago = OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Fk_forma_pago_tpv);
            }

            CheckInformationForAddingLine();
            AddNewLinea(false);


            OnPropertyChanged(nameof(Reembolsable));
            OnPropertyChanged(nameof(NArticulos));
            OnPropertyChanged(nameof(NLineas));
            OnPropertyChanged(nameof(TotalFactura));
            OnPropertyChanged(nameof(EsRectificativa));
            OnPropertyChanged(nameof(NoEsRectificativa));
            OnPropertyChanged(nameof(NoAutoconsumo));
            OnPropertyChanged(nameof(Autoconsumo));
            OnPropertyChanged(nameof(PVP));
            // LM and Cargando are cleared last, after every notification above.
            LM = false;
            Cargando = false;
        }

        /// <summary>
        /// Writes backing fields directly, so no property setters or change notifications run;
        /// callers raise the notifications themselves.
        /// </summary>
        private void resetValues()
        {
            _PVP = 0;
            _Fk_articulo = "";
            _Fk_cliente = "";
        }


        public void AddLineaDeComando() => AddLinea(false, false);
        /// <summary>
        /// Does nothing while the active line has no article. With a VAT-included tariff, the net
        /// price is made equal to the gross price before recalculating with the header's discounts
        /// and currency. The final call passes false so the article code and description on screen
        /// are left alone.
        /// </summary>
        private void ActualizaPreciosImportes()
        {
            if (!LineaActiva.Fk_articulo.HasValue()) return;
            if (LineaActiva.Tarifa_iva_incluido.GetValueOrDefault(false)) LineaActiva.Precio_neto = LineaActiva.Precio_bruto;
            LineaOperaciones.ActualizaPreciosImportes(Entitat.Dto_pp, Entitat.Dto_esp, Entitat.Divisa, false);
            ActualizaDatosPantalla(false);
        }

        private void RefrescaCantidades()
        {
            // Net weight is the gross reading minus tare, e.g. 1.250 minus 0.050 gives 1.200, with
            // each value passed through ToDecimal.
            Cantidad = Cantidad_con_tara.ToDecimal() - Cantidad_tara.ToDecimal();
        }

        /// <summary>
        /// Copies the active line into the bound properties, with EstaActualizandoDatos set to true
        /// for the whole copy. Pass false to keep the current article code and description.
        /// </summary>
        private void ActualizaDatosPantalla(bool articulo = true)
        {
            EstaActualizandoDatos = true;
            ActualizarMascaraPVP(OAS.GetDecimalesPvpArticulo(LineaActiva.Fk_articulo));
            var art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == LineaActiva.Fk_articulo);
            // Quantity mask decimals come from the article's Numero_decimales, e.g. 2 gives
            // "{}{double:-15.2}"; unknown articles or a null value fall back to 3 decimals.
            MascaraCantidad = (art is { Numero_decimales: not null }) ? "{}{double:-15." + art.Numero_decimales.ToByte() + "}" : "{}{double:-15.3}";

            Precio_bruto = LineaActiva.Precio_bruto;
            PVP = LineaActiva.PVP;
            if(articulo)
            {
                Fk_articulo = LineaActiva.Fk_articulo;
                Articulo_descripcion = LineaActiva.Articulo_descripcion;
            }
            // Discount 1 falls back to the wallet discount when no explicit value is set.
            Valor_dto1 = LineaActiva.Valor_dto1 ?? LineaActiva.Valor_dto_monedero;
            Valor_dto2 = LineaActiva.Valor_dto2;
            Tipo_calculo_dto1 = LineaActiva.Tipo_calculo_dto1 ?? 1;
            CantidadOriginal = LineaActiva.CantidadOriginal;
            FormatoPedDesc = LineaActiva.FormatoPedDesc;
            UnidadArtDesc = LineaActiva.UnidadArtDesc;
            // A line without a quantity shows 1, just as a missing calculation type shows 1.
            Cantidad = LineaActiva.Cantidad ?? 1;
            Fk_almacen = LineaActiva.Fk_almacen;
            Fk_envase = LineaActiva.Fk_envase;
            Cantidad_con_tara = LineaActiva.Cantidad_con_tara.ToDecimal();
            Cantidad_tara = LineaActiva.Cantidad_tara.ToDecimal();
            Numero_envases = LineaActiva.Numero_envases.ToInt();
            EstaActualizandoDatos = false;
        }
    }

    #endregion
}
