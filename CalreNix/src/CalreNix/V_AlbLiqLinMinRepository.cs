/*
 * Looks up V_AlbLiqLinMin rows by the composite key Serie, Numero and Linea, and all three parts
 * must match. Existe and the ObjGlobal overrides query the db context, which is built lazily from
 * variablesConexion, while GetById reads the inherited ObjectSet. GetByIdGlobal wraps a found row
 * in an ObjGlobal with Estado true, or an exception's messages with Estado false.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;


namespace CalreNix
{
    public class V_AlbLiqLinMinRepository : Repository<V_AlbLiqLinMin>
    {
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();



        public V_AlbLiqLinMinRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {

            variablesConexion = aux;
        }

        public DataManager _dataManager;
        private Entities _db;
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                return this._db = new Entities(variablesConexion.CadenaConexio);
            }

            set
            {
                this._db = value;
            }
        }
        public DataManager dataManager
        {
            get
            {
                return this._dataManager = new DataManager(variablesConexion);
            }

            set
            {
                this._dataManager = value;
            }
        }

        public V_AlbLiqLinMin GetById(string Serie, long Numero, short Linea)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie &&e.Numero == Numero &&e.Linea == Linea);
        }

        public bool Existe(string Serie, long Numero, short Linea)
        {
            // SingleOrDefault throws rather than returning false if several rows share the same
            // Serie, Numero and Linea.
            return db.V_AlbLiqLinMin.SingleOrDefault(e => e.Serie == Serie &&e.Numero == Numero &&e.Linea == Linea) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var DtO = aux.DeSerializa<V_AlbLiqLinMin>();
            return Existe(DtO.Serie, DtO.Numero, DtO.Linea);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux = new Globales.ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<V_AlbLiqLinMin>();
                // The key values come from the deserialized envelope. If no row matches, the fresh
                // ObjGlobal is returned with no payload and Estado as constructed.
                var result = db.V_AlbLiqLinMin.FirstOrDefault(e => e.Serie == auxObj.Serie && e.Numero == auxObj.Numero && e.Linea == auxObj.Linea);
                if (result != null)
                {
                    aux.Estado = true;
                    aux.Serializa(result);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }
    }

}
