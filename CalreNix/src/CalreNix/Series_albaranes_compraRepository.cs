/*
 * Reads, pages and updates Series_albaranes_compra rows keyed by the string Serie, passing data in
 * and out through ObjGlobal. GetWPages and GetWPag build the same Entity SQL predicate from a text
 * term and an optional extra condition. The first counts the matching pages, and the second
 * returns one page ordered by Serie. GetByIdGlobal and Update catch their errors and report them
 * through Estado and Mensaje. The paging methods rethrow them instead. Every lookup except GetById
 * runs on the db context, which is created once per instance.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;
using System.Collections.Generic;

namespace CalreNix
{
    public class Series_albaranes_compraRepository : Repository<Series_albaranes_compra>
    {
        
        public DataManager _dataManager;
        
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Series_albaranes_compraRepository(ObjectContext context, VariablesServicio aux) : base(context) 
        {
            // aux replaces the default VariablesServicio, and its CadenaConexio is used the first
            // time db is read.
            variablesConexion = aux;
        }

        private Entities _db;

        public Entities db
        {
            // Once created, the same context serves every later call on this instance, including
            // the Update methods.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        
        public DataManager dataManager
        {
            // A new DataManager is constructed on each read and assigned to _dataManager before it
            // is returned.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { this._dataManager = value; }
        }
        public Series_albaranes_compra GetById(string Serie)
        {
            // This reads through the inherited ObjectSet rather than db. SingleOrDefault throws if
            // two rows share the same Serie.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie);
        }

        
        public bool Existe(string Serie)
        {
            // The result is true when exactly one row has this Serie and false when none does.
            return db.Series_albaranes_compra.SingleOrDefault(e => e.Serie == Serie) != null;
        }

        
        /// <summary>
        /// Esta funcion devuelve el numero de paginas totales para los filtros solicitados 
        /// (filtros basicos tipo like en una sola tabla, no soporta filtros sobre multiples tablas
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string x = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                 if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Example: with sqlWhere "A1" and no sqlAnd, the predicate is "  it.Serie LIKE
                    // @filtro  ||  it.Descripcion LIKE @filtro ..." with @filtro bound to "%A1%".
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The text conditions are nested inside "AND (...)", so a row must satisfy
                        // sqlAnd and also match the term in at least one column.
                        x += "(it." + sqlAnd + " AND (";
                    }
                    x += "  it.Serie LIKE @filtro";
                    x += "  ||  it.Descripcion LIKE @filtro";
                    // Ultimo_numero and Fk_centro are cast to text so a numeric term can match
                    // part of the number.
                    x += "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @filtro";
                    x += "  ||  it.Report_habitual LIKE @filtro";
                    x += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        x += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd gets an "it." prefix and must therefore start with a property of
                        // the entity.
                        x += "(it."+sqlAnd+")";
                    }
                    else{
                        // "1=1" is a predicate that is always true, so the count covers the whole
                        // table.
                        x="1=1";
                    }
                        
                }

                var V= db.Series_albaranes_compra.Where(x, parametros.ToArray()).Count();
                // Rows are rounded up to whole pages. With a page size of 25, 51 rows leave a
                // remainder of 1 and give 51 / 25 + 1 = 3 pages, while 50 rows give 2.
                return (V % VariablesGlobales.TAMAÑO_PAG == 0 ? V / VariablesGlobales.TAMAÑO_PAG : (V / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception e)
            {
                 throw e;
            }
        }

        
        /// <summary>
        /// Esta funcion devuelve la pagina deseada para los filtros solicitados 
        /// (filtros basicos tipo like en una sola tabla, no soporta filtros sobre multiples tablas
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string x = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                 // The predicate must stay the same as in GetWPages so that page numbers agree
                 // with the page total.
                 if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        x += "(it." + sqlAnd + " AND (";
                    }
                    x += "  it.Serie LIKE @filtro";
                    x += "  ||  it.Descripcion LIKE @filtro";
                    x += "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @filtro";
                    x += "  ||  it.Report_habitual LIKE @filtro";
                    x += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        x += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        x += "(it."+sqlAnd+")";
                    }
                    else{
                        x="1=1";
                    }
                        
                }
                // Ordering by Serie keeps the pages stable between calls. nPag counts from 0, so
                // page 0 starts at the first row and page 1 skips one full page.
                var Elementos = db.Series_albaranes_compra.Where(x, parametros.ToArray()).OrderBy("it.Serie").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var aux=new ObjGlobal();
                aux.Serializa<List<Series_albaranes_compra>>(Elementos.ToList());
                return aux;
            }
            catch (Exception e)
            {
                 throw e;
            }
        }

        
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Series_albaranes_compra>();
           // Only Serie is read from the deserialized entity.
           return Existe( obj.Serie);
        }

        
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                var item = obj.DeSerializa<Series_albaranes_compra>();

                 // When no row matches, the returned ObjGlobal is left as constructed, and Estado
                 // is not set by this method.
                 var datos= db.Series_albaranes_compra.FirstOrDefault(e => e.Serie == item.Serie);
                 if(datos!=null)
                {
                     aux.Estado= true;
                     aux.Serializa<Series_albaranes_compra>( datos );
                       return aux;
                }
            }
            catch (Exception e)
            {
                // Mensaje holds the outer message, followed by a carriage return and the inner
                // message when one exists.
                aux.Estado= false;
                        aux.Mensaje = e.Message;
                        aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                        aux.AddException(e);
                
                 return aux;
            }
                 return aux;
        }

        
        public override ObjGlobal Update(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Series_albaranes_compra>();
            return Update(obj);
        }

        
        public ObjGlobal Update(Series_albaranes_compra obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges applies the change state carried by obj to db, and SaveChanges
                // persists it. A failure in either step leaves Estado false.
                db.Series_albaranes_compra.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Series_albaranes_compra>( obj );
                return aux;
            }
            catch (Exception e)
            {
                // The error branch still serializes obj, so the caller receives the data it sent
                // along with the error text from the exception and its inner exception.
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : (e.Message);
                        aux.AddException(e);
                aux.Serializa<Series_albaranes_compra>( obj );
                return aux;
            }
        }
    }
}
