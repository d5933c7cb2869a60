/*
 * Loads, saves and deletes Calendarios_operarios rows for callers that pass and receive ObjGlobal
 * envelopes: each entry point deserializes the envelope into an entity and reports the outcome as
 * Estado, Mensaje and a serialized payload. Deletion runs a store DELETE keyed on operator and
 * year inside a TransactionScope and writes an audit record holding a JSON snapshot of the removed
 * object before completing the scope. Update stamps the creation or modification user and time
 * from the change-tracker state, then applies and saves the self-tracking changes. Lookups by Id
 * go through the lazily created Entities context, except GetById, which uses the base ObjectSet.
 */
using System;
using System.Data.Entity;
using System.Linq;
using Globales;
using Mapster;
using BelteFen;
using System.Linq.Expressions;
using System.Data.Common;
using System.Text.Json;
using System.Data.Objects;
using System.Transactions;
using System.Text.Json.Serialization;
namespace CalreNix
{
	public class Calendarios_operariosRepository : Repository<Calendarios_operarios>
	{
		public DataManager _dataManager = null;
		private Entities _db = null;

		public override ObjGlobal Delete(ObjGlobal obj) {
			var aux = obj.DeSerializa<Calendarios_operarios>();
			return this.DeleteObjeto ( aux );
		}

		/// <summary>
		/// Removes every row matching both Fk_operario and Anyo, so one call can delete several
		/// rows; errors are caught and returned in the envelope rather than thrown.
		/// </summary>
		public ObjGlobal DeleteObjeto(Calendarios_operarios obj ) {
			var ret = new ObjGlobal ();
	
			// Complete is reached only after the delete, save and audit call all succeed; on any
			// exception the scope is disposed without being completed.
			using ( var tran = new  TransactionScope() ) {
				try { 
					// ExecuteStoreCommand turns the {0} and {1} placeholders into command
					// parameters filled from the trailing arguments.
					string textSql = "DELETE FROM Calendarios_operarios WHERE Fk_operario={0} AND anyo={1}";
					db.ExecuteStoreCommand ( textSql, obj.Fk_operario, obj.Anyo );
					db.SaveChanges();
					// Auditorias
					var ss5 = obj.Adapt<Calendarios_operariosDto>();
					// The DTO is serialized instead of the entity, and ReferenceHandler.Preserve
					// writes $id/$ref markers so reference cycles do not make serialization fail.
					var jsonAnterior5 = JsonSerializer.Serialize(ss5, new JsonSerializerOptions { 	ReferenceHandler = ReferenceHandler.Preserve,} );
					// The snapshot goes in the previous-value slot of the audit call, with an
					// empty string for the new value, since nothing remains after deletion.
					dataManager.Auditoria_Insertar(DateTime.Now, this.variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.OPERACIONES, TipoObjeto.Calendarios_operarios.ToString(), AuditoriaTipoAccion.ELIMINAR, string.Format("Eliminar calendario operario {0} año {1}", obj.Fk_operario, obj.Anyo), "", jsonAnterior5, null, null, null, null);
					// Fin Auditorias
					tran.Complete();
                    ret.Estado = true;
					ret.Mensaje  = "Calendario eliminado correctamente";
                    ret.Serializa( obj );
                    return ret;
                }
                catch ( Exception ex ){
                    ret.Estado = false;
					ret.Mensaje = ex.Message;
                    // The inner exception message is appended after a carriage return only when
                    // one exists.
                    ret.Mensaje += ex.InnerException !=null && ex.InnerException.Message!=null ? ( "\r" + ex.InnerException.Message ) :  string.Empty;
                    ret.AddException ( ex );
                    ret.Serializa( obj );
                    return ret;
				}
			}
			
		}
		

