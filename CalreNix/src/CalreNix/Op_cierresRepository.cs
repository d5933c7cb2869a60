/*
 * Reads and edits Op_cierres records through an Entities context. When a closure's date, quantity
 * or lots change, it carries the change onto the related Op_componentes_lotes_real, Movimientos
 * and Lotes rows inside one TransactionScope. Each edit method first captures the document's lot
 * movements with SaldoLotesDatos.MovimientosDocumento, then applies and saves the changes. It then
 * hands the captured list to SaldoLotesDatos.ComprobarTrasGuardar and writes an audit entry
 * through DataManager. Results travel back in an ObjGlobal: Estado marks success, and Mensaje
 * holds the exception text plus any inner exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using BelteFen;
using Globales;

namespace CalreNix
{
    public class Op_cierresRepository : Repository<Op_cierres>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Supplies the connection string (CadenaConexio) for db and the user (UsuarioApp) written
        /// to audit entries; the constructor replaces this default instance with the caller's.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Op_cierresRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux):base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Built on first read from variablesConexion.CadenaConexio and reused by every later call
        /// on this repository. GetById queries the base class's ObjectSet instead, so it may see a
        /// different context.
        /// </summary>
        public Entities db {
            get
            {
                if (_db != null)
                    return _db;
                else
                    return _db = new Entities(this.variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Every read builds a fresh DataManager and overwrites _dataManager, so a value
            // assigned through the setter is replaced on the next get.
            get { return _dataManager = new DataManager(this.variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Returns null when no row has this Id; SingleOrDefault throws if more than one row
        /// matches.
        /// </summary>
        public Op_cierres GetById(Guid Id)
        {
            var Op_cierres = from e in ObjectSet
                           where e.Id == Id
                           select e;
            return Op_cierres.SingleOrDefault();
        }

        public bool Existe(Guid Id)
        {
            var Op_cierres = from e in db.Op_cierres
                             where e.Id == Id
                             select e;
            // True when exactly one row matches and false when none do; duplicates make
            // SingleOrDefault throw instead of returning.
            return Op_cierres.SingleOrDefault() == null ? false : true;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized closure is used for the lookup.
            var c = aux.DeSerializa<Op_cierres>();
            return Existe(c.Id);
        }


        /// <summary>
        /// A found row comes back serialized with Estado true. When nothing matches, objRes returns
        /// with no payload and Estado left unset. An exception gives Estado false plus the error
        /// text.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var objRes = new ObjGlobal();
            try
            {
                var Op_cierres = obj.DeSerializa<Op_cierres>();
                var item = db.Op_cierres.
                    Where(e => e.Id == Op_cierres.Id).
                    FirstOrDefault();
                if (item != null)
                {
                    objRes.Estado = true;
                    objRes.Serializa(item);
                    return objRes;
                }
            }
            catch (Exception ex)
            {
                objRes.Estado = false;
                objRes.Mensaje = ex.Message;
                // Appends the inner message after a carriage return, e.g. "Outer failure" and
                // "Timeout" become "Outer failure\rTimeout".
                objRes.Mensaje = objRes.Mensaje + ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                objRes.AddException(ex);
                return objRes;
            }
            return objRes;
        }


        /// <summary>
        /// Filters through the Op navigation property on series and number. It has no try/catch, so
        /// query errors reach the caller, and Estado is never set here.
        /// </summary>
        public ObjGlobal GetCierresBySerieNumero(ObjGlobal objSerieNumero)
        {
            var serienumero = objSerieNumero.DeSerializa<SerieNumero>();
            var Res = new ObjGlobal();
            var lst = db.Op_cierres.Where(x =>  x.Op.Fk_serie == serienumero.Serie && x.Op.Numero == serienumero.Numero ).ToList();
            Res.Serializa(lst);
            return Res;
        }

        public ObjGlobal GetOpCierresConIncludesParaRecalculoCantidadTeorica(Condicion condicion)
        {
            var Res = new ObjGlobal();            
            try
            {
                // Both bounds pass through Funciones helpers before the inclusive >= / <= filter
                // below; the caller's condicion object is changed in place.
                condicion.FechaInicio = Globales.Funciones.FechaConHoraMinima(condicion.FechaInicio);
                condicion.FechaFin = Globales.Funciones.FechaConHoraMaxima(condicion.FechaFin);
                // The Include paths load each closure's component lot rows and their
                // Op_Componentes eagerly, so the serialized list carries them.
                var lstOpcierres = db.Op_cierres
                    .Include("Op_componentes_lotes_real").Include("Op_componentes_lotes_real.Op_Componentes")
                    .Where(x => x.Fecha >= condicion.FechaInicio && x.Fecha <= condicion.FechaFin);
                Res.Serializa(lstOpcierres.ToList());
                Res.Estado = true;
                return Res;
            }
            catch (Exception e)
            {
                // On failure an empty List<V_Op> is serialized so the result still holds a
                // payload.
                Res.Serializa(new List<V_Op>());
                Res.Estado = false;
                Res.Mensaje = e.Message;
                Res.Mensaje = Res.Mensaje + ((e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty);
                Res.AddException(e);
                return Res;
            }
        }

        /// <summary>
        /// The edited closure arrives in DeSerializa and its original values in DeSerializaAux. The
        /// two are compared field by field to build the audit trace.
        /// </summary>
        public ObjGlobal CambiaDatosCierreYMovimientos(ObjGlobal obj)
        {
            var Res = new ObjGlobal();
            using (TransactionScope tran = new TransactionScope())
            {
                try
                {

                    Op_cierres opCierre = obj.DeSerializa<Op_cierres>();
                    Op_cierres oriOpCierre = obj.DeSerializaAux<Op_cierres>();
                    V_OpCierres vopcierre = db.V_OpCierres.FirstOrDefault(x => x.Id_cierre == opCierre.Id);
                    // Movements are captured before anything changes so the post-save check can
                    // compare. When the view has no row, the list is empty and that check is
                    // skipped.
                    List<MovimientoSaldoDto> lstMSdto = vopcierre == null ? new List<MovimientoSaldoDto>() : SaldoLotesDatos.MovimientosDocumento(db, "OP", vopcierre.Fk_serie, vopcierre.Numero);


                    // TimeSpan.Days truncates, so 2 days 20 hours gives 2. Example: original Fecha
                    // on the 10th, new on the 13th gives 3, and a Fecha_inicio on the 9th moves to
                    // the 12th.
                    var DiferenciaDías = (opCierre.Fecha - oriOpCierre.Fecha).Days;
                    // Gets one fragment per changed field and becomes the detail text of the audit
                    // entry.
                    var trace = "";
                    opCierre.Fecha_inicio = opCierre.Fecha_inicio.ToDateTime().AddDays(DiferenciaDías);

                    if (oriOpCierre.Fecha != opCierre.Fecha)
                        trace += "Fecha original(" + oriOpCierre.Fecha.ToShortDateString() + ") a nueva Fecha(" + opCierre.Fecha.ToShortDateString() + ")";
                    if (oriOpCierre.Hora_inicio != opCierre.Hora_inicio)
                        trace += "  Hora inicio original(" + oriOpCierre.Hora_inicio + ") a nueva Hora inicio(" + opCierre.Hora_inicio + ")";
                    if (oriOpCierre.Hora_fin != opCierre.Hora_fin)
                        trace += "  Hora fin original(" + oriOpCierre.Hora_fin + ") a nueva Hora fin(" + opCierre.Hora_fin + ")";
                    if (oriOpCierre.Numero_personas != opCierre.Numero_personas)
                        trace += "  Num.Personas original(" + oriOpCierre.Numero_personas + ") a nueva Num.personas(" + opCierre.Numero_personas + ")";
                    if (oriOpCierre.Observaciones != opCierre.Observaciones)
                        trace += "  Observaciones original(" + oriOpCierre.Observaciones + ") a nuevas Observaciones(" + opCierre.Observaciones + ")";
                    if (oriOpCierre.Cantidad != opCierre.Cantidad)
                        trace += "  Cantidad original(" + oriOpCierre.Cantidad + ") a nueva Cantidad(" + opCierre.Cantidad + ")";
                    db.Op_cierres.ApplyChanges(opCierre);
                    // ExecuteStoreCommand runs at once rather than at SaveChanges. It sets both
                    // fecha and fecha_cierre of this closure's component lot rows to the new
                    // Fecha.
                    db.ExecuteStoreCommand("UPDATE Op_componentes_lotes_real set fecha=" + Funciones.DTSqlServer(opCierre.Fecha) + ",fecha_cierre=" + Funciones.DTSqlServer(opCierre.Fecha) + " WHERE Fk_cierre='" + opCierre.Id + "'");

                    // Every OP movement tied to this closure takes the new date. Entry ("E")
                    // movements also take the new quantity, but only when it changed and is not
                    // zero. So 100 to 120 sets them to 120, while 100 to 0 leaves them at 100.
                    foreach (var movimiento in db.Movimientos.Where(x => x.SerieTipoDoc == "OP" && x.Fk_op_cierre == opCierre.Id).ToList())
                    {
                        movimiento.Fecha_hora = opCierre.Fecha;
                        if (movimiento.E_S_N == "E" && opCierre.Cantidad != decimal.Zero && oriOpCierre.Cantidad != opCierre.Cantidad)
                        {
                            movimiento.Cantidad = opCierre.Cantidad;
                        }
                        db.Movimientos.ApplyChanges(movimiento);
                    }
                    // Read before SaveChanges. It supplies only the series and number shown in the
                    // audit description.
                    var V_OpCierre = db.V_OpCierres.FirstOrDefault(x => x.Id_cierre == opCierre.Id);
                    db.SaveChanges();

                    if (vopcierre != null)
                    {
                        // Compares the saved state with the movements captured earlier;
                        // CambiaLotes passes false for the last flag where this method passes
                        // true.
                        SaldoLotesDatos.ComprobarTrasGuardar(db, dataManager, "OP", vopcierre.Fk_serie, vopcierre.Numero, lstMSdto, false,true);
                    }
                    Res.Estado = true;
                    // Runs inside the scope before Complete. If it throws, the catch block sets
                    // Estado back to false and the uncompleted scope rolls the work back.
                    dataManager.Auditoria_Insertar(DateTime.Now, this.variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Modificar, TipoObjeto.Op_cierres.ToString(), AuditoriaTipoAccion.Modificar, $"Cambio datos Cierre OP({V_OpCierre.Fk_serie}-{V_OpCierre.Numero})", trace);
                    V_OpCierre = null;
                    // Reached only after every step succeeded; any exception skips it, so
                    // TransactionScope rolls back on dispose.
                    tran.Complete();
                    return Res;
                }
                catch (Exception e)
                {
                    Res.Estado = false;
                    tran.Dispose();
                    Res.Mensaje = e.Message;
                    Res.Mensaje = Res.Mensaje + ((e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty);
                    Res.AddException(e);
                    // On failure the caller's input object is serialized back into the result
                    // alongside the error.
                    Res.Serializa(obj);
                    return Res;
                }
            }
        }

        /// <summary>
        /// Takes the target date from Aux_fecha on the same closure instead of a separate original
        /// copy. Movements only get the new date here; quantities are left alone.
        /// </summary>
        public ObjGlobal CambiaFechaCierreYMovimientos(ObjGlobal obj)
        {
            var Res = new ObjGlobal();
            using (TransactionScope tran = new TransactionScope())
            {
                try
                {
                    Op_cierres opCierre = obj.DeSerializa<Op_cierres>();
                    V_OpCierres vopcierre = db.V_OpCierres.FirstOrDefault(x => x.Id_cierre == opCierre.Id);
                    List<MovimientoSaldoDto> lstMSdto = vopcierre == null ? new List<MovimientoSaldoDto>() : SaldoLotesDatos.MovimientosDocumento(db, "OP", vopcierre.Fk_serie, vopcierre.Numero);

                    // Measured before Fecha is overwritten. Example: Fecha on the 5th and
                    // Aux_fecha on the 1st give -4, so Fecha_inicio moves four days earlier.
                    var DiferenciaDías = (opCierre.Aux_fecha - opCierre.Fecha).Days;
                    // Kept so the audit message can show the date before the change.
                    var OriginalFecha = opCierre.Fecha;
                    opCierre.Fecha = opCierre.Aux_fecha;
                    opCierre.Fecha_inicio = opCierre.Fecha_inicio.ToDateTime().AddDays(DiferenciaDías);

                    db.Op_cierres.ApplyChanges(opCierre);
                    db.ExecuteStoreCommand("UPDATE Op_componentes_lotes_real set fecha=" + Funciones.DTSqlServer(opCierre.Fecha) + ",fecha_cierre=" + Funciones.DTSqlServer(opCierre.Fecha) + " WHERE Fk_cierre='" + opCierre.Id + "'");

                    foreach (var movimiento in db.Movimientos.Where(x => x.SerieTipoDoc == "OP" && x.Fk_op_cierre == opCierre.Id).ToList())
                    {
                        movimiento.Fecha_hora = opCierre.Fecha;
                        db.Movimientos.ApplyChanges(movimiento);
                    }
                    var V_OpCierre = db.V_OpCierres.FirstOrDefault(x => x.Id_cierre == opCierre.Id);
                    db.SaveChanges();

                    if (vopcierre != null)
                    {
                        SaldoLotesDatos.ComprobarTrasGuardar(db, dataManager, "OP", vopcierre.Fk_serie, vopcierre.Numero, lstMSdto, false,true);
                    }

                    Res.Estado = true;
                    dataManager.Auditoria_Insertar(DateTime.Now, this.variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Modificar, TipoObjeto.Op_cierres.ToString(), AuditoriaTipoAccion.Modificar,
                        $"Modificar Fecha cierre Op({V_OpCierre.Fk_serie}-{V_OpCierre.Numero}) de Fecha original ({OriginalFecha.ToShortDateString()}) a nueva Fecha({opCierre.Fecha.ToShortDateString()})", "");
                    V_OpCierre = null;
                    tran.Complete();
                    return Res;
                }
                catch (Exception e)
                {
                    Res.Estado = false;
                    tran.Dispose();
                    Res.Mensaje = e.Message;
                    Res.Mensaje = Res.Mensaje + ((e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty);
                    Res.AddException(e);
                    Res.Serializa(obj);
                    return Res;
                }
            }
        }


        /// <summary>
        /// The new lot comes in Aux_str1 and the new label in Aux_str2. A blank value keeps the
        /// closure's current lot or label.
        /// </summary>
        public ObjGlobal CambiaLotes(ObjGlobal obj)
        {
            var Res = new ObjGlobal();
            using (TransactionScope tran = new TransactionScope())
            {
                try
                {
                    Op_cierres opCierre = obj.DeSerializa<Op_cierres>();
                    V_OpCierres vopcierre = db.V_OpCierres.FirstOrDefault(x => x.Id_cierre == opCierre.Id);
                    List<MovimientoSaldoDto> lstMSdto = vopcierre == null ? new List<MovimientoSaldoDto>() : SaldoLotesDatos.MovimientosDocumento(db, "OP", vopcierre.Fk_serie, vopcierre.Numero);

                    // Originals are captured before overwriting; they are used to find the Lotes
                    // row and to write the audit text.
                    var loteOriginal = opCierre.Lote;
                    var lote_etiquetaOriginal = opCierre.Lote_etiqueta;
                    var lote = opCierre.Aux_str1;
                    var lote_etiqueta = opCierre.Aux_str2;

                    if(!lote.IsNullOrEmptyOrWhiteSpace())
                        opCierre.Lote = lote;
                    if (!lote_etiqueta.IsNullOrEmptyOrWhiteSpace())
                        opCierre.Lote_etiqueta = lote_etiqueta;
                    db.Op_cierres.ApplyChanges(opCierre);


                    // Only entry ("E") movements receive the new lot and label; other movements of
                    // the closure keep theirs.
                    foreach (var movimiento in db.Movimientos.Where(x => x.SerieTipoDoc == "OP" && x.Fk_op_cierre == opCierre.Id && x.E_S_N=="E").ToList())
                    {
                        movimiento.Lote = opCierre.Lote;
                        movimiento.Lote_etiqueta = opCierre.Lote_etiqueta;
                        db.Movimientos.ApplyChanges(movimiento);
                    }

                    var V_OpCierre = db.V_OpCierres.FirstOrDefault(x => x.Id_cierre == opCierre.Id);
                    // Renames the Lotes row of the closure's article that carries the original
                    // lot. The {0}..{3} placeholders are sent as parameters and nulls become empty
                    // strings. When no such row exists, Lotes is left untouched.
                    if (db.Lotes.FirstOrDefault(x => x.Fk_articulo == V_OpCierre.Fk_articulo && x.Lote1 == loteOriginal) != null)
                    {
                        db.ExecuteStoreCommand("UPDATE Lotes SET Lote={0},lote_etiqueta={1} WHERE Fk_articulo={2} AND Lote={3}",
                            opCierre.Lote ?? string.Empty, opCierre.Lote_etiqueta ?? string.Empty, V_OpCierre.Fk_articulo, loteOriginal ?? string.Empty);

                    }
                    db.SaveChanges();

                    if (vopcierre != null)
                    {
                        SaldoLotesDatos.ComprobarTrasGuardar(db, dataManager, "OP", vopcierre.Fk_serie, vopcierre.Numero, lstMSdto, false,false);
                    }
                    Res.Estado = true;
                    // The audit text records the Aux_str values as given, even when they were
                    // blank and so not applied.
                    dataManager.Auditoria_Insertar(DateTime.Now, this.variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Modificar, TipoObjeto.Op_cierres.ToString(), AuditoriaTipoAccion.Modificar,
                        $"Modificar Lote cierre Op({V_OpCierre.Fk_serie}-{V_OpCierre.Numero}) de lote original ({loteOriginal}) y lote etiqueta original({lote_etiquetaOriginal}) a nueva Lote({lote}) y nuevo lote_etiqueta({lote_etiqueta})", "");
                    V_OpCierre = null;
                    tran.Complete();
                    return Res;
                }
                catch (Exception e)
                {
                    Res.Estado = false;
                    tran.Dispose();
                    Res.Mensaje = e.Message;
                    Res.Mensaje = Res.Mensaje + ((e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty);
                    Res.AddException(e);
                    Res.Serializa(obj);
                    return Res;
                }
            }
        }



    }
}
