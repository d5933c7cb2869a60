/*
 * Looks up Articulos_centros rows by article code or by Id and wraps the results in ObjGlobal
 * envelopes. The connection string comes from the VariablesServicio passed to the constructor, and
 * queries run on an Entities context that is built from it on first use. GetById instead reads
 * through the base repository's ObjectSet, which is the context handed to the constructor.
 * GetListByArticulo and GetByIdGlobal do not throw: they report a failure inside the envelope
 * through Estado, Mensaje and the attached exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

using System.Data.Objects.SqlClient;

using System.Data.Objects;
using System.Data;
using System.Transactions;


using Globales;

using CalreNix;

namespace CalreNix
{
	public class Articulos_centrosRepository : Repository<Articulos_centros>
	{
		#region Excepciones personalizadas
		public DataManager _dataManager;
		private Entities _db;

		/// <summary>
		/// Serializes every row whose Fk_articulo equals art and sets Estado true; an empty match
		/// gives an empty list. On failure it serializes an empty list instead, so callers can
		/// still deserialize a list, and sets Estado false.
		/// </summary>
		public ObjGlobal GetListByArticulo(string art)
        {
			ObjGlobal objLoc = new ObjGlobal();
			List<Articulos_centros> Articulos_centross;
			try
            {
				Articulos_centross = db.Articulos_centros.Where(x => x.Fk_articulo == art).ToList();

				objLoc.Serializa(Articulos_centross);
				objLoc.Estado = true;
			}
			catch (Exception ex)
			{
				objLoc.Serializa(new List<Articulos_centros>());
				objLoc.Estado = false;
				objLoc.Mensaje = ex.Message;
				// Adds the inner exception's message after a carriage return only when there is
				// one, so "A" with inner "B" becomes "A\rB".
				objLoc.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
				objLoc.AddException(ex);

			}

			return objLoc;
		}
		#endregion

		#region Variables publicas
		// variables de coneccion
		public VariablesServicio variablesConexion = new VariablesServicio();
		#endregion

		#region Constructores

		public Articulos_centrosRepository(ObjectContext context, VariablesServicio aux) : base(context) {
			variablesConexion = aux;
		}
		#endregion

		#region Propiedades privadas

		/// <summary>
		/// The context is built on first access from variablesConexion.CadenaConexio, so the
		/// constructor has to assign variablesConexion before any query runs; the setter lets a
		/// caller supply its own context.
		/// </summary>
		public Entities db
		{
			get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
			set { _db = value; }
		}
		public DataManager dataManager
		{
			get { return _dataManager = new DataManager(variablesConexion); }
			set { _dataManager = value; }
		}
		#endregion

		#region Metodos publicos

		/// <summary>
		/// Reads through the base ObjectSet rather than db; SingleOrDefault returns null on no
		/// match and throws if more than one row has this Id.
		/// </summary>
		public Articulos_centros GetById(System.Guid Id)
		{
			return ObjectSet.SingleOrDefault(e => e.Id == Id);
		}

		public bool Existe(System.Guid Id)
		{
			return db.Articulos_centros.SingleOrDefault(e => e.Id == Id) != null;
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Articulos_centros Articulos_centros = aux.DeSerializa<Articulos_centros>();
			return Existe(Articulos_centros.Id);
		}

		/// <summary>
		/// Reads the Id from the deserialized envelope. A found row comes back serialized with
		/// Estado true. When no row matches, the new envelope is returned with no Estado set and
		/// nothing serialized.
		/// </summary>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal objLoc = new ObjGlobal();

			try
			{
				Articulos_centros Articulos_centros = obj.DeSerializa<Articulos_centros>();
				Articulos_centros Articulos_centrosAux = db.Articulos_centros.FirstOrDefault(e => e.Id == Articulos_centros.Id);
				if (Articulos_centrosAux != null)
				{
					objLoc.Estado = true;
					objLoc.Serializa(Articulos_centrosAux);
					return objLoc;
				}
			}
			catch (Exception ex)
			{
				objLoc.Estado = false;
				objLoc.Mensaje = ex.Message;
				objLoc.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
				objLoc.AddException(ex);
				return objLoc;
			}
			return objLoc;
		}

		#endregion
	}
}
