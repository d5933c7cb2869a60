/*
 * Stores, reads, updates and deletes cash movement rows (Movimientos_caja), and keeps the linked
 * due-date row (cartera_vencimientos) in step. The ObjGlobal overrides deserialize the payload and
 * hand off to typed methods. Those methods report back through a new ObjGlobal that carries
 * Estado, Mensaje and, in most paths, the serialized entity. Update and DeleteObjeto first refuse
 * any stored row whose Tpv flag is true. They then open a TransactionScope, edit the linked
 * vencimiento and save both rows with one SaveChanges, and deletion also writes an audit entry.
 */
namespace CalreNix
{
    using System;
    using System.Linq;
    using System.Data.Objects;
    using System.Collections.Generic;
    using Globales;
    using BelteFen;
    using Mapster;
    using System.Data.Entity;
    using System.Transactions;
    using System.Text.Json;


    public class Movimientos_cajaRepository : Repository<Movimientos_caja>
    {
        /// <summary>
        /// Starts as an empty instance but is replaced by the constructor argument; it supplies the
        /// connection string for db and DataManager and the user name written to the audit log.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Movimientos_cajaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        private Entities _db;

        public DataManager _dataManager;
        /// <summary>
        /// Built lazily from the connection string rather than from the ObjectContext given to the
        /// base class, so GetById (which uses ObjectSet) and every other query here can run on
        /// different contexts.
        /// </summary>
        public Entities db
        {
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }
        /// <summary>
        /// Each read builds a fresh DataManager and overwrites _dataManager, so a value given to
        /// the setter is never returned by the getter.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// SingleOrDefault returns null when nothing matches and throws if more than one row has
        /// this Codigo.
        /// </summary>
        public Movimientos_caja GetById(long Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public bool Existe(long Codigo)
        {
            var item = db.Movimientos_caja.SingleOrDefault(e => e.Codigo == Codigo);
            return (item != null);
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Movimientos_caja Movimientos_caja = aux.DeSerializa<Movimientos_caja>();
            return Existe(Movimientos_caja.Codigo);
        }
        /// <summary>
        /// When no row matches, objRes comes back with Estado and payload left unset. On an
        /// exception the message gets the inner exception's message appended after a carriage
        /// return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objRes = new ObjGlobal();
            try
            {
                Movimientos_caja Movimientos_caja = obj.DeSerializa<Movimientos_caja>();
                var item = db.Movimientos_caja.FirstOrDefault(e => e.Codigo == Movimientos_caja.Codigo);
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
                objRes.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
                objRes.AddException(ex);
                return objRes;
            }
            return objRes;
        }
        /// <summary>
        /// A null argument switches its filter off, and rows with Tpv set are always excluded. The
        /// two date bounds go through ToDateTimeHoraMinima and ToDateTimeHoraMaxima before the
        /// comparison, so with all arguments null the result is every non-Tpv row.
        /// </summary>
        public List<Movimientos_caja> Movimientos_caja_GetByTerminalFecha(short? terminal, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            if (fechaDesde.HasValue) { fechaDesde = fechaDesde.ToDateTimeHoraMinima(); }
            if (fechaHasta.HasValue) { fechaHasta = fechaHasta.ToDateTimeHoraMaxima(); }
            return db.Movimientos_caja.Where(x => (terminal == null || x.Terminal == terminal) && (fechaDesde == null || x.Fecha >= fechaDesde) && (fechaHasta == null || x.Fecha <= fechaHasta) && x.Tpv == false).ToList();
        }
        
