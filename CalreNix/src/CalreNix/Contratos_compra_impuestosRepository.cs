using System;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Repository for Contratos_compra_impuestos rows keyed by a Guid Id. It offers only lookup and
    /// existence checks, with no paging or Update overrides here.
    /// </summary>
    public class Contratos_compra_impuestosRepository : Repository<Contratos_compra_impuestos>
    {
        #region Datos Repositorio

        // Data Base
        private Entities _db; // db a null
        // Data Manager
        public DataManager _dataManager;  // dataManager a null

        /// <summary>
        /// The constructor overwrites this with its argument.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        #endregion

        #region Constructors

        public Contratos_compra_impuestosRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            // Obtener Variables del cliente
            variablesConexion = aux; // Tomo los datos del constructor que me envia la clase con las conexiones parametrizadas
        }

        #endregion

        #region Properties
        /// <summary>  /// Construct DB context on the fly if one isn't provided  /// </summary>
        public Entities db
        {
            // Built from variablesConexion.CadenaConexio on first read and kept, unless a context
            // is assigned.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }


        public DataManager dataManager
        {
            get
            {
                // Every read creates a new DataManager, which replaces any instance set through
                // the setter.
                return _dataManager = new DataManager(variablesConexion); // Usar tabla data manager desde la clase llamadora
            }
            set { _dataManager = value; }
        }

        #endregion

        #region Methods

        // bool
        // Pedir por Database si existe el objeto
        public Contratos_compra_impuestos GetById(System.Guid Id)
        {
            // Uses the base class context, not db. SingleOrDefault throws if the Id repeats.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(System.Guid Id)
        {
            return db.Contratos_compra_impuestos.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// The check uses only the deserialized Id.
        /// </summary>
        public override Boolean ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Contratos_compra_impuestos miTipo = aux.DeSerializa<Contratos_compra_impuestos>();
            return Existe(miTipo.Id);
        }


        /// <summary>
        /// Errors are returned in the ObjGlobal instead of being thrown. When no row matches, the
        /// new ObjGlobal is returned unchanged.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            var wm = new Globales.ObjGlobal();

            try
            {
                Contratos_compra_impuestos Contratos_compra_impuestos = obj.DeSerializa<Contratos_compra_impuestos>(); // deserializar el objeto obtenido

                // FirstOrDefault accepts duplicate Ids without throwing, unlike Existe.
                var miTipo = db.Contratos_compra_impuestos.FirstOrDefault(e => e.Id == Contratos_compra_impuestos.Id); // Buscar en bd por id

                if (miTipo != null)
                {
                    wm.Estado = true;
                    ((Globales.ObjGlobal)wm).Serializa(miTipo); // serializar el objeto
                    return wm; //devolver objeto
                }
            }
            catch (Exception err)
            {
                wm.Estado = false;
                wm.Mensaje = err.Message;
                // The inner message is appended after "\r" when present.
                wm.Mensaje += err.InnerException != null && err.InnerException.Message != null ? "\r" + err.InnerException.Message : string.Empty;

                wm.AddException(err);

                return wm;
            }

            return wm;
        }

        #endregion
    }
}
