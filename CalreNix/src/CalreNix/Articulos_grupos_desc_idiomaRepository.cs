/*
 * Gives read, existence and update access to Articulos_grupos_desc_idioma rows, keyed by a Guid Id
 * and looked up by Fk_idioma and the nullable Fk_articulos_grupos. The ObjGlobal overrides
 * deserialize the entity and call the typed method on the lazily created db context. They return a
 * new envelope with Estado, Mensaje, any exception and the entity, while GetById reads through the
 * base ObjectSet instead.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.Objects;
    using Globales;
    
    public class Articulos_grupos_desc_idiomaRepository : Repository<Articulos_grupos_desc_idioma>
    {
        public DataManager _dataManager;
        private Entities _db;
        #region Metodos Extras
		/// <summary>
		/// Matches Fk_idioma exactly and returns the rows as a list, which is empty when none
		/// match.
		/// </summary>
		public List<Articulos_grupos_desc_idioma> getArticulosDescPorIdioma(string idioma)
		{
			return db.Articulos_grupos_desc_idioma.Where(x=>x.Fk_idioma==idioma).ToList();
		}
        /// <summary>
        /// Any stops at the first row where both values are equal; articulo is an int? so that it
        /// compares directly with Fk_articulos_grupos.
        /// </summary>
        public bool ExisteByIdiomaArticulo(string idioma, int? articulo)
        {
            return db.Articulos_grupos_desc_idioma.Any(x => x.Fk_idioma == idioma && x.Fk_articulos_grupos == articulo);
        }
        public bool ExisteByIdiomaArticulo(Articulos_grupos_desc_idioma obj)
        {
            // Reads both keys from the entity, so obj must not be null.
            return ExisteByIdiomaArticulo(obj.Fk_idioma, obj.Fk_articulos_grupos);
        }
        #endregion
        

        /// <summary>
        /// Holds the connection settings; the constructor overwrites this default before db can be
        /// built from it.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        
        #region Construccion
        public Articulos_grupos_desc_idiomaRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        #endregion
    
        #region Propiedades
        public Entities db
        {
            get
            {
                // The context is created from CadenaConexio once and reused, so the queries and
                // SaveChanges in this class share one context.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                // A fresh DataManager is created and stored on every read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        #endregion
        
        public Articulos_grupos_desc_idioma GetById(Guid Id)
        {
        	return ObjectSet.SingleOrDefault(e=>e.Id==Id);
        }
    
        public bool Existe(Guid Id)
        {
        	// Fetches the row only to test it; more than one match would make SingleOrDefault
        	// throw.
        	return db.Articulos_grupos_desc_idioma.SingleOrDefault(e=>e.Id== Id)!=null;
        }
        
        #region Consultar_Insert_Update_Delete
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Articulos_grupos_desc_idioma Articulos_grupos_desc_idioma=aux.DeSerializa<Articulos_grupos_desc_idioma>();
            // Only the Id of the deserialized entity is used; its other fields are ignored.
            return Existe(Articulos_grupos_desc_idioma.Id);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Articulos_grupos_desc_idioma Articulos_grupos_desc_idioma = obj.DeSerializa<Articulos_grupos_desc_idioma>();
                // If nothing matches, control reaches the final return with an unset envelope.
                var Articulos_grupos_desc_idiomaobj = db.Articulos_grupos_desc_idioma.FirstOrDefault(e => e.Id == Articulos_grupos_desc_idioma.Id);
                if (Articulos_grupos_desc_idiomaobj != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Articulos_grupos_desc_idioma>(Articulos_grupos_desc_idiomaobj);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // When an inner exception is present, its message is added after a carriage
                // return.
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Articulos_grupos_desc_idioma Articulos_grupos_desc_idioma = aux.DeSerializa<Articulos_grupos_desc_idioma>();
            return Update(Articulos_grupos_desc_idioma);
        }
        public ObjGlobal Update(Articulos_grupos_desc_idioma obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // The entity's tracker state decides whether SaveChanges inserts, updates or
                // deletes it.
                db.Articulos_grupos_desc_idioma.ApplyChanges(obj);
                db.SaveChanges();

                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                // The envelope carries the same entity object that was saved.
                aux.Serializa<Articulos_grupos_desc_idioma>(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);
                aux.Serializa<Articulos_grupos_desc_idioma>(obj);
                return aux;
            }
        }
        #endregion

    }
}