        public override Globales.ObjGlobal Update(Globales.ObjGlobal obj)
        {
            Movimientos_caja Movimientos_caja = obj.DeSerializa<Movimientos_caja>();
            return Update(Movimientos_caja);
        }
        public Globales.ObjGlobal Update(Movimientos_caja obj)
        {
            ObjGlobal objRes = new ObjGlobal();
            // Codigo 0 marks an unsaved movement, so the Tpv lookup is skipped. For an existing
            // Codigo the query yields the stored Tpv value, or false if the row is missing.
            if (obj.Codigo != 0) { //Comprobar que no es creado por un tpv
                if (db.Movimientos_caja.Where(x => x.Codigo == obj.Codigo).Select(x => x.Tpv).FirstOrDefault()) {

                    objRes.Estado = false;
                    objRes.Mensaje = "No se puede modificar un movimiento de caja generado automáticamente por el TPV";
                    objRes.Serializa(obj);
                    return objRes;
                }
            }
            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    // A movement linked to a vencimiento settles it in full: the collected amount
                    // becomes the due amount, and the movement's date and payment form are copied
                    // over.
                    if (obj.Fk_vencimiento.HasValue)
                    {
                        //actualizamos tambien l vencimiento
                        cartera_vencimientos vence = db.cartera_vencimientos.FirstOrDefault(x => x.id == obj.Fk_vencimiento);
                        vence.importe_cobrado = vence.importe_vencimiento;
                        vence.Fecha_cobro_pago = obj.Fecha;
                        vence.fk_forma_pago = obj.Fk_forma_pago;
                        vence.Cerrado = true;
                        db.cartera_vencimientos.ApplyChanges(vence);

                    }
                    db.Movimientos_caja.ApplyChanges(obj);
                    // The vencimiento and the movement are written in one SaveChanges. If anything
                    // throws before scope.Complete, disposing the scope rolls both back.
                    db.SaveChanges();
                    scope.Complete();
                    objRes.Estado = true;
                    objRes.Mensaje = "Actualizado correctamente";
                    objRes.Serializa(obj);
                    return objRes;
                }
                catch (Exception ex)
                {
                    objRes.Estado = false;
                    objRes.Mensaje = ex.Message;
                    objRes.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
                    objRes.AddException(ex);
                    objRes.Serializa(obj);
                    return objRes;
                }
            }
        }


        public override Globales.ObjGlobal Delete(Globales.ObjGlobal obj)
        {
            Movimientos_caja Movimientos_caja = obj.DeSerializa<Movimientos_caja>();
            return DeleteObjeto(Movimientos_caja);
        }
        public Globales.ObjGlobal DeleteObjeto(Movimientos_caja obj)
        {
            ObjGlobal objRes = new ObjGlobal();
            // Unlike Update there is no Codigo 0 guard; a missing row also reads as false and
            // deletion goes ahead.
            if (db.Movimientos_caja.Where(x=>x.Codigo == obj.Codigo).Select(x=>x.Tpv).FirstOrDefault())
            {
                
                    objRes.Estado = false;
                    objRes.Mensaje = "No se puede eliminar un movimiento de caja generado automáticamente por el TPV";
                    objRes.Serializa(obj);
                    return objRes;
            }
            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    if (obj.Fk_vencimiento.HasValue)
                    {
                        //actualizamos tambien l vencimiento
                        cartera_vencimientos vence= db.cartera_vencimientos.FirstOrDefault(x=>x.id == obj.Fk_vencimiento);
                        // Reverses what Update does: the vencimiento is reopened and its collected
                        // amount, payment date and payment form are cleared.
                        vence.importe_cobrado = null;
                        vence.Fecha_cobro_pago = null;
                        vence.fk_forma_pago = null;
                        vence.Cerrado = false;
                        db.cartera_vencimientos.ApplyChanges(vence);

                    }
                    // The audit copy is the entity mapped to Movimientos_cajaDto by Mapster.
                    // ReferenceHandler.Preserve lets System.Text.Json write object graphs with
                    // cycles instead of failing on them.
                    var objCopia = JsonSerializer.Serialize(obj.Adapt<Movimientos_cajaDto>(), new JsonSerializerOptions()
                    {
                        ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve
                    });
                    dataManager.Auditoria_Insertar(System.DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Maestros, Globales.TipoObjeto.Movimientos_caja.ToString(), AuditoriaTipoAccion.Eliminar, $"Eliminar mov. caja {obj.Fecha.ToShortDateString()} de importe {obj.Importe}", "", objCopia, null, null, null, null);
                    // MarkAsDeleted switches the self-tracking state so ApplyChanges turns this
                    // entity into a delete.
                    obj.MarkAsDeleted();
                    db.Movimientos_caja.ApplyChanges(obj);
                    db.SaveChanges();
                    scope.Complete();
                    objRes.Estado = true;
                    // The success text is the same one Update uses.
                    objRes.Mensaje = "Actualizado correctamente";
                    objRes.Serializa(obj);
                    return objRes;
                }
                catch (Exception ex)
                {
                    objRes.Estado = false;
                    objRes.Mensaje = ex.Message;
                    objRes.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
                    objRes.AddException(ex);
                    objRes.Serializa(obj);
                    return objRes;
                }
            }
        }

    }
}
