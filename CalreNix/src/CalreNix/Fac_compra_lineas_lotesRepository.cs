/*
 * Provides Guid lookups of Fac_compra_lineas_lotes rows for the generic Repository base. The typed
 * GetById reads through the base ObjectSet, while Existe, ExisteByIdGlobal and GetByIdGlobal share
 * db, an Entities context opened lazily from variablesConexion.CadenaConexio. The ObjGlobal-based
 * methods take a serialized entity and use only its Id. GetByIdGlobal returns either the found row
 * with Estado true or the caught exception and its messages.
 */
using Globales;
using System;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
	public class Fac_compra_lineas_lotesRepository : Repository<Fac_compra_lineas_lotes>
    {
		public DataManager _dataManager;
		private Entities _db;
		public VariablesServicio variablesConexion = new VariablesServicio();

		public Fac_compra_lineas_lotesRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
			// The connection settings must be in place before db is first read, since the context
			// is built from them then.
			variablesConexion = aux;
		}

		public Entities db
		{
			get
			{
				if (_db != null)
				{
					return _db;
				}
				// Kept after creation, so reassigning db through the setter is the only way to
				// switch contexts.
				return _db = new Entities(variablesConexion.CadenaConexio);
			}
			set { _db = value; }
		}
		public DataManager dataManager
		{
			get
			{
				return _dataManager = new DataManager(variablesConexion);
			}
			set { _dataManager = value; }
		}

		public Fac_compra_lineas_lotes GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

		public bool Existe(System.Guid Id)
		{
			// SingleOrDefault returns null for no match and throws if the Id is duplicated.
			Fac_compra_lineas_lotes auxFac_compra_lineas_lotes = db.Fac_compra_lineas_lotes.SingleOrDefault(e => e.Id == Id);
			return (auxFac_compra_lineas_lotes != null);
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Fac_compra_lineas_lotes auxFac_compra_lineas_lotes = aux.DeSerializa<Fac_compra_lineas_lotes>();
			// ExisteByIdGlobal adds no error handling of its own; exceptions from Existe reach the
			// caller.
			return Existe(auxFac_compra_lineas_lotes.Id);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal auxRes = new ObjGlobal();
			try
			{
				Fac_compra_lineas_lotes Fac_compra_lineas_lotes = obj.DeSerializa<Fac_compra_lineas_lotes>();

				Fac_compra_lineas_lotes auxFac_compra_lineas_lotes = db.Fac_compra_lineas_lotes.FirstOrDefault(e => e.Id == Fac_compra_lineas_lotes.Id);

				if (auxFac_compra_lineas_lotes != null)
				{
					auxRes.Estado = true;
					auxRes.Serializa(auxFac_compra_lineas_lotes);
					return auxRes;
				}
			}
			catch (Exception e)
			{
				auxRes.Estado = false;
				auxRes.Mensaje = e.Message;
				// With inner message "B" and outer "A", Mensaje becomes "A\rB"; without an inner
				// exception it stays "A".
				auxRes.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
				auxRes.AddException(e);
				return auxRes;
			}
			// No match: the envelope has no payload, and Estado is not set by this method.
			return auxRes;
			
		}
	}
}
