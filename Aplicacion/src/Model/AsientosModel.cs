/*
 * Holds one accounting entry (Asientos_cabecera) in memory as the editable entity, with its lines
 * and their distributions (repartos). New entries, loaded entries and duplicates all replace or
 * reset that single entity. Validation methods add messages to the shared LiteralManager list and
 * report success only when that list has no errors. Distributions are added, removed or generated
 * from account templates, and change tracking is paused while the entity is reset or swapped.
 * Lookups use the OAS caches, and server calls go through Servicio; several of those calls are
 * followed by Servicio.Close().
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using CalreNix;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Globales;
using Globales.ClasesGlobales.Asientos;
using Mapster;

namespace Aplicacion.Model
{
    public class AsientosModel : BaseModel<Asientos_cabecera, V_AsientosCabecera>
    {
        /// <summary>
        /// The two distribution type codes set at construction. For each line,
        /// ValidateAsientoParaGuardar checks that the repartos of each of these types add up to the
        /// line amount.
        /// </summary>
        private readonly short _TipoReparto1;
        private readonly short _TipoReparto2;

        private Asientos_cabecera _Entitat;
        /// <summary>
        /// Lazily creates an empty header if the backing field is null, so Entitat does not return
        /// null even after OnClose or a null deserialization.
        /// </summary>
        public override Asientos_cabecera Entitat => _Entitat ?? (_Entitat = new Asientos_cabecera ());

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _ColDatos.Min(x => x.fecha_cabecera);
        }

        public override TipoObjeto Tipo => TipoObjeto.V_AsientosCabecera;

        public override ObservableCollection<V_AsientosCabecera> ColDatos => _ColDatos;
        /// <summary>
        /// Public backing field of ColDatos. OnClose sets it to null.
        /// </summary>
        public ObservableCollection<V_AsientosCabecera> _ColDatos = new ObservableCollection<V_AsientosCabecera>();

        public AsientosModel(short tipoReparto1, short tipoReparto2)
        {
            // Stores the distribution types before the caches load; ValidateAsientoParaGuardar
            // reads them later.
            _TipoReparto1 = tipoReparto1;
            _TipoReparto2 = tipoReparto2;
            _Entitat = new Asientos_cabecera();

            //Forzamos la carga de las cache pq nada más entrar hay 3 consultas para el contexto
            OAS.colCuentas.Refresh();
            OAS.colEjercicios.Refresh();
            OAS.colTiposReparto.Refresh();
            OAS.colCodigosReparto.Refresh();
            OAS.colConceptos.Refresh();
        }

        public AsientoBorradoPrevisionDto PrevisionBorrado(Guid id)
        {
            // Asks the repository what deleting the entry would affect, without deleting anything.
            return OAS.Uow.Asientos.PrevisionBorrado(id);
        }

        public AsientoBorradoPrevisionDto Borrar(Guid idABorrar)
        {
            // Deletes on the server, then resets the in-memory entity to a blank new entry so that
            // it no longer refers to the deleted record.
            var previsionBorrado = OAS.Uow.Asientos.Borrar(idABorrar);
            NuevoDato();
            Entitat.PuedeCerrar = true;
            return previsionBorrado;
        }

        public void NuevoDato()
        {
            // Tracking is stopped first so the resets below are not recorded as user changes. It
            // is restarted only after the new id and cleared values are in place.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            Entitat.id = Guid.NewGuid();
            ClearDatos();
            Entitat.StartTracking();
        }

        private void ClearDatos()
        {
            // Resets every header field the screen edits, including the origin links that
            // DuplicarAsiento sets for credit entries. Lines are cleared from the collection, not
            // marked as deleted.
            Entitat.Asientos_linea.Clear();
            Entitat.observaciones = "";
            Entitat.fecha = DateTime.Today;
            Entitat.numero_asiento = 0;
            Entitat.Fecha_integracion = null;
            Entitat.Concepto = null;
            Entitat.Usuario_modificacion = null;
            Entitat.Fecha_modificacion = null;
            Entitat.Fk_asiento_origen = null;
            Entitat.Ejercicio_origen = null;
            Entitat.Numero_asiento_origen = null;
        }

        /// <summary>
        /// Regenerates a line's distributions from the templates of its account, using the debit
        /// account if present and otherwise the credit account. Existing repartos are removed
        /// first, and only when the account has at least one template.
        /// </summary>
        public void comprobarPlantillas(Asientos_linea linea)
        {
            if (linea.fk_cuenta_debe != null || linea.fk_cuenta_haber != null)
            {
                var codigoCuenta = linea.fk_cuenta_debe ?? linea.fk_cuenta_haber;

                var cuenta = OAS.colCuentas.Where(x => x.Codigo == codigoCuenta).FirstOrDefault();

                if (cuenta != null && (cuenta.fk_plantilla1 != null || cuenta.fk_plantilla2 != null))
                {
                    deleteRepartos(linea);

                    // Both templates of the account are applied one after the other, so a line can
                    // end up with repartos from two templates.
                    foreach (var plantilla in OAS.colPlantillasRepartos.Where(x => x.Codigo == cuenta.fk_plantilla1 || x.Codigo == cuenta.fk_plantilla2))
                    {
                        // Obtenemos los repartos ordenados por porcentaje
                        var desglose = plantilla.Plantilla_repartos_desglose.OrderBy(x => x.Porcentaje).ToList();
                        // Calculamos los importes
                        var importes = RepartosCalculo.CalcularImportes(linea.importe.ToDecimal(), desglose.Select(x => x.Porcentaje).Select(x => (decimal)x).ToList());
                        // importes is indexed in the same order as the desglose sorted by
                        // percentage, so importes[i] belongs to desglose[i]. AddReparto may reject
                        // an entry, for example a code already used by the other template.
                        for (int i = 0; i < desglose.Count; i++)
                        {
                            AddReparto(linea, desglose[i].Fk_reparto, importes[i]);
                        }
                    }
                }
            }
        }

        private void deleteRepartos(Asientos_linea linea)
        {
            if (linea.Asientos_reparto != null && linea.Asientos_reparto.Count > 0)
            {
                // Walks backwards so that removing item i does not shift the items still to be
                // visited. Each reparto is marked as deleted before removal so the deletion can
                // still be persisted.
                for (int i = linea.Asientos_reparto.Count - 1; i >= 0; i--)
                {
                    var reparto = linea.Asientos_reparto[i];
                    reparto.MarkAsDeleted();
                    linea.Asientos_reparto.Remove(reparto);
                }
            }
        }

        public bool ValidateModificacion()
        {
            // The server returns the closing date for entries.
            var fechaCierre = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_CIERRE_ASIENTOS, null)
                .DeSerializa<DateTime>();
           
            // Dates equal to the closing date are rejected too. With a closing date of 31/12, an
            // entry dated 31/12 fails.
            if (Entitat.fecha <= fechaCierre)
            {
                LiteralManager.LiteralList.AddError(
                    $"Fecha del asiento {Entitat.fecha} inferior a la fecha de cierre {fechaCierre}");
            }

            if (Entitat.Fecha_integracion != null)
            {
                    LiteralManager.LiteralList.AddError(
                        "No se pueden modificar líneas en asientos con fecha de integración");
            }

            // The result reflects every error in the shared list, including any added before this
            // call.
            return !LiteralManager.HasErrors();
        }

        public bool ValidateAsientoParaGuardar()
        {
            if (!Entitat.Asientos_linea.Any())
            {
                LiteralManager.LiteralList.AddError("Asiento sin apuntes.");
            }

            // Lines with regularizacion set to true are left out of both totals. For example,
            // debit 100 and credit 100 balance, but debit 100 and credit 90 add three messages:
            // the heading and both totals.
            var importeDebe = Entitat.Asientos_linea.Where(x => x.regularizacion == null || x.regularizacion == false).Sum(x => x.Aux_importe_debe).ToDecimal();
            var importeHaber = Entitat.Asientos_linea.Where(x => x.regularizacion == null || x.regularizacion == false).Sum(x => x.Aux_importe_haber).ToDecimal();
            if (importeDebe != importeHaber)
            {
                LiteralManager.LiteralList.AddError("Asiento descuadrado:");
                LiteralManager.LiteralList.AddError("  Importe DEBE: " + importeDebe.ToString("###,###,###,##0.00"));
                LiteralManager.LiteralList.AddError("  Importe HABER " + importeHaber.ToString("###,###,###,##0.00"));
            }
            foreach (var linea in Entitat.Asientos_linea)
            {
                // The debit and credit accounts are checked separately, so a line whose two
                // accounts both require repartos can get the same message twice.
                if (linea.fk_cuenta_haber.HasValue())
                {
                    var cuenta = OAS.colCuentas.FirstOrDefault(x => x.Codigo == linea.fk_cuenta_haber);
                    if (cuenta?.Reparto_obligatorio == true)
                    {
                        if (linea.Asientos_reparto.Count == 0)
                        {
                            LiteralManager.LiteralList.AddError($"Cuenta con repartos obligatorios en el apunte {linea.Num_linea}");
                        }
                    }
                }
                if (linea.fk_cuenta_debe.HasValue())
                {
                    var cuenta = OAS.colCuentas.FirstOrDefault(x => x.Codigo == linea.fk_cuenta_debe);
                    if (cuenta?.Reparto_obligatorio == true)
                    {
                        if (linea.Asientos_reparto.Count == 0)
                        {
                            LiteralManager.LiteralList.AddError($"Cuenta con repartos obligatorios en el apunte {linea.Num_linea}");
                        }
                    }
                }

                // Lines without repartos skip the per-type sum checks below.
                if (linea.Asientos_reparto.Count == 0)
                    continue;

                // Joins each reparto to its distribution code to learn its type, and keeps only
                // those of the first configured type. With a line amount of 100, type-1 repartos
                // of 60 and 40 pass, while 60 and 30 add an error. Repartos of other types are
                // ignored here.
                var repartos1 = linea.Asientos_reparto.Join(OAS.colCodigosReparto, x => x.fk_codigo_reparto, y => y.codigo, (x, y) => new { x, y})
                    .Where(a => a.y.fk_tipo_reparto == _TipoReparto1)
                    .Select(a => new
                        RepartosPorcentaje(
                            a.x.id,
                            a.x.importe,
                            a.x.Asientos_linea.importe,
                            a.y.descripcion
                        ));
                if (repartos1.Any())
                {
                    if (repartos1.Sum(x => x.importe).ToDecimal() != linea.importe)
                    {
                        LiteralManager.LiteralList.AddError(
                            $"El importe de los repartos del tipo {_TipoReparto1}-{OAS.colTiposReparto.FirstOrDefault(x => x.codigo == _TipoReparto1)?.descripcion} " +
                            $"descuadrado en el asiento {Entitat.numero_asiento} apunte {linea.Num_linea}");
                    }
                }

                // Same check for the second configured type. It is independent of the first, so
                // each type must add up to the full line amount on its own.
                var repartos2 = linea.Asientos_reparto.Join(OAS.colCodigosReparto, x => x.fk_codigo_reparto, y => y.codigo, (x, y) => new { x, y})
                    .Where(a => a.y.fk_tipo_reparto == _TipoReparto2)
                    .Select(a => new
                        RepartosPorcentaje(
                            a.x.id,
                            a.x.importe,
                            a.x.Asientos_linea.importe,
                            a.y.descripcion
                            ));
                if (repartos2.Any())
                {
                    if (repartos2.Sum(x => x.importe).ToDecimal() != linea.importe)
                    {
                        LiteralManager.LiteralList.AddError(
                          $"El importe de los repartos del tipo {_TipoReparto2}-{OAS.colTiposReparto.FirstOrDefault(x => x.codigo == _TipoReparto2)?.descripcion} " +
                          $"descuadrado en el asiento {Entitat.numero_asiento} apunte {linea.Num_linea}");
                    }
                }
            }

            return !LiteralManager.HasErrors();
        }

        public void ChangeEntitat(DateTime dataCabecera, short codigoEjercicio, int codigoAsiento)
        {
            var dto = new AsientosConsultaDTO
            {
                CodigoEjercicio = codigoEjercicio,
                CodigoAsiento = codigoAsiento,
                Fecha = dataCabecera
            };
            // Tracking stops on the outgoing entity and starts on the one fetched from the server,
            // which is looked up by date, fiscal year and entry number.
            Entitat.StopTracking();
            _Entitat = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_ASIENTO_CABECERA_BY_FECHA_EJERCICIO_ASIENTO, new ObjGlobal(dto))
                .DeSerializa<Asientos_cabecera>();
            // The service connection is closed before tracking restarts on the new entity.
            Servicio.Close();
            Entitat.StartTracking();
        }

        /// <summary>
        /// Returns the new reparto's id, or Guid.Empty when validation fails. The new reparto is
        /// marked as added and linked to the line through fk_linea.
        /// </summary>
        public Guid AddReparto(Asientos_linea linea, short codigo, decimal importe)
        {
            if (validateReparto(linea, codigo, importe))
            {
                Asientos_reparto reparto = new Asientos_reparto()
                {
                    id = Guid.NewGuid(),
                    fk_codigo_reparto = codigo,
                    fk_linea = linea.id,
                    importe = importe,
                };
                reparto.MarkAsAdded();
                linea.Asientos_reparto.Add(reparto);
                return reparto.id;
            }
            return Guid.Empty;
        }

        private bool validateReparto(Asientos_linea linea, short codigo, decimal importe)
        {
            // short.MinValue is treated as "no code selected" and stops validation at once. The
            // other checks below all run and accumulate messages.
            if (codigo == short.MinValue)
            {
                LiteralManager.LiteralList.AddError("Debe especificar un código de reparto");
                return false;
            }
            // Only positive amounts are compared with the line amount. A reparto of 120 on a line
            // of 100 is rejected, but negative amounts are not limited here.
            if (importe > decimal.Zero && importe > linea.importe)
            {
                LiteralManager.LiteralList.AddError(
                    "El importe del reparto no puede ser superior al de la línea");
            }
            // A line may hold at most one reparto per distribution code.
            if (linea.Asientos_reparto.Any(x => x.fk_codigo_reparto == codigo))
            {
                LiteralManager.LiteralList.AddError("Ya existe un reparto con el mismo código para esta línea");
            }

            return !LiteralManager.HasErrors();
        }

        public void DeleteReparto(Asientos_linea linea, Guid id)
        {
            // First() throws InvalidOperationException if no reparto has this id.
            var reparto = linea.Asientos_reparto.Where(x => x.id == id).First();
            reparto.MarkAsDeleted();
            linea.Asientos_reparto.Remove(reparto);
        }

        public int GetNextCodigoAsiento(short codigoEjercicio)
        {
            // Asks the server for the next entry number within the given fiscal year.
            return Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GET_NEXT_CODIGO_ASIENTO, new ObjGlobal(codigoEjercicio)).DeSerializa<int>();
        }

        public int GetNumeroLibreSinContarEjercicio()
        {
            // Gets a free number for Asientos_cabecera without passing a fiscal year.
            return Servicio.Proxi.GetNumeroLibre(TipoObjeto.Asientos_cabecera).ToInt();
        }
        
        public Divisa GetDivisa()
        {
            // Returns an empty Divisa when there are no general parameters or no currency set, so
            // callers never get null.
            if (OAS.ParametrosGenerales != null)
            {
                if (OAS.ParametrosGenerales.Divisa != null)
                {
                    return OAS.GetDivisaEntity(OAS.ParametrosGenerales.Divisa.Value);
                }

                return new Divisa();
            }

            return new Divisa();
        }

        /// <summary>
        /// Declared with new rather than override, so this version runs only when called through an
        /// AsientosModel reference; a BaseModel reference calls the base method only.
        /// </summary>
        public new void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _ColDatos = null;
            _Entitat = null;
        }

        public List<LineaAsiento> GetDataContextLineas()
        {
            var listaLineas = new List<LineaAsiento>();
            if (Entitat == null)
            {
                return listaLineas;
            }
            
            // Wraps each line in a LineaAsiento and sorts by line number.
            return Entitat.Asientos_linea.Select(x => new LineaAsiento(x)).OrderBy(x => x.Num_linea).ToList();
        }

        public List<V_AsientosCabecera> GetAsientosByCuenta(out decimal saldoAnterior, out decimal saldoActual,string codigoCuenta, DateTime desde, DateTime hasta)
        {
            // The balances are read into locals and copied to the out parameters after the service
            // is closed.
            List<V_AsientosCabecera> lista = Servicio.Proxi.V_AsientosCabecera_GetByCuenta(out decimal saldoAnt, out decimal saldoActua,codigoCuenta,desde,hasta);
            Servicio.Close();
            saldoAnterior = saldoAnt;
            saldoActual = saldoActua;
            return lista;
        }

        public void DuplicarAsiento(Guid idCabecera, bool isAbono)
        {
            // Loads the source entry with its lines and repartos. If it is not found, the current
            // entity is left unchanged.
            var CabeceraAsiento = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.ASIENTOS_GET_BY_ID_INCLUDES_LINEAS_REPARTOS,new ObjGlobal(idCabecera)).DeSerializa<Asientos_cabecera>();
            if (CabeceraAsiento == null)
            {
                return;
            }
            // Maps with the MC_Olds configuration, then gives the copy a new id, marks it as
            // added, clears the integration date and takes the next number in the source's fiscal
            // year.
            var newEntity = TypeAdapter.Adapt<Asientos_cabecera>(CabeceraAsiento, MapsterConfigClass.MC_Olds);
            newEntity.MarkAsAdded();
            newEntity.id = Guid.NewGuid();
            newEntity.Fecha_integracion = null;
            newEntity.numero_asiento = GetNextCodigoAsiento(CabeceraAsiento.fk_ejercicio_contable);
            // A credit note (abono) keeps a link to the source entry's id, fiscal year and number.
            if (isAbono)
            {
                newEntity.Fk_asiento_origen = CabeceraAsiento.id;
                newEntity.Ejercicio_origen = CabeceraAsiento.fk_ejercicio_contable;
                newEntity.Numero_asiento_origen = CabeceraAsiento.numero_asiento;
            }
            foreach (var linea in CabeceraAsiento.Asientos_linea)
            {
                var newLinea = TypeAdapter.Adapt<Asientos_linea>(linea, MapsterConfigClass.MC_Olds);
                newLinea.id = Guid.NewGuid();
                newLinea.MarkAsAdded();
                // Each copied line is re-pointed to the new header's id, and the copied repartos
                // below are re-pointed to the new line's id.
                newLinea.fk_asientos_cabecera = newEntity.id;
                if (isAbono)
                {
                    // For a credit note the amounts are negated. A line of 150 becomes -150, and
                    // its repartos are negated too, so per-type sums still match the line.
                    newLinea.importe = -newLinea.importe;
                    newLinea.importe_origen = -newLinea.importe_origen;
                }

                foreach(var reparto in linea.Asientos_reparto)
                {
                    var newReparto = TypeAdapter.Adapt<Asientos_reparto>(reparto, MapsterConfigClass.MC_Olds);
                    newReparto.id = Guid.NewGuid();
                    newReparto.MarkAsAdded();
                    newReparto.fk_linea = newLinea.id;
                    if (isAbono)
                    {
                        newReparto.importe = -newReparto.importe;
                    }
                    newLinea.Asientos_reparto.Add(newReparto);
                }
                newEntity.Asientos_linea.Add(newLinea);
            }
            // The duplicate only replaces the in-memory entity; nothing is saved here.
            _Entitat = newEntity;
            
        }
        
    }
}
