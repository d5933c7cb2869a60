/*
 * Reads and saves Fincas_cultivos rows, and returns them to callers wrapped in ObjGlobal results
 * that carry Estado, Mensaje and the serialized entity. Most queries run on a db context that is
 * created lazily from the connection string in variablesConexion, while GetById goes through the
 * inherited ObjectSet. The ObjGlobal overrides deserialize the incoming entity and hand it, or its
 * Id, to the typed lookup, existence check or save.
 */
using Globales;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;

namespace CalreNix
{
    public class Fincas_cultivosRepository:Repository<Fincas_cultivos>
	{
		public DataManager _dataManager;
        public Fincas_cultivos GetByIdFincaParcela(int idFinca, int idParcela)
        {
            // Returns null when no crop row matches the pair. If several rows match, no OrderBy is
            // applied, so which one comes back is not fixed.
            return db.Fincas_cultivos.FirstOrDefault(x => x.Id_finca == idFinca && x.Id_parcela == idParcela);
        }

        public Fincas_cultivos GetByIDFincaArticuloDesdeFecha(int idFinca, string articulo, DateTime desdeFecha)
        {
            // Fecha_plant_desde must equal desdeFecha exactly, time part included, and Article is
            // compared as an exact string.
            return db.Fincas_cultivos.FirstOrDefault(x => x.Id_finca == idFinca && x.Article == articulo && x.Fecha_plant_desde == desdeFecha);
        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public Fincas_cultivosRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
		{
            variablesConexion = aux;
		}
        private Entities _db;
		public Entities db
		{
            get
            {
                // The context is created on the first read and reused afterwards, so all methods
                // of one repository instance share it and the entities it tracks.
                if (_db != null) return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            {
                _db = value;
            }		
        }


        public DataManager dataManager
        {
            get
            {
                    // Each read builds a new DataManager from variablesConexion and stores it in
                    // _dataManager, so the getter never returns an earlier instance.
                    return (_dataManager = new DataManager(variablesConexion));
            }
            set
            {
                _dataManager = value;
            }
        }
		public Fincas_cultivos GetById(System.Guid Id)
		{
            return ObjectSet.SingleOrDefault(e => e.Id==Id);
		}

		public bool Existe(System.Guid Id)
		{
			// SingleOrDefault throws InvalidOperationException if more than one row has this Id,
			// so that case does not return true.
			return db.Fincas_cultivos.SingleOrDefault(e => e.Id==Id)!=null;
		}

		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			Fincas_cultivos Fincas_cultivos = aux.DeSerializa<Fincas_cultivos>();
			return Existe(Fincas_cultivos.Id);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                Fincas_cultivos Fincas_cultivos = obj.DeSerializa<Fincas_cultivos>();
                Fincas_cultivos objeto = db.Fincas_cultivos.FirstOrDefault(
                    e => e.Id == Fincas_cultivos.Id);
                // When nothing matches, the freshly constructed res is returned, and this method
                // never sets its Estado.
                if (objeto != null)
                {
                    res.Estado = true;
                    res.Serializa(objeto);
                    return res;
                }
            }
            catch (Exception e)
            {
                res.Estado = false;
                res.Mensaje = e.Message;
                res.Mensaje += ((e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty);
                res.AddException(e);
                return res;
            }
            return res;
        }
        
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Fincas_cultivos Fincas_cultivos = aux.DeSerializa<Fincas_cultivos>();
            return Update(Fincas_cultivos);
        }
        public ObjGlobal Update(Fincas_cultivos obj)
        {
            ObjGlobal oRes = new ObjGlobal();

            try
            {
                // ApplyChanges attaches obj to db together with the change state it carries, and
                // SaveChanges then writes it. The serialized obj is returned whether or not the
                // save succeeds.
                db.Fincas_cultivos.ApplyChanges(obj);
                db.SaveChanges();
                oRes.Estado = true;
                oRes.Mensaje = "Actualizado correctamente";
                oRes.Serializa(obj);
                return oRes;
            }
            catch (Exception e)
            {
                oRes.Estado = false;
                oRes.Mensaje = e.Message;
                // The outer message is appended a second time. An outer "A" with an inner "B"
                // gives "AA\rB", and with no inner exception the result is "AA".
                oRes.Mensaje += ((e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message);
                oRes.AddException(e);
                oRes.Serializa(obj);
                return oRes;
            }
        }
    } 
}
