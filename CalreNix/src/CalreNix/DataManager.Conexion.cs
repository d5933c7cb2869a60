/*
 * Holds the service variables and the Entities context that every DataManager part reads through
 * db.
 */
using BelteFen;
using Globales;

namespace CalreNix
{
    public partial class DataManager
    {
        public VariablesServicio Variables = new VariablesServicio();
        Entities _db;
        #region propiedades
        #region propiedades
        public Entities db
        {
            get
            {
                // The cached context is reused only while its store database equals
                // Variables.Database; otherwise a new one is built from CadenaConexio, so changing
                // the database switches context on the next access.
                if (_db != null && ((_db.Connection as System.Data.EntityClient.EntityConnection).StoreConnection.Database==Variables.Database))
                    return _db;
                else
                    return _db = new Entities(Variables.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }
        #endregion

        #endregion

        public DataManager(Globales.VariablesServicio aux)
        {
            this.Variables = aux;
        }

        public DataManager()
        { }


        public DataManager(Globales.VariablesServicio aux, Entities refdb)
        {
            this.Variables = aux;
            // Goes through the db setter; the getter still replaces refdb if its database differs
            // from aux.Database.
            this.db = refdb;
        }
    }

}
