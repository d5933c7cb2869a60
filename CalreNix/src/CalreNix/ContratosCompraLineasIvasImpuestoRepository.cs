/*
 * Looks up tax rows of purchase-contract VAT lines by the pair Serie and Numero. Callers can pass
 * the keys directly, or pass an ObjGlobal whose deserialized entity supplies them. GetByIdGlobal
 * wraps the found row or the error in a new ObjGlobal; Existe and ExisteByIdGlobal return a plain
 * boolean and let exceptions through.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects;
    using System.Linq;
    using Globales;

    public class ContratosCompraLineasIvasImpuestoRepository : Repository<ContratosCompraLineasIvasImpuesto>
    {
        #region Variables

        public DataManager _dataManager;


        /// <summary>
        /// The constructor overwrites this default with the caller's settings, and db and
        /// dataManager both read from them.
        /// </summary>
        public VariablesServicio variablesConexion = new Globales.VariablesServicio();

        private Entities _db;

        #endregion

        #region Campos

        public ContratosCompraLineasIvasImpuestoRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        #endregion

        public Entities db
        {
            // Created once, on first use, from CadenaConexio, and then shared by Existe and
            // GetByIdGlobal.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Builds a fresh DataManager each time it is read, so anything assigned through
                // the setter does not last past the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        #region Funciones

        public ContratosCompraLineasIvasImpuesto GetById(String Serie, Int64 Numero)
        {
            // Uses the base class's ObjectSet instead of db; SingleOrDefault throws if the Serie
            // and Numero pair matches more than one row.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        public Boolean Existe(String Serie, Int64 Numero)
        {
            // Compares against null to turn the lookup into a yes or no; more than one match
            // throws, as in GetById.
            return db.ContratosCompraLineasIvasImpuestos.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            ContratosCompraLineasIvasImpuesto c = aux.DeSerializa<ContratosCompraLineasIvasImpuesto>();
            return Existe(c.Serie, c.Numero);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal Retorno = new ObjGlobal();

            try
            {
                ContratosCompraLineasIvasImpuesto ContratosCompraLineasIvasImpuestoSel = obj.DeSerializa<ContratosCompraLineasIvasImpuesto>();

                // The key is taken from the deserialized request entity; FirstOrDefault tolerates
                // duplicates where Existe would throw.
                ContratosCompraLineasIvasImpuesto ContratosCompraLineasIvasImpuesto = db.ContratosCompraLineasIvasImpuestos.FirstOrDefault(e => e.Serie == ContratosCompraLineasIvasImpuestoSel.Serie && e.Numero == ContratosCompraLineasIvasImpuestoSel.Numero);

                // If no row matches, the result carries no payload and Estado is not set here.
                if (ContratosCompraLineasIvasImpuesto != null)
                {
                    Retorno.Estado = true;
                    Retorno.Serializa(ContratosCompraLineasIvasImpuesto);
                }
            }
            catch (Exception ex)
            {
                Retorno.Estado = false;
                Retorno.Mensaje = ex.Message;
                // Joins the inner exception's message with a carriage return, so outer A with
                // inner B reads A\rB.
                Retorno.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                
                Retorno.AddException(ex);
            }
            return Retorno;
        }


        #endregion
    }
}
