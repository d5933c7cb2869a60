/*
 * Provides data access for Plantilla_conversion templates and their Plantilla_conversion_linea
 * lines. It covers the next free code, key lookups with or without eager loading of the two child
 * collections, paged text search over Codigo and Descripcion, and an update that saves a detached
 * object graph. Queries share db, an Entities context created lazily from
 * variablesConexion.CadenaConexio, except GetById, which uses the inherited ObjectSet. The Global
 * overrides unwrap a serialized Plantilla_conversion from Globales.ObjGlobal and report results
 * the same way, with Estado, Mensaje and any exception filled in on failure.
 */
using System.Data.Objects;
using System.Linq;
using System;
using System.Collections.Generic;

namespace CalreNix
{

    #region MAIN CLASS

    /// <summary>
    /// Sets variablesConexion in the constructor before db or dataManager is first read, so both
    /// pick up the caller's connection string.
    /// </summary>
    public class Plantilla_conversionRepository : Repository<Plantilla_conversion>
    {


        public DataManager _dataManager;
        private Entities _db;

        /// <summary>
        /// Takes the highest existing Codigo and adds one, so with codes 1, 2 and 7 the result is
        /// 8. An empty table makes FirstOrDefault return 0, which gives 1. The result is boxed as
        /// object to fit the base signature.
        /// </summary>
        public override object GetNumeroLibre()
        {
            int numero = db.Plantilla_conversion.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return numero == 0 ? 1 : numero + 1;
        }

        /// <summary>
        /// Returns the lines whose Fk_plantilla equals the given template code, or an empty list if
        /// there are none.
        /// </summary>
        public List<Plantilla_conversion_linea> ObtenerLineas(int código)
        {
            List<Plantilla_conversion_linea> test = new List<Plantilla_conversion_linea>();
            // The query result replaces the list created on the line above.
            test = db.Plantilla_conversion_linea.Where(x => x.Fk_plantilla == código).ToList();
           
            return test;

 
        }

        #region SET B.DATOS metodos genericos
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();



        public Plantilla_conversionRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context) { variablesConexion = aux; }

        #region Get ModelADONET and DataManagerWeb

        /// <summary>
        /// The context is cached in _db on first use and shared by every query in this repository
        /// until the setter replaces it.
        /// </summary>
        public Entities db
        { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { _db = value; } }

