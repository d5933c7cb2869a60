/*
 * Adds hand-written members to the cartera_vencimientos entity. These build a SEPA concept text,
 * expand a payment method into a list of new installment entities, and hold values that SEPA
 * handling reads. GetVencimientosFromDTOSinServicio is the main path. It takes payment defaults
 * from the person in the DTO and walks installments 1..Numero_vencimientos. For each one it uses
 * GetDiasFormaPago for the date offset and GetPorcentajePago for the amount share. Each
 * installment's date is computed from the previous one's final date, and the last installment
 * absorbs any truncation shortfall. PuedeCerrar is shared with the generated part, whose
 * OnPropertyChanged clears it.
 */
using CalreNix;
using log4net;
using Mapster;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
using System.Text.Json;
using Globales;

namespace CalreNix
{
    public partial class cartera_vencimientos
    {
        bool _PuedeCerrar = true;
        /// <summary>
        /// Starts true. The shared OnPropertyChanged sets it to false on any change to a tracked
        /// primitive property, and also when Aux_importe_sepa or Aux_cobro_pago_sepa is set. In
        /// this code only this setter can restore it.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// Chooses the text by SerieTipoDoc: LIQ gives a PAG or LIQ form, FV uses the document
        /// series and number, and FC uses the supplier invoice series and number. Any other case
        /// falls back to the generic form. isPago only matters when the result is blank.
        /// </summary>
        public string ConceptoParaSepa(bool isPago)
        {
            string Aux = "";
            // The PAG form needs both a payment series and Fk_numero_pago_cuenta. If the series is
            // present but the number is null, Aux stays empty and the fallback below applies.
            if (SerieTipoDoc == "LIQ" && Globales.Extensores.HasValue(this.Fk_serie_pago_cuenta))
            {
                if (this.Fk_numero_pago_cuenta.HasValue)
                    Aux = string.Format("{0} PAG {1} {2}", this.Concepto, serie_documento, numero_documento);
            }

            // The LIQ form needs both the payment series and the number to be absent. A number
            // without a series also leaves Aux empty.
            if (SerieTipoDoc == "LIQ" && !Globales.Extensores.HasValue(this.Fk_serie_pago_cuenta))
            {
                if (!this.Fk_numero_pago_cuenta.HasValue)
                    Aux = string.Format("{0} LIQ {1} {2}", this.Concepto, serie_documento, numero_documento);
            }


            if (SerieTipoDoc == "FV")
                Aux = string.Format("{0} {1} {2}", Concepto, serie_documento, numero_documento);

            if (SerieTipoDoc == "FC")
                Aux = string.Format("{0} {1} {2}", Concepto, Serie_fac_proveedor, Numero_fac_proveedor);


            // Catches every case not filled above, including LIQ mismatches and unknown
            // SerieTipoDoc values.
            if (Aux == "")
                Aux = string.Format("{0} {1} {2}", Concepto, serie_documento, numero_documento);

            // string.Format renders nulls as empty, so a null Concepto, series and number produce
            // "  " (two spaces). That is whitespace, so the result becomes PAGO or COBRO.
            if (string.IsNullOrWhiteSpace(Aux))
            {
                if (isPago)
                    Aux = "PAGO";
                else
                    Aux = "COBRO";


            }
            return Aux;
        }

