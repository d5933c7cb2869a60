/*
 * Looks up tax rows of purchase-contract lines by a pair of keys: an Id Guid plus a short tax
 * code. Callers can pass the keys directly, or pass an ObjGlobal holding a serialized entity,
 * which is deserialized and then queried through the lazily built db context. GetByIdGlobal
 * reports failures inside the returned ObjGlobal, while the other methods let exceptions
 * propagate.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects;
    using System.Linq;
    using Globales;

    public class ContratosCompraLineasImpuestoRepository : Repository<ContratosCompraLineasImpuesto>
    {
        #region Variables

        public DataManager _dataManager;


        /// <summary>
        /// The constructor replaces this default, so db and dataManager use the connection settings
        /// the caller supplied.
        /// </summary>
        public VariablesServicio variablesConexion = new Globales.VariablesServicio();

        private Entities _db;

        #endregion

        #region Campos

        public ContratosCompraLineasImpuestoRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        #endregion

        public Entities db
        {
            // Built from the connection string on first read and then reused for every later query
            // in this repository; a value set through the setter takes its place.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // A new DataManager is created on every read and stored in _dataManager, so a
                // value given to the setter is replaced on the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        #region Funciones

        public ContratosCompraLineasImpuesto GetById(Guid Id, short Codigo_impuesto)
        {
            // Queries the base class's ObjectSet rather than db; SingleOrDefault throws if more
            // than one row matches the pair.
            return ObjectSet.SingleOrDefault(e => e.Id == Id && e.Codigo_impuesto == Codigo_impuesto);
        }

        public Boolean Existe(Guid Id, short Codigo_impuesto)
        {
            // True when a row with both key parts exists; like GetById, it throws when more than
            // one row matches.
            return db.ContratosCompraLineasImpuestos.SingleOrDefault(e => e.Id == Id && e.Codigo_impuesto == Codigo_impuesto) != null;
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            ContratosCompraLineasImpuesto c = aux.DeSerializa<ContratosCompraLineasImpuesto>();
            return Existe(c.Id, c.Codigo_impuesto);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal Retorno = new ObjGlobal();

            try
            {
                ContratosCompraLineasImpuesto ContratosCompraLineasImpuestoSel = obj.DeSerializa<ContratosCompraLineasImpuesto>();

                // Unlike Existe, FirstOrDefault returns the first match instead of throwing on
                // duplicates.
                ContratosCompraLineasImpuesto ContratosCompraLineasImpuesto = db.ContratosCompraLineasImpuestos.FirstOrDefault(e => e.Id == ContratosCompraLineasImpuestoSel.Id && e.Codigo_impuesto == ContratosCompraLineasImpuestoSel.Codigo_impuesto);

                // When nothing matches, no payload is serialized and Estado keeps whatever
                // ObjGlobal's constructor gave it.
                if (ContratosCompraLineasImpuesto != null)
                {
                    Retorno.Estado = true;
                    Retorno.Serializa(ContratosCompraLineasImpuesto);
                }
            }
            catch (Exception ex)
            {
                Retorno.Estado = false;
                Retorno.Mensaje = ex.Message;
                // The inner exception's message is appended after a carriage return; for example,
                // outer A with inner B gives A\rB.
                Retorno.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                
                Retorno.AddException(ex);
            }
            return Retorno;
        }


        #endregion
    }
}
