/*
 * Looks up Expediente_no_conformidad rows by Guid for the generic Repository base. It answers in
 * one of three ways: the entity itself, a yes/no existence check, or an ObjGlobal envelope that
 * carries the serialized row or the caught error. GetById reads through the base class's
 * ObjectSet. Existe and GetByIdGlobal instead query a second Entities context, which db opens
 * lazily from variablesConexion.CadenaConexio, so the VariablesServicio passed to the constructor
 * decides where those two queries go.
 */
using Globales;
using System;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
	public class Expediente_no_conformidadRepository : Repository<Expediente_no_conformidad>
    {
		public DataManager _dataManager;
		private Entities _db;
		public VariablesServicio variablesConexion = new VariablesServicio();

		/// <summary>
		/// Replaces the default VariablesServicio with the caller's, so later db and dataManager
		/// reads use its connection settings.
		/// </summary>
		public Expediente_no_conformidadRepository(ObjectContext context, VariablesServicio aux) : base(context)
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
				return _db = new Entities(variablesConexion.CadenaConexio);
			}
			set { _db = value; }
		}
		public DataManager dataManager
		{
			get
			{
				// Each read builds a fresh DataManager and stores it in the field, so a value
				// assigned through the setter is replaced on the next get.
				return _dataManager = new DataManager(variablesConexion);
			}
			set { _dataManager = value; }
		}

		public Expediente_no_conformidad GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

		public bool Existe(System.Guid Id)
		{
			// SingleOrDefault throws if two rows share the Id; no row gives null and so false.
			Expediente_no_conformidad auxExpediente_no_conformidad = db.Expediente_no_conformidad.SingleOrDefault(e => e.Id == Id);
			return (auxExpediente_no_conformidad != null);
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			// Only the Id of the deserialized entity is used; its other fields are ignored.
			Expediente_no_conformidad auxExpediente_no_conformidad = aux.DeSerializa<Expediente_no_conformidad>();
			return Existe(auxExpediente_no_conformidad.Id);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal auxRes = new ObjGlobal();
			try
			{
				Expediente_no_conformidad Expediente_no_conformidad = obj.DeSerializa<Expediente_no_conformidad>();

				Expediente_no_conformidad auxExpediente_no_conformidad = db.Expediente_no_conformidad.FirstOrDefault(e => e.Id == Expediente_no_conformidad.Id);

				if (auxExpediente_no_conformidad != null)
				{
					auxRes.Estado = true;
					auxRes.Serializa(auxExpediente_no_conformidad);
					return auxRes;
				}
			}
			catch (Exception e)
			{
				auxRes.Estado = false;
				auxRes.Mensaje = e.Message;
				// The inner exception's message, when present, is appended after a carriage
				// return, e.g. "A" with inner "B" gives "A\rB".
				auxRes.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
				auxRes.AddException(e);
				return auxRes;
			}
			// Reached when no row matches: the envelope comes back with no payload, and Estado is
			// not set by this method.
			return auxRes;
			
		}
	}
}
