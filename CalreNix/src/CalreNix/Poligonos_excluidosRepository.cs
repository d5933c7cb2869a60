/*
 * Gives keyed access to Poligonos_excluidos rows by their Guid Id, with ObjGlobal-wrapped lookups
 * overriding members of the base Repository. GetById reads the ObjectSet of the constructor's
 * context. Existe and GetByIdGlobal query db, an Entities context created on first use from
 * variablesConexion's connection string and reused afterwards.
 */
using System;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class Poligonos_excluidosRepository : Repository<Poligonos_excluidos>
    {
        public DataManager _dataManager;
        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Poligonos_excluidosRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context) {
            this.variablesConexion = aux;
        }
        /// <summary>
        /// Built once from variablesConexion.CadenaConexio, which the constructor sets; a context
        /// assigned here replaces it for later calls.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                else
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
            }
            set { _db = value; }
        }
        /// <summary>
        /// Every read creates a new DataManager and overwrites _dataManager.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set{
                _dataManager = value;
            }
        }
        public Poligonos_excluidos GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id  == Id);
        }

        /// <summary>
        /// SingleOrDefault throws if more than one row shares the Id, rather than returning true.
        /// </summary>
        public bool Existe(System.Guid Id)
        {
            return this.db.Poligonos_excluidos.SingleOrDefault(e => e.Id  == Id) != null;
        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Poligonos_excluidos comanda = aux.DeSerializa<Poligonos_excluidos>();
            return this.Existe(comanda.Id);
        }

        /// <summary>
        /// Returns Estado true with the row serialized when found, and the fresh ObjGlobal
        /// unchanged when nothing matches. Exceptions, including deserialization failures, become
        /// Estado false with the message, any inner message after \r, and the exception attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal rstObj = new ObjGlobal();
            try
            {
                Poligonos_excluidos Poligonos_excluidos = obj.DeSerializa<Poligonos_excluidos>();
                Poligonos_excluidos aux = this.db.Poligonos_excluidos.FirstOrDefault(e => e.Id  == Poligonos_excluidos.Id);
                if (aux != null) { rstObj.Estado = true; rstObj.Serializa(aux); return rstObj; }
            }
            catch (Exception ex)
            {
                rstObj.Estado = false;
                rstObj.Mensaje = ex.Message;
                rstObj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                rstObj.AddException(ex);
                return rstObj;
            }
            return rstObj;
        }
		}
}
