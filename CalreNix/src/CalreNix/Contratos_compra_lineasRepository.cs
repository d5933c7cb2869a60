/*
 * Reads contract purchase lines from Contratos_compra_lineas through the Entities context in db.
 * Include calls eager-load related rows, so callers get the navigation properties filled without
 * further queries. Lines are found by Guid Id, or by Serie and Numero for all lines of one
 * contract. The ObjGlobal variants take the Id from a serialized entity and return the entity or
 * the exception text in one.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Objects;
using System.Linq;
using System.Text.Json;
namespace CalreNix
{
    public partial class Contratos_compra_lineasRepository : Repository<Contratos_compra_lineas>
    {
        /// <summary>
        /// Replaced by a new DataManager on every read of dataManager.
        /// </summary>
        public DataManager _dataManager = null;
        private Entities _db = null;
        /// <summary>
        /// Returns every line of the contract given by Serie and Numero, or an empty list when it
        /// has none. Both article and both Centros_analiticos navigation properties are loaded,
        /// along with Iva.
        /// </summary>
        public List<Contratos_compra_lineas> Contratos_compra_lineas_GetBySerieNumero(string Serie, long Numero)
        {
            return db.Contratos_compra_lineas.Include("Articulo1").Include("Articulo").Include("Iva").Include("Centros_analiticos1").Include("Centros_analiticos").Where(e => e.Serie == Serie && e.Numero == Numero).ToList();
        }

        /// <summary>
        /// Unlike the method above, it also loads Alb_compra_lineas_lotes; it returns null when the
        /// line is missing.
        /// </summary>
        public Contratos_compra_lineas Contratos_compra_linea_GetBySerieNumeroLinea(string Serie, long Numero, short linea)
        {
            return db.Contratos_compra_lineas.Include("Articulo1").Include("Articulo").Include("Iva").Include("Centros_analiticos1").Include("Centros_analiticos").Include("Alb_compra_lineas_lotes").Where(e => e.Serie == Serie && e.Numero == Numero && e.Linea==linea).FirstOrDefault();
        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public Contratos_compra_lineasRepository(ObjectContext context,Globales.VariablesServicio aux): base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // Built once, on first read, from variablesConexion.CadenaConexio and reused; it is
            // separate from the ObjectContext passed to the base constructor.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        public Contratos_compra_lineas GetById(Guid Id)
        {
            // Reads through the base ObjectSet without includes; SingleOrDefault throws if several
            // rows share the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            return db.Contratos_compra_lineas.SingleOrDefault(e => e.Id == Id) != null;
        }

        public Contratos_compra_lineas GetByIdIncludes(Guid Id)
        {

            // Uses the same include set as GetByIdIncludesGlobal, so a change to one leaves the
            // two returning different graphs unless both are edited.
            return db.Contratos_compra_lineas.Include("Centros_analiticos").Include("Centros_analiticos1").Include("Contratos_compra_lineas_impuestos").Include("Iva").Include("Contratos_compra").Include("Articulo").Include("Articulo1").Include("Contratos_compra_lineas_lotes").SingleOrDefault((Contratos_compra_lineas e) => e.Id == Id);
        }
        /// <summary>
        /// When the line is found, Estado is true and the loaded graph is serialized. When it is
        /// not found, the new ObjGlobal comes back without Estado or a payload being set. On an
        /// exception, Estado is false and Mensaje holds the message, plus the inner message after a
        /// carriage return.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                Contratos_compra_lineas auxObj = obj.DeSerializa<Contratos_compra_lineas>();

                var entidad = db.Contratos_compra_lineas.Include("Centros_analiticos").Include("Centros_analiticos1").Include("Contratos_compra_lineas_impuestos").Include("Iva").Include("Contratos_compra").Include("Articulo").Include("Articulo1").Include("Contratos_compra_lineas_lotes").SingleOrDefault((Contratos_compra_lineas e) => e.Id == auxObj.Id);
                if (entidad != null)
                {
                    result.Estado = true;
                    result.Serializa(entidad);
                    return result;
                }
            }
            catch (Exception aux)
            {
                result.Estado = false;
                result.Mensaje = aux.Message;
                result.Mensaje += aux.InnerException != null && aux.InnerException.Message != null ? "\r" + aux.InnerException.Message : string.Empty;
                result.AddException(aux);
                return result;
            }
            return result;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Contratos_compra_lineas auxObj = aux.DeSerializa<Contratos_compra_lineas>();

            return Existe(auxObj.Id);
        }
        /// <summary>
        /// Same outcomes as GetByIdIncludesGlobal, but only the line itself is loaded, with no
        /// related rows.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                var auxContratos_compra_lineas = obj.DeSerializa<Contratos_compra_lineas>();

                var entidad = db.Contratos_compra_lineas.FirstOrDefault(e => e.Id == auxContratos_compra_lineas.Id);
                if (entidad != null)
                {
                    result.Estado = true;
                    result.Serializa(entidad);
                    return result;
                }
            }
            catch (Exception aux)
            {
                result.Estado = false;
                result.Mensaje = aux.Message;
                result.Mensaje += aux.InnerException != null && aux.InnerException.Message != null ? "\r" + aux.InnerException.Message : string.Empty;
                result.AddException(aux);
                return result;
            }
            return result;
        }
    }
}
