/*
 * Looks up Contratos_venta_lineas rows through a lazily created Entities context, either by Id or
 * by the Serie and Numero pair with an optional Linea, loading related entities with Include. The
 * Global methods take an ObjGlobal envelope, deserialize the entity inside it and use only its Id.
 * On a hit they serialize the found row back with Estado set to true. On an exception they record
 * the message text instead of throwing. The constructor's VariablesServicio must be in place
 * before db is first read, since its CadenaConexio opens the context.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class Contratos_venta_lineasRepository : Repository<Contratos_venta_lineas>
    {

        public DataManager _dataManager;
        /// <summary>
        /// Cached context, created on the first read of db and then shared by every query this
        /// repository instance makes.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Returns every line of one contract, matched on both Serie and Numero, with the five
        /// named navigations loaded in the same query; an unknown pair gives an empty list.
        /// </summary>
        public List<Contratos_venta_lineas> Contratos_venta_lineas_GetBySerieNumero(string Serie, long Numero)
        {
            return db.Contratos_venta_lineas.Include("Articulo1").Include("Articulo").Include("Iva").Include("Centros_analiticos1").Include("Centros_analiticos").Where(e => e.Serie == Serie && e.Numero == Numero).ToList();
        }

        /// <summary>
        /// Adds Linea to the key to pick a single line, and also loads Alb_compra_lineas_lotes;
        /// FirstOrDefault yields null when no line matches.
        /// </summary>
        public Contratos_venta_lineas Contratos_venta_linea_GetBySerieNumeroLinea(string Serie, long Numero, short linea)
        {
            return db.Contratos_venta_lineas.Include("Articulo1").Include("Articulo").Include("Iva").Include("Centros_analiticos1").Include("Centros_analiticos").Include("Alb_compra_lineas_lotes").FirstOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == linea);
        }

        /// <summary>
        /// Replaced by the constructor argument; its CadenaConexio is what db uses to open the
        /// context.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Contratos_venta_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;

        }
        public Entities db
        {
            // Lazy: the first read opens an Entities on variablesConexion.CadenaConexio, and later
            // reads reuse it until the setter replaces it.
            get { return _db ?? (_db = new Entities(this.variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and overwrites
            // _dataManager, so a value passed to the setter is replaced on the next read.
            get { return _dataManager = new DataManager(this.variablesConexion); }
            set { _dataManager = value; }
        }
        /// <summary>
        /// Reads through the inherited ObjectSet rather than db, so it queries the context given to
        /// the constructor; SingleOrDefault throws if more than one row shares the Id.
        /// </summary>
        public Contratos_venta_lineas GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            // Loads the whole row just to compare it with null; SingleOrDefault throws if the Id
            // is duplicated.
            return db.Contratos_venta_lineas.SingleOrDefault(e => e.Id == Id) != null;
        }

        public Contratos_venta_lineas GetByIdIncludes(Guid Id)
        {
            return db.Contratos_venta_lineas.Include("Centros_analiticos").Include("Centros_analiticos1").Include("Contratos_venta_lineas_impuestos").Include("Iva").Include("Contratos_venta_lineas_lotes").Include("FT_articulos").Include("Contratos_venta").Include("Articulo").Include("Articulo1").SingleOrDefault(e => e.Id == Id);
        }
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {

            Globales.ObjGlobal result = new Globales.ObjGlobal();

            try
            {
                Contratos_venta_lineas auxObj = obj.DeSerializa<Contratos_venta_lineas>();

                // On a hit, the entity is serialized with its nine included navigations. On a
                // miss, the untouched ObjGlobal is returned. Any exception, including a failed
                // deserialization, becomes Estado false with the message and inner message joined
                // by a carriage return.
                var objeto = db.Contratos_venta_lineas.Include("Centros_analiticos").Include("Centros_analiticos1").Include("Contratos_venta_lineas_impuestos").Include("Iva").Include("Contratos_venta_lineas_lotes").Include("FT_articulos").Include("Contratos_venta").Include("Articulo").Include("Articulo1").SingleOrDefault(e => e.Id == auxObj.Id);
                if (objeto != null)
                {
                    result.Estado = true;
                    result.Serializa(objeto);
                    return result;
                }

            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }

            return result;

        }
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // A deserialization failure here propagates to the caller, unlike in the try-wrapped
            // Global methods.
            Contratos_venta_lineas entidad = aux.DeSerializa<Contratos_venta_lineas>();
            return Existe(entidad.Id);
        }
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {

            Globales.ObjGlobal result = new Globales.ObjGlobal();

            try
            {
                Contratos_venta_lineas Contratos_venta_lineas = obj.DeSerializa<Contratos_venta_lineas>();

                // Same envelope handling as GetByIdIncludesGlobal, but no related entities are
                // loaded and FirstOrDefault tolerates duplicates.
                var objeto = db.Contratos_venta_lineas.FirstOrDefault(e => e.Id == Contratos_venta_lineas.Id);
                if (objeto != null)
                {
                    result.Estado = true;
                    result.Serializa(objeto);
                    return result;
                }

            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                result.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }

            return result;

        }


    }

}
