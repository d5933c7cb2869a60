/*
 * Looks up tax rows of sales-contract VAT lines, identified by three keys: Serie, Numero and the
 * short Codigo_iva. Direct calls take the three values; the ObjGlobal overloads deserialize an
 * entity and read the keys from it before querying the lazily created db context. Only
 * GetByIdGlobal catches exceptions, returning them inside its ObjGlobal.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects;
    using System.Linq;
    using Globales;

    public class ContratosVentaLineasIvasImpuestoRepository : Repository<ContratosVentaLineasIvasImpuesto>
    {
        #region Variables

        public DataManager _dataManager;


        /// <summary>
        /// Overwritten by the constructor, so the connection settings come from the caller rather
        /// than this default.
        /// </summary>
        public VariablesServicio variablesConexion = new Globales.VariablesServicio();

        private Entities _db;

        #endregion

        #region Campos

        public ContratosVentaLineasIvasImpuestoRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        #endregion

        public Entities db
        {
            // Created lazily from the connection string the first time it is read and reused after
            // that.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read constructs a new DataManager and overwrites _dataManager, so an
                // assigned value lasts only until the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        #region Funciones

        public ContratosVentaLineasIvasImpuesto GetById(String Serie, Int64 Numero, short Codigo_iva)
        {
            // All three parts must match; this goes through the base class's ObjectSet, and
            // SingleOrDefault throws if several rows match.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Codigo_iva == Codigo_iva);
        }

        public Boolean Existe(String Serie, Int64 Numero, short Codigo_iva)
        {
            // Works through db rather than ObjectSet and yields true for exactly one match;
            // several matches throw.
            return db.ContratosVentaLineasIvasImpuestos.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Codigo_iva == Codigo_iva) != null;
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            ContratosVentaLineasIvasImpuesto c = aux.DeSerializa<ContratosVentaLineasIvasImpuesto>();
            // All three key parts come from the deserialized entity, so a request missing
            // Codigo_iva searches with that field's default value.
            return Existe(c.Serie, c.Numero, c.Codigo_iva);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal Retorno = new ObjGlobal();

            try
            {
                ContratosVentaLineasIvasImpuesto ContratosVentaLineasIvasImpuestoSel = obj.DeSerializa<ContratosVentaLineasIvasImpuesto>();

                // FirstOrDefault returns one row even if the three keys repeat, unlike the
                // SingleOrDefault calls above.
                ContratosVentaLineasIvasImpuesto ContratosVentaLineasIvasImpuesto = db.ContratosVentaLineasIvasImpuestos.FirstOrDefault(e => e.Serie == ContratosVentaLineasIvasImpuestoSel.Serie && e.Numero == ContratosVentaLineasIvasImpuestoSel.Numero && e.Codigo_iva == ContratosVentaLineasIvasImpuestoSel.Codigo_iva);

                // For a missing row, nothing is serialized and Estado is left untouched.
                if (ContratosVentaLineasIvasImpuesto != null)
                {
                    Retorno.Estado = true;
                    Retorno.Serializa(ContratosVentaLineasIvasImpuesto);
                }
            }
            catch (Exception ex)
            {
                Retorno.Estado = false;
                Retorno.Mensaje = ex.Message;
                // The inner exception's text follows a carriage return; for example, outer A with
                // inner B becomes A\rB.
                Retorno.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                
                Retorno.AddException(ex);
            }
            return Retorno;
        }


        #endregion
    }
}
