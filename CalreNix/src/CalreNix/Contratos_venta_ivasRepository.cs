/*
 * Looks up Contratos_venta_ivas rows keyed by a Guid Id for callers that exchange entities through
 * ObjGlobal. Existence checks and ObjGlobal lookups run on db, an Entities context built lazily
 * from variablesConexion, while GetById uses the base ObjectSet.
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
    public class Contratos_venta_ivasRepository : Repository<Contratos_venta_ivas>
    {
        public DataManager _dataManager;

        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Contratos_venta_ivasRepository(ObjectContext context,
                                 Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Reused once created, so all queries of this instance share one context.
                if (_db != null)
                    return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Made on first read and kept afterwards; a value assigned through the setter is
                // returned as it is, and setting null makes the next read build a new one.
                return _dataManager ?? (_dataManager = new DataManager(variablesConexion));
            }
            set { _dataManager = value; }
        }

        public Contratos_venta_ivas GetById(Guid Id)
        {
            // Null for an unknown Id; throws if the Id matches more than one row.
            return ObjectSet.SingleOrDefault(e =>  e.Id == Id   );
        }

        public bool Existe(Guid Id)
        {
            return db.Contratos_venta_ivas.SingleOrDefault(e =>  e.Id == Id   ) != null;
        }
               
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Contratos_venta_ivas oContratos_venta_ivas = aux.DeSerializa<Contratos_venta_ivas>();
            // Checks by Id only; errors from deserializing or querying are not caught.
            return this.Existe( oContratos_venta_ivas.Id );
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal oObjGlobal = new ObjGlobal();

            try
            {
                Contratos_venta_ivas oContratos_venta_ivas = obj.DeSerializa<Contratos_venta_ivas>();
                // The row found is serialized back with Estado true; only the deserialized Id is
                // used.
                Contratos_venta_ivas oContratos_venta_ivasAux = db.Contratos_venta_ivas.FirstOrDefault(e => e.Id == oContratos_venta_ivas.Id);
                if (oContratos_venta_ivasAux != null)
                {
                    oObjGlobal.Estado = true;
                    oObjGlobal.Serializa(oContratos_venta_ivasAux);
                    return oObjGlobal;
                }
            }
            catch (Exception e)
            {
                // A failure is returned in the result with Estado false, the combined messages in
                // Mensaje and the exception attached.
                oObjGlobal.Estado = false;
                oObjGlobal.Mensaje = e.Message;
                oObjGlobal.Mensaje += e.InnerException == null || e.InnerException.Message == null ? "" : "\r" + e.InnerException.Message;
                oObjGlobal.AddException(e);
                return oObjGlobal;
            }

            // No matching row leaves the result empty, with Estado unassigned.
            return oObjGlobal;
        }
    }
}
