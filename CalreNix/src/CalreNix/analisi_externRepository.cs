/*
 * Looks up, checks for and updates analisi_extern rows keyed by the integer comptador, with
 * entities exchanged as ObjGlobal. ExisteByIdGlobal, GetByIdGlobal and Update deserialize the
 * incoming ObjGlobal and work through the Entities context that db creates once per repository;
 * GetById instead uses the base ObjectSet.
 */
using Globales;
using Mapster;
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Entity;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
namespace CalreNix
{
    public class analisi_externRepository : Repository<analisi_extern>
    {
		public VariablesServicio variablesConexion = new VariablesServicio();
		public DataManager _dataManager;
		private Entities _db;
		
		/// <summary>
		/// Hands context to the base class and keeps aux, whose connection string db uses.
		/// </summary>
		public analisi_externRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
		/// <summary>
		/// Lazily creates and caches the Entities context; a caller may assign one instead.
		/// </summary>
		public Entities db
		{
			get
			{
				if (_db != null)
				{
					return _db;
				}
				return _db = new Entities(variablesConexion.CadenaConexio);
			}
			set { _db = value; }
		}
        public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }
        /// <summary>
        /// Null when no row has this comptador; throws if several do.
        /// </summary>
        public analisi_extern GetById(int comptador)
        {
            return ObjectSet.SingleOrDefault(e => e.comptador == comptador);
        }

        /// <summary>
        /// SingleOrDefault means a duplicated comptador raises an exception instead of returning
        /// true.
        /// </summary>
        public bool Existe(int comptador)
        {
            return db.analisi_extern.SingleOrDefault(e => e.comptador == comptador) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<analisi_extern>();
            return Existe(obj.comptador);
        }
        /// <summary>
        /// On a match, Estado is true and the row is serialized. On an exception, Estado is false
        /// with the message text in Mensaje. With no match, Estado is left unset.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ObjResult = new ObjGlobal();
            try
            {
                analisi_extern query1 = obj.DeSerializa<analisi_extern>();
                // FirstOrDefault does not throw on duplicate comptador values.
                var apostar = db.analisi_extern.FirstOrDefault(e => e.comptador == query1.comptador);
                if (apostar != null)
                {
                    ObjResult.Estado = true;
                    ObjResult.Serializa(apostar);
                    return ObjResult;
                }
            }
            catch (Exception ex) { ObjResult.Estado = false; ObjResult.Mensaje = ex.Message; ObjResult.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty; ObjResult.AddException(ex); return ObjResult; }
            return ObjResult;
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<analisi_extern>();
            return Update(obj);           
        }

        /// <summary>
        /// The result always carries obj back: Estado true with a confirmation message after a
        /// successful save, or Estado false with the exception text.
        /// </summary>
        public ObjGlobal Update(analisi_extern obj)
        {
            ObjGlobal ObjResult = new ObjGlobal();
            try
            {
                // Hands obj to the context's analisi_extern set so that SaveChanges writes the
                // pending changes.
                db.analisi_extern.ApplyChanges(obj);
                db.SaveChanges();
                ObjResult.Estado = true;
                ObjResult.Mensaje = "Actualizado correctamente";
                ObjResult.Serializa(obj);
                return ObjResult;
            }
            catch (Exception ex) { ObjResult.Estado = false; ObjResult.Mensaje = ex.Message; ObjResult.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message; ObjResult.AddException(ex); ObjResult.Serializa(obj); return ObjResult; }
        }
    }
}
