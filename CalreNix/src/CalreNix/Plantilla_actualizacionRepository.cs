/*
 * Repository for Plantilla_actualizacion rows that serves key lookups, existence checks, paged
 * text searches, next-code requests and updates, mostly exchanging data wrapped in ObjGlobal.
 * Reads and writes go through a lazily created Entities context built from the connection string
 * in variablesConexion. GetById alone queries the ObjectSet supplied by the base Repository over
 * the context passed to the constructor. GetWPages and GetWPag build the same Entity SQL filter,
 * so a page count matches the pages it describes when both get the same sqlWhere and sqlAnd.
 * GetByIdGlobal and Update report failures inside ObjGlobal, while the paging methods rethrow.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using Globales;
using static Globales.VariablesGlobales;

namespace CalreNix
{
    public class Plantilla_actualizacionRepository : Repository<Plantilla_actualizacion>
    
    {
        public DataManager _dataManager;
        /// <summary>
        /// Each read builds a new DataManager from the current variablesConexion and overwrites
        /// _dataManager, so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        private Entities _db;
        /// <summary>
        /// Holds the connection settings; the constructor replaces this default instance with the
        /// one passed in, and db reads CadenaConexio from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Plantilla_actualizacionRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux):base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Created on first access and then reused for the life of the repository, so every query
        /// and SaveChanges below share one context and its tracked entities; assigning a context
        /// through the setter makes all these methods use it instead.
        /// </summary>
        public Entities db
        {
            get 
            {
                if(_db==null)
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
                else
                {
                    return _db;
                }
                
            }
            set { _db = value; }
        }
		/// <summary>
		/// Queries the base class ObjectSet, not db, so the returned entity is tracked by the
		/// constructor's context; SingleOrDefault returns null when no row matches and throws if
		/// more than one does.
		/// </summary>
		public Plantilla_actualizacion GetById(short Codigo)
        {
            return ObjectSet.Where(e => e.Codigo == Codigo).SingleOrDefault(); 
        }
        /// <summary>
        /// Loads the matching row from db and tests it for null; more than one row with the same
        /// Codigo makes SingleOrDefault throw.
        /// </summary>
        public bool Existe(short Codigo)
        {
            return db.Plantilla_actualizacion.Where(e => e.Codigo == Codigo).SingleOrDefault() != null; 
        }
  
		/// <summary>
		/// Counts the rows that pass the filter and rounds up to whole pages of TAMAÑO_PAG; if
		/// TAMAÑO_PAG were 20, 45 rows give 45/20 = 2 with remainder 5, so 3 pages, while 40 rows
		/// give exactly 2 and 0 rows give 0.
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string aux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text becomes a single Entity SQL parameter wrapped in % so each
                    // LIKE below matches it anywhere inside the column; numeric columns are cast
                    // to strings so they can be matched the same way.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is inserted as raw Entity SQL after the it. alias, so it must
                        // start with a property name of the entity; with both inputs the result
                        // has the shape (it.<sqlAnd> AND (<search terms>)), and the closing
                        // parentheses are added after the last term.
                        aux += "(it." + sqlAnd + " AND (";
                    }

                    // The terms are joined with ||, the Entity SQL OR, so a row passes if any
                    // listed column contains the text.
                    aux += "  CAST( it.Codigo AS System.String) LIKE @busqueda" ;
                    aux += "  ||  it.Desc_corta LIKE @busqueda" ;
                    aux += "  ||  it.Descripcion LIKE @busqueda" ;
                    aux += "  ||  it.Columna_serie LIKE @busqueda" ;
                    aux += "  ||  it.Columna_documento LIKE @busqueda" ;
                    aux += "  ||  it.Serie_defecto LIKE @busqueda" ;
                    aux += "  ||  CAST( it.Formateo_num_documento AS System.String) LIKE @busqueda" ;
                    aux += "  ||  it.Ruta_archivo LIKE @busqueda" ;
                    aux += "  ||  CAST( it.Numero_fila_desde AS System.String) LIKE @busqueda" ;
                    aux += "  ||  CAST( it.Num_filas_fin_archivo AS System.String) LIKE @busqueda" ;
                    aux += "  ||  it.Fk_tipo_seccion LIKE @busqueda" ;
                    aux += "  ||  it.Columna_articulo LIKE @busqueda" ;
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux+="))";
                    }
                }
                else if(!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    aux += "(it." + sqlAnd + ")";
                }
                else
                {
                    // An always-true predicate keeps Where valid when neither search text nor
                    // extra condition is given, so every row counts.
                    aux = "1=1";
                }
                // ObjectQuery.Where takes the Entity SQL string, in which it names the current
                // row, and binds @busqueda from parametros; the empty array is passed when there
                // is no search text.
                var nCount = db.Plantilla_actualizacion
                .Where(aux, parametros)
                .Count();
                return (nCount % VariablesGlobales.TAMAÑO_PAG == 0) ? nCount / VariablesGlobales.TAMAÑO_PAG : (nCount / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// Returns one zero-based page of the rows matching the same filter as GetWPages,
		/// serialized as a list into a new ObjGlobal.
		/// </summary>
		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string aux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += "(it." + sqlAnd + " AND (";
                    }

                    aux += "  CAST( it.Codigo AS System.String) LIKE @busqueda" ;
                    aux += "  ||  it.Desc_corta LIKE @busqueda" ;
                    aux += "  ||  it.Descripcion LIKE @busqueda" ;
                    aux += "  ||  it.Columna_serie LIKE @busqueda" ;
                    aux += "  ||  it.Columna_documento LIKE @busqueda" ;
                    aux += "  ||  it.Serie_defecto LIKE @busqueda" ;
                    aux += "  ||  CAST( it.Formateo_num_documento AS System.String) LIKE @busqueda" ;
                    aux += "  ||  it.Ruta_archivo LIKE @busqueda" ;
                    aux += "  ||  CAST( it.Numero_fila_desde AS System.String) LIKE @busqueda" ;
                    aux += "  ||  CAST( it.Num_filas_fin_archivo AS System.String) LIKE @busqueda" ;
                    aux += "  ||  it.Fk_tipo_seccion LIKE @busqueda" ;
                    aux += "  ||  it.Columna_articulo LIKE @busqueda" ;
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    aux += "(it." + sqlAnd + ")";
                }
                else
                {
                    aux = "1=1";
                }

                // Ordering by Codigo is needed before Skip in Entity Framework and fixes the page
                // boundaries; page nPag skips TAMAÑO_PAG * nPag rows, so page 0 starts at the
                // first row and a page past the end is empty.
                var query = db.Plantilla_actualizacion
                .Where(aux, parametros)
                .OrderBy(it => it.Codigo)
                .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                .Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux1 = new ObjGlobal();
                aux1.Serializa(query.ToList());
                return aux1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Only the Codigo of the deserialized entity is used for the check.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Plantilla_actualizacion obj = aux.DeSerializa<Plantilla_actualizacion>();
            return this.Existe(obj.Codigo);
        }
        /// <summary>
        /// The payload here is the bare short key, not an entity; the row is loaded with its
        /// Tipos_secciones and Plantilla_actualizacion_parametro relations, and a missing row
        /// reaches the ObjGlobal constructor as null.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            short auxObj = obj.DeSerializa<short>();

             return new ObjGlobal(db.Plantilla_actualizacion.Include("Tipos_secciones").Include("Plantilla_actualizacion_parametro").Where(e => e.Codigo == auxObj).SingleOrDefault());
        }
        /// <summary>
        /// Deserializes an entity only to read its Codigo; when no row matches, the new ObjGlobal
        /// is returned without Estado being set here, and an exception becomes Estado false with
        /// its message and any inner message joined by a carriage return.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Plantilla_actualizacion Plantilla_actualizacion = obj.DeSerializa<Plantilla_actualizacion>();
                Plantilla_actualizacion Plantilla_actualizacionR = db.Plantilla_actualizacion.FirstOrDefault(e => e.Codigo == Plantilla_actualizacion.Codigo);

                if (Plantilla_actualizacionR != null)
                {
                    aux.Estado = true;
                    aux.Serializa(Plantilla_actualizacionR);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }

        /// <summary>
        /// Returns one more than the highest Codigo as a boxed short: with codes 1, 2 and 5 the
        /// result is 6, and an empty table makes FirstOrDefault give 0, so the result is 1.
        /// </summary>
        public override object GetNumeroLibre()
        {
            short NumLibre = db.Plantilla_actualizacion.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            if (NumLibre == 0)
            {
                return (short)1;
            }
            else
            {
                return (short)(NumLibre + 1);
            }
        }
        
		public override ObjGlobal Update(ObjGlobal aux)
        {
            Plantilla_actualizacion obj = aux.DeSerializa<Plantilla_actualizacion>();
            return Update(obj);
        }
        /// <summary>
        /// ApplyChanges puts obj into the db context with the change state it carries so
        /// SaveChanges persists it; obj is serialized back on success and on failure alike, so the
        /// caller always receives the data that was sent.
        /// </summary>
        public ObjGlobal Update(Plantilla_actualizacion obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                db.Plantilla_actualizacion.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
		        aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                aux.Serializa(obj);
                return aux;
            }
        }
	}

}
