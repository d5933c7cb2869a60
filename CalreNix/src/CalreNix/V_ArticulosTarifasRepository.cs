/*
 * Repository for the V_ArticulosTarifas entity set, keyed by the string Codigo. It answers lookup
 * and existence requests, including ones whose key arrives serialized inside a Globales.ObjGlobal,
 * and returns found rows serialized the same way. Queries go through db, created on first use from
 * the connection string in variablesConexion.
 */
using System;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public class V_ArticulosTarifasRepository : Repository<CalreNix.V_ArticulosTarifas>
    {

        public DataManager _dataManager;

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public V_ArticulosTarifasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;

        }

        private Entities _db;

        public Entities db
        {
            get
            {
                return _db != null ? _db : _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }


        public DataManager dataManager {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        /// <summary>
        /// Compares Codigo exactly through the inherited ObjectSet. It returns null when the code
        /// is absent, and SingleOrDefault throws if the code occurs twice.
        /// </summary>
        public CalreNix.V_ArticulosTarifas GetById(string Codigo)
        {
            return (CalreNix.V_ArticulosTarifas)ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(string Codigo)
        {

            return db.V_ArticulosTarifas.SingleOrDefault(e => e.Codigo == Codigo) != null ? true : false;
        }


        /// <summary>
        /// Only Codigo of the deserialized object is read; any other fields it carries are ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            CalreNix.V_ArticulosTarifas liq = aux.DeSerializa<CalreNix.V_ArticulosTarifas>();
            return this.Existe(liq.Codigo);
        }


        /// <summary>
        /// On a match, Estado becomes true and the row is serialized. On failure, Estado becomes
        /// false and Mensaje gets the exception text and any inner message. When no row matches,
        /// the fresh ObjGlobal is returned untouched.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
            try
            {
                CalreNix.V_ArticulosTarifas clave = obj.DeSerializa<CalreNix.V_ArticulosTarifas>();

                // FirstOrDefault takes the first match, so a repeated Codigo does not throw here
                // as it would in Existe.
                var liq = db.V_ArticulosTarifas.FirstOrDefault(e => e.Codigo == clave.Codigo);

                if (liq != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<CalreNix.V_ArticulosTarifas>(liq);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            return objGlobal;
        }


    }
}
