/*
 * Reads and writes the documentation-type table through two Entity Framework paths: ObjectSet from
 * the base Repository, built on the context given to the constructor, and a separate Entities
 * instance opened lazily from the connection string in variablesConexion. Seeding, GetById and
 * adding new types go through ObjectSet, while lookups, paging, existence checks and Update go
 * through db. Paged listing is a pair of calls: GetWPages counts the filtered rows and GetWPag
 * fetches one page of the same filter ordered by Codigo. The ObjGlobal methods take a serialized
 * entity carrying the key and return a serialized result with Estado and, on error, the messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.Objects;
using Globales;


namespace CalreNix
{
    /// <summary>
    /// Repository for Documentacion_tipos keyed by a short Codigo; it overrides the base paging,
    /// lookup, existence and update hooks that exchange ObjGlobal objects.
    /// </summary>
    public class Documentacion_tiposRepository : Repository<Documentacion_tipos>
    {

        /// <summary>
        /// Backing field of dataManager; the getter overwrites it on every read, so a value
        /// assigned through the setter is replaced the next time dataManager is read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field of db; it stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;
        // devuelve el primer numero libre pera introducir un tipo de documentacion
        public override object GetNumeroLibre()
        {
            // Highest Codigo in the table, or 0 when the table is empty, because FirstOrDefault
            // returns the default of short.
            var maximo= db.Documentacion_tipos.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();

            // Next code after the highest: an empty table gives 1 and a maximum of 1005 gives
            // 1006; gaps below the maximum are not reused.
            return (maximo == 0) ? (short)1 :(short) (maximo + 1);
        }
        /// <summary>
        /// Uses Any, so it answers true or false even when several rows share the code, whereas
        /// Existe goes through SingleOrDefault.
        /// </summary>
        public bool ExistsCodigo(short codigo)
        {
            return db.Documentacion_tipos.Any(x => x.Codigo == codigo);

        }


          /// <summary>
          /// Adds each fixed documentation type whose Codigo is not yet stored, codes 1 to 9 and
          /// 1001 to 1005, each with its short and long description. Rows are only added to
          /// ObjectSet here and reach the database when the caller saves that context; because each
          /// Any queries the store, unsaved additions are not seen, so a second call before saving
          /// adds the same codes again.
          /// </summary>
          public void UpdateTiposDocumentacion()
        {
            if (!ObjectSet.Any(x => x.Codigo == 3))
                NewTipoDocumentacion(3, "GEN", "General");      
            if (!ObjectSet.Any(x => x.Codigo == 1))
                NewTipoDocumentacion(1, "FTD", "Ficha Técnica descripción");        
            if (!ObjectSet.Any(x => x.Codigo == 2))
                NewTipoDocumentacion(2, "FTI", "Ficha Técnica imagen");         
            if (!ObjectSet.Any(x => x.Codigo == 4))
               NewTipoDocumentacion(4, "CLI", "Clientes");
            if (!ObjectSet.Any(x => x.Codigo == 5))
                NewTipoDocumentacion(5, "ART", "Artículos");
            if (!ObjectSet.Any(x => x.Codigo == 6))
                NewTipoDocumentacion(6, "INC", "Acciones");
            if (!ObjectSet.Any(x => x.Codigo == 7))
               NewTipoDocumentacion(7, "PRV", "Presupuestos venta");
            if (!ObjectSet.Any(x => x.Codigo == 8))
                NewTipoDocumentacion(8, "EXP", "Expedientes");
            if (!ObjectSet.Any(x => x.Codigo == 9))
                NewTipoDocumentacion(9, "FTN", "Ficha Técnica imagen NP");      
            if (!ObjectSet.Any(x => x.Codigo == 1001))
                NewTipoDocumentacion(1001, "CC", "Contratos compra");       
            if (!ObjectSet.Any(x => x.Codigo == 1002))
                NewTipoDocumentacion(1002, "PC", "Pedidos compra");
            if (!ObjectSet.Any(x => x.Codigo == 1003))
                NewTipoDocumentacion(1003, "AC", "Albaranes compra");       
            if (!ObjectSet.Any(x => x.Codigo == 1004))
                NewTipoDocumentacion(1004, "FC", "Facturas compra");    
            if (!ObjectSet.Any(x => x.Codigo == 1005))
                NewTipoDocumentacion(1005, "FTC", "Componentes Ficha Tecnica");

        }


        /// <summary>
        /// Añade un nuevo tipo de documentacion
        /// </summary>
        /// <returns></returns>
        public void NewTipoDocumentacion(short codigo, string descCorta, string descripcion)
        {
            // Only the three given fields are set; every other column keeps its default.
            Documentacion_tipos tipoDoc = new Documentacion_tipos
            {
                Codigo = codigo,
                Descripcion = descripcion,
                Desc_corta = descCorta
            };
            // Marks the object as added in the base context; nothing is saved here, so the row is
            // stored only when SaveChanges is called on that context.
            ObjectSet.AddObject(tipoDoc);
        }
        /// <summary>
        /// Connection settings; the constructor replaces this initial instance with its argument,
        /// and db and dataManager both read from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// context feeds the base Repository and its ObjectSet, while aux is kept for db and
        /// dataManager, so the class works with two separate object contexts.
        /// </summary>
        public Documentacion_tiposRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                // Opens Entities on the first read and reuses it afterwards; assigning through the
                // setter replaces it, and assigning null makes the next read open a new one.
                return _db ?? (_db = new Entities(this.variablesConexion.CadenaConexio));
            }

            set
            {
                _db = value;
            }
        }
        /// Con estos datos inicializamos la clase
        public DataManager dataManager
        {
            get
            {
                // Builds a new DataManager from variablesConexion on every read.
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        /// <summary>
        ///obtiene un tipo por su id 
        /// </summary>
        /// <param name="Codigo"></param>
        /// <returns></returns>
        public Documentacion_tipos GetById(short Codigo)
        {
            // Reads through ObjectSet, so the entity belongs to the base context and not to db;
            // SingleOrDefault throws if more than one row has the code.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);


        }

     

        /// comprueba si un tipo existe por su id
        /// </summary>
        /// <param name="Codigo"></param>
        /// <returns></returns>
        public bool  Existe(short Codigo)
        {
            // A missing row gives false, one row gives true, and more than one matching row throws
            // instead of returning.
            return (db.Documentacion_tipos.SingleOrDefault(e => e.Codigo == Codigo) == null) ? false : true;
        }
         public  Documentacion_tipos GetByIdIncludes(short Codigo)
        {
            // Loads the type together with its Documentacions, cartera_vencimientos and
            // Documentacions1 collections in one query, or null when the code is absent.
            return db.Documentacion_tipos.Include("Documentacions").Include("cartera_vencimientos").Include("Documentacions1").SingleOrDefault(e => e.Codigo == Codigo);

            
        }
           /// <summary>
           /// Only Codigo of the deserialized object is used as the key; the type is loaded with
           /// the same three collections as GetByIdIncludes.
           /// </summary>
           public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            
            try
            {
                Documentacion_tipos auxObj = obj.DeSerializa<Documentacion_tipos>();
                /// obtenemos el tipo con los datos que le pasamos 
                var datoTipo = db.Documentacion_tipos.Include("Documentacions").Include("cartera_vencimientos").Include("Documentacions1").SingleOrDefault(e => e.Codigo == auxObj.Codigo);

                // On not-found the fresh ObjGlobal comes back without Estado set to true and with
                // no entity serialized; that is the only difference from success.
                if (datoTipo != null)
                {

                    aux.Estado = true;
                    aux.Serializa<Documentacion_tipos>(datoTipo);
                    return aux;
                }
                else
                {
                    return aux;

                }
            }
            catch (Exception ex)
            {
                // generamos el error 
                aux.Estado = false;
                aux.Mensaje = ex.Message;

                // Appends the inner exception message after a carriage return: outer 'A' with
                // inner 'B' gives 'A\rB', and without an inner exception the message stays 'A'.
                aux.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                //ademas metemos todo el error 
                aux.AddException(ex);
                return aux;
            }
        } 
        // obtiene el numero de paginas 
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                List<ObjectParameter> parametros = new List<ObjectParameter>();
                // filtramos los datos 
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The filter text goes in as the Entity SQL parameter @filtro wrapped in %, so
                    // each LIKE matches it anywhere in the field; sqlAnd, by contrast, is inserted
                    // into the query text as written, prefixed with the alias it.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With both inputs, e.g. sqlWhere 'ab' and sqlAnd 'Codigo > 2', the string
                        // becomes (it.Codigo > 2 AND ( CAST(it.Codigo AS System.String) LIKE
                        // @filtro || it.Descripcion LIKE @filtro || it.Desc_corta LIKE @filtro)),
                        // where || is the Entity SQL OR.
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    // Codigo is cast to text so a filter of '10' also matches codes 100, 1001 or
                    // 1010.
                    sql += "  CAST( it.Codigo AS System.String) LIKE @filtro";


                    sql += "  ||  it.Descripcion LIKE @filtro";
                    sql += "  ||  it.Desc_corta LIKE @filtro";
                    // cerramos parentesis 
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "))";
                    }
                }
                else
                {
                    // Without filter text, sqlAnd alone becomes the condition in parentheses; with
                    // neither, the condition is 1=1, which matches every row and keeps the Where
                    // string non-empty.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // la sql esta vacia no hace falta el where 
                        sql = "1=1";
                    }

                }
                // hacemos la consulta 
                var datos = db.Documentacion_tipos.Where(sql, parametros.ToArray());
                // Count runs on the database; the page count that follows rounds up, so with a
                // page size of 10, 25 rows give 3 pages, 20 give 2 and 0 give 0.
                int ndatos = datos.Count();
                // comprobamos las paginas 
                return (ndatos % VariablesGlobales.TAMAÑO_PAG == 0) ? ndatos / VariablesGlobales.TAMAÑO_PAG : (ndatos / VariablesGlobales.TAMAÑO_PAG) + 1;

                /// devolvemos el numero de paginas 
            }
            catch (Exception ex)
            {
                // Exceptions go to the caller instead of being returned inside an ObjGlobal as the
                // lookup methods do.
                throw ex;
            }
        }
        /// <summary>
        /// obtiene los datos de la pagina nPag
        /// </summary>
        /// <param name="nPag"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                List<ObjectParameter> parametros = new List<ObjectParameter>();
                // filtramos los datos 
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    sql += "  CAST( it.Codigo AS System.String) LIKE @filtro";


                    sql += "  ||  it.Descripcion LIKE @filtro";
                    sql += "  ||  it.Desc_corta LIKE @filtro";
                    // cerramos parentesis 
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // la sql esta vacia no hace falta el where 
                        sql = "1=1";
                    }

                }
                // hacemos la consulta 
                IQueryable<Documentacion_tipos> datosaux;
                // Pages are zero-based and ordered by Codigo so consecutive pages do not overlap:
                // with a page size of 10, nPag 0 returns rows 1 to 10, nPag 2 skips 20 and returns
                // rows 21 to 30, the last page may be shorter and pages past the end are empty.
                datosaux = db.Documentacion_tipos.Where(sql, parametros.ToArray()).OrderBy("it.Codigo").Skip((VariablesGlobales.TAMAÑO_PAG * nPag)).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux = new ObjGlobal();      

                // The page list is serialized into a new ObjGlobal whose Estado is not set here.
                aux.Serializa<List<Documentacion_tipos>>(datosaux.ToList());

                return aux;

                /// devolvemos los datos 
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Comprueba si existe el tipo con ese id 
        /// </summary>
        /// <returns></returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // obtenemos el tipo 
            var datoTipo = aux.DeSerializa<Documentacion_tipos>();
            // Only Codigo of the deserialized type is used; errors from deserializing or from
            // Existe are not caught here.
            return Existe(datoTipo.Codigo);
        }
        /// <summary>
        /// Same contract as GetByIdIncludesGlobal but without related collections, and
        /// FirstOrDefault returns a row instead of throwing when several share the code.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {
                /// obtenemos el tipo
                var objAux = obj.DeSerializa<Documentacion_tipos>();
                var objTipo = db.Documentacion_tipos.FirstOrDefault(e => e.Codigo == objAux.Codigo);
                // ponemos los Gets en el relation y si no se carga el objeto no lo mete en el global 
                if (objTipo != null)
                {

                    aux.Estado = true;
                    aux.Serializa<Documentacion_tipos>(objTipo);
                    return aux;
                }
                else
                {
                    return aux;

                }
            }
            catch (Exception ex)
            {
                // generamos el error 
                aux.Estado = false;
                aux.Mensaje = ex.Message;

                aux.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                //ademas metemos todo el error 
                aux.AddException(ex);
                return aux;
            }

        }
        // metodo para actualizar la informacion del tipo de documentacion
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Documentacion_tipos tipo = aux.DeSerializa<Documentacion_tipos>();
            // Hands the deserialized entity to the typed overload, which saves and builds the
            // response.
            return Update(tipo);
        }
        /// <summary>
        /// ApplyChanges merges the state carried by obj into db and SaveChanges writes it at once;
        /// the same object is serialized back on success and on failure, so the caller receives its
        /// data either way.
        /// </summary>
        public ObjGlobal Update(Documentacion_tipos obj)
        {

            ObjGlobal resp = new ObjGlobal();
            // se procede a asignar los valores a la BD de datos
            try
            {

                db.Documentacion_tipos.ApplyChanges(obj);
                db.SaveChanges();
                resp.Estado = true;
                resp.Mensaje = "Actualizado correctamente";
                resp.Serializa<Documentacion_tipos>(obj);
                return resp;
            }
            catch (Exception ex)
            {
                resp.Estado = false;
                resp.Mensaje = ex.Message;
                // This adds the outer message a second time: 'A' with inner 'B' ends as 'AA\rB',
                // and without an inner exception as 'AA'.
                resp.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                resp.AddException(ex);
                resp.Serializa<Documentacion_tipos>(obj);
                return resp;
            }

        }
       
    }
}
