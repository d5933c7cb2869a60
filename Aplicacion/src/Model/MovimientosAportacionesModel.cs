using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Aplicacion.Extensions;
using BelteFen;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Modelo de la pantalla de aportaciones al capital (ctlMovimientosAportaciones): los movimientos
    /// de aportaciones de los socios (consulta, alta, modificación y borrado), la contabilización de
    /// las retenciones de capital social de las liquidaciones y la liquidación de intereses de las
    /// aportaciones por el método de los números (saldo por días).
    /// </summary>
    public class MovimientosAportacionesModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propiedad)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propiedad));
        }

        /// <summary>Los movimientos de aportaciones (pestaña Movimientos).</summary>
        public RestColModel<V_MovsAportacionesDto> colDatosModel { get; private set; }

        /// <summary>Las retenciones de las liquidaciones (pestaña Contabilizar aportaciones).</summary>
        public RestColModel<V_LiquidacionesRetencionesDto> colLiqRetencionesModel { get; private set; }

        private Movimientos_aportacionesDto _entitat;
        private bool _esNueva;

        /// <summary>El movimiento que se edita en la pestaña de datos.</summary>
        public Movimientos_aportacionesDto Entitat
        {
            get { return _entitat; }
            set
            {
                _entitat = value;
                _esNueva = false;
                OnPropertyChanged(nameof(Entitat));
            }
        }

        /// <summary>Los socios que se liquidan (los códigos de persona elegidos).</summary>
        public List<string> PersonasSel { get; set; } = new List<string>();

        /// <summary>Último día que entra en la liquidación de intereses.</summary>
        public DateTime? FechaLiquidacion { get; set; } = DateTime.Today;

        /// <summary>Tanto por ciento de interés anual; sin valor se toma el de los movimientos.</summary>
        public decimal? Porcentaje_interes { get; set; }

        /// <summary>Tanto por ciento de retención (IRC) sobre el interés; sin valor se toma el de los movimientos.</summary>
        public decimal? Porcentaje_irc { get; set; }

        public string Concepto { get; set; }

        private List<LiqAportacionDto> _listLiqs = new List<LiqAportacionDto>();
        public List<LiqAportacionDto> ListLiqs
        {
            get { return _listLiqs; }
            private set { _listLiqs = value; OnPropertyChanged(nameof(ListLiqs)); }
        }

        private LiqAportacionDto _selectedLiq;
        /// <summary>La liquidación elegida en el resultado; su detalle son sus apuntes.</summary>
        public LiqAportacionDto SelectedLiq
        {
            get { return _selectedLiq; }
            set { _selectedLiq = value; OnPropertyChanged(nameof(SelectedLiq)); }
        }

        private bool _guardarLiqIsEnabled;
        public bool GuardarLiqIsEnabled
        {
            get { return _guardarLiqIsEnabled; }
            set { _guardarLiqIsEnabled = value; OnPropertyChanged(nameof(GuardarLiqIsEnabled)); }
        }

        /// <summary>Los porcentajes con que se han calculado las liquidaciones de ListLiqs.</summary>
        private decimal _interesLiq;
        private decimal _ircLiq;

        public MovimientosAportacionesModel(BarraBusquedaFiltro BB)
        {
            colDatosModel = new RestColModel<V_MovsAportacionesDto>(BB, OAS.Uow.V_MovsAportaciones);
            colLiqRetencionesModel = new RestColModel<V_LiquidacionesRetencionesDto>(BB, OAS.Uow.V_LiquidacionesRetenciones);
        }

        #region Movimientos

        public void NewEntity()
        {
            Entitat = new Movimientos_aportacionesDto
            {
                Id = Guid.NewGuid(),
                Fecha = DateTime.Today,
                Usuario_creacion_mov = OAS.Usuario,
                Fecha_creacion_mov = DateTime.Now
            };
            _esNueva = true;
        }

        public void RefreshEntity(Guid id)
        {
            Entitat = OAS.Uow.Movimientos_aportaciones.Get(id.ToString());
        }

        /// <summary>
        /// Un movimiento contabilizado, o de fecha dentro del periodo cerrado, no se puede cambiar
        /// ni borrar.
        /// </summary>
        private bool PuedeCambiarse(Movimientos_aportacionesDto mov)
        {
            if (mov.Fecha_contabilizacion != null)
                LiteralManager.LiteralList.AddError("El movimiento ya está contabilizado.");
            var cierre = OAS.ParametrosGenerales?.Fecha_cierre_inmovilizado;
            if (cierre != null && mov.Fecha <= cierre)
                LiteralManager.LiteralList.AddError("La fecha del movimiento está dentro del periodo cerrado.");
            return !LiteralManager.HasErrors();
        }

        public bool SaveEntity()
        {
            if (Entitat == null)
                return false;
            if (string.IsNullOrEmpty(Entitat.Fk_persona))
                LiteralManager.LiteralList.AddError("Indique la persona del movimiento.");
            if (Entitat.Fecha == null)
                LiteralManager.LiteralList.AddError("Indique la fecha del movimiento.");
            if (Entitat.Importe.GetValueOrDefault() == 0)
                LiteralManager.LiteralList.AddError("Indique el importe del movimiento.");
            if (!LiteralManager.HasErrors() && PuedeCambiarse(Entitat))
            {
                try
                {
                    if (_esNueva)
                    {
                        Entitat = OAS.Uow.Movimientos_aportaciones.Create(Entitat);
                    }
                    else
                    {
                        Entitat.Usuario_modificacion_mov = OAS.Usuario;
                        Entitat.Fecha_modificacion_mov = DateTime.Now;
                        if (!OAS.Uow.Movimientos_aportaciones.Update(Entitat.Id.ToString(), Entitat))
                            LiteralManager.LiteralList.AddError("No se ha podido guardar el movimiento.");
                    }
                }
                catch (Exception ex)
                {
                    LiteralManager.LiteralList.AddError("No se ha podido guardar el movimiento. " + ex.Message);
                }
            }
            bool guardado = !LiteralManager.HasErrors();
            MyAppCommands.ShowAllMessages();
            return guardado;
        }

        public bool DeleteEntity()
        {
            if (Entitat == null)
                return false;
            if (PuedeCambiarse(Entitat))
                AñadeRespuesta(OAS.Uow.Movimientos_aportaciones.Delete(Entitat.Id.ToString()), "No se ha podido borrar el movimiento.");
            bool borrado = !LiteralManager.HasErrors();
            MyAppCommands.ShowAllMessages();
            if (borrado)
                Entitat = null;
            return borrado;
        }

        /// <summary>Borra los movimientos dados en una sola llamada; los mensajes quedan en la lista.</summary>
        public bool DeleteByIds(List<Guid> ids)
        {
            AñadeRespuesta(OAS.Uow.Movimientos_aportaciones.DeleteByIds(ids), "No se han podido borrar los movimientos.");
            return !LiteralManager.HasErrors();
        }

        /// <summary>Pasa a la lista de mensajes los de la respuesta del servicio; sin respuesta, el error dado.</summary>
        private static void AñadeRespuesta(ApiResp respuesta, string sinRespuesta)
        {
            if (respuesta == null)
                LiteralManager.LiteralList.AddError(sinRespuesta);
            else
                respuesta.LiteralList.ForEach(x => LiteralManager.LiteralList.Add(x));
        }

        #endregion

        #region Contabilización de las retenciones

        /// <summary>
        /// Contabiliza las retenciones de capital social dadas que aún no lo están. Falso si no
        /// había ninguna o el servicio da error; muestra los mensajes.
        /// </summary>
        public bool Contabilizar(List<V_LiquidacionesRetencionesDto> list)
        {
            var ids = RetencionesAContabilizar(list);
            if (!ids.Any())
                LiteralManager.LiteralList.AddError("No hay retenciones pendientes de contabilizar.");
            else
                AñadeRespuesta(OAS.Uow.V_LiquidacionesRetenciones.ContabilizarLiquidacionesRetenciones(ids), "No se han podido contabilizar las retenciones.");
            bool contabilizado = !LiteralManager.HasErrors();
            MyAppCommands.ShowAllMessages(true);
            return contabilizado;
        }

        /// <summary>Las retenciones de capital social aún sin contabilizar, sin repetir.</summary>
        public static List<Guid> RetencionesAContabilizar(IEnumerable<V_LiquidacionesRetencionesDto> list)
        {
            return (list ?? Enumerable.Empty<V_LiquidacionesRetencionesDto>())
                .Where(x => x.Capital_social && x.Fecha_contabilizacion == null)
                .Select(x => x.Id).Distinct().ToList();
        }

        #endregion

        #region Liquidación de intereses

        /// <summary>Comprueba los datos de la liquidación antes de calcularla.</summary>
        public bool CheckDatosLiq()
        {
            if (PersonasSel == null || !PersonasSel.Any())
                LiteralManager.LiteralList.AddError("Seleccione los socios a liquidar.");
            if (FechaLiquidacion == null)
                LiteralManager.LiteralList.AddError("Indique la fecha de la liquidación.");
            if (string.IsNullOrEmpty(OAS.ParametrosGenerales?.Fk_cc_gastos_int_aportaciones))
                LiteralManager.LiteralList.AddError("Falta la cuenta de gastos por intereses de aportaciones en los parámetros generales.");
            if (Porcentaje_interes < 0 || Porcentaje_irc < 0 || Porcentaje_irc > 100)
                LiteralManager.LiteralList.AddError("Los porcentajes de interés y de retención no son válidos.");
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Calcula la liquidación de cada socio elegido con sus movimientos pendientes de liquidar.
        /// Falso si ningún socio tiene movimientos o el servicio falla.
        /// </summary>
        public bool GenerateLiq()
        {
            GuardarLiqIsEnabled = false;
            try
            {
                var personas = new HashSet<string>(PersonasSel);
                var pendientes = OAS.Uow.V_MovsAportacionesPendientes.GetAll()
                    .Where(x => x.Fk_persona != null && personas.Contains(x.Fk_persona)).ToList();
                if (!pendientes.Any())
                {
                    LiteralManager.LiteralList.AddError("Los socios seleccionados no tienen movimientos pendientes de liquidar.");
                    return false;
                }
                _interesLiq = Porcentaje_interes ?? pendientes.Select(x => x.Porcentaje_interes).FirstOrDefault(x => x != null) ?? 0;
                _ircLiq = Porcentaje_irc ?? pendientes.Select(x => x.Porcentaje_irc).FirstOrDefault(x => x != null) ?? 0;
                ListLiqs = pendientes.GroupBy(x => x.Fk_persona).OrderBy(g => g.Key)
                    .Select(g => CalculaLiquidacion(g.Key, OAS.GetNombrePersona(g.Key), g, FechaLiquidacion.Value, _interesLiq, _ircLiq))
                    .ToList();
                return true;
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Error al calcular las liquidaciones. " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// La liquidación de intereses de un socio. Empieza el día siguiente a su última liquidación
        /// de intereses (o el de su primer movimiento) y acaba en fechaFin. Los movimientos de antes
        /// del inicio forman el saldo inicial; cada uno de los demás cambia el saldo en su fecha.
        /// Cada saldo genera números (saldo por días hasta el siguiente cambio o hasta fechaFin); el
        /// interés es la suma de números por el tanto por ciento anual entre 36.500, la retención un
        /// tanto por ciento del interés y el total, el interés menos la retención. Los movimientos de
        /// después de fechaFin no entran.
        /// </summary>
        public static LiqAportacionDto CalculaLiquidacion(string persona, string nombre, IEnumerable<V_MovsAportacionesPendientesDto> movimientos, DateTime fechaFin, decimal porcentajeInteres, decimal porcentajeIrc)
        {
            fechaFin = fechaFin.Date;
            var movs = movimientos.Where(x => x.Fecha != null && x.Fecha.Value.Date <= fechaFin)
                .OrderBy(x => x.Fecha).ToList();
            var ultimaLiq = movimientos.Max(x => x.Fecha_ultima_liq_intereses);
            DateTime inicio = ultimaLiq != null ? ultimaLiq.Value.Date.AddDays(1) : (movs.Any() ? movs[0].Fecha.Value.Date : fechaFin);

            var liq = new LiqAportacionDto { Persona = persona, NombrePersona = nombre, FechaInicio = inicio, FechaFin = fechaFin };
            decimal saldo = 0;
            var anteriores = movs.Where(x => x.Fecha.Value.Date < inicio).ToList();
            if (anteriores.Any())
            {
                saldo = anteriores.Sum(x => x.Importe.GetValueOrDefault());
                liq.Apuntes.Add(new LiqApuntAportDto { Fecha = inicio, Concepto = "Saldo anterior", Importe = saldo, DHImporte = DebeHaber(saldo), Saldo = saldo, DHSaldo = DebeHaber(saldo) });
            }
            foreach (var mov in movs.Except(anteriores))
            {
                saldo += mov.Importe.GetValueOrDefault();
                liq.Apuntes.Add(new LiqApuntAportDto
                {
                    Id = mov.Id,
                    Fecha = mov.Fecha.Value.Date,
                    Concepto = mov.Concepto,
                    Importe = mov.Importe.GetValueOrDefault(),
                    DHImporte = DebeHaber(mov.Importe.GetValueOrDefault()),
                    Saldo = saldo,
                    DHSaldo = DebeHaber(saldo)
                });
            }
            // Días de cada saldo: hasta la fecha del siguiente apunte, el último hasta el fin
            // (incluido).
            for (int i = 0; i < liq.Apuntes.Count; i++)
            {
                var apunte = liq.Apuntes[i];
                DateTime hasta = i + 1 < liq.Apuntes.Count ? liq.Apuntes[i + 1].Fecha : fechaFin.AddDays(1);
                apunte.Dias = (hasta - apunte.Fecha).Days;
                apunte.Numeros = apunte.Saldo * apunte.Dias;
                apunte.DHNumeros = DebeHaber(apunte.Numeros);
            }
            liq.Dias = (fechaFin.AddDays(1) - inicio).Days;
            liq.IntCreditores_numeros = liq.Apuntes.Sum(x => x.Numeros);
            liq.IntCreditores_importe = Math.Round(liq.IntCreditores_numeros * porcentajeInteres / 36500m, 2, MidpointRounding.AwayFromZero);
            liq.TotalIRC = Math.Round(liq.IntCreditores_importe * porcentajeIrc / 100m, 2, MidpointRounding.AwayFromZero);
            liq.TotalLiquidacion = liq.IntCreditores_importe - liq.TotalIRC;
            return liq;
        }

        /// <summary>Los importes de las aportaciones son a favor del socio (haber); los negativos, debe.</summary>
        private static string DebeHaber(decimal importe)
        {
            return importe < 0 ? "D" : "H";
        }

        /// <summary>Guarda y contabiliza las liquidaciones calculadas; muestra los mensajes fuera.</summary>
        public bool SaveLiq()
        {
            if (ListLiqs == null || !ListLiqs.Any())
            {
                LiteralManager.LiteralList.AddError("No hay liquidaciones que guardar.");
                return false;
            }
            var datos = new LiqsToSaveDto
            {
                Fk_cc_gastos_int_aportaciones = OAS.ParametrosGenerales?.Fk_cc_gastos_int_aportaciones,
                Fk_cc_irpf = OAS.ParametrosGenerales?.Fk_cc_irpf,
                Porcentaje_interes = _interesLiq,
                Porcentaje_irc = _ircLiq,
                Concepto = string.IsNullOrEmpty(Concepto) ? "Liquidación de intereses de aportaciones a " + FechaLiquidacion.GetValueOrDefault().ToShortDateString() : Concepto,
                listLiqs = ListLiqs
            };
            try
            {
                AñadeRespuesta(OAS.Uow.V_MovsAportacionesPendientes.SaveLiq(datos), "No se han podido guardar las liquidaciones.");
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("No se han podido guardar las liquidaciones. " + ex.Message);
            }
            return !LiteralManager.HasErrors();
        }

        #endregion
    }
}
