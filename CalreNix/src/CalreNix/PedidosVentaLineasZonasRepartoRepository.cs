/*
 * Reads and checks PedidosVentaLineasZonasReparto rows by the three-part key Serie, Numero and
 * Linea, for direct callers and for service callers that pass ObjGlobal wrappers. The ObjGlobal
 * methods deserialize an entity from the wrapper only to read its key, query db, and serialize the
 * found row into a new ObjGlobal with Estado set. GetById reads through the base class's
 * ObjectSet. Existe and GetByIdGlobal read through db, a second Entities context that is built
 * lazily from variablesConexion.CadenaConexio.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using CalreNix;


namespace CalreNix
{
    public class PedidosVentaLineasZonasRepartoRepository : Repository<PedidosVentaLineasZonasReparto>
    {
        #region variables
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// variabes de globales Http
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        #endregion
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="context"></param>
        public PedidosVentaLineasZonasRepartoRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            // Replaces the default VariablesServicio created by the field initializer. db takes
            // its connection string from CadenaConexio, so this must be set before db is first
            // read.
            variablesConexion = aux;
        }
        /// <summary>
        /// EF data base
        /// </summary>
        public Entities db
        {
            get
            {
                // The Entities context is created on the first read and cached in _db. The setter
                // lets a caller inject a different context.
                if (this._db != null)
                    return this._db;
                return this._db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                this._db = value;
            }
        }
        #region Métodos auxiliares
        /// <summary>
        /// DataManager
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                // Every read builds a fresh DataManager from variablesConexion and overwrites
                // _dataManager, so a value given through the setter is replaced on the next read.
                return this._dataManager = new DataManager(variablesConexion);
            }
            set
            {
                this._dataManager = value;
            }
        }
        #endregion
        #region Método que devuelve un PedidosVentaLineasZonasReparto por Código
        public PedidosVentaLineasZonasReparto GetById(string Serie, long Numero, Int16 Linea)
        {
            // SingleOrDefault returns null when no row has the key and throws if more than one row
            // has it.
            return ObjectSet.Where(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea).SingleOrDefault();
        }
        #endregion

        #region Método que devuelve si el objeto existe por Código
        public bool Existe(string Serie, long Numero, Int16 Linea)
        {
            return db.PedidosVentaLineasZonasRepartos.Where(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea).SingleOrDefault() != null;
        }
        #endregion

        #region Métodos Genéricos para Servicios

        #region Método que comprueba si un PedidosVentaLineasZonasReparto existe por Id
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            PedidosVentaLineasZonasReparto obj = aux.DeSerializa<PedidosVentaLineasZonasReparto>();
            return Existe(obj.Serie, obj.Numero, obj.Linea);
        }
        #endregion
        #region Método que devuelve un registro pasado el Id
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                PedidosVentaLineasZonasReparto mPedidosVentaLineasZonasReparto = obj.DeSerializa<PedidosVentaLineasZonasReparto>();
                // FirstOrDefault takes the first match and does not check for duplicates. When
                // nothing matches, control falls through to the final return with aux untouched:
                // Estado is not set and nothing is serialized.
                PedidosVentaLineasZonasReparto PedidosVentaLineasZonasReparto = db.PedidosVentaLineasZonasRepartos.Where(e => e.Serie == mPedidosVentaLineasZonasReparto.Serie && e.Numero == mPedidosVentaLineasZonasReparto.Numero && e.Linea == mPedidosVentaLineasZonasReparto.Linea).FirstOrDefault();
                if (PedidosVentaLineasZonasReparto != null)
                {
                    aux.Estado = true;
                    aux.Serializa<PedidosVentaLineasZonasReparto>(PedidosVentaLineasZonasReparto);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // When there is an inner exception, its message is appended after a carriage
                // return. For example, outer "E" and inner "I" give "E\rI".
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }
        #endregion
        #endregion
    }
}
