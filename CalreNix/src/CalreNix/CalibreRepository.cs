/*
 * Looks up Calibre rows by their string Codigo and returns the results either directly or wrapped
 * in an ObjGlobal for callers that exchange serialized objects. Two data sources are in play:
 * GetById reads the base class ObjectSet over the context passed to the constructor, while Existe
 * and both Global methods query db, a separate Entities context. ExisteByIdGlobal and
 * GetByIdGlobal deserialize the incoming ObjGlobal only to read its Codigo.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;



namespace CalreNix
{
    public class CalibreRepository : Repository<Calibre>
    {

        public DataManager _dataManager;

        Entities _db;
        /// <summary>
        /// Connection settings; the constructor replaces this default instance, and db reads
        /// CadenaConexio from it on first access.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();


        public CalibreRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Built once on first read and reused afterwards, so every query through db shares
                // one context until the setter replaces it.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }



        public Calibre GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public bool Existe(string Codigo)
        {
            // SingleOrDefault throws rather than returning true when more than one row has this
            // Codigo.
            return db.Calibres.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Calibre auxElem = aux.DeSerializa<Calibre>();
            return Existe(auxElem.Codigo);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resEntidades = new ObjGlobal();
            try
            {
                Calibre auxObj = obj.DeSerializa<Calibre>();
                Calibre auxRes = db.Calibres.FirstOrDefault(e => e.Codigo == auxObj.Codigo);


                if (auxRes != null)
                {
                    resEntidades.Estado = true;
                    resEntidades.Serializa(auxRes);
                    return resEntidades;
                }
            }
            catch (Exception ex)
            {

                resEntidades.Estado = false;
                resEntidades.Mensaje = ex.Message;
                // The inner exception's message, when present, is appended after a carriage
                // return, e.g. "outer\rinner".
                resEntidades.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resEntidades.AddException(ex);
                return resEntidades;

            }
            // Reached when no row matches: neither Estado nor a payload has been set on the new
            // ObjGlobal.
            return resEntidades;
        }







    }
}
