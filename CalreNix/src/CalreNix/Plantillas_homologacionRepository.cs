/*
 * Validates, searches, pages, loads and updates Plantillas_homologacion records and their
 * Plantillas_hom_lineas, and exchanges them with callers inside ObjGlobal. The ObjGlobal overloads
 * deserialize the entity and pass it to the typed method of the same name. Queries and saves use
 * the db context, which is built on first use from variablesConexion, so the constructor's
 * settings must be set first; GetById alone reads through the base ObjectSet. GetWPages and
 * GetWPag search Codigo and Descripcion with the same filter, so the page count and the page
 * contents agree.
 */
namespace CalreNix
{
	using Globales;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Entity;
	using System.Data.Objects;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Transactions;

	public class Plantillas_homologacionRepository : Repository<Plantillas_homologacion>
	{
		public DataManager _dataManager;
		public override ObjGlobal ValidaObjeto(ObjGlobal obj)
		{
			var  objeto= obj.DeSerializa<Plantillas_homologacion>();
			return ValidaObjeto(objeto);
		}

		public ObjGlobal ValidaObjeto(Plantillas_homologacion obj)
		{
			ObjGlobal retu = new ObjGlobal();
			ArticuloRepository artR = new ArticuloRepository(db, variablesConexion);

			try
			{
				// Starts as valid and becomes invalid only when some rule adds an error. All rules
				// are checked, so every message is returned together.
				retu.Estado = true;

				if (string.IsNullOrEmpty(obj.Codigo) ) { retu.LiteralList.AddError("Indique un código");}
				if (string.IsNullOrEmpty(obj.Descripcion) ) { retu.LiteralList.AddError("Indique una descripción");}
				// If the line collection is null, Any throws and the catch reports Estado false
				// with the exception message.
				if (!obj.Plantillas_hom_lineas.Any())
				{
					retu.LiteralList.AddError("La plantilla no tiene parametros asignados");
				}
				// Serialized whether or not validation passed, so the caller gets the object back
				// with its messages.
				retu.Serializa<Plantillas_homologacion>(obj);
				if (retu.LiteralList.Count > 0)  retu.Estado = false;
				return retu;

			}
			catch (Exception exc)
			{
				retu.Estado = false;
				// Joins the inner exception's message after a carriage return when present.
				retu.Mensaje = exc.Message + (exc.InnerException != null ? "\r" + exc.InnerException.Message : string.Empty);
				retu.Serializa<Plantillas_homologacion>(obj);
				return retu;
			}
		}


		public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
		{
			var pl = obj.DeSerializa<Plantillas_homologacion>();

			// The dotted path loads each line with its Parametros_analisis in one query.
			// SingleOrDefault throws if two templates share the code.
			var  objeto = db.Plantillas_homologacion.Include("Plantillas_hom_lineas.Parametros_analisis").Include("Plantillas_hom_lineas").SingleOrDefault(x=>x.Codigo== pl.Codigo);

			
			// A missing template gives a null objeto, passed to ObjGlobal unchanged. Without a
			// try/catch, query errors propagate to the caller.
			return  new ObjGlobal(objeto);
		}




		public VariablesServicio variablesConexion = new VariablesServicio();
		/// <summary>
		/// Replaces the default settings with aux, which db reads when it is first built.
		/// </summary>
		public Plantillas_homologacionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }

		private Entities _db;
		/// <summary>
		/// Built on first access and then reused; the setter puts another context in its place.
		/// </summary>
		public Entities db { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { _db = value; } }

		public DataManager dataManager
		{
			get
			{
				// Each get builds a new DataManager and stores it in _dataManager.
				return _dataManager = new DataManager(variablesConexion);
			}
			set { _dataManager = value; }
		}

		public Plantillas_homologacion GetById(string Codigo)
		{
			// Uses the base class ObjectSet rather than db, so the entity comes from the
			// constructor's context.
			return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
		}

