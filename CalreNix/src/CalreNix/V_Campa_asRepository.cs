/*
 * Repository for the V_Campañas entity set, where a row is identified by the pair Codigo and
 * Cerrada rather than by one column. Lookups and existence checks take both values, either
 * directly or from an object deserialized out of a Globales.ObjGlobal. Found rows are returned
 * serialized in the same kind of envelope. The db context is created lazily from
 * variablesConexion.
 */
using System;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public class V_CampañasRepository : Repository<CalreNix.V_Campañas>
    {

        public DataManager _dataManager;

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public V_CampañasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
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
        /// Both values must match, so the same Codigo with a different Cerrada is a different row;
        /// null is returned when the pair is absent.
        /// </summary>
        public CalreNix.V_Campañas GetById(int Codigo, int Cerrada)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo && e.Cerrada == Cerrada);
        }

        public bool Existe(int Codigo, int Cerrada)
        {

            return db.V_Campañas.SingleOrDefault(e => e.Codigo == Codigo && e.Cerrada == Cerrada) != null ? true : false;
        }


        /// <summary>
        /// Reads just Codigo and Cerrada from the deserialized object to form the key.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            CalreNix.V_Campañas liq = aux.DeSerializa<CalreNix.V_Campañas>();
            return this.Existe(liq.Codigo, liq.Cerrada);
        }


        /// <summary>
        /// On a match, Estado is true and the row is serialized. On failure, Estado is false and
        /// Mensaje holds the exception message, followed by any inner message after a carriage
        /// return. Otherwise the new ObjGlobal is returned unchanged.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
            try
            {
                CalreNix.V_Campañas clave = obj.DeSerializa<CalreNix.V_Campañas>();

                // FirstOrDefault returns the first match, so a duplicated pair does not throw
                // here, unlike the SingleOrDefault in Existe.
                var liq = db.V_Campañas.FirstOrDefault(e => e.Codigo == clave.Codigo && e.Cerrada == clave.Cerrada);

                if (liq != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<CalreNix.V_Campañas>(liq);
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
