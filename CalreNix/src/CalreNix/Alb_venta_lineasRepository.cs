/*
 * Reads sales line rows from Alb_venta_lineas, either by Serie, Numero and Linea with related
 * entities loaded, or by Id, and answers existence and lookup requests wrapped in ObjGlobal. Most
 * queries run on a lazily built Entities context whose connection string comes from
 * variablesConexion, which the constructor sets.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class Alb_venta_lineasRepository : Repository<Alb_venta_lineas>
    {
        public DataManager _dataManager;

        /// <summary>
        /// Loads the navigation properties named in each Include together with the line, so callers
        /// can read its article, VAT, both analytic centres and lots without more queries; returns
        /// null when no line matches all three key parts.
        /// </summary>
        public Alb_venta_lineas Alb_venta_linea_GetBySerieNumeroLinea(string Serie,long Numero,short linea)
        {
            return db.Alb_venta_lineas.Include("Articulo1").Include("Iva").Include("Centros_analiticos1").Include("Centros_analiticos").Include("Alb_venta_lineas_lotes")
                .FirstOrDefault(e => (e.Serie == Serie && e.Numero==Numero && e.Linea==linea));
        }

        Entities _db;

        public Alb_venta_lineasRepository(ObjectContext context,VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // Built from variablesConexion.CadenaConexio on the first read, so variablesConexion
            // must be set before then; later reads reuse that context.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public VariablesServicio variablesConexion = new VariablesServicio();

        public DataManager dataManager
        {
            // Each read builds a new DataManager, so a value given to the setter is replaced on
            // the next get.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public Alb_venta_lineas GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => (e.Id == Id));
        }

        public bool Existe(Guid Id)
        {
            return this.db.Alb_venta_lineas.SingleOrDefault(e => (e.Id == Id)) != null;
        }
        
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Alb_venta_lineas auxAlb_venta_linea1 = aux.DeSerializa<Alb_venta_lineas>();
            return this.Existe(auxAlb_venta_linea1.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objAux = new ObjGlobal();
            try
            {
                Alb_venta_lineas objAlb_venta_linea = obj.DeSerializa<Alb_venta_lineas>();
                Alb_venta_lineas auxAlb_venta_linea = this.db.Alb_venta_lineas.FirstOrDefault(e => (e.Id == objAlb_venta_linea.Id));
                if (auxAlb_venta_linea != null)
                {
                    objAux.Estado = true;
                    objAux.Serializa<Alb_venta_lineas>(auxAlb_venta_linea);
                    return objAux;
                }
            }
            catch (Exception e)
            {
                objAux.Estado = false;
                objAux.Mensaje = e.Message;
                objAux.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;

                objAux.AddException(e);
                return objAux;
            }
            // When no row has the deserialized Id, the new ObjGlobal comes back with nothing
            // serialized and Estado not set here.
            return objAux;
        }
    }
}
