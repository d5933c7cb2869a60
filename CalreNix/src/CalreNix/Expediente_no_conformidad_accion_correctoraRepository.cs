/*
 * Reads and updates Expediente_no_conformidad_accion_correctora rows for the generic Repository
 * base, exchanging them with callers through ObjGlobal envelopes. Lookups follow the same pattern
 * as the sibling repositories: GetById uses the base ObjectSet, while Existe and GetByIdGlobal use
 * the lazily opened db context. Update takes an envelope, deserializes the entity and hands it to
 * the typed Update. That overload applies the entity's tracked changes to db and saves them,
 * returning the entity re-serialized with Estado and a message whether it succeeds or fails.
 */
using Globales;
using System;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
	public class Expediente_no_conformidad_accion_correctoraRepository : Repository<Expediente_no_conformidad_accion_correctora>
    {
		public DataManager _dataManager;
		private Entities _db;
		public VariablesServicio variablesConexion = new VariablesServicio();

		public Expediente_no_conformidad_accion_correctoraRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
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
				// Opened once and then reused, so Update, Existe and GetByIdGlobal share one
				// context until db is reassigned.
				return _db = new Entities(variablesConexion.CadenaConexio);
			}
			set { _db = value; }
		}
		public DataManager dataManager
		{
			get
			{
				// A new DataManager is built on every read, replacing whatever the setter stored.
				return _dataManager = new DataManager(variablesConexion);
			}
			set { _dataManager = value; }
		}

		public Expediente_no_conformidad_accion_correctora GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

		public bool Existe(System.Guid Id)
		{
			// SingleOrDefault throws when more than one row has the Id, whereas GetByIdGlobal's
			// FirstOrDefault returns the first.
			Expediente_no_conformidad_accion_correctora auxExpediente_no_conformidad_accion_correctora = db.Expediente_no_conformidad_accion_correctora.SingleOrDefault(e => e.Id == Id);
			return (auxExpediente_no_conformidad_accion_correctora != null);
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Expediente_no_conformidad_accion_correctora auxExpediente_no_conformidad_accion_correctora = aux.DeSerializa<Expediente_no_conformidad_accion_correctora>();
			return Existe(auxExpediente_no_conformidad_accion_correctora.Id);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal auxRes = new ObjGlobal();
			try
			{
				Expediente_no_conformidad_accion_correctora Expediente_no_conformidad_accion_correctora = obj.DeSerializa<Expediente_no_conformidad_accion_correctora>();

				Expediente_no_conformidad_accion_correctora auxExpediente_no_conformidad_accion_correctora = db.Expediente_no_conformidad_accion_correctora.FirstOrDefault(e => e.Id == Expediente_no_conformidad_accion_correctora.Id);

				if (auxExpediente_no_conformidad_accion_correctora != null)
				{
					auxRes.Estado = true;
					auxRes.Serializa(auxExpediente_no_conformidad_accion_correctora);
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
			// No match leaves the new ObjGlobal without a payload and with Estado untouched by
			// this method.
			return auxRes;
		}

		public override ObjGlobal Update(ObjGlobal aux)
		{
			Expediente_no_conformidad_accion_correctora Expediente_no_conformidad_accion_correctora = aux.DeSerializa<Expediente_no_conformidad_accion_correctora>();
			// Deserialization errors here are not caught; only failures inside the typed Update
			// are turned into an envelope.
			return Update(Expediente_no_conformidad_accion_correctora);
		}

		public ObjGlobal Update(Expediente_no_conformidad_accion_correctora obj)
		{
			ObjGlobal auxRes = new ObjGlobal();
			try
			{
				// ApplyChanges has to come before SaveChanges: it brings obj and its tracked state
				// into db so that SaveChanges writes what that state records.
				db.Expediente_no_conformidad_accion_correctora.ApplyChanges(obj);
                db.SaveChanges();
				auxRes.Estado = true;
				auxRes.Mensaje = "Actualizado correctamente";
				auxRes.Serializa(obj);
				return auxRes;
			}
			catch (Exception e)
			{
				auxRes.Estado = false;
				auxRes.Mensaje = e.Message;
				// Mensaje ends up holding e.Message twice, plus the inner message after a carriage
				// return when there is one: "A" with inner "B" gives "AA\rB", and without an inner
				// exception it gives "AA".
				auxRes.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
				auxRes.AddException(e);
				// The submitted entity is echoed back even on failure, so the caller receives its
				// data together with the error.
				auxRes.Serializa(obj);
				return auxRes;
			}
		}
	}
}
