/*
 * Reads and writes weight-control header records through an Entity Framework context. The Global
 * overrides take an ObjGlobal envelope, deserialize the entity, call a typed method, and return a
 * new ObjGlobal holding Estado, Mensaje and the serialized payload. Most queries use a context
 * that db builds lazily from the connection string in variablesConexion, while GetById uses the
 * base class's ObjectSet instead. GetWPages and GetWPag build the same Entity SQL filter from a
 * free-text term and an extra condition, so the page count matches the pages returned.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using Globales;
using System.Linq.Expressions;
using System.Transactions;
using System.Data;
using System.Data.SqlClient;

namespace CalreNix
{
	public class OP_control_pesos_cabeceraRepository : Repository<OP_control_pesos_cabecera>
	{
		public VariablesServicio variablesConexion = new VariablesServicio();
		public DataManager _dataManager;
		Entities _db;
		/// <summary>
		/// The context goes to the base class, which backs ObjectSet. The db context is separate
		/// and is built later from aux.CadenaConexio.
		/// </summary>
		public OP_control_pesos_cabeceraRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux): base(context)
		{
			variablesConexion = aux;
		}

		public Entities db
		{
			get
			{
				// Created on first access, then reused for the repository's lifetime unless the
				// setter replaces it.
				return this._db ?? (this._db = new Entities(variablesConexion.CadenaConexio));
			}
			set
			{
				this._db = value;
			}
		}

		public DataManager dataManager{
			get
			{
				// Each read builds a new DataManager from variablesConexion and stores it, so a
				// value assigned through the setter is replaced on the next read.
				return this._dataManager = new DataManager(variablesConexion);
			}
			set
			{
				this._dataManager = value;
			}
		}	

		/// <summary>
		/// Headers with a null Fecha are always excluded, and fechaInicio is inclusive. When the
		/// flag is false, only headers with no OP_control_pesos_linea rows are returned and lines
		/// are not loaded. When it is true, every header from that date is returned with its lines
		/// eager-loaded.
		/// </summary>
		public List<OP_control_pesos_cabecera> OP_control_pesos_cabecera_GetByFechaInicio(DateTime fechaInicio, bool traerExistentesConPeso){
			if(!traerExistentesConPeso){
				var filtro = db.OP_control_pesos_cabecera.Where(x => x.Fecha.HasValue && x.Fecha.Value >= fechaInicio
				 && (!db.OP_control_pesos_linea.Any(y => y.Fk_cabecera == x.Id)));
				return filtro.ToList();
			}
			return db.OP_control_pesos_cabecera.Include("OP_control_pesos_linea").Where(x => x.Fecha.HasValue && x.Fecha.Value >= fechaInicio).ToList();
		}

		public override ObjGlobal Update(ObjGlobal obj){
			OP_control_pesos_cabecera OP_control_pesos_cabecera = obj.DeSerializa<OP_control_pesos_cabecera>();
			return Update(OP_control_pesos_cabecera);
		}

		/// <summary>
		/// Failures are reported through the returned ObjGlobal with Estado false rather than
		/// thrown. The entity is serialized back in both outcomes.
		/// </summary>
		public ObjGlobal Update(OP_control_pesos_cabecera  obj)
		{
			ObjGlobal result = new ObjGlobal();

			// Gestionamos las transacciones
			using(TransactionScope transaction = new TransactionScope())
			{
				try
				{
					// Gestionamos las FK
					obj.AceptaFKs();

					// Only new entities get the creation user and timestamp; existing rows keep
					// whatever values obj already carries.
					if(obj.ChangeTracker.State == ObjectState.Added)
					{
						obj.Usuario_creacion = variablesConexion.UsuarioApp;
						obj.Fecha_creacion = DateTime.Now;
					}
					
					// ApplyChanges pushes the entity's tracked state into the context, and
					// SaveChanges writes it. Complete runs only after a successful save, so a
					// failure leaves the scope uncompleted and the work is rolled back.
					db.OP_control_pesos_cabecera.ApplyChanges(obj);
				
					db.SaveChanges();

					transaction.Complete();
					result.Estado = true;
					result.Mensaje = "Actualizado correctamente";
					result.Serializa<OP_control_pesos_cabecera>(obj);
					return result;
				}
				catch(Exception e)
				{
					transaction.Dispose();
					result.Estado = false;
					result.Mensaje = e.Message;
					// Appends the inner exception's message after a carriage return when there is
					// one, e.g. "outer\rinner".
					result.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
					result.AddException(e);
					result.Serializa<OP_control_pesos_cabecera>(obj);
					return result;
				}
			}
		}

		
		public OP_control_pesos_cabecera GetById(Guid Id)
		{
			// SingleOrDefault returns null when no row matches and throws if more than one does.
			return ObjectSet.SingleOrDefault(e => e.Id == Id);
		}
		public bool Existe(Guid Id)
		{
			return db.OP_control_pesos_cabecera.SingleOrDefault(e => e.Id == Id) != null;
		}
		public OP_control_pesos_cabecera GetByIdIncludes(Guid Id)
		{
			// Loads the header together with its lines, ops, both machine references, Op1, article
			// and person in one query.
			return db.OP_control_pesos_cabecera.Include("OP_control_pesos_linea").Include("OP_control_pesos_ops").Include("Maquina").Include("Maquina1").Include("Op1").Include("Articulo").Include("Persona").SingleOrDefault(e => e.Id == Id);
		}

		#region Funciones Globales
		public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
		{
			ObjGlobal result = new ObjGlobal();
			try
			{
				OP_control_pesos_cabecera auxObj = obj.DeSerializa<OP_control_pesos_cabecera>();
				OP_control_pesos_cabecera OP_control_pesos_cabecera = db.OP_control_pesos_cabecera.Include("OP_control_pesos_linea").Include("OP_control_pesos_ops").Include("Maquina").Include("Maquina1").Include("Op1").Include("Articulo").Include("Persona").SingleOrDefault(e => e.Id == auxObj.Id);
				// When no row matches, the result goes back with Estado left at its default and no
				// payload.
				if(OP_control_pesos_cabecera != null)
				{
					result.Estado = true;
					result.Serializa<OP_control_pesos_cabecera>(OP_control_pesos_cabecera);
					return result;
				}
			}
			catch(Exception e)
			{
				result.Estado = false;
				result.Mensaje = e.Message;
				result.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
				result.AddException(e);
				return result;
			}
			return result;
		}

		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string aux = "";
			List<System.Data.Objects.ObjectParameter> parametros = new List<System.Data.Objects.ObjectParameter>();
			try
			{
				// With sqlWhere "12" and sqlAnd "Fk_maquina = 'M1'", the filter becomes
				// "(it.Fk_maquina = 'M1' AND ( ...LIKE @filtro || ... ))", where @filtro is
				// "%12%". sqlAnd must start with a property name because "it." is prefixed to it.
				if(!string.IsNullOrWhiteSpace(sqlWhere))
				{
					parametros.Add(new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%"));
					
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						aux += "(it." + sqlAnd + " AND (";
					}
					
					aux += "  CAST( it.Id AS System.String) LIKE @filtro";
					aux += "  ||  it.OP LIKE @filtro";
					aux += "  ||  it.Fk_articulo LIKE @filtro";
					aux += "  ||  it.Fk_cliente LIKE @filtro";
					aux += "  ||  it.Fk_maquina LIKE @filtro";
					aux += "  ||  CAST( it.Fk_op AS System.String) LIKE @filtro";
					aux += "  ||  it.Usuario_creacion LIKE @filtro";
					aux += "  ||  it.Observaciones LIKE @filtro";
					aux += "  ||  it.Fk_maquina_envasadora LIKE @filtro";
					aux += "  ||  CAST( it.Terminal_creacion AS System.String) LIKE @filtro";
					 
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						aux += "))";
					}
				}
				else
				{
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						aux += "(it." + sqlAnd + ")";
					}
					else
					{
						// With no search term and no extra condition, "1=1" matches every row.
						aux = "1=1";
					}
				}

				int aux2 = db.OP_control_pesos_cabecera.Where(aux, parametros.ToArray()).Count();
				// This is ceiling division. With a page size of 20, 45 rows gives 2 + 1 = 3 pages,
				// 40 rows gives 2, and 0 rows gives 0.
				return (aux2 % VariablesGlobales.TAMAÑO_PAG == 0) ? aux2 / VariablesGlobales.TAMAÑO_PAG : (aux2 / VariablesGlobales.TAMAÑO_PAG) + 1;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// The filter must stay identical to GetWPages, or the page count will not match the pages
		/// served.
		/// </summary>
		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			string aux = "";
			List<System.Data.Objects.ObjectParameter> parametros = new List<System.Data.Objects.ObjectParameter>();
			try
			{
				if(!string.IsNullOrWhiteSpace(sqlWhere))
				{
					parametros.Add(new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%"));
					
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						aux += "(it." + sqlAnd + " AND (";
					}
					
					aux += "  CAST( it.Id AS System.String) LIKE @filtro";
					aux += "  ||  it.OP LIKE @filtro";
					aux += "  ||  it.Fk_articulo LIKE @filtro";
					aux += "  ||  it.Fk_cliente LIKE @filtro";
					aux += "  ||  it.Fk_maquina LIKE @filtro";
					aux += "  ||  CAST( it.Fk_op AS System.String) LIKE @filtro";
					aux += "  ||  it.Usuario_creacion LIKE @filtro";
					aux += "  ||  it.Observaciones LIKE @filtro";
					aux += "  ||  it.Fk_maquina_envasadora LIKE @filtro";
					aux += "  ||  CAST( it.Terminal_creacion AS System.String) LIKE @filtro";
					 
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						aux += "))";
					}
				}
				else
				{
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						aux += "(it." + sqlAnd + ")";
					}
					else
					{
						aux = "1=1";
					}
				}

				// nPag is zero-based: page 0 skips nothing and page 2 skips 2 × TAMAÑO_PAG rows.
				// Ordering by Id gives a stable sequence for Skip and Take.
				var retValue = db.OP_control_pesos_cabecera.Where(aux, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal result = new ObjGlobal();
				result.Serializa<List<OP_control_pesos_cabecera>>(retValue.ToList());
				return result;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		#endregion Funciones Globales


		public override ObjGlobal Delete(ObjGlobal obj)
		{
			// The payload is read as the view type V_OP_control_pesos_cabecera, and only its Id is
			// used for the delete.
			V_OP_control_pesos_cabecera OP_control_pesos_cabecera = obj.DeSerializa<V_OP_control_pesos_cabecera>();
			return DeletePesada(OP_control_pesos_cabecera);
		}

		public ObjGlobal DeletePesada(V_OP_control_pesos_cabecera obj)
		{
			ObjGlobal result = new ObjGlobal();
			try
			{
				// The {0} placeholder is sent as a store parameter. The delete runs directly
				// against the table rather than through a tracked entity.
				db.ExecuteStoreCommand("DELETE FROM OP_control_pesos_cabecera WHERE ID={0}", obj.Id);
				db.SaveChanges();
				result.Estado = true;
				result.Mensaje = "Control pesos eliminado correctamente";
				result.Serializa<V_OP_control_pesos_cabecera>(obj);
				return result;
			}
			catch(Exception e)
			{
				result.Estado = false;
				result.Mensaje = e.Message;
				result.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
				result.AddException(e);
				result.Serializa<V_OP_control_pesos_cabecera>(obj);
				return result;
			}
		}

		public List<OP_control_pesos_cabecera> GetPesosByFechas(DateTime fechaInicio, DateTime fechaFin)
		{
			// Both bounds are inclusive. If fechaFin is midnight, rows later that same day fall
			// outside the range.
			return db.OP_control_pesos_cabecera.Include("OP_control_pesos_linea").Where(x => x.Fecha.HasValue && x.Fecha.Value >= fechaInicio && x.Fecha.Value <= fechaFin).ToList();
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			var OP_control_pesos_cabecera = aux.DeSerializa<OP_control_pesos_cabecera>();
			// Throws rather than returning false if the Id matches more than one row, because
			// Existe uses SingleOrDefault.
			return Existe(OP_control_pesos_cabecera.Id);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal result = new ObjGlobal();
			try
			{
				OP_control_pesos_cabecera OP_control_pesos_cabecera = obj.DeSerializa<OP_control_pesos_cabecera>();
				// Uses FirstOrDefault and loads no related entities, unlike GetByIdIncludesGlobal.
				OP_control_pesos_cabecera OP_control_pesos_cabecera2 = db.OP_control_pesos_cabecera.FirstOrDefault(e => e.Id == OP_control_pesos_cabecera.Id);
				if(OP_control_pesos_cabecera2 != null)
				{
					result.Estado = true;
					result.Serializa<OP_control_pesos_cabecera>(OP_control_pesos_cabecera2);
					return result;
				}
			}
			catch(Exception e)
			{
				result.Estado = false;
				result.Mensaje = e.Message;
				result.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
				result.AddException(e);
				return result;
			}
			return result;
		}

	}
}