		public override ObjGlobal Update(ObjGlobal obj) {
			var aux=obj.DeSerializa<Calendarios_operarios>();
			return this.Update(aux);
		}
		public ObjGlobal Update(Calendarios_operarios obj) {
            var ret = new ObjGlobal();
			try {
				// New entities get creation stamps and cleared modification fields; existing ones
				// keep their creation fields as received and only get modification stamps.
				if ( obj.ChangeTracker.State==ObjectState.Added ) {
					obj.Usuario_creacion = variablesConexion.UsuarioApp;
					obj.Fecha_creacion = DateTime.Now;
					obj.Usuario_modificacion = null;
					obj.Fecha_modificacion = (DateTime?)null;
				} else {
					obj.Fecha_modificacion = DateTime.Now;
					obj.Usuario_modificacion = variablesConexion.UsuarioApp;
				}
				// ApplyChanges attaches the self-tracking entity and replays its recorded state,
				// so SaveChanges issues the matching insert or update.
				db.Calendarios_operarios.ApplyChanges(obj);
				db.SaveChanges();
                ret.Estado = true;
					ret.Mensaje = "Actualizado correctamente";
                    ret.Serializa( obj );
                    return ret;
			} catch ( Exception e) {
                    ret.Estado = false;
                    ret.Mensaje =e.Message;
                    ret.Mensaje += e.InnerException !=null && e.InnerException.Message!=null ? ( "\r" + e.InnerException.Message ) :  string.Empty;
                    ret.AddException ( e );
                    ret.Serializa( obj );
                    return ret;
            }
            
		}

		public VariablesServicio variablesConexion = new VariablesServicio();
		public Calendarios_operariosRepository(ObjectContext context, VariablesServicio aux)	: base(context)
		{
		    this.variablesConexion = aux;
		}
       
        /// <summary>
        /// The context is built from the connection string on first read and reused afterwards; the
        /// setter lets a caller supply one instead.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// replacing any value set earlier.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

		public Calendarios_operarios GetById(Guid Id) {
            // SingleOrDefault returns null when no row matches and throws if more than one does.
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
		}

		//98 EXISTE BY ID
		public Boolean Existe(Guid Id) {
            return db.Calendarios_operarios.SingleOrDefault(e => e.Id == Id) != null;
		}

        public Calendarios_operarios GetByIdIncludes(Guid Id) {
            return db.Calendarios_operarios.Include("Calendarios_operarios_lineas").SingleOrDefault(e => e.Id == Id);
		}

        /// <summary>
        /// When no row matches, the fresh envelope is returned with no payload and Estado left as
        /// constructed.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj) {
            var ret = new ObjGlobal();
			try {
				var auxObj = obj.DeSerializa<Calendarios_operarios>();
                var l1 = db.Calendarios_operarios.Include("Calendarios_operarios_lineas").SingleOrDefault(e => e.Id == auxObj.Id);
                if ( l1 != null )
				{
                    ret.Estado = true;
					ret.Serializa(l1);
					return ret;
				}
			}
			catch (Exception e) {
                ret.Estado = false;
                ret.Mensaje =e.Message;
                ret.Mensaje += e.InnerException !=null && e.InnerException.Message!=null ? ( "\r" + e.InnerException.Message ) :  string.Empty;
                ret.AddException ( e );
                return ret;
            }
            return ret;
		}
        //98 EXISTE BY ID
		public override Boolean ExisteByIdGlobal(ObjGlobal aux) {
			var obj = aux.DeSerializa<Calendarios_operarios>();
            return this.Existe(obj.Id);
		}
                //99 GET BY ID
		public override ObjGlobal GetByIdGlobal ( ObjGlobal obj ) {
            var ret = new ObjGlobal();
			try {
				var strObj = obj.DeSerializa<Calendarios_operarios>();
				// FirstOrDefault here takes the first match, whereas Existe uses SingleOrDefault
				// for the same Id test.
				var auxObj = db.Calendarios_operarios.FirstOrDefault(e => e.Id == strObj.Id );
				if ( auxObj != null ) {
                    ret.Estado = true;
					ret.Serializa(auxObj);
					return ret;
                }
                

			}
			catch (Exception e) {
                ret.Estado = false;
                ret.Mensaje =e.Message;
                ret.Mensaje += e.InnerException !=null && e.InnerException.Message!=null ? ( "\r" + e.InnerException.Message ) :  string.Empty;
                ret.AddException ( e );
                return ret;
            }
            return ret;
		}

	}

}
