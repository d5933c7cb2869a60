/*
 * Serves lookups, paged text search and updates for Validacion_control_pesos rows keyed by a Guid
 * Id. The two paging methods share one filter recipe, so the count from GetWPages matches the
 * pages from GetWPag. Methods taking ObjGlobal unpack it, then look up or save through db and wrap
 * the outcome in a new ObjGlobal. Lookups and Update report failures in that object instead of
 * throwing, while the paging methods rethrow.
 */
using Globales;
using Mapster;
using System;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
	public class Validacion_control_pesosRepository : Repository<Validacion_control_pesos>
	{
		public DataManager _dataManager = null;
		private Entities _db = null;
		public VariablesServicio variablesConexion = new VariablesServicio();

		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public Validacion_control_pesosRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
			variablesConexion = aux;
		}

		/// <summary>
		///  Propiedad que almacena el acceso al 
		///  modelo del entity framework
		/// </summary>
		public Entities db
		{
			// Built from the connection string on first use, then shared by every later query and
			// by the SaveChanges call in Update.
			get { return _db != null ? _db : _db = new Entities(variablesConexion.CadenaConexio); }
			set { _db = value; }
		}

		/// <summary>
		/// Acceso a los procedimientos almacenados
		/// </summary>
		public DataManager dataManager
		{
			get { return _dataManager = new DataManager(variablesConexion); }
			set { _dataManager = value; }
		}


		/// <summary>
		/// Obtiene un elemento por su clave primaria
		/// </summary>
		/// <param name="id"> Clave primaria </param>
		/// <returns> Elemento del repositorio, null si no encuentra el objeto </returns>
		public Validacion_control_pesos GetById (Guid Id)
		{
			// Goes through the inherited ObjectSet from the constructor's context rather than db.
			return ObjectSet.SingleOrDefault(e => e.Id == Id);
		}


		/// <summary>
		/// Comprobar si existe un elemento por su clave primaria
		/// </summary>
		///<param name = "id" > Clave primaria </param>
		///<returns> Existe</returns>
		public bool Existe (Guid Id)
		{
			return db.Validacion_control_pesos.SingleOrDefault(e => e.Id == Id) != null ? true : false;
		}


		public Validacion_control_pesos GetByIdIncludes (Guid Id)
		{
			// Queries db with no Include step, so it differs from GetById only in reading through
			// db instead of ObjectSet.
			return db.Validacion_control_pesos.SingleOrDefault(e => e.Id == Id);
		}

		public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
		{
			ObjGlobal objRes = new ObjGlobal();

			try
			{
				Validacion_control_pesos auxObj = obj.DeSerializa<Validacion_control_pesos>();
				// SingleOrDefault here, unlike FirstOrDefault in GetByIdGlobal, throws on
				// duplicate Ids. That exception lands in the catch and comes back as Estado false.
				Validacion_control_pesos Validacion_control_pesos = db.Validacion_control_pesos.SingleOrDefault(e => e.Id == auxObj.Id);

				// A miss falls through to return objRes without Estado set to true or any payload.
				if (Validacion_control_pesos != null)
				{
					objRes.Estado = true;
					objRes.Serializa(Validacion_control_pesos);

					return objRes;
				}
			}
			catch (Exception ex)
			{ 
				objRes.Estado = false;
				objRes.Mensaje = ex.Message;
				objRes.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
				objRes.AddException(ex);

				return objRes;
			}

			return objRes;
		}


		/// se añadiran a la lista where, y sentenciaWhere: donde SQLWhere es el campo a buscar y SQLAnd es la condicion anyadida
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string sentenciaWhere = "";
			ObjectParameter[] parametros = new ObjectParameter[0];

			try
			{
				// A term plus a condition gives (it.condition AND (any field LIKE term)); only a
				// condition gives (it.condition); neither gives 1=1, matching every row. sqlAnd is
				// pasted after it., so it must start with a property name.
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
					if (!string.IsNullOrWhiteSpace(sqlAnd)) sentenciaWhere += "(it." + sqlAnd + " AND (";
					// The Guid and numeric columns are cast to text, so a fragment such as the
					// first characters of an Id can find the row.
					sentenciaWhere += "  CAST( it.Id AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Cantidad_lote AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Muestras_acumuladas AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Criterio_aceptacion AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Cantidad_lote_hasta AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Criterio_rechazo AS System.String) LIKE @busqueda"; 
					if (!string.IsNullOrWhiteSpace(sqlAnd))	sentenciaWhere += "))";
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd)) sentenciaWhere += "(it." + sqlAnd + ")";
				else sentenciaWhere = "1=1";

				int aux = db.Validacion_control_pesos.Where(sentenciaWhere, parametros).Count();
				 // Rounds up: with a page size of 20, 40 rows give 2 pages and 41 give 3.
				 return aux % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? aux / Globales.VariablesGlobales.TAMAÑO_PAG : (aux / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
			}
			catch (Exception ex)
			{ throw ex; }
		}

		/// se añadiran a la lista where, y sentenciaWhere: donde SQLWhere es el campo a buscar y SQLAnd es la condicion anyadida
		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			string sentenciaWhere = "";
			ObjectParameter[] parametros = new ObjectParameter[0];

			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
					if (!string.IsNullOrWhiteSpace(sqlAnd)) sentenciaWhere += "(it." + sqlAnd + " AND (";
					sentenciaWhere += "  CAST( it.Id AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Cantidad_lote AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Muestras_acumuladas AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Criterio_aceptacion AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Cantidad_lote_hasta AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Criterio_rechazo AS System.String) LIKE @busqueda"; 
					if (!string.IsNullOrWhiteSpace(sqlAnd))	sentenciaWhere += "))";
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd)) sentenciaWhere += "(it." + sqlAnd + ")";
				else sentenciaWhere = "1=1";

				// nPag counts from zero. Ordering by Id gives Skip a fixed order, so with a page
				// size of 20, nPag 1 is rows 21 to 40.
				var aux = db.Validacion_control_pesos.Where(sentenciaWhere, parametros).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal auxObjRes = new ObjGlobal();
				auxObjRes.Serializa(aux.ToList());

				return auxObjRes;
			}
			catch (Exception ex)
			{ throw ex; }
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Validacion_control_pesos obj = aux.DeSerializa<Validacion_control_pesos>();
			// Only Id from the unpacked object matters for the check.
			return Existe(obj.Id);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal objRes = new ObjGlobal();

			try
			{
				var aux = obj.DeSerializa<Validacion_control_pesos>();
				Validacion_control_pesos Validacion_control_pesos = db.Validacion_control_pesos.FirstOrDefault(e => e.Id == aux.Id);

				if (Validacion_control_pesos != null)
				{
					objRes.Estado = true;
					objRes.Serializa(Validacion_control_pesos);

					return objRes;
				}

			}
			catch (Exception ex)
			{
				objRes.Estado = false;
				objRes.Mensaje = ex.Message;
				objRes.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
				objRes.AddException(ex);

				return objRes;
			}

			return objRes;
		}

		public override ObjGlobal Update(ObjGlobal aux)
		{
			Validacion_control_pesos obj = aux.DeSerializa<Validacion_control_pesos>();
			// obj has the entity type, so this call binds to the typed Update below, not back to
			// this override.
			return Update(obj);
		}

		public ObjGlobal Update(Validacion_control_pesos obj)
		{
			ObjGlobal objRes = new ObjGlobal();

			try
			{
				// ApplyChanges puts the changes carried by obj into db, and SaveChanges writes
				// them. Both run on the same lazily built context.
				db.Validacion_control_pesos.ApplyChanges(obj);
				db.SaveChanges();

				objRes.Estado = true;
				objRes.Mensaje = "Actualizado correctamente";
				// The saved entity is sent back in the result so the caller gets it with the
				// success message.
				objRes.Serializa(obj);

				return objRes;
			}
			catch (Exception ex)
			{
				objRes.Estado = false;
				objRes.Mensaje = ex.Message;
				objRes.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
				objRes.AddException(ex);
				// obj is serialized on failure too, returning the caller's data alongside the
				// error.
				objRes.Serializa(obj);

				return objRes;
			}
		}

	}
}