		public bool Existe(string Codigo)
		{
			// Throws if more than one template shares the code.
			return db.Plantillas_homologacion.SingleOrDefault(e => e.Codigo == Codigo) != null;
		}

		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string sql = "";
			var parametros = new List<ObjectParameter>();
			try
			{
				// Example: sqlWhere "h" with sqlAnd "Activa = true" gives "(it.Activa = true AND (
				// it.Codigo LIKE @busqueda  ||  it.Descripcion LIKE @busqueda))" with @busqueda =
				// "%h%".
				if (!string.IsNullOrWhiteSpace(sqlWhere) ) 
				{
					parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
					if (!string.IsNullOrWhiteSpace(sqlAnd) ) 
					{
						sql = sql + "(it." + sqlAnd + " AND (";
					}
					sql = sql + "  it.Codigo LIKE @busqueda";
					sql = sql + "  ||  it.Descripcion LIKE @busqueda";
					if (!string.IsNullOrWhiteSpace(sqlAnd) ) 
					{
						sql += "))";
					}
				} 
				else 
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd) ) 
					{
						sql = sql + "(it." + sqlAnd + ")";
					} 
					else 
					{
						// With neither filter, 1=1 keeps every row.
						sql = "1=1";
					}
				}
				var query1 = db.Plantillas_homologacion.Where(sql, parametros.ToArray());
				int ntotal = query1.Count();

				// Rounds up. For example, with a page size of 20, 21 rows give 2 pages and 20 rows
				// give 1.
				return ntotal % VariablesGlobales.TAMAÑO_PAG == 0 ? ntotal / VariablesGlobales.TAMAÑO_PAG : ntotal / VariablesGlobales.TAMAÑO_PAG + 1;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}



		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			string sql = "";
			var parametros = new List<ObjectParameter>();
			try
			{
				// Must build the same filter as GetWPages so that pages line up with the count.
				if (!string.IsNullOrWhiteSpace(sqlWhere) ) 
				{
					parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
					if (!string.IsNullOrWhiteSpace(sqlAnd) ) 
					{
						sql = sql + "(it." + sqlAnd + " AND (";
					}
					sql = sql + "  it.Codigo LIKE @busqueda";
					sql = sql + "  ||  it.Descripcion LIKE @busqueda";
					if (!string.IsNullOrWhiteSpace(sqlAnd) ) 
					{
						sql += "))";
					}
				} 
				else 
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd) ) 
					{
						sql = sql + "(it." + sqlAnd + ")";
					} 
					else 
					{
						sql = "1=1";
					}
				}
				// Ordering by Codigo is required before Skip and keeps pages stable. nPag starts
				// at 0.
				var query1 = db.Plantillas_homologacion.Where(sql, parametros.ToArray()).OrderBy(x => x.Codigo).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal oG=new ObjGlobal();
				oG.Serializa<List<Plantillas_homologacion>>(query1.ToList()) ;
				return oG;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}



		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			var obj = aux.DeSerializa<Plantillas_homologacion>();
			return Existe(obj.Codigo);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal retu = new ObjGlobal();

			try
			{
				var obj1 = obj.DeSerializa<Plantillas_homologacion>();

				// Tolerates duplicate codes. When nothing matches, retu returns with Estado and
				// its payload unset.
				var objetoFind = db.Plantillas_homologacion.FirstOrDefault(e => e.Codigo == obj1.Codigo); ;

				if (objetoFind != null)
				{
					retu.Estado = true;
					retu.Serializa<Plantillas_homologacion>(objetoFind);
					return retu;
				}
			}

			catch (Exception exc)
			{
				retu.Estado = false;
				retu.Mensaje = exc.Message ;
				retu.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty; 
				retu.AddException(exc);
				return retu;
			}
			return retu;
		}



		public override ObjGlobal Update(ObjGlobal aux)
		{
			var obj = aux.DeSerializa<Plantillas_homologacion>();
			return Update(obj);
		}

		public  ObjGlobal Update(Plantillas_homologacion obj)
		{
			ObjGlobal retu = new ObjGlobal();

			try
			{ 
				// ApplyChanges attaches obj with its tracked change state, and SaveChanges then
				// writes it.
				db.Plantillas_homologacion.ApplyChanges(obj);

				db.SaveChanges();
				retu.Estado = true;
				retu.Mensaje = "Actualizado correctamente";
				retu.Serializa<Plantillas_homologacion>(obj);

				return retu;
			}
			catch (Exception exc)
			{
				retu.Estado = false;

				retu.Mensaje = exc.Message;
				retu.Mensaje += exc.InnerException != null ? exc.Message + "\r" + exc.InnerException.Message : exc.Message;
				retu.AddException(exc);
				// The submitted object goes back with the error so the caller can show it again.
				retu.Serializa<Plantillas_homologacion>(obj);
				return retu;
			}
		}


	}
}
