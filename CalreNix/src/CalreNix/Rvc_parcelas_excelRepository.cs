/*
 * Lists, counts, pages and looks up Rvc_parcelas_excel rows, which are keyed by the pair Codigo_pv
 * and Fk_productor. GetWPages and GetWPag build the same Entity SQL predicate from a free-text
 * term and an optional extra condition. GetWPages turns the match count into a page total, and
 * GetWPag returns one ordered page serialized in an ObjGlobal. Both methods rethrow query errors
 * to the caller. GetByIdGlobal and ExisteByIdGlobal instead take the key from a deserialized
 * entity, and GetByIdGlobal reports its failures inside ObjGlobal. GetById reads through the
 * inherited ObjectSet, while the other lookups use the lazily created db context.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;
using System.Collections.Generic;

namespace CalreNix
{
    public class Rvc_parcelas_excelRepository : Repository<Rvc_parcelas_excel>
    {
        
        public DataManager _dataManager;
        
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Rvc_parcelas_excelRepository(ObjectContext context, VariablesServicio aux) : base(context) 
        {
            // The constructor overwrites the default VariablesServicio, so the connection string
            // for db comes from aux.
            variablesConexion = aux;
        }

        private Entities _db;

        public Entities db
        {
            // The context is created from CadenaConexio on first access and then shared by all
            // later queries on this repository instance.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        
        public DataManager dataManager
        {
            // Each read returns a freshly built DataManager and also stores it in _dataManager.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { this._dataManager = value; }
        }
        public Rvc_parcelas_excel GetById(string Codigo_pv, string Fk_productor)
        {
            // Both key parts must match. SingleOrDefault returns null when no row matches and
            // throws when more than one does.
            return ObjectSet.SingleOrDefault(e => e.Codigo_pv == Codigo_pv && e.Fk_productor == Fk_productor);
        }

        
        public bool Existe(string Codigo_pv, string Fk_productor)
        {
            // Rows are matched on the same composite key as GetById, but the query runs on db
            // instead of ObjectSet.
            return db.Rvc_parcelas_excel.SingleOrDefault(e => e.Codigo_pv == Codigo_pv && e.Fk_productor == Fk_productor) != null;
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
                 // Example: with sqlWhere "12" and sqlAnd "Estado = 'A'", the predicate becomes
                 // "(it.Estado = 'A' AND (  it.Codigo_pv LIKE @filtro  ||  ...))" and @filtro is
                 // "%12%".
                 if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % on both sides, so a row matches when the term
                    // appears anywhere in any of the listed columns.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is placed directly after "it.", so it has to begin with a
                        // property name of the entity.
                        x += "(it." + sqlAnd + " AND (";
                    }
                    x += "  it.Codigo_pv LIKE @filtro";
                    x += "  ||  it.Fk_productor LIKE @filtro";
                    x += "  ||  it.Nif_productor LIKE @filtro";
                    x += "  ||  it.Nombre_productor LIKE @filtro";
                    x += "  ||  it.Codigo_ine LIKE @filtro";
                    x += "  ||  it.Nombre_municipio LIKE @filtro";
                    x += "  ||  it.Poligono LIKE @filtro";
                    x += "  ||  it.Parcela LIKE @filtro";
                    x += "  ||  it.Variedad_rvc LIKE @filtro";
                    // Numeric columns are cast to System.String so that LIKE can compare them
                    // against the text term.
                    x += "  ||  CAST( it.Año_plantacion AS System.String) LIKE @filtro";
                    x += "  ||  it.Porta_empelt LIKE @filtro";
                    x += "  ||  it.Formación LIKE @filtro";
                    x += "  ||  CAST( it.Numero_cepas AS System.String) LIKE @filtro";
                    x += "  ||  it.Tipo_riego LIKE @filtro";
                    x += "  ||  it.Titulares LIKE @filtro";
                    x += "  ||  it.Do_texto LIKE @filtro";
                    x += "  ||  it.Do_1 LIKE @filtro";
                    x += "  ||  it.Do_2 LIKE @filtro";
                    x += "  ||  it.Do_3 LIKE @filtro";
                    x += "  ||  it.Estado LIKE @filtro";
                    x += "  ||  it.Productores LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        x += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // When there is no text term, only the extra condition filters the rows,
                        // and no parameter is passed.
                        x += "(it."+sqlAnd+")";
                    }
                    else{
                        // With neither input, "1=1" makes the predicate match every row.
                        x="1=1";
                    }
                        
                }

                var V= db.Rvc_parcelas_excel.Where(x, parametros.ToArray()).Count();
                // This is ceiling division. With a page size of 20, 45 rows give 45 % 20 = 5, so
                // 45 / 20 + 1 = 3 pages; 40 rows give exactly 2 pages, and 0 rows give 0 pages.
                return (V % VariablesGlobales.TAMAÑO_PAG == 0 ? V / VariablesGlobales.TAMAÑO_PAG : (V / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception e)
            {
                 // Query errors reach the caller as exceptions and are not packed into an
                 // ObjGlobal.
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
                 // The predicate is built exactly as in GetWPages. Both column lists must stay
                 // identical, or the page total will not match the pages returned here.
                 if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        x += "(it." + sqlAnd + " AND (";
                    }
                    x += "  it.Codigo_pv LIKE @filtro";
                    x += "  ||  it.Fk_productor LIKE @filtro";
                    x += "  ||  it.Nif_productor LIKE @filtro";
                    x += "  ||  it.Nombre_productor LIKE @filtro";
                    x += "  ||  it.Codigo_ine LIKE @filtro";
                    x += "  ||  it.Nombre_municipio LIKE @filtro";
                    x += "  ||  it.Poligono LIKE @filtro";
                    x += "  ||  it.Parcela LIKE @filtro";
                    x += "  ||  it.Variedad_rvc LIKE @filtro";
                    x += "  ||  CAST( it.Año_plantacion AS System.String) LIKE @filtro";
                    x += "  ||  it.Porta_empelt LIKE @filtro";
                    x += "  ||  it.Formación LIKE @filtro";
                    x += "  ||  CAST( it.Numero_cepas AS System.String) LIKE @filtro";
                    x += "  ||  it.Tipo_riego LIKE @filtro";
                    x += "  ||  it.Titulares LIKE @filtro";
                    x += "  ||  it.Do_texto LIKE @filtro";
                    x += "  ||  it.Do_1 LIKE @filtro";
                    x += "  ||  it.Do_2 LIKE @filtro";
                    x += "  ||  it.Do_3 LIKE @filtro";
                    x += "  ||  it.Estado LIKE @filtro";
                    x += "  ||  it.Productores LIKE @filtro";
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
                // Sorting by both key columns gives every page a fixed set of rows. nPag is
                // zero-based: with a page size of 20, nPag 2 skips 40 rows and takes rows 41 to
                // 60.
                var Elementos = db.Rvc_parcelas_excel.Where(x, parametros.ToArray()).OrderBy("it.Codigo_pv, it.Fk_productor").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var aux=new ObjGlobal();
                // The page is materialized with ToList before serializing, so the query runs here.
                // A page past the end serializes an empty list.
                aux.Serializa<List<Rvc_parcelas_excel>>(Elementos.ToList());
                return aux;
            }
            catch (Exception e)
            {
                 throw e;
            }
        }

        
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<Rvc_parcelas_excel>();
           // Only the two key fields of the deserialized entity are used; the other fields are
           // ignored.
           return Existe( obj.Codigo_pv, obj.Fk_productor);
        }

        
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                var item = obj.DeSerializa<Rvc_parcelas_excel>();

                 // When no row has this key pair, aux comes back as constructed, with no payload
                 // and Estado not set here.
                 var datos= db.Rvc_parcelas_excel.FirstOrDefault(e => e.Codigo_pv == item.Codigo_pv && e.Fk_productor == item.Fk_productor);
                 if(datos!=null)
                {
                     aux.Estado= true;
                     aux.Serializa<Rvc_parcelas_excel>( datos );
                       return aux;
                }
            }
            catch (Exception e)
            {
                // Deserialization and query errors both end here. Mensaje receives the outer
                // message, then a carriage return and the inner message when there is one.
                aux.Estado= false;
                        aux.Mensaje = e.Message;
                        aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                        aux.AddException(e);
                
                 return aux;
            }
                 return aux;
        }
    }
}
