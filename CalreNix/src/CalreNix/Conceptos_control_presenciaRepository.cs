/*
 * Gives searchable, paged reads, existence checks and updates over Conceptos_control_presencia
 * rows, and exchanges entities with callers wrapped in ObjGlobal. Most queries and saves go
 * through the db context, which is built on first use from the connection string in
 * variablesConexion, so the constructor's settings must be in place before any query runs. GetById
 * is the exception and reads through the base class ObjectSet. GetWPages and GetWPag build the
 * same Entity SQL filter, so a caller can get the page count and then fetch pages 0 to count minus
 * one with the same arguments.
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

	public class Conceptos_control_presenciaRepository : Repository<Conceptos_control_presencia>
	{
		public DataManager _dataManager;
		public VariablesServicio variablesConexion = new VariablesServicio();
		/// <summary>
		/// Replaces the default VariablesServicio with aux; db reads CadenaConexio only when it is
		/// first built, so a later change to the settings does not reach an existing context.
		/// </summary>
		public Conceptos_control_presenciaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }

		private Entities _db;
		/// <summary>
		/// Built on first access and then reused; assigning a value puts another context in its
		/// place.
		/// </summary>
		public Entities db { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { _db = value; } }

		public DataManager dataManager
		{
			get
			{
				// Each get builds a new DataManager from the current settings and stores it in
				// _dataManager.
				return _dataManager = new DataManager(variablesConexion);
			}
			set { _dataManager = value; }
		}

		public bool ExistsCodigo(string codigo)
		{
			return db.Conceptos_control_presencia.Any(x => x.Codigo == codigo);
		}

		public Conceptos_control_presencia GetById(string Codigo)
		{
			// Reads through the base class ObjectSet rather than db, so the entity comes from the
			// context passed to the constructor.
			return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
		}

		public bool Existe(string Codigo)
		{
			// SingleOrDefault throws when more than one row shares the code, whereas
			// ExistsCodigo's Any simply returns true in that case.
			return db.Conceptos_control_presencia.SingleOrDefault(e => e.Codigo == Codigo) != null;
		}

		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string sql = "";
			var parametros = new List<ObjectParameter>();
			try
			{
				// Example: sqlWhere "ab" and sqlAnd "Activo = true" give "(it.Activo = true AND (
				// it.Codigo LIKE @busqueda  ||  it.Descripcion LIKE @busqueda))" with @busqueda
				// set to "%ab%". In Entity SQL, || means OR and it is the row alias used by the
				// Where builder.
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
						// With neither filter, 1=1 gives Where a predicate that keeps every row.
						sql = "1=1";
					}
				}
				var query1 = db.Conceptos_control_presencia.Where(sql, parametros.ToArray());
				int ntotal = query1.Count();

				// Rounds up. For example, with a page size of 20, 45 rows give 45 / 20 + 1 = 3
				// pages, 40 rows give 2 and 0 rows give 0.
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
				// Builds the same filter as GetWPages, and the two must stay in step so that page
				// numbers agree with the page count.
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
				// LINQ to Entities needs an order before Skip, and ordering by Codigo keeps pages
				// stable between calls. nPag is zero-based, so page 0 returns the first TAMAÑO_PAG
				// rows.
				var query1 = db.Conceptos_control_presencia.Where(sql, parametros.ToArray()).OrderBy(x => x.Codigo).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal oG=new ObjGlobal();
				oG.Serializa<List<Conceptos_control_presencia>>(query1.ToList()) ;
				return oG;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}



		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			var obj = aux.DeSerializa<Conceptos_control_presencia>();
			return Existe(obj.Codigo);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal retu = new ObjGlobal();

			try
			{
				var obj1 = obj.DeSerializa<Conceptos_control_presencia>();

				// FirstOrDefault does not fail on duplicate codes. When nothing matches, control
				// falls through and retu comes back with Estado and its payload left unset.
				var objetoFind = db.Conceptos_control_presencia.FirstOrDefault(e => e.Codigo == obj1.Codigo); ;

				if (objetoFind != null)
				{
					retu.Estado = true;
					retu.Serializa<Conceptos_control_presencia>(objetoFind);
					return retu;
				}
			}

			catch (Exception exc)
			{
				retu.Estado = false;
				retu.Mensaje = exc.Message ;
				// Adds the inner exception's message after a carriage return, if there is one.
				retu.Mensaje += exc.InnerException != null && exc.InnerException.Message != null ? "\r" + exc.InnerException.Message : string.Empty; 
				retu.AddException(exc);
				return retu;
			}
			return retu;
		}



		public override ObjGlobal Update(ObjGlobal aux)
		{
			var obj = aux.DeSerializa<Conceptos_control_presencia>();
			return Update(obj);
		}

		public  ObjGlobal Update(Conceptos_control_presencia obj)
		{
			ObjGlobal retu = new ObjGlobal();

			try
			{ 
				// ApplyChanges attaches obj with the change state it tracks, and SaveChanges then
				// writes those changes.
				db.Conceptos_control_presencia.ApplyChanges(obj);
				

				db.SaveChanges();
				retu.Estado = true;
				retu.Mensaje = "Actualizado correctamente";
				retu.Serializa<Conceptos_control_presencia>(obj);

				return retu;
			}
			catch (Exception exc)
			{
				retu.Estado = false;

				retu.Mensaje = exc.Message;
				retu.Mensaje += exc.InnerException != null ? exc.Message + "\r" + exc.InnerException.Message : exc.Message;
				retu.AddException(exc);
				// Even on failure the result carries the submitted object, so the caller gets it
				// back together with the error.
				retu.Serializa<Conceptos_control_presencia>(obj);
				return retu;
			}
		}


	}
}
