/*
 * Reads and updates article barcode records, each identified by the pair of barcode and article
 * key. Lookups go through the lazily built typed context `db`, except GetById, which uses the base
 * class ObjectSet. The Global methods take an ObjGlobal envelope, unwrap the entity with
 * DeSerializa, run the query or update, and return either a serialized result with Estado true or
 * the exception text with Estado false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using BelteFen;
using System.Transactions;
using System.Data.Objects.DataClasses;
using System.Data;
using Newtonsoft.Json;

namespace CalreNix
{
    public class Articulos_codigos_barrasRepository : Repository<Articulos_codigos_barras>
    {
        #region Consulta Articulos_factura_process
        /// <summary>
        /// Returns every barcode of the article whose Tipo_codigo is one of the four accepted
        /// types; other types (for example 3) are left out, and an article with none gives an empty
        /// list.
        /// </summary>
        public List<Articulos_codigos_barras> GetCodigosBarrasArticulo(string fk_articulo)
        {
            // Local constants 1, 2, 4 and 5 make up the set of type codes the query accepts.
            var GETIN13 = 1;
            var GETIN14 = 2;
            var UPC13 = 4;
            var UPC14 = 5;

            return db.Articulos_codigos_barras.Where(x => x.Fk_articulo == fk_articulo && (x.Tipo_codigo == GETIN13 || x.Tipo_codigo == GETIN14 || x.Tipo_codigo == UPC13 || x.Tipo_codigo == UPC14)).ToList();
        }
        #endregion

        #region Funciones del repository
        /// <summary>
        /// Replaced by the constructor argument, so this default instance is only seen until the
        /// constructor body runs.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();



        public Articulos_codigos_barrasRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }



        Entities _db;
        public Entities db { // returns the underlying typed context object
            get
            {

                // Built on first access from CadenaConexio and cached afterwards; it is separate
                // from the context passed to the base constructor.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }

        }

        public DataManager _dataManager;


        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager and overwrites the field, so the getter never
                // returns a value assigned through the setter.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }

        }

        public Articulos_codigos_barras GetById(string Codigo, string Fk_articulo)
        {
            // Goes through the base ObjectSet, not `db`; SingleOrDefault throws if more than one
            // row has the same pair.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo && e.Fk_articulo == Fk_articulo);
        }

        public Boolean Existe(string Codigo, string Fk_articulo)
        {
            // Same pair check through `db`; it also throws on duplicate pairs rather than
            // reporting true.
            return db.Articulos_codigos_barras.SingleOrDefault(e => e.Codigo == Codigo && e.Fk_articulo == Fk_articulo) != null;
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Articulos_codigos_barras>();

            return this.Existe(obj.Codigo, obj.Fk_articulo);

        }
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal global = new Globales.ObjGlobal();

            try
            {
                var vArticulos_codigos_barras = obj.DeSerializa<Articulos_codigos_barras>();

                // FirstOrDefault takes the first match even if the pair is duplicated; on no match
                // the method falls through and returns the envelope with Estado left at its
                // default and no payload.
                var result = this.db.Articulos_codigos_barras.FirstOrDefault(e => e.Codigo == vArticulos_codigos_barras.Codigo && e.Fk_articulo == vArticulos_codigos_barras.Fk_articulo);

                if (result != null)
                {
                    global.Estado = true;
                    global.Serializa(result);

                    return global;
                }
            }
            catch (Exception ex)
            {
                global.Estado = false;
                global.Mensaje = ex.Message;
                // Adds the inner exception message after a carriage return so both levels reach
                // the caller.
                global.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                global.AddException(ex);
                return global;
            }

            return global;
        }
        public override Globales.ObjGlobal Update(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Articulos_codigos_barras>();
            return Update(obj);
        }
        public Globales.ObjGlobal Update(Articulos_codigos_barras obj)
        {
            var global = new Globales.ObjGlobal();

            try
            {


                // Applies the change state carried by the incoming entity to the context;
                // SaveChanges then writes it, and any failure in either step lands in the catch.
                this.db.Articulos_codigos_barras.ApplyChanges(obj);

                db.SaveChanges();

                global.Estado = true;
                global.Mensaje = "Actualizado correctamente";
                global.Serializa<Articulos_codigos_barras>(obj);
                return global;
            }
            catch (Exception ex)
            {

                global.Estado = false;
                global.Mensaje = ex.Message;
                global.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;

                global.AddException(ex);
                // The entity is serialized back even on failure, so the caller gets its own data
                // together with the error.
                global.Serializa<Articulos_codigos_barras>(obj);
                return global;
            }
        }
        #endregion
    }
}
