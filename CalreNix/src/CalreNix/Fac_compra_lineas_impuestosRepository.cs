/*
 * Looks up Fac_compra_lineas_impuestos rows by Guid for the generic Repository base. An incoming
 * ObjGlobal is deserialized only to read the Id, which is then queried against db. db is an
 * Entities context created on first use from the connection string of the VariablesServicio given
 * to the constructor. A match goes back serialized in a new ObjGlobal with Estado true, and any
 * exception is folded into that envelope. GetById alone uses the base class's ObjectSet rather
 * than db.
 */
using Globales;
using System;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
	public class Fac_compra_lineas_impuestosRepository : Repository<Fac_compra_lineas_impuestos>
    {
		public DataManager _dataManager;
		private Entities _db;
		public VariablesServicio variablesConexion = new VariablesServicio();

		public Fac_compra_lineas_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
			// Overwrites the field initializer's default, so db and dataManager depend on the
			// caller's settings from here on.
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
				// Every get constructs a new DataManager, so two reads never return the same
				// instance.
				return _dataManager = new DataManager(variablesConexion);
			}
			set { _dataManager = value; }
		}

		public Fac_compra_lineas_impuestos GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

		public bool Existe(System.Guid Id)
		{
			// Returns false for no row; more than one row with this Id makes SingleOrDefault
			// throw, and that is not caught here.
			Fac_compra_lineas_impuestos auxFac_compra_lineas_impuestos = db.Fac_compra_lineas_impuestos.SingleOrDefault(e => e.Id == Id);
			return (auxFac_compra_lineas_impuestos != null);
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Fac_compra_lineas_impuestos auxFac_compra_lineas_impuestos = aux.DeSerializa<Fac_compra_lineas_impuestos>();
			// The entity is deserialized only for its Id; a failed deserialization propagates as
			// an exception.
			return Existe(auxFac_compra_lineas_impuestos.Id);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal auxRes = new ObjGlobal();
			try
			{
				Fac_compra_lineas_impuestos Fac_compra_lineas_impuestos = obj.DeSerializa<Fac_compra_lineas_impuestos>();

				// Queries db, not the base ObjectSet, so the row comes from this repository's own
				// context.
				Fac_compra_lineas_impuestos auxFac_compra_lineas_impuestos = db.Fac_compra_lineas_impuestos.FirstOrDefault(e => e.Id == Fac_compra_lineas_impuestos.Id);

				if (auxFac_compra_lineas_impuestos != null)
				{
					auxRes.Estado = true;
					auxRes.Serializa(auxFac_compra_lineas_impuestos);
					return auxRes;
				}
			}
			catch (Exception e)
			{
				auxRes.Estado = false;
				auxRes.Mensaje = e.Message;
				auxRes.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
				auxRes.AddException(e);
				return auxRes;
			}
			// When no row matches, the envelope is returned empty with Estado not set by this
			// method.
			return auxRes;
			
		}
	}
}
