/*
 * Reads, updates and deletes fixed-asset movement records through Entity Framework, and returns
 * most results in an ObjGlobal whose Estado flag and Mensaje text report success or the caught
 * exception. The ObjGlobal overloads deserialize the incoming movement and pass it to typed
 * overloads (Update, DeleteObjeto, ValidaObjetoBorrar). Those work on the lazily created db
 * context, not on the base ObjectSet that GetById uses. Each write runs inside a TransactionScope,
 * so its store commands and SaveChanges commit together only when Complete is reached. Deletion
 * also writes an audit record holding the deleted movement as JSON, and a batch update can set an
 * asset's leave date.
 */
using BelteFen;
using Mapster;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data;
using System.Text.Json;
using System.Transactions;

namespace CalreNix
{
    public class Movs_inmovilizadoRepository : Repository<Movs_inmovilizado>
    {
        /// <summary>
        /// Each read of dataManager builds a new DataManager from variablesConexion and stores it
        /// here, so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing store for db: null until the first read of db, then reused for the life of the
        /// repository.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Replaced by the constructor argument. CadenaConexio builds the db context and UsuarioApp
        /// is written into audit records.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();


        /// <summary>
        /// The context goes to the base class and backs ObjectSet, which only GetById uses. The db
        /// property opens its own Entities from aux unless one is assigned.
        /// </summary>
        public Movs_inmovilizadoRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// The first get creates an Entities from the connection string and caches it. Later gets
        /// return the same instance, so every method below shares one context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                else
                    return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// SingleOrDefault returns null when no row matches and throws if more than one row has the
        /// Id.
        /// </summary>
        public Movs_inmovilizado GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// True only when exactly one row has the Id. A duplicate Id makes SingleOrDefault throw
        /// instead of returning.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.Movs_inmovilizado.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Include takes navigation property names as strings, so each name must match the model or
        /// the query fails at run time.
        /// </summary>
        public Movs_inmovilizado GetByIdIncludes(Guid Id)
        {
            return db.Movs_inmovilizado.Include("Asientos_cuentas_contables").Include("Asientos_cuentas_contables1").Include("Asientos_cuentas_contables2").Include("Empresa").Include("Movs_inmovilizado_repartos").Include("Tipos_mov_inmovilizado").Include("Activo").Include("Centro").Include("Asientos_cabecera").SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// An empty Guid skips the database and returns a new, unsaved movement, which callers can
        /// use as a blank record. Otherwise only the repartos collection is loaded.
        /// </summary>
        public Movs_inmovilizado GetByIdIncludeDefault(Guid id)
        {
            if (id != Guid.Empty)
            {
                return db.Movs_inmovilizado.Include("Movs_inmovilizado_repartos").SingleOrDefault(e => e.Id == id);
            }
            else
            {
               return new Movs_inmovilizado();
            }
        }


        /// <summary>
        /// A found movement is returned with Estado true and its related entities serialized. If
        /// none is found, the result keeps its defaults with no payload. An exception gives Estado
        /// false and the error text.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();

            try
            {
                Movs_inmovilizado auxObj = obj.DeSerializa<Movs_inmovilizado>();
                Movs_inmovilizado Movs_inmovilizado = db.Movs_inmovilizado.Include("Asientos_cuentas_contables").Include("Asientos_cuentas_contables1").Include("Asientos_cuentas_contables2").Include("Empresa").Include("Movs_inmovilizado_repartos").Include("Tipos_mov_inmovilizado").Include("Activo").Include("Centro").Include("Asientos_cabecera").SingleOrDefault(e => e.Id == auxObj.Id);
                if (Movs_inmovilizado != null)
                {
                    result.Estado = true;
                    result.Serializa<Movs_inmovilizado>(Movs_inmovilizado);
                    return result;
                }
            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message.ToString();
                // The inner exception message is appended after a carriage return, so both levels
                // of the error reach the caller in one string.
                result.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                result.AddException(e);
                return result;
            }
            return result;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Movs_inmovilizado auxObj = aux.DeSerializa<Movs_inmovilizado>();
            return Existe(auxObj.Id);
        }

