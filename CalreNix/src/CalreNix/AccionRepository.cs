using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Repository for Accion. It works with two separate contexts. ObjectSet is built by the base
    /// class from the constructor's context and is used only by GetById. Every other member uses
    /// db, which this class creates itself from the connection string in variablesConexion.
    /// </summary>
    public class AccionRepository : Repository<Accion>
    {
        public DataManager _dataManager = null;

        private Entities _db = null;

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context is used only by the base class to build ObjectSet. Assigning aux here means
        /// db, which is built later, uses this connection string and not the default
        /// VariablesServicio.
        /// </summary>
        public AccionRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        #region Core

        /// <summary>
        /// Permite obtener el objeto de conexión con la base de datos EF
        /// </summary>
        public Entities db
        {
            // The context is built on the first read and reused after that. The setter replaces
            // it. Setting it to null makes the next read build a fresh context.
            get
            {
                if (this._db != null)
                {
                    return this._db;
                }
                return this._db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                this._db = value;
            }
        }

        public DataManager dataManager
        {
            // Every read builds a new DataManager from variablesConexion. A value assigned through
            // the setter is replaced on the next read, and no two reads get the same instance.
            get
            {
                return this._dataManager = new DataManager(variablesConexion);
            }
            set
            {
                this._dataManager = value;
            }
        }
        #endregion

        #region procedimientos y funciones auxiliares específicos de este repositorio
        /// <summary>
        /// Devuelve el objeto del tipo Accion según su llave primaria
        /// </summary>
        /// <param name="Id">Id de tipo long</param>
        /// <returns>objeto del tipo Accion</returns>
        public Accion GetById(long Id)
        {
            // This goes through the constructor's context, not db. It returns null when no row
            // matches and throws when more than one row does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Devuelve "true" si la key concreta existe en la base de datos
        /// </summary>
        /// <returns>bool</returns>
        public bool Existe(long Id)
        {
            // This queries db. An Accion passed to the base Add but not yet saved on the
            // constructor's context is not found here.
            return db.Accions.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Devuelve el numero de paginas
        /// </summary>
        /// <param name="sqlWhere">Texto a buscar en cualquier campo</param>
        /// <param name="sqlAnd">Clausula and del Sql para filtrar la consulta antes de buscar con Sql Where</param>
        /// <returns>Número de páginas</returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // This filter must stay the same as the one in GetWPag, or the page count will not
            // match the pages actually served.
            string sqlWhereEntity = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                /////////////////////// Filtrado
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text is passed as a parameter wrapped in %, so a row matches when
                    // any listed field contains it. Whitespace-only text counts as no search.
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is pasted into the Entity SQL text as written, after "it.". It
                        // must start with an Accion property name and be a complete condition on
                        // its own. The parentheses keep the OR chain grouped under the AND: "(it.X
                        // AND ( a || b ... ))".
                        sqlWhereEntity += "(it." + sqlAnd + " AND (";
                    }

                    // Numeric columns are cast to System.String so LIKE can match them against the
                    // text pattern. "||" is OR in Entity SQL.
                    sqlWhereEntity += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Descripcion LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Desc_corta LIKE @filtro";
                    sqlWhereEntity += "  ||  CAST( it.Fk_expediente_seccion_habitual AS System.String) LIKE @filtro";
                    sqlWhereEntity += "  ||  CAST( it.Orden AS System.String) LIKE @filtro";
                    sqlWhereEntity += "  ||  CAST( it.Fk_expediente_tareas_generales AS System.String) LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Respuesta_si LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Respuesta_no LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Respuesta_na LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Info_valoracion LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Info_tipificacion LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Info_accion_correctora LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Info_analisis_desviacion LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // This closes both parentheses opened above. It is added only when they
                        // were opened.
                        sqlWhereEntity += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlWhereEntity += "(it." + sqlAnd + ")";
                }
                else
                {
                    // Where needs a non-empty predicate. With no search and no extra clause, this
                    // always-true condition returns every row.
                    sqlWhereEntity = "1=1";
                }
                ///////////////////// Filtrado

                int count_result = db.Accions.Where(sqlWhereEntity, parametros).Count();
                // The count is rounded up to whole pages. With a page size of 20, 40 rows give 2
                // pages, 41 rows give 3, and 0 rows give 0. A page size of zero throws
                // DivideByZeroException.
                return (count_result % VariablesGlobales.TAMAÑO_PAG == 0 ? count_result / VariablesGlobales.TAMAÑO_PAG : (count_result / VariablesGlobales.TAMAÑO_PAG) + 1);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Devuelve la página seleccionada 
        /// </summary>
        /// <param name="nPag">Número de página a consultar</param>
        /// <param name="sqlWhere">Sql Where para filtrar desde la tabla de resultado</param>
        /// <param name="sqlAnd">Clausula and del Sql para filtrar la consulta antes de buscar con Sql Where</param>
        /// <returns>ObjGlobal con la lista de Accion serializada</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // nPag is zero-based: page 0 skips nothing, and page 2 skips 2 × TAMAÑO_PAG rows. Rows
            // are ordered by Id before Skip and Take, which LINQ to Entities needs for Skip and
            // which keeps page contents stable between calls.
            string sqlWhereEntity = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                /////////////////////// Filtrado
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereEntity += "(it." + sqlAnd + " AND (";
                    }

                    sqlWhereEntity += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Descripcion LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Desc_corta LIKE @filtro";
                    sqlWhereEntity += "  ||  CAST( it.Fk_expediente_seccion_habitual AS System.String) LIKE @filtro";
                    sqlWhereEntity += "  ||  CAST( it.Orden AS System.String) LIKE @filtro";
                    sqlWhereEntity += "  ||  CAST( it.Fk_expediente_tareas_generales AS System.String) LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Respuesta_si LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Respuesta_no LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Respuesta_na LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Info_valoracion LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Info_tipificacion LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Info_accion_correctora LIKE @filtro";
                    sqlWhereEntity += "  ||  it.Info_analisis_desviacion LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereEntity += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlWhereEntity += "(it." + sqlAnd + ")";
                }
                else
                {
                    sqlWhereEntity = "1=1";
                }
                ///////////////////// Filtrado

                var query = db.Accions.Where(sqlWhereEntity, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal oG = new ObjGlobal();
                // ToList runs the query here. A page past the last one serializes an empty list.
                oG.Serializa(query.ToList());
                return oG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Devuelve "true" si la key concreta existe en la base de datos
        /// </summary>
        /// <param name="aux">ObjGlobal con la Accion serializado</param>
        /// <returns>bool</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized Accion is used. Its other fields are ignored.
            Accion Accion = aux.DeSerializa<Accion>();
            return Existe(Accion.Id);
        }
        /// <summary>
        /// Devuelve la Accion según el Id de la Accion serializada en el ObjGlobal
        /// </summary>
        /// <param name="obj">Accion serializada en "obj" </param>
        /// <returns> Objeto del tipo ObjGlobal con el Accion devuelto serializado en "obj", en caso de error en "Mensaje" , "Estado True/False"  </returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // There are three outcomes. If the row is found, Estado is true and the entity is
            // serialized. If it is not found, Estado is never set and nothing is serialized. On
            // any failure, including deserialization, Estado is false and Mensaje carries the
            // error.
            ObjGlobal global = new ObjGlobal();
            try
            {

                //Buscamos el objeto
                Accion Accion = obj.DeSerializa<Accion>();
                var datoOriginal = db.Accions.FirstOrDefault(e => e.Id == Accion.Id);
                if (datoOriginal != null)
                {
                    global.Estado = true;
                    global.Serializa(datoOriginal);

                    return global;
                }
            }
            catch (Exception e)
            {
                global.Estado = false;
                global.Mensaje = e.Message;
                // The inner exception's message is appended after "\r" when present, so a wrapped
                // database error is reported too.
                global.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : String.Empty;
                global.AddException(e);
                return global;
            }
            return global;
        }

        /// <summary>
        /// Actualiza la Accion con el ObjGlobal serializado 
        /// </summary>
        /// <param name="aux">Accion serializada en "obj" </param>
        /// <returns> Objeto del tipo ObjGlobal con el Accion devuelto serializado en "obj", en caso de error en "Mensaje" , "Estado True/False"  </returns>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            //Buscamos el objeto a actualizar
            Accion Accion = aux.DeSerializa<Accion>();
            // There is no try here. A failure in DeSerializa reaches the caller as an exception,
            // while failures inside the overload below come back in the ObjGlobal.
            return Update(Accion);
        }

        /// <summary>
        /// Actualiza la Accion  según el objeto del tipo Accion serializado 
        /// </summary>
        /// <param name="obj">Accion serializado en "obj" </param>
        /// <returns> Objeto del tipo ObjGlobal con el Accion devuelto serializado en "obj", en caso de error en "Mensaje" , "Estado True/False"  </returns>
        public ObjGlobal Update(Accion obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges decides whether to insert, update or delete from the entity's own
                // change-tracking state, so obj must carry that state. Nothing reaches the
                // database until SaveChanges.
                db.Accions.ApplyChanges(obj);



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
                aux.Mensaje += e.InnerException != null ? (e.Message + "\r" + e.InnerException.Message) : e.Message;
                aux.AddException(e);
                // On failure obj is still serialized, so the caller gets back what it sent along
                // with the error.
                aux.Serializa(obj);
                return aux;
            }

        }

        /// <summary>
        /// Unlike GetByIdGlobal, obj must carry a bare long id, not an Accion. Accion_opciones is
        /// loaded in the same query. When no row matches, null is passed to the ObjGlobal
        /// constructor. Errors are not caught here.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            long id = obj.DeSerializa<long>();
            return new ObjGlobal(db.Accions.Include("Accion_opciones").SingleOrDefault(x => x.Id == id));
        }
        #endregion
    }
}