        /// <summary>
        /// Builds a fresh DataManager on every read and overwrites _dataManager with it.
        /// </summary>
        public DataManager dataManager
        { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }
        #endregion
        /// <summary>
        /// Reads through the inherited ObjectSet, not db, and returns null when no template has
        /// this code.
        /// </summary>
        public Plantilla_conversion GetById(Int32 Codigo)
        {

            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);

        }

        public bool Existe(Int32 Codigo)
        {

            // SingleOrDefault throws if the code is duplicated, so this also relies on Codigo
            // being unique.
            return db.Plantilla_conversion.SingleOrDefault(e => e.Codigo == Codigo) != null;

        }
        
        /// <summary>
        /// Eagerly loads both Plantilla_conversion_linea and Plantillas_excel_lineas so the
        /// template and its two child collections arrive in one query.
        /// </summary>
        public Plantilla_conversion GetByIdIncludes(Int32 Codigo)
        {
            return db.Plantilla_conversion.Include("Plantilla_conversion_linea").Include("Plantillas_excel_lineas").SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Same eager load as GetByIdIncludes, but the key comes from a serialized template, and
        /// the result or error is wrapped in ObjGlobal. When nothing is found, the wrapper is
        /// returned without a payload and Estado is not set to true.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objRetorno = new Globales.ObjGlobal();
            try
            {
                Plantilla_conversion auxObj = obj.DeSerializa<Plantilla_conversion>();
                //Inicio mantener lógica de negocio 
                Plantilla_conversion objBBDD = db.Plantilla_conversion.Include("Plantilla_conversion_linea").Include("Plantillas_excel_lineas").SingleOrDefault(e => e.Codigo == auxObj.Codigo);
                //Fin lógica de negocio   

                if (objBBDD != null)
                {
                    //Añadimos el estado correcto
                    objRetorno.Estado = true;
                    objRetorno.Serializa(objBBDD);
                    return objRetorno;
                }
            }
            catch (Exception ex)
            {
                objRetorno.Estado = false;
                objRetorno.Mensaje = ex.Message;
                // Adds the inner exception text after a carriage return when there is one.
                objRetorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRetorno.AddException(ex);
                return objRetorno;
            }

            return objRetorno;
        }

        /// <summary>
        /// Counts pages for the filter GetWPag uses, searching only Codigo (cast to string) and
        /// Descripcion. sqlAnd, when given, is prefixed with "it." and combined with AND.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string queryWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Surrounding the term with % makes LIKE match it anywhere in the column.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Opens two parentheses so the OR chain stays inside the AND; they are
                        // closed after the search columns.
                        queryWhere += @"(it." + sqlAnd + @" AND (";
                    }
                    queryWhere += @"  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  it.Descripcion LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"(it." + sqlAnd + @")";
                    }
                    else
                    {
                        // 1=1 matches every row when neither argument is given.
                        queryWhere = @"1=1";
                    }
                }
                int numeroRegistros = db.Plantilla_conversion.Where(queryWhere, parametros).Count();

                // Ceiling division: with a page size of 10, 25 rows give 2 + 1 = 3 pages and 30
                // rows give exactly 3.
                return numeroRegistros % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? numeroRegistros / Globales.VariablesGlobales.TAMAÑO_PAG : (numeroRegistros / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns page nPag, counting from 0, ordered by Codigo so consecutive pages neither
        /// overlap nor skip rows.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string queryWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"(it." + sqlAnd + @" AND (";
                    }
                    queryWhere += @"  CAST( it.Codigo AS System.String) LIKE @busqueda";
                    queryWhere += @"  ||  it.Descripcion LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += @"(it." + sqlAnd + @")";
                    }
                    else
                    {
                        queryWhere = @"1=1";
                    }
                }
                // Skip uses TAMAÑO_PAG × nPag, so page 1 starts at row TAMAÑO_PAG.
                IQueryable<Plantilla_conversion> qPlantilla_conversion = db.Plantilla_conversion.Where(queryWhere, parametros).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                Globales.ObjGlobal obj = new Globales.ObjGlobal();
                obj.Serializa(qPlantilla_conversion.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region GENERICO GLOBAL

        //NUEVOS METODOS POST REFACTORY - SERIA LOS CON PARAMETROS GLOBALES

        /// <summary>
        /// metodo que recibe el objeto de si mismo serializado
        /// </summary>
        /// <param name="aux"></param>
        /// <returns></returns>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Plantilla_conversion auxPlantilla_conversion = aux.DeSerializa<Plantilla_conversion>();
            // Existence is decided by Codigo alone; other fields of the serialized template are
            // ignored.
            return Existe(auxPlantilla_conversion.Codigo);
        }

       

        /// <summary>
        /// Maestros GetByIdGlobal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objRetorno = new Globales.ObjGlobal();
            try
            {
                Plantilla_conversion aux = obj.DeSerializa<Plantilla_conversion>();
                //Inicio mantener lógica de negocio 
                Plantilla_conversion objBBDD = db.Plantilla_conversion.FirstOrDefault(e => e.Codigo == aux.Codigo);
                //Fin lógica de negocio   

                if (objBBDD != null)
                {
                    //Añadimos el estado correcto
                    objRetorno.Estado = true;
                    objRetorno.Serializa(objBBDD);
                    return objRetorno;
                }
            }
            catch (Exception ex)
            {
                objRetorno.Estado = false;
                objRetorno.Mensaje = ex.Message;
                objRetorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRetorno.AddException(ex);
                return objRetorno;
            }

            return objRetorno;
        }

        #endregion

        #region UPDATE
        /// <summary>
        /// Deserializes the template and delegates to the typed overload, so both share the same
        /// save and error handling.
        /// </summary>
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Plantilla_conversion auxPlantilla_conversion = aux.DeSerializa<Plantilla_conversion>();
            return Update(auxPlantilla_conversion);
        }
        /// <summary>
        /// ApplyChanges attaches the template graph to db and applies the change state each object
        /// carries, then SaveChanges writes it in one call. On success the same object is returned
        /// serialized with Estado true. On failure the exception is attached and the unsaved object
        /// is serialized back so the caller still has its data.
        /// </summary>
        public Globales.ObjGlobal Update(Plantilla_conversion obj)
        {
            Globales.ObjGlobal objRetorno = new Globales.ObjGlobal();
            try
            {
                // Changes are taken from the object's own tracking state, so an object whose state
                // was never marked changed is not written.
                db.Plantilla_conversion.ApplyChanges(obj);
                
                db.SaveChanges();
                objRetorno.Estado = true;
                objRetorno.Mensaje = "Actualizado correctamente";
                objRetorno.Serializa(obj);
                return objRetorno;
            }
            catch (Exception ex)
            {
                objRetorno.Estado = false;
                objRetorno.Mensaje = ex.Message;
                objRetorno.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                objRetorno.AddException(ex);
                objRetorno.Serializa(obj);
                return objRetorno;
            }
        }



        #endregion
    }
    #endregion


}
