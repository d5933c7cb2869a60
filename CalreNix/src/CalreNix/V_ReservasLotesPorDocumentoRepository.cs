/*
 * Serves read-only lookups and paged text search over V_ReservasLotesPorDocumento rows, identified
 * by the five-part key SerieTipoDoc, Numero, Serie, Articulo and Lote. GetWPages and GetWPag build
 * the same Entity SQL filter from a search term and an extra condition, so the page count from one
 * matches the pages served by the other. Lookups by key take either plain values or an ObjGlobal
 * to unpack. GetByIdGlobal turns a miss or an exception into a result object instead of throwing.
 */
using Globales;
using Mapster;
using System;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
	public class V_ReservasLotesPorDocumentoRepository : Repository<V_ReservasLotesPorDocumento>
	{
		public DataManager _dataManager = null;
		/// <summary>
		/// Created on the first read of db from variablesConexion.CadenaConexio, then reused for
		/// every later query on this instance.
		/// </summary>
		private Entities _db = null;
		public VariablesServicio variablesConexion = new VariablesServicio();

		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public V_ReservasLotesPorDocumentoRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
			// Replaces the default VariablesServicio, so db and dataManager are built from the
			// caller's connection settings.
			variablesConexion = aux;
		}

		/// <summary>
		///  Propiedad que almacena el acceso al 
		///  modelo del entity framework
		/// </summary>
		public Entities db
		{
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
		public V_ReservasLotesPorDocumento GetById (string SerieTipoDoc, long Numero, string Serie, string Articulo, string Lote)
		{
			// Reads through the inherited ObjectSet, not db. SingleOrDefault gives null on no
			// match and throws if more than one row has this key.
			return ObjectSet.SingleOrDefault(e => e.SerieTipoDoc == SerieTipoDoc && e.Numero == Numero && e.Serie == Serie && e.Articulo == Articulo && e.Lote == Lote);
		}


		/// <summary>
		/// Comprobar si existe un elemento por su clave primaria
		/// </summary>
		///<param name = "id" > Clave primaria </param>
		///<returns> Existe</returns>
		public bool Existe (string SerieTipoDoc, long Numero, string Serie, string Articulo, string Lote)
		{
			// Queries db instead of ObjectSet; a key matched by several rows throws here rather
			// than giving true.
			return db.V_ReservasLotesPorDocumento.SingleOrDefault(e => e.SerieTipoDoc == SerieTipoDoc && e.Numero == Numero && e.Serie == Serie && e.Articulo == Articulo && e.Lote == Lote) != null ? true : false;
		}



		/// se añadiran a la lista where, y sentenciaWhere: donde SQLWhere es el campo a buscar y SQLAnd es la condicion anyadida
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string sentenciaWhere = "";
			ObjectParameter[] parametros = new ObjectParameter[0];

			try
			{
				// Three shapes: a term plus a condition gives (it.condition AND (any field LIKE
				// term)); only a condition gives (it.condition); neither gives 1=1, which keeps
				// every row.
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					// The term is wrapped in % so LIKE matches it anywhere in a field, and it is
					// sent as the parameter @busqueda, not as query text.
					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
					// sqlAnd is pasted after the alias it., so it must start with a property name:
					// "Lote = 'L1'" makes the filter begin "(it.Lote = 'L1' AND (".
					if (!string.IsNullOrWhiteSpace(sqlAnd)) sentenciaWhere += "(it." + sqlAnd + " AND (";
					sentenciaWhere += "  it.SerieTipoDoc LIKE @busqueda"; 
					sentenciaWhere += "  ||  it.Serie LIKE @busqueda"; 
					// Numeric columns are cast to text so the term can match part of a number,
					// e.g. 12 matches Numero 3120.
					sentenciaWhere += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Centro AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  it.Articulo LIKE @busqueda"; 
					sentenciaWhere += "  ||  it.Almacen LIKE @busqueda"; 
					sentenciaWhere += "  ||  it.Lote LIKE @busqueda"; 
					sentenciaWhere += "  ||  it.Desc_articulo LIKE @busqueda"; 
					sentenciaWhere += "  ||  it.Desc_centro LIKE @busqueda"; 
					if (!string.IsNullOrWhiteSpace(sqlAnd))	sentenciaWhere += "))";
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd)) sentenciaWhere += "(it." + sqlAnd + ")";
				else sentenciaWhere = "1=1";

				int aux = db.V_ReservasLotesPorDocumento.Where(sentenciaWhere, parametros).Count();
				 // Rounds the row count up to whole pages: with a page size of 20, 45 rows give 3
				 // pages and 0 rows give 0.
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
				// Must build the same filter as GetWPages, or the page count given to callers
				// won't match these pages.
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
					if (!string.IsNullOrWhiteSpace(sqlAnd)) sentenciaWhere += "(it." + sqlAnd + " AND (";
					sentenciaWhere += "  it.SerieTipoDoc LIKE @busqueda"; 
					sentenciaWhere += "  ||  it.Serie LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  CAST( it.Centro AS System.String) LIKE @busqueda"; 
					sentenciaWhere += "  ||  it.Articulo LIKE @busqueda"; 
					sentenciaWhere += "  ||  it.Almacen LIKE @busqueda"; 
					sentenciaWhere += "  ||  it.Lote LIKE @busqueda"; 
					sentenciaWhere += "  ||  it.Desc_articulo LIKE @busqueda"; 
					sentenciaWhere += "  ||  it.Desc_centro LIKE @busqueda"; 
					if (!string.IsNullOrWhiteSpace(sqlAnd))	sentenciaWhere += "))";
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd)) sentenciaWhere += "(it." + sqlAnd + ")";
				else sentenciaWhere = "1=1";

				// nPag counts from zero: with a page size of 20, nPag 2 skips 40 rows and takes
				// rows 41 to 60. Ordering by every key column gives Skip a fixed order, so rows
				// don't move between pages.
				var aux = db.V_ReservasLotesPorDocumento.Where(sentenciaWhere, parametros).OrderBy("it.SerieTipoDoc, it.Numero, it.Serie, it.Articulo, it.Lote").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal auxObjRes = new ObjGlobal();
				auxObjRes.Serializa(aux.ToList());

				return auxObjRes;
			}
			catch (Exception ex)
			{ throw ex; }
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			V_ReservasLotesPorDocumento obj = aux.DeSerializa<V_ReservasLotesPorDocumento>();
			// Only the five key fields of the unpacked object are used.
			return Existe(obj.SerieTipoDoc, obj.Numero, obj.Serie, obj.Articulo, obj.Lote);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal objRes = new ObjGlobal();

			try
			{
				var aux = obj.DeSerializa<V_ReservasLotesPorDocumento>();
				// FirstOrDefault, unlike Existe, returns one row even if several share the key.
				V_ReservasLotesPorDocumento V_ReservasLotesPorDocumento = db.V_ReservasLotesPorDocumento.FirstOrDefault(e => e.SerieTipoDoc == aux.SerieTipoDoc && e.Numero == aux.Numero && e.Serie == aux.Serie && e.Articulo == aux.Articulo && e.Lote == aux.Lote);

				// On a miss the method falls through and returns objRes with Estado never set to
				// true and nothing serialized.
				if (V_ReservasLotesPorDocumento != null)
				{
					objRes.Estado = true;
					objRes.Serializa(V_ReservasLotesPorDocumento);

					return objRes;
				}

			}
			catch (Exception ex)
			{
				objRes.Estado = false;
				objRes.Mensaje = ex.Message;
				// Adds the inner exception's message after a carriage return when there is one.
				objRes.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
				objRes.AddException(ex);

				return objRes;
			}

			return objRes;
		}

	}
}
