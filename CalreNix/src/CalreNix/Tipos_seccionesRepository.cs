/*
 * Gives read access to Tipos_secciones rows keyed by the string Codigo, taking and returning
 * ObjGlobal envelopes. Lookups go through a db context built lazily from variablesConexion, except
 * GetById, which uses the base repository's ObjectSet.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.Objects;
using Globales;
namespace CalreNix
{
    public class Tipos_seccionesRepository : Repository<Tipos_secciones>
    {
        public DataManager _dataManager;

        public DataManager dataManager
        { 
            get
            {
                // Each read replaces _dataManager with a new DataManager built from
                // variablesConexion.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        private Entities _db;

        public  VariablesServicio variablesConexion = new VariablesServicio();

        public Tipos_seccionesRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }


        public Entities db
        {
            get
            {
                // The context is created once, on first access, from the connection string in
                // variablesConexion.
                if (this._db == null)
                    this._db = new Entities(this.variablesConexion.CadenaConexio);
                return this._db;
            }
            set
            {
                this._db = value;
            }
        }

        public Tipos_secciones GetById(String Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public Boolean Existe(String Codigo)
        {
            // SingleOrDefault throws if several rows share the code, so this returns true only for
            // exactly one match.
            return db.Tipos_secciones.SingleOrDefault(e => e.Codigo == Codigo) !=null;  
        }


        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Tipos_secciones obj = aux.DeSerializa<Tipos_secciones>();
            // Only the Codigo of the envelope's entity matters here.
            return Existe(obj.Codigo);
        }


        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retCliente = new ObjGlobal();
            try
            {
                Tipos_secciones aux = obj.DeSerializa<Tipos_secciones>();

                Tipos_secciones allProductos = db.Tipos_secciones.FirstOrDefault(e => e.Codigo == aux.Codigo);


                // With no match, execution skips the inner return and ends with the empty
                // envelope, leaving Estado unset.
                if (allProductos != null)
                {

                    retCliente.Estado = true;
                    retCliente.Serializa(allProductos);

                    return retCliente;
                }
            }
            catch (Exception ex)
            {
                retCliente.Estado = false;
                retCliente.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return when there is one.
                retCliente.Mensaje += !(ex.InnerException == null || ex.InnerException.Message == null) ? "\r" + ex.InnerException.Message : String.Empty;
                retCliente.AddException(ex);
                return retCliente;
            }
            return retCliente;
        }
    }
}
