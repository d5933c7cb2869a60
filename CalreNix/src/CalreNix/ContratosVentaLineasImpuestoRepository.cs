/*
 * Looks up ContratosVentaLineasImpuesto rows by their two-part key, a Guid Id together with a
 * short Codigo_impuesto, for callers that pass entities inside ObjGlobal. GetById uses the base
 * ObjectSet. Existe and the ObjGlobal methods query the ContratosVentaLineasImpuestos set of the
 * Entities context held in db.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.Data.Objects.SqlClient;
using Globales;
using System.ComponentModel.DataAnnotations;

namespace CalreNix
{
    public class ContratosVentaLineasImpuestoRepository : Repository<ContratosVentaLineasImpuesto>
    {
        public DataManager _dataManager;

        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public ContratosVentaLineasImpuestoRepository(ObjectContext context,
                                 Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                // Created once per instance from CadenaConexio and kept; the setter can replace
                // it.
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // A new DataManager is built on each read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        public ContratosVentaLineasImpuesto GetById(Guid Id, short Codigo_impuesto)
        {
            // Both parts of the key are compared, so a row with the right Id but another
            // Codigo_impuesto is not returned; null when nothing matches.
            return ObjectSet.SingleOrDefault(e =>  e.Id == Id  && e.Codigo_impuesto == Codigo_impuesto   );
        }

        public bool Existe(Guid Id, short Codigo_impuesto)
        {
            // Same two-part match, run against db; SingleOrDefault throws if more than one row
            // fits.
            return db.ContratosVentaLineasImpuestos.SingleOrDefault(e =>  e.Id == Id  && e.Codigo_impuesto == Codigo_impuesto   ) != null;
        }
               
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            ContratosVentaLineasImpuesto oContratosVentaLineasImpuesto = aux.DeSerializa<ContratosVentaLineasImpuesto>();
            // Both key fields come from the deserialized entity; its other fields are ignored.
            return this.Existe( oContratosVentaLineasImpuesto.Id ,  oContratosVentaLineasImpuesto.Codigo_impuesto );
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oObjGlobal = new ObjGlobal();

            try
            {
                ContratosVentaLineasImpuesto oContratosVentaLineasImpuesto = obj.DeSerializa<ContratosVentaLineasImpuesto>();
                // Example: an entity with Codigo_impuesto 3 only finds the stored row with that Id
                // and code 3; that row is serialized into the result with Estado true.
                ContratosVentaLineasImpuesto oContratosVentaLineasImpuestoAux = db.ContratosVentaLineasImpuestos.FirstOrDefault(e => e.Id == oContratosVentaLineasImpuesto.Id  && e.Codigo_impuesto == oContratosVentaLineasImpuesto.Codigo_impuesto);
                if (oContratosVentaLineasImpuestoAux != null)
                {
                    oObjGlobal.Estado = true;
                    oObjGlobal.Serializa(oContratosVentaLineasImpuestoAux);
                    return oObjGlobal;
                }
            }
            catch (Exception e)
            {
                // Errors go into the result: Estado false, Mensaje with the outer and inner
                // messages, and the exception itself.
                oObjGlobal.Estado = false;
                oObjGlobal.Mensaje = e.Message;
                oObjGlobal.Mensaje += e.InnerException == null || e.InnerException.Message == null ? "" : "\r" + e.InnerException.Message;
                oObjGlobal.AddException(e);
                return oObjGlobal;
            }

            // When nothing matches, the result holds no entity and Estado is not assigned.
            return oObjGlobal;
        }
    }
}
