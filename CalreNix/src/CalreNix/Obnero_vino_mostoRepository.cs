/*
 * Repository for Obnero_vino_mosto that keeps its own connection variables, which it uses to build
 * an Entities context and a DataManager.
 */
using Globales;
using System.Data.Objects;

namespace CalreNix
{
    public class Obnero_vino_mostoRepository : Repository<Obnero_vino_mosto>
    {
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Obnero_vino_mostoRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // Created once, on first read, from variablesConexion and apart from the base context.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Every read builds a new DataManager.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
    }
}
