/*
 * Builds the payment installments for a document from its payment method and the customer or
 * supplier settings. GeneraVencimientos reads the person's payment method, accounts and up to
 * three pay days. It then loops once per installment, advancing a running date by days or months
 * and snapping it to month end or to a pay day through UltimoDiaMes and FechaParaVencimiento. The
 * document amounts are split either evenly or by percentage. Each final due date becomes the base
 * for the next installment, and the last installment absorbs any truncation shortfall.
 */
using BelteFen;
using ExtensoresDto;
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public partial class DocDto : DtoBase, IDocumentoConDirecciones, IDocumentoConFito, IDocumentoConFechasFito
    {
        /// <summary>
        /// Returns the last calendar day of fecha's month at midnight; DaysInMonth accounts for
        /// leap years, so 10 Feb 2024 gives 29 Feb 2024.
        /// </summary>
        private static DateTime UltimoDiaMes(DateTime fecha)
        {
            return new DateTime(fecha.Year, fecha.Month, DateTime.DaysInMonth(fecha.Year, fecha.Month));
        }

        /// <summary>
        /// Moves fecha to day diaPago of the same month and year, and gives null for null input.
        /// The date is rebuilt as day/month/year text and parsed through Extensores. When that text
        /// yields no date, text for the first day of the next month number is parsed instead, so an
        /// unusable pay day in March leads to "01/4/year".
        /// </summary>
        private static DateTime? FechaParaVencimiento(DateTime? fecha, int diaPago)
        {
            if (fecha == null)
            {
                return null;
            }

            int dia = diaPago;
            int mes = Extensores.ToDateTime(fecha).Month;
            int ano = Extensores.ToDateTime(fecha).Year;

            DateTime? fechaDeSalida = Extensores.ToDateTimeNullable(dia + "/" + mes + "/" + ano);

            if (fechaDeSalida == null)
            {
                return Extensores.ToDateTimeNullable("01/" + (mes + 1) + "/" + ano);
            }
            else
            {
                return Extensores.ToDateTimeNullable(dia + "/" + mes + "/" + ano);
            }
        }

        /// <summary>
        /// Genera los vencimientos para un documento
        /// </summary>
        public static List<Doc_vencimientosDto> GeneraVencimientos(VencimientoGenerarNetCoreDto dto, string Fk_cuenta_banco_empresa, string Fk_cc_contrapartida)
        {
            // Divisor that turns the per-installment percentage from GetPorcentajePago into a
            // fraction.
            int tanto_porciento = 100;

            // Without a document date there is no base for due dates, so null is returned rather
            // than an empty list; callers must handle both.
            if (dto.Fecha_hora == null)
            {
                return null;
            }

            List<Doc_vencimientosDto> vencimientos = new List<Doc_vencimientosDto>();

            Nullable<int> Fk_forma_pago = null;
            string Cuenta_contable = null;
            string Fk_cc_efectos_pendientes = null;

            Nullable<int> diaPago1 = null;
            Nullable<int> diaPago2 = null;
            Nullable<int> diaPago3 = null;

            // Defaults come from PersonaNombreEty when present, otherwise from PersonaEty.
            // TipoVencimiento decides, field by field, whether the customer (Cobro) or supplier
            // values are read. With neither person, all of these stay null and no pay-day
            // adjustment happens.
            if (dto.PersonaNombreEty != null)
            {
                Fk_forma_pago = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ?
                   dto.PersonaNombreEty.Fk_forma_pago_cliente : dto.PersonaNombreEty.Fk_forma_pago_proveedor;

                Cuenta_contable = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ?
                    dto.PersonaNombreEty.Cuenta_contable_cliente : dto.PersonaNombreEty.Cuenta_contable_proveedor;

                Fk_cc_efectos_pendientes = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ?
                    dto.PersonaNombreEty.Fk_cc_efectos_pendientes_cliente : dto.PersonaNombreEty.Fk_cc_efectos_pendientes_proveedor;

                diaPago1 = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaNombreEty.Dia_pago1 : dto.PersonaNombreEty.Dia_pago_prov1;
                diaPago2 = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaNombreEty.Dia_pago2 : dto.PersonaNombreEty.Dia_pago_prov2;
                diaPago3 = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaNombreEty.Dia_pago3 : dto.PersonaNombreEty.Dia_pago_prov3;

            }
            else if (dto.PersonaEty != null)
            {
                Fk_forma_pago = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ?
                    dto.PersonaEty.Fk_forma_pago_cliente : dto.PersonaEty.Fk_forma_pago_proveedor;

                Cuenta_contable = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ?
                    dto.PersonaEty.Cuenta_contable_cliente : dto.PersonaEty.Cuenta_contable_proveedor;

                Fk_cc_efectos_pendientes = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ?
                    dto.PersonaEty.Fk_cc_efectos_pendientes_cliente : dto.PersonaEty.Fk_cc_efectos_pendientes_proveedor;

                diaPago1 = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaEty.Dia_pago1 : dto.PersonaEty.Dia_pago_prov1;
                diaPago2 = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaEty.Dia_pago2 : dto.PersonaEty.Dia_pago_prov2;
                diaPago3 = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaEty.Dia_pago3 : dto.PersonaEty.Dia_pago_prov3;
            }

            // Without a payment method no installments are built and the empty list is returned.
            if (dto.FormaPagoEty != null)
            {

                decimal? totalImporte = 0;
                decimal? totalBase = 0;
                decimal? totalIva = 0;
                decimal? totalIrpf = 0;
                decimal? totalRetDespuesImp = 0;

                decimal? importe_tot_vto = 0;
                decimal? importe_base_vto = 0;
                decimal? importe_iva_vto = 0;
                decimal? importe_irpf_vto = 0;
                decimal? importe_ret_dis_imp_vto = 0;

                // A payment method set on the document overrides the person's default.
                Fk_forma_pago = (dto.Fk_forma_pago != null) ? dto.Fk_forma_pago : Fk_forma_pago;

                if (dto.FormaPagoEty != null)
                {
                    if (dto.FormaPagoEty.Importes_proporcionales == true)
                    {
                        // Proportional amounts give every installment the same share, truncated to
                        // two decimals, and a missing count divides by 1. The .Value calls require
                        // all five document amounts to be non-null, and a count of zero makes the
                        // decimal division throw.
                        byte numeroVencimientos = dto.FormaPagoEty.Numero_vencimientos ?? 1;
                        importe_tot_vto = Truncar2decimales((dto.Total_cobrar_pagar / numeroVencimientos).Value);
                        importe_base_vto = Truncar2decimales((dto.Importe_base / numeroVencimientos).Value);
                        importe_iva_vto = Truncar2decimales((dto.Importe_iva / numeroVencimientos).Value);
                        importe_irpf_vto = Truncar2decimales((dto.Importe_irpf / numeroVencimientos).Value);
                        importe_ret_dis_imp_vto = Truncar2decimales((dto.Importe_ret_despues_imp / numeroVencimientos).Value);
                    }
                }

                // f is the running date. It starts at the document date and, after each
                // installment, is set to that installment's final due date, so intervals
                // accumulate from the previous due date rather than from the document date.
                DateTime f = (DateTime)dto.Fecha_hora;
                // A comparison with a null Numero_vencimientos is false, so in that case no
                // installments are produced even though the divisor above fell back to 1.
                for (byte i = 1; i <= dto.FormaPagoEty.Numero_vencimientos; i++)
                {
                    Doc_vencimientosDto v = new Doc_vencimientosDto();
                    v.id = Guid.NewGuid();
                    // 1 marks a collection, 0 a payment.
                    v.cobro_pago = dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro ? 1 : 0;
                    v.SerieTipoDoc = dto.SerieTipoDoc;
                    v.serie_documento = dto.Serie_documento;
                    v.numero_documento = dto.Numero_documento;
                    v.fecha_documento = dto.Fecha_hora;
                    v.fk_persona = dto.Fk_persona;
                    v.importe_cobrado = 0;
                    v.fk_divisa = dto.Fk_divisa;
                    v.fk_forma_pago = Fk_forma_pago;
                    v.fk_pago = null;
                    v.observaciones = string.Empty;

                    v.Serie_fac_proveedor = dto.Serie_fac_proveedor;
                    v.Numero_fac_proveedor = dto.Numero_fac_proveedor;

                    v.Fk_representante = dto.Fk_representante;
                    v.Fk_representante2 = dto.Fk_representante2;

                    v.Fk_cuenta_cliente = dto.Fk_cuenta_banco_cliente;
                    v.Fk_cuenta_banco_empresa = Fk_cuenta_banco_empresa;

                    // Both directions use the person's account as Fk_cc_cliente. The offset
                    // account is the effects-pending account when the payment method asks for it,
                    // else the caller's Fk_cc_contrapartida if HasValue accepts it; otherwise it
                    // is not set.
                    if (dto.TipoVencimiento == TipoVencimientoCobroPagoEnum.Cobro)
                    {
                        v.Fk_cc_cliente = Cuenta_contable;

                        if (dto.FormaPagoEty.Efectos_pendientes == true)
                        {
                            v.Fk_cc_contrapartida = Fk_cc_efectos_pendientes;
                        }
                        else if ((Fk_cc_contrapartida).HasValue())
                        {
                            v.Fk_cc_contrapartida = Fk_cc_contrapartida;
                        }
                    }
                    else
                    {
                        v.Fk_cc_cliente = Cuenta_contable;

                        if (dto.FormaPagoEty.Efectos_pendientes == true)
                        {
                            v.Fk_cc_contrapartida = Fk_cc_efectos_pendientes;
                        }
                        else if ((Fk_cc_contrapartida).HasValue())
                        {
                            v.Fk_cc_contrapartida = Fk_cc_contrapartida;
                        }
                    }


                    // When Dias_meses is 0, the step from GetDiasFormaPago for installment i is
                    // counted in days; any other value counts it in months.
                    if (dto.FormaPagoEty.Dias_meses.ToByte() == 0)
                    {
                        f = f.AddDays(GetDiasFormaPago(dto.FormaPagoEty, i));
                    }
                    else
                    {
                        f = f.AddMonths(GetDiasFormaPago(dto.FormaPagoEty, i));
                    }

                    v.fecha_vencimiento = f;

                    // Month-end snapping changes only the installment's date, not f, which matters
                    // for the fallback further down.
                    if (dto.FormaPagoEty.Vencimientos_final_mes.ToBool() == true)
                    {
                        v.fecha_vencimiento = UltimoDiaMes(f);
                    }

                    // The first pay day not earlier than the due day, checked in the order 1, 2,
                    // 3, moves the date to that day of the same month. For a due date of 12 March
                    // with pay days 5 and 15, 12 exceeds 5 but not 15, giving 15 March.
                    if (diaPago1 != null && v.fecha_vencimiento.ToDateTime().Day <= diaPago1)
                    {
                        v.fecha_vencimiento = FechaParaVencimiento(v.fecha_vencimiento, diaPago1.ToInt());
                    }
                    else if (diaPago2 != null && v.fecha_vencimiento.ToDateTime().Day <= diaPago2)
                    {
                        v.fecha_vencimiento = FechaParaVencimiento(v.fecha_vencimiento, diaPago2.ToInt());
                    }
                    else if (diaPago3 != null && v.fecha_vencimiento.ToDateTime().Day <= diaPago3)
                    {
                        v.fecha_vencimiento = FechaParaVencimiento(v.fecha_vencimiento, diaPago3.ToInt());
                    }
                    else if (diaPago1 != null)
                    {
                        // When the due day is past every configured pay day, the date is pulled
                        // back to pay day 1 of the same month and then moved one month ahead. With
                        // pay days 5 and 15, 25 March becomes 5 March and then 5 April. A pay day
                        // 1 of zero leaves the date unchanged here.
                        if (diaPago1 != 0)
                        {
                            v.fecha_vencimiento = v.fecha_vencimiento.ToDateTime().AddDays((v.fecha_vencimiento.ToDateTime().Day - diaPago1).Value * -1);

                            v.fecha_vencimiento = v.fecha_vencimiento.ToDateTime().AddMonths(1);
                        }
                    }

                    if (diaPago1 != null && v.fecha_vencimiento == null)
                    {
                        v.fecha_vencimiento = FechaParaVencimiento(v.fecha_vencimiento, diaPago1.ToInt());
                    }

                    // If the pay-day step left no date, the advanced running date f is used,
                    // without the month-end or pay-day changes. From here on fecha_vencimiento is
                    // never null.
                    if (v.fecha_vencimiento == null)
                    {
                        v.fecha_vencimiento = f;
                    }

                    if (dto.FormaPagoEty.Importes_proporcionales == true)
                    {
                        v.importe_vencimiento = importe_tot_vto;
                        v.Importe_base = importe_base_vto;
                        v.Importe_iva = importe_iva_vto;
                        v.Importe_irpf = importe_irpf_vto;
                        v.Importe_ret_despues_imp = importe_ret_dis_imp_vto;
                    }
                    else
                    {
                        // For the non-proportional split, each amount is multiplied by the
                        // installment's percentage, divided by 100 and truncated to two decimals,
                        // so 1000.00 at 33.33 percent gives 333.30.
                        v.importe_vencimiento = Extensores.TruncateDecimal((dto.Total_cobrar_pagar * GetPorcentajePago(dto.FormaPagoEty, i)) / tanto_porciento, 2);
                        v.Importe_base = Extensores.TruncateDecimal((dto.Importe_base * GetPorcentajePago(dto.FormaPagoEty, i)) / tanto_porciento, 2);
                        v.Importe_iva = Extensores.TruncateDecimal((dto.Importe_iva * GetPorcentajePago(dto.FormaPagoEty, i)) / tanto_porciento, 2);
                        v.Importe_irpf = Extensores.TruncateDecimal((dto.Importe_irpf * GetPorcentajePago(dto.FormaPagoEty, i)) / tanto_porciento, 2);
                        v.Importe_ret_despues_imp = Extensores.TruncateDecimal((dto.Importe_ret_despues_imp * GetPorcentajePago(dto.FormaPagoEty, i)) / tanto_porciento, 2);
                    }

                    // Running sums of what has been assigned so far; they are used only to settle
                    // the remainder on the last installment.
                    totalImporte = totalImporte + v.importe_vencimiento.ToDecimal();
                    totalBase = totalBase + v.Importe_base.ToDecimal();
                    totalIva = totalIva + v.Importe_iva.ToDecimal();
                    totalIrpf = totalIrpf + v.Importe_irpf.ToDecimal();
                    totalRetDespuesImp = totalRetDespuesImp + v.Importe_ret_despues_imp.ToDecimal();

                    if (dto.FormaPagoEty.Numero_vencimientos == i)
                    {
                        // On the last installment, if the assigned total falls short of the
                        // document total (in magnitude when the total is negative), the shortfall
                        // in all five amounts is added to it. For example, 100.00 in three
                        // proportional parts gives 33.33 each, summing to 99.99, so the last part
                        // becomes 33.34. Only the total amount is tested, and an excess is left as
                        // it is.
                        if (dto.Total_cobrar_pagar >= 0 ? totalImporte < dto.Total_cobrar_pagar : totalImporte > dto.Total_cobrar_pagar)
                        {
                            v.importe_vencimiento = v.importe_vencimiento + dto.Total_cobrar_pagar - totalImporte;
                            v.Importe_base = v.Importe_base + dto.Importe_base - totalBase;
                            v.Importe_iva = v.Importe_iva + dto.Importe_iva - totalIva;
                            v.Importe_irpf = v.Importe_irpf + dto.Importe_irpf - totalIrpf;
                            v.Importe_ret_despues_imp = v.Importe_ret_despues_imp + dto.Importe_ret_despues_imp - totalRetDespuesImp;
                        }
                    }

                    // The cast cannot fail because a missing due date was replaced by f above; the
                    // next installment counts from this date.
                    f = (DateTime)v.fecha_vencimiento;

                    // A payment method marked as paid closes each installment at once, settled in
                    // full on its due date.
                    if (dto.FormaPagoEty.Cobrado.ToBool())
                    {
                        v.importe_cobrado = v.importe_vencimiento;
                        v.Cerrado = true;
                        v.Fecha_cobro_pago = v.fecha_vencimiento;
                    }

                    vencimientos.Add(v);
                }

            }



            return vencimientos;
        }

        /// <summary>
        /// Nested holder for a tax summary. The decimal totals start at zero, while the three
        /// nullable decimals and the byte Aplicacion_irpf stay null until they are set.
        /// </summary>
        private sealed class PieImpuestos
        {
            public decimal Base = 0;
            public decimal Iva = 0;
            public decimal Recargo = 0;
            public decimal Irpf = 0;
            public decimal Total = 0;
            public Nullable<decimal> Valor_iva;
            public Nullable<decimal> Valor_recargo;
            public Nullable<decimal> Valor_irpf;
            public Nullable<byte> Aplicacion_irpf;
        }

    }
}