        /// <summary>
        /// Same contract as GetByIdIncludesGlobal, but no related entities are loaded.
        /// FirstOrDefault does not throw on duplicate Ids.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                Movs_inmovilizado Movs_inmovilizado = obj.DeSerializa<Movs_inmovilizado>();
                Movs_inmovilizado Movs_inmovilizadoSer = db.Movs_inmovilizado.FirstOrDefault(e => e.Id == Movs_inmovilizado.Id);
                if (Movs_inmovilizadoSer != null)
                {
                    result.Estado = true;
                    result.Serializa<Movs_inmovilizado>(Movs_inmovilizadoSer);
                    return result;
                }
            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message.ToString();
                result.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                result.AddException(e);
                return result;
            }
            return result;
        }

        public override ObjGlobal Update(ObjGlobal obj)
        {
            Movs_inmovilizado Movs_inmovilizado = obj.DeSerializa<Movs_inmovilizado>();
            return Update(Movs_inmovilizado);
        }

        /// <summary>
        /// ApplyChanges attaches obj and its recorded changes to db, and SaveChanges writes them. A
        /// concurrency conflict returns Mensaje "Concurrencia" so callers can tell it apart from
        /// other failures, which return the raw message. The movement is serialized back in every
        /// case.
        /// </summary>
        public ObjGlobal Update(Movs_inmovilizado obj)
        {
            ObjGlobal result = new ObjGlobal();

            using (TransactionScope tran = new TransactionScope())
            {
                try
                {
                    db.Movs_inmovilizado.ApplyChanges(obj);
                    db.SaveChanges(SaveOptions.DetectChangesBeforeSave);
                    result.Estado = true;
                    result.Mensaje = "Movimiento inmovilizado actualizado correctamente";
                    result.Serializa<Movs_inmovilizado>(obj);
                    // Complete is reached only after SaveChanges succeeds. Leaving the using block
                    // without it rolls the transaction back.
                    tran.Complete();
                    return result;
                }
                catch (OptimisticConcurrencyException)
                {
                    result.Estado = false;
                    result.Serializa<Movs_inmovilizado>(obj);
                    result.Mensaje = "Concurrencia";
                    return result;
                }
                catch (Exception e)
                {
                    result.Estado = false;
                    result.Serializa<Movs_inmovilizado>(obj);
                    result.Mensaje = e.Message;
                    return result;
                }
            }
        }


        public override ObjGlobal Delete(ObjGlobal obj)
        {
            Movs_inmovilizado Movs_inmovilizado = obj.DeSerializa<Movs_inmovilizado>();
            return DeleteObjeto(Movs_inmovilizado);
        }

        /// <summary>
        /// The row is deleted by a direct store command, not through the context's tracked
        /// entities. The audit record is then built from obj as the caller passed it, not from a
        /// reloaded copy. Because both steps run in the same scope, an audit failure skips Complete
        /// and the delete is not committed.
        /// </summary>
        public ObjGlobal DeleteObjeto(Movs_inmovilizado obj)
        {
            ObjGlobal result = new ObjGlobal();

            using (TransactionScope tran = new TransactionScope())
            {
                try
                {
                    db.ExecuteStoreCommand(string.Format("DELETE FROM Movs_inmovilizado WHERE Id='{0}'", obj.Id));
                    db.SaveChanges();

                    // Preserve writes repeated or cyclic references as $id/$ref markers instead of
                    // failing on the entity graph.
                    var jsonOptions = new System.Text.Json.JsonSerializerOptions
                    {
                        ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve
                    };


                    string objAnterior = System.Text.Json.JsonSerializer.Serialize(obj.Adapt<Movs_inmovilizadoDto>(), jsonOptions);
                    // Records the current time, the application user, the delete action, a
                    // description with the Id and the previous state as JSON. The new-state
                    // arguments are left empty.
                    dataManager.Auditoria_Insertar(System.DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Operaciones, TipoObjeto.Movs_inmovilizado.ToString(), AuditoriaTipoAccion.delete, string.Format("Eliminar mov. inmovilizado {0}", ""+obj.Id), "", objAnterior, null, null, null, null);

                    tran.Complete();
                    result.Estado = true;
                    result.Mensaje = "Movimiento eliminado correctamente";
                    result.Serializa<Movs_inmovilizado>(obj);
                    return result;
                }
                catch (Exception e)
                {
                    result.Estado = false;
                    result.Mensaje = e.Message;
                    result.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                    result.AddException(e);
                    result.Serializa<Movs_inmovilizado>(obj);
                    return result;
                }
            }
        }

        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            Movs_inmovilizado Movs_inmovilizado = obj.DeSerializa<Movs_inmovilizado>();
            return ValidaObjetoBorrar(Movs_inmovilizado);
        }

        /// <summary>
        /// Collects one error when the stored movement falls on or before the inventory closing
        /// date (checked only when Extensores.EsFechaValida accepts that date) and another when
        /// Fecha_integracion is set. If the movement is not found, no errors are added and Estado
        /// stays true. Example: a closing date of day D and a movement dated D yields the
        /// closed-period error.
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar(Movs_inmovilizado obj)
        {
            var objParametro = db.Parametros.FirstOrDefault();

            ObjGlobal result = new ObjGlobal();
            result.Estado = true;

            var movAux = db.Movs_inmovilizado.FirstOrDefault(x => x.Id == obj.Id);
            if (movAux != null && Extensores.EsFechaValida(objParametro.Fecha_cierre_inmovilizado))
            {
                if (movAux.Fecha_hora <= objParametro.Fecha_cierre_inmovilizado)
                {
                    result.LiteralList.AddError("El movimiento se encuentra dentro de un periodo cerrado.");
                }
            }
            if (movAux != null)
            {
                if (movAux.Fecha_integracion != null)
                {
                    result.LiteralList.AddError("El movimiento ya esta integrado.");
                }
            }


            // Any specific error triggers the general refusal message, added after them, and
            // clears Estado.
            if (result.LiteralList.Count > 0)
            {
                result.LiteralList.AddError("NO SE PUEDE BORRAR");
                result.Estado = false;
            }
            return result;
        
        }

        

        /// <summary>
        /// Obtiene un numero libre para la serie que se le pasa
        /// </summary>
        /// <param name="tipoMov">Serie del documento</param>
        /// <returns></returns>
        public long GetNumeroLibreReal(string tipoMov)
        {
            // Returns the highest Numero in the series plus one: a maximum of 41 gives 42. A blank
            // series returns 1 without querying.
            if (!string.IsNullOrWhiteSpace(tipoMov))
            {
                // When the series has no rows, MAX yields null and the method returns 1.
                long? maximoNum = db.Movs_inmovilizado.Where(x => x.Fk_tipo_mov == tipoMov).Max(x => x.Numero);
                if (maximoNum == null)
                    return 1;
                else
                    return maximoNum.ToLong() + 1;//Sacamos el último
            }
            else return 1;
        }

        /// <summary>
        /// Obtiene el saldo, fechas adquisición, fecha baja y % amortización de todos los activos
        /// </summary>
        /// <returns>Retorna un objeto global con un DTO de activo saldo</returns>
        public ObjGlobal GetSaldosPendientes()
        {
            // Lists every asset from V_Activos with its balances and dates. The left join adds
            // each asset's latest movement date among series 'A' and 'C', or null when it has
            // none. The column aliases must match ActivoSaldoDTO property names, because
            // ExecuteStoreQuery maps columns by name.
            var resultado = new ObjGlobal();
            try
            {
                string select = @"SELECT VA.Codigo as Activo, VA.Descripcion, VA.Fecha_compra, VA.Fecha_alta, VA.En_curso, VA.Fecha_baja,
VA.Valor_nominal, VA.Valor_compra, VA.Valor_regularizado, VA.Tasa_actual,
VA.Importe_pendiente as Saldo, VA.Importe_amortizado, VA.Importe_rev96, VA.Importe_amortizacion_rev96,
VA.F_ultima_amortizacion as FechaUltimaAmortizacion, X.FechaUltimoMovimiento
FROM V_Activos VA
LEFT OUTER JOIN (SELECT Fk_activo, MAX(Fecha_hora) as FechaUltimoMovimiento FROM Movs_inmovilizado WHERE SerieTipoDoc IN ('A','C') GROUP BY Fk_activo) X ON VA.Codigo=X.Fk_activo";

                IEnumerable<ActivoSaldoDTO> list = db.ExecuteStoreQuery<ActivoSaldoDTO>(select);
                
                // The store query result can be enumerated only once, and ToList consumes it here.
                resultado.Serializa<List<ActivoSaldoDTO>>(list.ToList());

                resultado.Estado = true;
            }
            catch(Exception e)
            {
                resultado.Estado = false;
                resultado.Mensaje = e.Message.ToString();
                resultado.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                resultado.AddException(e);

            }
            return resultado;
        }


        /// <summary>
        /// Applies a batch of movements in one transaction: either all of them and any leave-date
        /// updates commit, or none do. An empty list still calls SaveChanges and returns Estado
        /// true.
        /// </summary>
        public ObjGlobal Update_Movs_Inmovilizado(List<Movs_inmovilizado> listaMovimientos)
        {
            ObjGlobal result = new ObjGlobal();


            using (TransactionScope tran = new TransactionScope())
            {
                try
                {
                    foreach (Movs_inmovilizado obj in listaMovimientos)
                    {
                        obj.AceptaFKs();
                        db.Movs_inmovilizado.ApplyChanges(obj);

                        if(obj.SerieTipoDoc=="B")
                        {
                            // A series "B" movement sets its asset's Fecha_baja to the movement
                            // date at once, before SaveChanges, inside the same scope. A null
                            // Fk_activo is sent as DBNull, and codigo = NULL matches no row.
                            db.ExecuteStoreCommand("UPDATE Activos SET Fecha_baja=" + Funciones.DTSqlServer(obj.Fecha_hora.ToDateTime()) + " WHERE codigo={0}", (object)obj.Fk_activo ?? DBNull.Value);
                        }
                    }

                    db.SaveChanges();
                    tran.Complete();
                    result.Estado = true;
                    return result;
                }
                catch (Exception e)
                {
                    // Disposing without Complete ends the scope and rolls back every change made
                    // in the loop.
                    tran.Dispose();
                    result.Estado = false;
                    result.Mensaje = e.Message;
                    result.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                    result.AddException(e);
                    return result;
                }
            }
        }

        
    }
}
