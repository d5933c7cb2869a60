/*
 * Serves Series_liquidaciones_terceros records: page counts and pages for a text search, an
 * existence check, a lookup and an update, each keyed by Serie. A search string and an optional
 * condition are merged into one Entity SQL predicate that matches the text inside Serie or
 * Descripcion, and the same predicate drives both counting and paging so their results agree.
 * Queries and saves go through a context created on first use from the connection string held in
 * variablesConexion and kept for later calls. Entities move to and from callers serialized in
 * ObjGlobal, and lookup and update failures come back in that object with Estado false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Globales;




namespace CalreNix
{
  public class Series_liquidaciones_tercerosRepository : Repository<Series_liquidaciones_terceros>
     {
         public DataManager _dataManager;

        private Entities _db;

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        /// <summary>
        /// The base class receives the context for ObjectSet; aux replaces the default service
        /// variables and supplies the connection string for db.
        /// </summary>
        public Series_liquidaciones_tercerosRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        public Entities db
        {
            get
            {


                // Opens a context on first access and caches it, so every later query and save
                // here uses that same instance.
                return this._db != (Entities)null ? this._db : (this._db = new Entities(variablesConexion.CadenaConexio      ));
            }

            set
            {
                this._db = value;
            }
        }

		

         public DataManager dataManager

        {

            get
            {
                return _dataManager = new DataManager(variablesConexion  );
            }
            set
            {
                _dataManager = value;
            }

        }

        

        
        
        public Series_liquidaciones_terceros GetById(string Serie)
        {

            // Goes through ObjectSet from the base class; null if Serie is absent, an exception if
            // it is repeated.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie);

        }

        public  bool Existe(string Serie)
        {

            // One matching row gives true, none gives false, and more than one throws inside
            // SingleOrDefault.
            Series_liquidaciones_terceros registro = db.Series_liquidaciones_terceros.SingleOrDefault(e => e.Serie == Serie);
            return (registro == null) ? false : true;

        }

        //---- Operaciones IRepository-------
               

        
        //El numero de registros por página lo dicta VariablesGlobales.TAMAÑOPAG

        

        //---- Propagacion  de operaciones IRepositoryPeldabex

		public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Counts matching rows and converts the count into pages of
            // VariablesGlobales.TAMAÑO_PAG rows.
            string sqlWhereCompuesto ="";
            var parametros = new List<System.Data.Objects.ObjectParameter>();
            try
            {
                
                  if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Wrapping the text in % turns the LIKE into a contains-search, e.g. %ABC%
                    // finds XABCY.
                    parametros.Add(new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    // With sqlAnd Tipo = 2 the filter opens as (it.Tipo = 2 AND ( and is closed by
                    // the )) added after the search terms.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhereCompuesto += "(it." + sqlAnd + " AND (";
                  // Serie and Descripcion are the only fields searched.
                  sqlWhereCompuesto += "  it.Serie LIKE @filtro";
                    sqlWhereCompuesto += "  ||  it.Descripcion LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhereCompuesto += "))";
                }
                else
                {
                    // Without search text the condition stands alone as (it.sqlAnd), or the filter
                    // becomes 1=1 when both are blank, matching all rows.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhereCompuesto += "(it."+sqlAnd+")";
                    else
                        sqlWhereCompuesto = "1=1";
                }

                int TAM = db.Series_liquidaciones_terceros.Where(sqlWhereCompuesto, parametros.ToArray()).Count();
               // Rounds up: with a page size of 25, 60 rows give 2 full pages plus 10 left over,
               // so 3; 50 rows give 2.
               return (TAM % VariablesGlobales.TAMAÑO_PAG == 0) ? TAM / VariablesGlobales.TAMAÑO_PAG : TAM / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch(Exception e)
            {
                throw e;
            }

        }



        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlWhereCompuesto="";
            var parametros = new List<System.Data.Objects.ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhereCompuesto += "(it." + sqlAnd + " AND (";
                   sqlWhereCompuesto += "  it.Serie LIKE @filtro";
                    sqlWhereCompuesto += "  ||  it.Descripcion LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlWhereCompuesto += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                          sqlWhereCompuesto += "(it."+sqlAnd+")";
                    else
                        sqlWhereCompuesto = "1=1";
                }

                // Serie ordering gives a stable sequence for Skip and Take; nPag counts from 0, so
                // page 1 starts after the first TAMAÑO_PAG rows.
                IQueryable<Series_liquidaciones_terceros> consulta = db.Series_liquidaciones_terceros.Where(sqlWhereCompuesto, parametros.ToArray()).OrderBy("it.Serie").Skip(VariablesGlobales.TAMAÑO_PAG*nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                                             
                var obj = new ObjGlobal();
                // The query executes here and its rows are serialized as a list.
                obj.Serializa(consulta.ToList());  
                return obj;
             
            
            }
            catch(Exception e)
            {
                throw e;
            }  
            
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var Series_liquidaciones_terceros= aux.DeSerializa<Series_liquidaciones_terceros>();
            // Only Serie takes part in the existence test.
            return this.Existe(Series_liquidaciones_terceros.Serie);
        }


        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal Retorno=new ObjGlobal();
            
            try
            {
                var Series_liquidaciones_terceros = obj.DeSerializa<Series_liquidaciones_terceros>();
                // FirstOrDefault returns the first row for a repeated Serie rather than throwing
                // as Existe would.
                var consulta = db.Series_liquidaciones_terceros.FirstOrDefault(e => e.Serie == Series_liquidaciones_terceros.Serie);
                if (consulta != null)
                {
                    Retorno.Estado = true;
                    Retorno.Serializa(consulta);
                    return Retorno;
                }

            }
            catch (Exception e)
            {
                Retorno.Estado = false;
                Retorno.Mensaje = e.Message;
                // The inner exception's message, if any, follows a carriage return.
                Retorno.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                Retorno.AddException(e);
                return Retorno;
            }
            // When no row matches, the reply holds no entity.
            return Retorno; //sino existe devolvemos el nuevo
        }

          public override ObjGlobal Update(ObjGlobal aux)
        {
            var Series_liquidaciones_terceros= aux.DeSerializa<Series_liquidaciones_terceros>();
            // Deserializes and passes the entity to the typed overload.
            return this.Update(Series_liquidaciones_terceros);
        }

         public ObjGlobal Update(Series_liquidaciones_terceros obj)
        {
            ObjGlobal Retorno = new ObjGlobal();
            try
            {
                // ApplyChanges merges the entity's recorded changes into db, and SaveChanges
                // commits them.
                db.Series_liquidaciones_terceros.ApplyChanges(obj);
                db.SaveChanges();
                Retorno.Estado = true;
                Retorno.Mensaje = "Actualizado correctamente";
                // The entity as received is sent back whether the save worked or not.
                Retorno.Serializa(obj);
                return Retorno;
            }
            catch (Exception e)
            {
                // The exception is captured in the reply rather than thrown to the caller.
                Retorno.Estado = false;
                Retorno.Mensaje = e.Message;
                Retorno.Mensaje += (e.InnerException != null) ? e.Message + "\r" + e.InnerException.Message : e.Message;
                Retorno.AddException(e);
                Retorno.Serializa(obj);
                return Retorno;
            }

        }
        

    }
}