        /// <summary>
        /// Maps installment number 1..12 to the fields Venc1..Venc12 through Extensores.ToShort.
        /// Any other number gives 0, so the date offset is zero. The caller treats the value as
        /// days or months depending on Dias_meses.
        /// </summary>
        public static short GetDiasFormaPago(Formas_de_pago fp, byte NumVenc)
        {
            switch (NumVenc)
            {
                case 1:
                    return Globales.Extensores.ToShort(fp.Venc1);
                case 2:
                    return Globales.Extensores.ToShort(fp.Venc2);
                case 3:
                    return Globales.Extensores.ToShort(fp.Venc3);
                case 4:
                    return Globales.Extensores.ToShort(fp.Venc4);
                case 5:
                    return Globales.Extensores.ToShort(fp.Venc5);
                case 6:
                    return Globales.Extensores.ToShort(fp.Venc6);
                case 7:
                    return Globales.Extensores.ToShort(fp.Venc7);
                case 8:
                    return Globales.Extensores.ToShort(fp.Venc8);
                case 9:
                    return Globales.Extensores.ToShort(fp.Venc9);
                case 10:
                    return Globales.Extensores.ToShort(fp.Venc10);
                case 11:
                    return Globales.Extensores.ToShort(fp.Venc11);
                case 12:
                    return Globales.Extensores.ToShort(fp.Venc12);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns the percentage share for installment 1..12. A null percentage or an out-of-range
        /// number gives 0.
        /// </summary>
        public static decimal GetPorcentajePago(Formas_de_pago fp, byte NumVenc)
        {
            switch (NumVenc)
            {
                case 1:
                    return fp.Venc1_pc ?? 0;
                case 2:
                    return fp.Venc2_pc ?? 0;
                case 3:
                    return fp.Venc3_pc ?? 0;
                case 4:
                    return fp.Venc4_pc ?? 0;
                case 5:
                    return fp.Venc5_pc ?? 0;
                case 6:
                    return fp.Venc6_pc ?? 0;
                case 7:
                    return fp.Venc7_pc ?? 0;
                case 8:
                    return fp.Venc8_pc ?? 0;
                case 9:
                    return fp.Venc9_pc ?? 0;
                case 10:
                    return fp.Venc10_pc ?? 0;
                case 11:
                    return fp.Venc11_pc ?? 0;
                case 12:
                    return fp.Venc12_pc ?? 0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns null when the DTO has no Fecha_hora. Returns an empty list when there is no
        /// FormaPagoEntidad. Otherwise it returns one new entity per installment, each with a fresh
        /// Guid. Nothing is saved here; the two account arguments are copied onto every
        /// installment.
        /// </summary>
        public static List<cartera_vencimientos> GetVencimientosFromDTOSinServicio(VencimientoGenerarDTO dto, string Fk_cuenta_banco_empresa, string Fk_cc_contrapartida)
        {
            // Divisor that turns the percentages from GetPorcentajePago into fractions.
            var ipz = 100;
            if (!dto.Fecha_hora.HasValue)
                return null;
            var listVencimientos = new List<cartera_vencimientos>();
            int? ForCliente = default(int?);
            string CtaCliente = null, ctaefectospendientes = null;
            int? DiaPago1 = null, DiaPago2 = null, DiaPago3 = null;

            if (dto.PersonaNombre != null)
            {
                // A Cobro takes the person's client fields, and any other type takes the supplier
                // fields. PersonaNombre is used in preference to PersonaEntidad; if neither is
                // set, all defaults stay null.
                ForCliente = dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaNombre.Fk_forma_pago_cliente : dto.PersonaNombre.Fk_forma_pago_proveedor;
                CtaCliente = dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaNombre.Cuenta_contable_cliente : dto.PersonaNombre.Cuenta_contable_proveedor;
                ctaefectospendientes = dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaNombre.Fk_cc_efectos_pendientes_cliente : dto.PersonaNombre.Fk_cc_efectos_pendientes_proveedor;
                DiaPago1 = dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaNombre.Dia_pago1 : dto.PersonaNombre.Dia_pago_prov1;
                DiaPago2 = dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaNombre.Dia_pago2 : dto.PersonaNombre.Dia_pago_prov2;
                DiaPago3 = dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaNombre.Dia_pago3 : dto.PersonaNombre.Dia_pago_prov3;
            }

            else if (dto.PersonaEntidad != null)
            {
                ForCliente = dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaEntidad.Fk_forma_pago_cliente : dto.PersonaEntidad.Fk_forma_pago_proveedor;
                CtaCliente = dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaEntidad.Cuenta_contable_cliente : dto.PersonaEntidad.Cuenta_contable_proveedor;
                ctaefectospendientes = dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaEntidad.Fk_cc_efectos_pendientes_cliente : dto.PersonaEntidad.Fk_cc_efectos_pendientes_proveedor;
                DiaPago1 = dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaEntidad.Dia_pago1 : dto.PersonaEntidad.Dia_pago_prov1;
                DiaPago2 = dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaEntidad.Dia_pago2 : dto.PersonaEntidad.Dia_pago_prov2;
                DiaPago3 = dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Cobro ? dto.PersonaEntidad.Dia_pago3 : dto.PersonaEntidad.Dia_pago_prov3;

            }

            if (dto.FormaPagoEntidad != null)
            {
                decimal? ImporteVencAcumulado = 0, ImporteBaseAcumulado = 0, ImporteIvaAcumulado = 0, ImporteIRPFAcumulado = 0, ImporteRetDespImp = 0, ImporteVencDef = 0, ImporteBaseDef = 0, ImporteIVADef = 0, ImporteIRPFDef = 0, ImporteRetDespImpDef = 0;
                // A forma de pago given explicitly in the DTO takes precedence over the person's
                // default.
                var Codigo_forma_pago = dto.Fk_forma_pago ?? ForCliente;
                // In proportional mode each amount is divided evenly and truncated, not rounded,
                // to 2 decimals, once for all installments. A null Numero_vencimientos divides by
                // 1 here; an amount the document leaves empty (invoices fill only the total)
                // counts as 0.
                if ((dto.FormaPagoEntidad != null) && ((dto.FormaPagoEntidad.Importes_proporcionales ?? false) == true))
                {
                    var NumVencimientos = dto.FormaPagoEntidad.Numero_vencimientos ?? 1;
                    ImporteVencDef = Globales.Funciones.Truncar2decimales((dto.Total_cobrar_pagar / NumVencimientos).Value);
                    ImporteBaseDef = Globales.Funciones.Truncar2decimales((dto.Importe_base / NumVencimientos).GetValueOrDefault());
                    ImporteIVADef = Globales.Funciones.Truncar2decimales((dto.Importe_iva / NumVencimientos).GetValueOrDefault());
                    ImporteIRPFDef = Globales.Funciones.Truncar2decimales((dto.Importe_irpf / NumVencimientos).GetValueOrDefault());
                    ImporteRetDespImpDef = Globales.Funciones.Truncar2decimales((dto.Importe_ret_despues_imp / NumVencimientos).GetValueOrDefault());
                }

                var fechaidvencimiento = dto.Fecha_hora.Value;
                // If Numero_vencimientos is null, the lifted comparison is false and no
                // installments are produced. The proportional division above still treated that
                // count as 1.
                for (byte i = 1; i <= dto.FormaPagoEntidad.Numero_vencimientos; i++)
                {
                    var venc = new cartera_vencimientos();
                    venc.id = Guid.NewGuid();
                    // A Pago type gives 0; every other type, including Cobro, gives 1.
                    venc.cobro_pago = dto.TipoVencimiento != BelteFen.TipoVencimientoCobroPagoEnum.Pago ? 1 : 0;
                    venc.SerieTipoDoc = dto.SerieTipoDoc;
                    venc.serie_documento = dto.Serie_documento;
                    venc.numero_documento = dto.Numero_documento;
                    venc.fecha_documento = dto.Fecha_hora;
                    venc.fk_persona = dto.Fk_persona;
                    venc.importe_cobrado = 0;
                    venc.fk_divisa = dto.Fk_divisa;
                    venc.fk_forma_pago = Codigo_forma_pago;
                    venc.fk_pago = null;
                    venc.observaciones = string.Empty;
                    venc.Serie_fac_proveedor = dto.Serie_fac_proveedor;
                    venc.Numero_fac_proveedor = dto.Numero_fac_proveedor;
                    venc.Fk_representante = dto.Fk_representante;
                    venc.Fk_representante2 = dto.Fk_representante2;
                    venc.Fk_cuenta_cliente = dto.Fk_cuenta_banco_cliente;
                    venc.Fk_cuenta_banco_empresa = Fk_cuenta_banco_empresa;
                    // In both branches, pending-effects payment methods use the person's
                    // pending-effects account as the counterpart. Otherwise the caller's
                    // Fk_cc_contrapartida is used only if it passes HasValue, and is left unset if
                    // not.
                    if (dto.TipoVencimiento == BelteFen.TipoVencimientoCobroPagoEnum.Pago)
                    {
                        venc.Fk_cc_cliente = CtaCliente;
                        if (dto.FormaPagoEntidad.Efectos_pendientes == true)
                            venc.Fk_cc_contrapartida = ctaefectospendientes;
                        else
                        {
                            if (Globales.Extensores.HasValue(Fk_cc_contrapartida))
                                venc.Fk_cc_contrapartida = Fk_cc_contrapartida;
                        }
                    }
                    else
                    {
                        venc.Fk_cc_cliente = CtaCliente;
                        if (dto.FormaPagoEntidad.Efectos_pendientes == true)
                            venc.Fk_cc_contrapartida = ctaefectospendientes;
                        else
                        {
                            if (Globales.Extensores.HasValue(Fk_cc_contrapartida))
                                venc.Fk_cc_contrapartida = Fk_cc_contrapartida;
                        }
                    }


                    // Offsets add to the previous installment's final date, not to the document
                    // date. Example in days mode with offsets 30 and 30 from 1 Jan: the first
                    // installment falls on 31 Jan and the second on 2 Mar.
                    if (Globales.Extensores.ToByte(dto.FormaPagoEntidad.Dias_meses) == 0)
                        fechaidvencimiento = fechaidvencimiento.AddDays(GetDiasFormaPago(dto.FormaPagoEntidad, i));
                    else
                        fechaidvencimiento = fechaidvencimiento.AddMonths(GetDiasFormaPago(dto.FormaPagoEntidad, i));
                    venc.fecha_vencimiento = fechaidvencimiento;

                    // The month-end option runs before the payment-day rules, so those rules see
                    // the adjusted date.
                    if (Globales.Extensores.ToBool(dto.FormaPagoEntidad.Vencimientos_final_mes) == true)
                        venc.fecha_vencimiento = Globales.Funciones.UltimoDiaMes((DateTime)fechaidvencimiento);

                    // Uses the first payment day that is on or after the due date's day. Example:
                    // due on the 12th with days 5 and 20 gives FechaParaVencimiento(date, 20). If
                    // none matches and DiaPago1 is nonzero, the lines below move the date to
                    // DiaPago1 in the next month. Example: the 25th with DiaPago1 5 goes back 20
                    // days to the 5th, then forward one month.
                    if (DiaPago1.HasValue && venc.fecha_vencimiento.Value.Day <= DiaPago1)
                        venc.fecha_vencimiento = Globales.Funciones.FechaParaVencimiento(venc.fecha_vencimiento, (DiaPago1.ToInt()));
                    else if (DiaPago2.HasValue && venc.fecha_vencimiento.Value.Day <= DiaPago2)
                        venc.fecha_vencimiento = Globales.Funciones.FechaParaVencimiento(venc.fecha_vencimiento, (DiaPago2.ToInt()));
                    else if (DiaPago3.HasValue && venc.fecha_vencimiento.Value.Day <= DiaPago3)
                        venc.fecha_vencimiento = Globales.Funciones.FechaParaVencimiento(venc.fecha_vencimiento, (DiaPago3.ToInt()));
                    else
                        if (DiaPago1 != 0 && DiaPago1.HasValue)
                    {
                        venc.fecha_vencimiento = venc.fecha_vencimiento.Value.AddDays((venc.fecha_vencimiento.Value.Day - DiaPago1.Value) * -1);
                        venc.fecha_vencimiento = venc.fecha_vencimiento.Value.AddMonths(1);
                    }

                    // fecha_vencimiento can only be null here if one of the Globales calls above
                    // returned null. In that case it is rebuilt from DiaPago1 or from the
                    // unadjusted date.
                    if (DiaPago1 != null && venc.fecha_vencimiento == null)
                        venc.fecha_vencimiento = Globales.Funciones.FechaParaVencimiento(venc.fecha_vencimiento, (DiaPago1.ToInt()));
                    if (venc.fecha_vencimiento == null)
                        venc.fecha_vencimiento = fechaidvencimiento;


                    if ((dto.FormaPagoEntidad.Importes_proporcionales ?? false) == true)
                    {
                        venc.importe_vencimiento = ImporteVencDef;
                        venc.Importe_base = ImporteBaseDef;
                        venc.Importe_iva = ImporteIVADef;
                        venc.Importe_irpf = ImporteIRPFDef;
                        venc.Importe_ret_despues_imp = ImporteRetDespImpDef;
                    }
                    else
                    {
                        // Each share is truncated to 2 decimals. Example: 100.00 × 33.33 / 100 =
                        // 33.33.
                        venc.importe_vencimiento = Globales.Extensores.TruncateDecimal((((decimal?)dto.Total_cobrar_pagar * (decimal?)(GetPorcentajePago(dto.FormaPagoEntidad, i)) / (decimal)ipz)), 2);
                        venc.Importe_base = Globales.Extensores.TruncateDecimal((((decimal?)dto.Importe_base * (decimal?)(GetPorcentajePago(dto.FormaPagoEntidad, i)) / (decimal)ipz)), 2);
                        venc.Importe_iva = Globales.Extensores.TruncateDecimal((((decimal?)dto.Importe_iva * (decimal?)(GetPorcentajePago(dto.FormaPagoEntidad, i)) / (decimal)ipz)), 2);
                        venc.Importe_irpf = Globales.Extensores.TruncateDecimal((((decimal?)dto.Importe_irpf * (decimal?)(GetPorcentajePago(dto.FormaPagoEntidad, i)) / (decimal)ipz)), 2);
                        venc.Importe_ret_despues_imp = Globales.Extensores.TruncateDecimal((((decimal?)dto.Importe_ret_despues_imp * (decimal?)(GetPorcentajePago(dto.FormaPagoEntidad, i)) / (decimal)ipz)), 2);
                    }
                    // Running totals of what the installments so far have been given, compared
                    // against the document totals on the last installment.
                    ImporteVencAcumulado = ImporteVencAcumulado + venc.importe_vencimiento.ToDecimal();
                    ImporteBaseAcumulado = ImporteBaseAcumulado + venc.Importe_base.ToDecimal();
                    ImporteIvaAcumulado = ImporteIvaAcumulado + venc.Importe_iva.ToDecimal();
                    ImporteIRPFAcumulado = ImporteIRPFAcumulado + venc.Importe_irpf.ToDecimal();
                    ImporteRetDespImp = ImporteRetDespImp + venc.Importe_ret_despues_imp.ToDecimal();

                    // Only on the last installment, and only if the truncated amounts fall short
                    // of the total (or exceed it when the total is negative), the difference is
                    // added. Example: 100.00 split three ways gives 33.33 each, which sums to
                    // 99.99, so the last installment becomes 33.34. Base, IVA, IRPF and retention
                    // get their own differences at the same time. A null document amount makes
                    // that field null.
                    if (((dto.FormaPagoEntidad.Numero_vencimientos ?? 1) == i) && ((dto.Total_cobrar_pagar >= 0) ? (ImporteVencAcumulado < dto.Total_cobrar_pagar) : (ImporteVencAcumulado > dto.Total_cobrar_pagar)))
                    {
                        venc.importe_vencimiento = venc.importe_vencimiento + (dto.Total_cobrar_pagar - ImporteVencAcumulado);
                        venc.Importe_base = venc.Importe_base + (dto.Importe_base - ImporteBaseAcumulado);
                        venc.Importe_iva = venc.Importe_iva + (dto.Importe_iva - ImporteIvaAcumulado);
                        venc.Importe_irpf = venc.Importe_irpf + (dto.Importe_irpf - ImporteIRPFAcumulado);
                        venc.Importe_ret_despues_imp = venc.Importe_ret_despues_imp + (dto.Importe_ret_despues_imp - ImporteRetDespImp);
                    }



                    // Carries the fully adjusted date forward as the base for the next
                    // installment's offset.
                    fechaidvencimiento = venc.fecha_vencimiento.Value;

                    // Runs after the remainder adjustment, so importe_cobrado matches the final
                    // amount and the payment date equals the due date.
                    if (Globales.Extensores.ToBool(dto.FormaPagoEntidad.Cobrado))
                    {
                        venc.importe_cobrado = venc.importe_vencimiento;
                        venc.Cerrado = true;
                        venc.Fecha_cobro_pago = venc.fecha_vencimiento;
                    }

                    listVencimientos.Add(venc);
                }
            }
            return listVencimientos;
        }

        public decimal? GetImporteBolsillo
        {
            get
            {
                // Lifted subtraction: if either amount is null the result is null. Example: 121.00
                // − 15.00 = 106.00.
                return _importe_vencimiento - Importe_irpf;
            }
            set
            {
                _getImporteBolsillo = value;
            }
        }

        /// <summary>
        /// Private, but DataMember still includes it in data-contract serialization.
        /// </summary>
        [DataMember]
        decimal? _getImporteBolsillo;

        public decimal? Aux_importe_sepa
        {
            get
            {
                return _Aux_importe_sepa;
            }
            set
            {
                // Unlike the generated properties, the SEPA helpers here do not check for an
                // unchanged value. Every set therefore calls OnPropertyChanged, marks a non-Added,
                // non-Deleted entity as Modified, and clears PuedeCerrar.
                _Aux_importe_sepa = value;
                OnPropertyChanged("Aux_importe_sepa");
            }
        }

        [DataMember]
        decimal? _Aux_importe_sepa;

        public decimal? Aux_cobro_pago_sepa
        {
            get
            {
                return _Aux_cobro_pago_sepa;
            }
            set
            {
                _Aux_cobro_pago_sepa = value;
                OnPropertyChanged("Aux_cobro_pago_sepa");
            }
        }

        [DataMember]
        decimal? _Aux_cobro_pago_sepa;


    }
}
