/*
 * Reads V_OpComponentesLotes rows, either all rows of one series and number or a single row by Id.
 * It uses the same lazy db context, per-read DataManager and ObjGlobal result conventions as the
 * closure repository.
 */
using System;
using System.Linq;
using Globales;
using BelteFen;

namespace CalreNix
{
    public class V_OpComponentesLotesRepository : Repository<V_OpComponentesLotes>
    {
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_OpComponentesLotesRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux):base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Created on first read from variablesConexion.CadenaConexio and reused afterwards;
        /// GetById uses the base class's ObjectSet instead.
        /// </summary>
        public Entities db {
            get
            {
                if (_db != null)
                    return _db;
                else
                    return _db = new Entities(this.variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(this.variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Runs the series/number filter twice: Any to test for rows, then ToList to fetch them.
        /// With no rows, Estado is false and there is no payload. Query errors propagate, since
        /// there is no try/catch.
        /// </summary>
        public ObjGlobal GetListByOp(ObjGlobal obj)
        {
            var Res = new ObjGlobal();
            SerieNumero serienumero = obj.DeSerializa<SerieNumero>();
            if (db.V_OpComponentesLotes.Where(x =>  x.Fk_serie == serienumero.Serie && x.Numero == serienumero.Numero ).Any())
            {
                Res.Serializa(db.V_OpComponentesLotes.Where(x =>  x.Fk_serie == serienumero.Serie && x.Numero == serienumero.Numero ).ToList());
                Res.Estado = true;
                return Res;
            }
            Res.Estado = false;
            return Res;
        }
        

        /// <summary>
        /// Returns null when no row matches; SingleOrDefault throws if the Id appears more than
        /// once.
        /// </summary>
        public V_OpComponentesLotes GetById(Guid Id)
        {
            var V_OpComponentesLotes = from e in ObjectSet
                           where e.Id == Id
                           select e;
            return V_OpComponentesLotes.SingleOrDefault();
        }

        public bool Existe(Guid Id)
        {
            var V_OpComponentesLotes = from e in db.V_OpComponentesLotes
                             where e.Id == Id
                             select e;
            return V_OpComponentesLotes.SingleOrDefault() == null ? false : true;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var c = aux.DeSerializa<V_OpComponentesLotes>();
            return Existe(c.Id);
        }


        /// <summary>
        /// A found row returns Estado true with the row serialized. When nothing matches, Estado
        /// stays unset with no payload, and an exception gives Estado false plus the message text.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var objRes = new ObjGlobal();
            try
            {
                var V_OpComponentesLotes = obj.DeSerializa<V_OpComponentesLotes>();
                var item = db.V_OpComponentesLotes.
                    Where(e => e.Id == V_OpComponentesLotes.Id).
                    FirstOrDefault();
                if (item != null)
                {
                    objRes.Estado = true;
                    objRes.Serializa(item);
                    return objRes;
                }
            }
            catch (Exception ex)
            {
                objRes.Estado = false;
                objRes.Mensaje = ex.Message;
                objRes.Mensaje = objRes.Mensaje + ((ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty);
                objRes.AddException(ex);
                return objRes;
            }
            return objRes;
        }
    }
}
