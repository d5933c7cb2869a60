using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Extensions;
using Aplicacion.Presenters;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo del alta de apuntes desde los movimientos bancarios N43 (ctlAltaApuntesManual y
    /// ctlAltaApuntesAutomatica): cada movimiento del extracto que se contabiliza da un asiento con el
    /// banco a un lado y, al otro, los vencimientos que salda (en la cuenta de su persona) y la
    /// contrapartida de lo que quede. El movimiento queda saldado y sus vencimientos cerrados con un
    /// pago ligado al asiento; el servicio lo guarda todo junto.
    /// Un abono del extracto (debe/haber "2", entra dinero) va al debe del banco; un cargo ("1"), al
    /// haber. Los vencimientos que se cobran son los de cobro (cobro_pago 1) y los que se pagan, los
    /// de pago (0).
    /// </summary>
    internal class AltaApuntesManualModel : BaseModel
    {
        /// <summary>Clave debe/haber de la norma 43 de los abonos.</summary>
        public const string Abono = "2";

        public List<V_MovimientosN43Descripciones> GetMovimientosN43ByEntidad(string entidad, bool isAutomatic)
        {
            try
            {
                var movimientos = fhw.Proxi.Movimientos_N43_GetByEntidad(entidad, isAutomatic) ?? new List<V_MovimientosN43Descripciones>();
                return movimientos.Where(x => x.Pendiente_saldar != false).OrderBy(x => x.Fecha_operacion).ToList();
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("No se han podido leer los movimientos N43. " + ex.Message);
                return null;
            }
            finally
            {
                fhw.Close();
            }
        }

        /// <summary>Los vencimientos abiertos, sin remesa y sin contabilizar.</summary>
        public List<V_VencimientosDescripciones> GetVencimientosPendientesContabilizar()
        {
            var filtro = new BelteFen.FiltroBusquedaServicio { EstadoVencimientos = (byte)BelteFen.TipoVencimientoEnum.PendientesCobroPago };
            ObjGlobal respuesta = fhw.ProxiOperacionesEspeciales(OperacionEspecial.V_VENCIMIENTOS_DESCRIPCIONES_BY_FILTRO, new ObjGlobal(filtro));
            fhw.Close();
            if (respuesta == null || !respuesta.Estado)
            {
                LiteralManager.LiteralList.AddError(respuesta?.Mensaje ?? "No se han podido leer los vencimientos pendientes.");
                return new List<V_VencimientosDescripciones>();
            }
            return (respuesta.DeSerializa<List<V_VencimientosDescripciones>>() ?? new List<V_VencimientosDescripciones>())
                .OrderBy(x => x.fecha_vencimiento).ToList();
        }

        /// <summary>
        /// Contabiliza un movimiento con los vencimientos que salda; la diferencia entre el
        /// movimiento y los vencimientos va a la contrapartida. Sin fecha (DateTime.MinValue) el
        /// asiento lleva la de la operación del movimiento. Los errores quedan en la lista de
        /// mensajes.
        /// </summary>
        public void GenerateAsientosN43(V_MovimientosN43Descripciones movimiento, List<V_VencimientosDescripciones> listPagos, string contrapartida, DateTime fechaAsiento, short idpunteo, bool automatico)
        {
            var errores = new List<string>();
            if (movimiento == null)
            {
                LiteralManager.LiteralList.AddError("Seleccione el movimiento N43 a contabilizar.");
                return;
            }
            if (fechaAsiento == DateTime.MinValue)
                fechaAsiento = (movimiento.Fecha_operacion ?? DateTime.Today).Date;
            if (!string.IsNullOrEmpty(contrapartida) && !OAS.colCuentas.Any(x => x.Codigo == contrapartida))
                errores.Add("No existe la cuenta contable " + contrapartida + ".");
            var ejercicio = OAS.colEjercicios.FirstOrDefault(x => x.fecha_inicio.ToDateTimeHoraMinima() <= fechaAsiento && x.fecha_fin.ToDateTimeHoraMaxima() >= fechaAsiento);
            if (ejercicio == null)
                errores.Add("No existe un ejercicio contable para la fecha " + fechaAsiento.ToShortDateString() + ".");

            var asiento = ConstruyeAsiento(movimiento, listPagos ?? new List<V_VencimientosDescripciones>(), contrapartida, fechaAsiento, idpunteo, automatico, errores);
            if (errores.Any())
            {
                errores.ForEach(x => LiteralManager.LiteralList.AddError(x));
                return;
            }

            asiento.fk_ejercicio_contable = ejercicio.codigo;
            asiento.numero_asiento = Extensores.ToInt(fhw.ProxiGetNumeroLibre(TipoObjeto.Asientos_cabecera));

            var vencimientos = new List<cartera_vencimientos>();
            foreach (var v in listPagos ?? new List<V_VencimientosDescripciones>())
            {
                ObjGlobal leido = fhw.ProxiGetByIdGlobal(TipoObjeto.cartera_vencimientos, new ObjGlobal(new cartera_vencimientos { id = v.id }));
                var venc = leido != null && leido.Estado ? leido.DeSerializa<cartera_vencimientos>() : null;
                if (venc == null)
                {
                    LiteralManager.LiteralList.AddError($"No se ha podido leer el vencimiento {v.serie_documento}-{v.numero_documento} de {v.fk_persona}.");
                    fhw.Close();
                    return;
                }
                vencimientos.Add(venc);
            }

            var pago = ConstruyePago(asiento, movimiento, vencimientos);
            var n43 = MovimientoSaldado(movimiento, contrapartida);
            try
            {
                var resultado = fhw.Proxi.Movimientos_N43_UpdateMovimientoVencimientos(n43, pago, asiento);
                if (resultado == null || !resultado.Estado)
                    LiteralManager.LiteralList.AddError($"No se ha contabilizado el movimiento N43 {movimiento.Codigo}: {resultado?.Mensaje}");
                else
                    LiteralManager.LiteralList.Add($"Movimiento N43 {movimiento.Codigo} contabilizado en el asiento {asiento.numero_asiento}.", BelteFen.TypeLiteralEnum.Information);
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError($"No se ha contabilizado el movimiento N43 {movimiento.Codigo}: {ex.Message}");
            }
            finally
            {
                fhw.Close();
            }
        }

        /// <summary>
        /// Contabiliza los movimientos marcados de la pantalla automática, cada uno con los
        /// vencimientos y la contrapartida que les encontró GetContrapartidas.
        /// </summary>
        public void GenerateAsientosN43(List<MovimientoN43_Vencimiento> listContabilizar, short idpunteo)
        {
            if (listContabilizar == null || !listContabilizar.Any())
            {
                LiteralManager.LiteralList.AddError("Marque los movimientos N43 a contabilizar.");
                return;
            }
            foreach (var item in listContabilizar)
            {
                if (!item.IsFound)
                {
                    LiteralManager.LiteralList.AddError($"El movimiento N43 {item.Movimiento.Codigo} no tiene vencimientos ni contrapartida: búsquelos antes de contabilizarlo.");
                    continue;
                }
                GenerateAsientosN43(item.Movimiento, item.Vencimientos, item.Contrapartida, item.FechaAsiento, idpunteo, true);
            }
        }

        /// <summary>
        /// Busca para cada movimiento los vencimientos que salda (GetContrapartidas estático) entre
        /// los pendientes.
        /// </summary>
        public void GetContrapartidas(List<MovimientoN43_Vencimiento> listMovimientos)
        {
            if (listMovimientos == null || !listMovimientos.Any())
                return;
            GetContrapartidas(listMovimientos, GetVencimientosPendientesContabilizar());
        }

        /// <summary>
        /// Empareja cada movimiento con los vencimientos pendientes de la persona cuyo NIF trae el
        /// concepto del movimiento (el primer registro 23, concepto 1 y 2 de 38 caracteres cada uno,
        /// entre las posiciones Nif_reg23_desde y Nif_reg23_hasta, contadas desde 1), del tipo que
        /// toca (cobros para un abono, pagos para un cargo) y con vencimiento entre los días de
        /// búsqueda hacia atrás y hacia adelante de la fecha de la operación (sin días, sin límite).
        /// Vale un vencimiento del importe del movimiento o, si no lo hay, todos los candidatos si
        /// suman el importe. Sin vencimientos, un movimiento con contrapartida fija en su concepto se
        /// contabiliza contra ella. Un vencimiento no se da a dos movimientos.
        /// </summary>
        public static void GetContrapartidas(List<MovimientoN43_Vencimiento> listMovimientos, List<V_VencimientosDescripciones> pendientes)
        {
            var usados = new HashSet<Guid>();
            foreach (var item in listMovimientos)
            {
                var mov = item.Movimiento;
                decimal importe = Math.Abs(mov.Importe ?? 0);
                decimal cobroPago = mov.Debe_haber == Abono ? 1 : 0;
                DateTime fecha = (mov.Fecha_operacion ?? DateTime.Today).Date;
                string nif = NifDelConcepto(mov);

                item.FechaAsiento = fecha;
                item.Vencimientos = new List<V_VencimientosDescripciones>();
                item.Contrapartida = null;
                item.IsFound = false;

                if (!string.IsNullOrEmpty(nif))
                {
                    var candidatos = pendientes.Where(v => !usados.Contains(v.id)
                            && v.cobro_pago == cobroPago
                            && string.Equals((v.nif_persona ?? string.Empty).Trim(), nif, StringComparison.OrdinalIgnoreCase)
                            && (mov.Busquedas_dias_atras == null || v.fecha_vencimiento >= fecha.AddDays(-mov.Busquedas_dias_atras.Value))
                            && (mov.Busquedas_dias_adelante == null || v.fecha_vencimiento <= fecha.AddDays(mov.Busquedas_dias_adelante.Value)))
                        .OrderBy(v => v.fecha_vencimiento).ToList();
                    var uno = candidatos.FirstOrDefault(v => v.importe_vencimiento == importe);
                    if (uno != null)
                        item.Vencimientos.Add(uno);
                    else if (candidatos.Any() && candidatos.Sum(v => v.importe_vencimiento ?? 0) == importe)
                        item.Vencimientos.AddRange(candidatos);
                }

                if (item.Vencimientos.Any())
                {
                    item.Vencimientos.ForEach(v => usados.Add(v.id));
                    var cuentas = item.Vencimientos.Select(v => v.Fk_cc_cliente).Distinct().ToList();
                    item.Contrapartida = cuentas.Count == 1 ? cuentas[0] : null;
                    item.IsFound = true;
                }
                else if (!string.IsNullOrEmpty(mov.Fk_contrapartida))
                {
                    item.Contrapartida = mov.Fk_contrapartida;
                    item.IsFound = true;
                }
            }
        }

        /// <summary>El NIF que trae el concepto del movimiento; nulo si no se sabe dónde está.</summary>
        public static string NifDelConcepto(V_MovimientosN43Descripciones mov)
        {
            if (mov.Nif_reg23_desde == null || mov.Nif_reg23_hasta == null || mov.Nif_reg23_desde < 1 || mov.Nif_reg23_hasta < mov.Nif_reg23_desde)
                return null;
            string texto = (mov.Concepto1_1 ?? string.Empty).PadRight(38) + (mov.Concepto2_1 ?? string.Empty);
            int desde = mov.Nif_reg23_desde.Value - 1;
            if (desde >= texto.Length)
                return null;
            int largo = Math.Min(mov.Nif_reg23_hasta.Value - desde, texto.Length - desde);
            string nif = texto.Substring(desde, largo).Trim();
            return nif.Length == 0 ? null : nif;
        }

        /// <summary>El texto del movimiento para los conceptos del asiento.</summary>
        public static string ConceptoMovimiento(V_MovimientosN43Descripciones mov)
        {
            var texto = new[] { mov.Concepto1_1, mov.Concepto2_1, mov.Referencia2, mov.Descripcion }
                .FirstOrDefault(x => !string.IsNullOrWhiteSpace(x));
            return texto != null ? texto.Trim() : "Movimiento N43 " + mov.Codigo;
        }

        /// <summary>
        /// El asiento del movimiento: el banco por el importe del movimiento, cada vencimiento en la
        /// cuenta contable de su persona por su importe y, si no cuadran, la diferencia en la
        /// contrapartida, estos al lado contrario del banco. La primera línea (la del banco) queda
        /// ligada al movimiento (contrapartida automática o manual). Los motivos por los que no se
        /// puede hacer quedan en errores.
        /// </summary>
        public static Asientos_cabecera ConstruyeAsiento(V_MovimientosN43Descripciones movimiento, IList<V_VencimientosDescripciones> vencimientos, string contrapartida, DateTime fecha, short idPunteo, bool automatico, List<string> errores)
        {
            if (movimiento == null)
            {
                errores.Add("Seleccione el movimiento N43 a contabilizar.");
                return null;
            }
            if (string.IsNullOrEmpty(movimiento.Fk_cuenta_contable))
                errores.Add($"El movimiento N43 {movimiento.Codigo} no tiene la cuenta contable del banco (cuentas bancarias de la empresa).");
            foreach (var v in vencimientos.Where(v => string.IsNullOrEmpty(v.Fk_cc_cliente)))
                errores.Add($"El vencimiento {v.serie_documento}-{v.numero_documento} de {v.fk_persona} no tiene cuenta contable.");

            decimal importe = Math.Abs(movimiento.Importe ?? 0);
            decimal diferencia = importe - vencimientos.Sum(v => v.importe_vencimiento ?? 0);
            if (importe == 0)
                errores.Add($"El movimiento N43 {movimiento.Codigo} no tiene importe.");
            if (diferencia != 0 && string.IsNullOrEmpty(contrapartida))
                errores.Add($"Indique la cuenta contable de la diferencia de {diferencia:N2} entre el movimiento y los vencimientos.");
            if (errores.Any())
                return null;

            bool bancoAlDebe = movimiento.Debe_haber == Abono;
            string concepto = ConceptoMovimiento(movimiento);
            var asiento = new Asientos_cabecera
            {
                id = Guid.NewGuid(),
                fecha = fecha.Date,
                Concepto = "N43 " + concepto,
                observaciones = $"Movimiento N43 {movimiento.Codigo} de la cuenta {movimiento.Entidad}-{movimiento.Oficina}-{movimiento.Numero_cuenta}"
            };

            Asientos_linea Linea(string cuenta, bool alDebe, decimal importeLinea, string conceptoLinea)
            {
                var linea = new Asientos_linea
                {
                    id = Guid.NewGuid(),
                    Num_linea = asiento.Asientos_linea.Count + 1,
                    fk_asientos_cabecera = asiento.id,
                    fecha = asiento.fecha,
                    fk_cuenta_debe = alDebe ? cuenta : null,
                    fk_cuenta_haber = alDebe ? null : cuenta,
                    importe = importeLinea,
                    concepto = conceptoLinea,
                    id_punteo = idPunteo != 0 ? idPunteo : (short?)null
                };
                asiento.Asientos_linea.Add(linea);
                return linea;
            }

            var banco = Linea(movimiento.Fk_cuenta_contable, bancoAlDebe, importe, concepto);
            if (automatico)
                banco.fk_asiento_contra_auto = movimiento.Codigo;
            else
                banco.fk_asiento_contra_manual = movimiento.Codigo;

            foreach (var v in vencimientos)
            {
                var linea = Linea(v.Fk_cc_cliente, !bancoAlDebe, v.importe_vencimiento ?? 0,
                    string.IsNullOrWhiteSpace(v.Concepto) ? $"Vto. {v.SerieTipoDoc} {v.serie_documento}-{v.numero_documento}" : v.Concepto);
                linea.SerieTipoDoc = v.SerieTipoDoc;
                linea.serie = v.serie_documento;
                linea.num_documento = v.numero_documento;
                linea.fk_tipo_documentacion = v.Fk_tipo_documentacion;
            }
            if (diferencia != 0)
                Linea(contrapartida, !bancoAlDebe, diferencia, concepto);
            return asiento;
        }

        /// <summary>
        /// El pago del movimiento: por su importe, a la fecha del asiento y ligado a él; salda sus
        /// vencimientos (cobrados por su importe, cerrados y ligados a su línea del asiento).
        /// </summary>
        public static cartera_pagos ConstruyePago(Asientos_cabecera asiento, V_MovimientosN43Descripciones movimiento, List<cartera_vencimientos> vencimientos)
        {
            var pago = new cartera_pagos
            {
                id = Guid.NewGuid(),
                fecha_pago = asiento.fecha,
                importe = Math.Abs(movimiento.Importe ?? 0),
                documento = movimiento.Num_documento,
                Fk_asiento = asiento.id,
                num_asiento = asiento.numero_asiento,
                fecha_asiento = asiento.fecha
            };
            pago.MarkAsAdded();
            pago.StartTracking();
            foreach (var venc in vencimientos)
            {
                venc.StartTracking();
                var linea = asiento.Asientos_linea.FirstOrDefault(l => l.serie == venc.serie_documento && l.num_documento == venc.numero_documento && l.SerieTipoDoc == venc.SerieTipoDoc);
                venc.importe_cobrado = venc.importe_vencimiento;
                venc.Fecha_cobro_pago = asiento.fecha;
                venc.Cerrado = true;
                venc.Numero_asiento = asiento.numero_asiento;
                venc.Fk_asiento_linea = linea?.id;
                venc.fk_pago = pago.id;
                pago.cartera_vencimientos.Add(venc);
            }
            return pago;
        }

        /// <summary>
        /// El movimiento N43 de la fila dada, ya saldado (sin pendiente) y con su contrapartida, para
        /// guardarlo: la vista lleva todas las columnas del movimiento.
        /// </summary>
        public static Movimientos_N43 MovimientoSaldado(V_MovimientosN43Descripciones v, string contrapartida)
        {
            var mov = new Movimientos_N43
            {
                Codigo = v.Codigo,
                fk_control_importacion = v.fk_control_importacion,
                Entidad = v.Entidad,
                Oficina = v.Oficina,
                Numero_cuenta = v.Numero_cuenta,
                Fk_cuenta_contable = v.Fk_cuenta_contable,
                Fk_contrapartida = string.IsNullOrEmpty(contrapartida) ? v.Fk_contrapartida : contrapartida,
                Clave_oficina_origen = v.Clave_oficina_origen,
                Fecha_operacion = v.Fecha_operacion,
                Fecha_valor = v.Fecha_valor,
                Concepto_comun = v.Concepto_comun,
                Concepto_propio = v.Concepto_propio,
                Debe_haber = v.Debe_haber,
                Importe = v.Importe,
                Num_documento = v.Num_documento,
                Referencia1 = v.Referencia1,
                Referencia2 = v.Referencia2,
                Concepto1_1 = v.Concepto1_1,
                Concepto2_1 = v.Concepto2_1,
                Concepto1_2 = v.Concepto1_2,
                Concepto2_2 = v.Concepto2_2,
                Concepto1_3 = v.Concepto1_3,
                Concepto2_3 = v.Concepto2_3,
                Concepto1_4 = v.Concepto1_4,
                Concepto2_4 = v.Concepto2_4,
                Concepto1_5 = v.Concepto1_5,
                Concepto2_5 = v.Concepto2_5,
                Pendiente_saldar = false
            };
            mov.MarkAsModified();
            return mov;
        }
    }
}
