/*
 * Serves Fac_compra_ivas lookups by Guid to the generic Repository base. The typed GetById goes
 * through the base ObjectSet. Existe and the ObjGlobal-based methods query db instead, an Entities
 * context opened from variablesConexion.CadenaConexio on first access and reused afterwards. Found
 * rows are serialized into a fresh ObjGlobal with Estado true, and exceptions are caught and
 * reported in the same envelope.
 */
using Globales;
using System;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
	public class Fac_compra_ivasRepository : Repository<Fac_compra_ivas>
    {
		public DataManager _dataManager;
		private Entities _db;
		public VariablesServicio variablesConexion = new VariablesServicio();

		public Fac_compra_ivasRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
			// db reads CadenaConexio from this object on first access, so the value it holds at
			// that moment decides the connection.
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

		public Fac_compra_ivas GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

		public bool Existe(System.Guid Id)
		{
			// Null means no row; more than one matching row makes SingleOrDefault throw instead.
			Fac_compra_ivas auxFac_compra_ivas = db.Fac_compra_ivas.SingleOrDefault(e => e.Id == Id);
			return (auxFac_compra_ivas != null);
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Fac_compra_ivas auxFac_compra_ivas = aux.DeSerializa<Fac_compra_ivas>();
			return Existe(auxFac_compra_ivas.Id);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal auxRes = new ObjGlobal();
			try
			{
				Fac_compra_ivas Fac_compra_ivas = obj.DeSerializa<Fac_compra_ivas>();

				// FirstOrDefault takes the first match and does not throw on duplicate Ids.
				Fac_compra_ivas auxFac_compra_ivas = db.Fac_compra_ivas.FirstOrDefault(e => e.Id == Fac_compra_ivas.Id);

				if (auxFac_compra_ivas != null)
				{
					auxRes.Estado = true;
					auxRes.Serializa(auxFac_compra_ivas);
					return auxRes;
				}
			}
			catch (Exception e)
			{
				auxRes.Estado = false;
				auxRes.Mensaje = e.Message;
				// Appends a carriage return and the inner exception's message only when an inner
				// exception exists.
				auxRes.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
				auxRes.AddException(e);
				return auxRes;
			}
			return auxRes;
			
		}
	}
}
