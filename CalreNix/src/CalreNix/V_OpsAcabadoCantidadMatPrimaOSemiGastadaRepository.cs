using BelteFen;
using DataManager = CalreNix.DataManager;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;

namespace CalreNix
{
    #region Repositorio Vista
    /// <summary>
    /// Repositorio vista - Clase que contiene las funcionalidades necesarias 
    /// para poder tratar la entidad correspondiente a la BD.  
    /// <param name="DataManager">Para obtener la data base de la conexión a la BD</param>
    /// </summary>
    public class V_OpsAcabadoCantidadMatPrimaOSemiGastadaRepository : Repository<V_OpsAcabadoCantidadMatPrimaOSemiGastada>
    {
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public V_OpsAcabadoCantidadMatPrimaOSemiGastadaRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            // The constructor replaces the default instance, and db reads its connection string
            // from here on first access.
            variablesConexion = aux;
        }
        private Entities _db;
        public Entities db
        {
            get
            {
                // The Entities context is created on first use from the connection string and then
                // reused for the life of this repository, unless the setter replaces it.
                if (_db == null)
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                }
                return _db;
            }
            set { _db = value; }
        }

        public DataManager _dataManager;
        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager, so a value assigned through the setter is
                // replaced on the next read.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Obtiene V_OpsAcabadoCantidadMatPrimaOSemiGastada por la Key
        /// </summary>
        /// <param name="Fk_op_cierre">Key del objeto</param>
        /// <returns>Consulta al objeto: V_OpsAcabadoCantidadMatPrimaOSemiGastada </returns>
        public V_OpsAcabadoCantidadMatPrimaOSemiGastada GetById(Guid Fk_op_cierre)
        {
            // This reads through ObjectSet from the context given to the constructor, while the
            // other lookups go through db, a separate Entities instance. SingleOrDefault throws if
            // more than one row shares Fk_op_cierre.
            return ObjectSet.SingleOrDefault(e => e.Fk_op_cierre == Fk_op_cierre); ;
        }

        /// <summary>
        /// Metodo para comprobar que existe en la Base de Datos la V_OpsAcabadoCantidadMatPrimaOSemiGastada buscada
        /// </summary>
        /// <param name="Fk_op_cierre">Key del objeto</param>
        /// <returns>Booleano para comprobar la comprobación</returns>
        public bool Existe(Guid Fk_op_cierre)
        {
            return (db.V_OpsAcabadoCantidadMatPrimaOSemiGastada.SingleOrDefault(e => e.Fk_op_cierre == Fk_op_cierre) != null);
        }

        /// <summary>
        /// Obtiene V_OpsAcabadoCantidadMatPrimaOSemiGastada
        /// </summary>
        /// <param name="Fk_op_cierre">Key del objeto</param>
        /// <returns>Consulta al objeto: V_OpsAcabadoCantidadMatPrimaOSemiGastada </returns>
        public V_OpsAcabadoCantidadMatPrimaOSemiGastada GetByIdIncludes(Guid Fk_op_cierre)
        {
            return db.V_OpsAcabadoCantidadMatPrimaOSemiGastada.SingleOrDefault(e => e.Fk_op_cierre == Fk_op_cierre);
        }

        /// <summary>
        /// Obtiene datos V_OpsAcabadoCantidadMatPrimaOSemiGastada por la Key
        /// </summary>
        /// <param name="Obj">Key del objeto en un string serializado</param>
        /// <returns>ObjGlobal con el objeto seleccionado y estado de ejecución</returns>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                V_OpsAcabadoCantidadMatPrimaOSemiGastada auxObj = obj.DeSerializa<V_OpsAcabadoCantidadMatPrimaOSemiGastada>();
                // SingleOrDefault throws on duplicate keys. Here that surfaces as Estado false
                // with the message, unlike GetByIdGlobal, which takes the first match.
                V_OpsAcabadoCantidadMatPrimaOSemiGastada aux = db.V_OpsAcabadoCantidadMatPrimaOSemiGastada.SingleOrDefault(e => e.Fk_op_cierre == auxObj.Fk_op_cierre);
                // When nothing matches, the result is returned without setting Estado or
                // serializing data, leaving ObjGlobal's defaults.
                if(aux != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(aux);
                    return resultado;
                }
            }
            catch (Exception e)
            {
                resultado.Estado = false;
                resultado.Mensaje = e.Message;
                // The inner exception message is appended after a carriage return when present, so
                // callers see both messages in Mensaje.
                resultado.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                resultado.AddException(e);
                return resultado;
            }
            return resultado;
        }

        /// <summary>
        /// Obtiene datos filtrados en la busqueda
        /// </summary>
        /// <param name="sqlWhere">Stirng donde ponen el filtro del grid</param>
        /// <param name="sqlAnd">String donde se ponen posibles filtros de la url</param>
        /// <returns>ObjGlobal con los datos filtrados y el estado de la ejecución</returns>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal resultado = new ObjGlobal();
            List<V_OpsAcabadoCantidadMatPrimaOSemiGastada> Datos = new List<V_OpsAcabadoCantidadMatPrimaOSemiGastada>();
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            string cadenaW = "";
            try
            {
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        // sqlAnd is prefixed with "it.", so it must begin with a property of the
                        // view. The parentheses make the AND apply to the whole OR chain, not just
                        // its first term.
                        cadenaW = cadenaW + "it." + sqlAnd + " AND (";
                    }

                    // In Entity SQL "||" is a logical OR. Non-text columns are cast to
                    // System.String because LIKE needs string operands.
                    cadenaW = cadenaW + "it.Serie LIKE '%' + @busqueda + '%'";
                    cadenaW = cadenaW + "  ||  CAST( it.Numero AS System.String) LIKE '%' + @busqueda + '%'";
                    cadenaW = cadenaW + "  ||  it.Articulo LIKE '%' + @busqueda + '%'";
                    cadenaW = cadenaW + "  ||  it.Descripcion LIKE '%' + @busqueda + '%'";
                    cadenaW = cadenaW + "  ||  CAST( it.Fk_op_cierre AS System.String) LIKE '%' + @busqueda + '%'";
                    cadenaW = cadenaW + "  ||  it.Desc_tipo_articulo LIKE '%' + @busqueda + '%'";
                    cadenaW = cadenaW + "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE '%' + @busqueda + '%'";
                    cadenaW = cadenaW + "  ||  CAST( it.CuentaMatPrimaOSemi AS System.String) LIKE '%' + @busqueda + '%'";
                    cadenaW = cadenaW + "  ||  CAST( it.Ref_numerica AS System.String) LIKE '%' + @busqueda + '%'";
                    cadenaW = cadenaW + "  ||  CAST( it.Añada AS System.String) LIKE '%' + @busqueda + '%'";
                    // A null term becomes empty, and LIKE '%' + '' + '%' then matches every
                    // non-null value. Only the exact empty string skips the search here; GetWPages
                    // and GetWPag also skip null or whitespace terms, so their counts and pages
                    // can differ from this list.
                    parametros.Add(new ObjectParameter("busqueda", sqlWhere ?? string.Empty));
                    if (sqlAnd != "")
                    {
                        cadenaW = cadenaW + ")";
                    }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        cadenaW = cadenaW + "it." + sqlAnd;
                    }
                    else
                    {
                        // "1=1" stands in for no filter because Where needs a non-empty predicate.
                        cadenaW = "1=1";
                    }
                }
                Datos = db.V_OpsAcabadoCantidadMatPrimaOSemiGastada.Where(cadenaW, parametros.ToArray()).ToList();
                resultado.Estado = true;
                resultado.Serializa(Datos);
                return resultado;
            }
            catch (Exception e)
            {
                resultado.Estado = false;
                resultado.Mensaje = e.Message;
                resultado.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                // An empty list is still serialized on failure, so callers always receive a list
                // payload next to Estado false.
                resultado.Serializa(Datos);
                resultado.AddException(e);
                return resultado;
            }
        }

        /// <summary>
        /// Devuelve el número de bloques de 50 incidencias que hay en la query cuya condición en el where viene 
        /// de la variable auxiliar sqlWhere y en el And de la variable auxiliar sqlAnd
        /// </summary>
        /// <param name="sqlWhere">Variable donde ponen el string de filtrado de V_OpsAcabadoCantidadMatPrimaOSemiGastada</param>
        /// <param name="sqlAnd">Variable donde ponen el string de filtrado de la url de V_OpsAcabadoCantidadMatPrimaOSemiGastada</param>
        /// <returns>Número de bloques que se generan con el JQGrid</returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            //Query generada para indicar la cantidad de páginas dependiendo de los registros recuperados
            string sqlQuery = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlQuery = sqlQuery + "(it." + sqlAnd + " AND (";
                    }

                    sqlQuery = sqlQuery + "it.Serie LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  CAST( it.Numero AS System.String) LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  it.Articulo LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  it.Descripcion LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  CAST( it.Fk_op_cierre AS System.String) LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  it.Desc_tipo_articulo LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  CAST( it.CuentaMatPrimaOSemi AS System.String) LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  CAST( it.Ref_numerica AS System.String) LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  CAST( it.Añada AS System.String) LIKE '%' + @busqueda + '%'";
                    parametros.Add(new ObjectParameter("busqueda", sqlWhere));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlQuery = sqlQuery + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlQuery = sqlQuery + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlQuery = "1=1";
                    }
                }
                int numeroDatos = db.V_OpsAcabadoCantidadMatPrimaOSemiGastada.Where(sqlQuery, parametros.ToArray()).Count();

                // This is ceiling division. With a page size of 50, 120 rows give 2 + 1 = 3 pages,
                // 100 rows give exactly 2, and 0 rows give 0.
                return numeroDatos % VariablesGlobales.TAMAÑO_PAG == 0 ? numeroDatos / VariablesGlobales.TAMAÑO_PAG : numeroDatos / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Trae los datos de V_OpsAcabadoCantidadMatPrimaOSemiGastada usados en el JQGrid
        /// paginando los datos en bloques de 50 incidencias(variable global) siguiendo la página que se haya seleccionado
        /// en el JQGrid
        /// </summary>
        /// <param name="nPag">Número de página seleccionada</param>
        /// <param name="sqlWhere">Variable donde ponen el string de filtrado de V_OpsAcabadoCantidadMatPrimaOSemiGastada</param>
        /// <param name="sqlAnd">Variable donde ponen el string de filtrado de la url de V_OpsAcabadoCantidadMatPrimaOSemiGastada</param>
        /// <returns>ObjGlobal con los datos de la página seleccionada</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            //Query generada para filtrar los registros de la página
            string sqlQuery = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlQuery = sqlQuery + "(it." + sqlAnd + " AND (";
                    }

                    sqlQuery = sqlQuery + "it.Serie LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  CAST( it.Numero AS System.String) LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  it.Articulo LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  it.Descripcion LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  CAST( it.Fk_op_cierre AS System.String) LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  it.Desc_tipo_articulo LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  CAST( it.CuentaMatPrimaOSemi AS System.String) LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  CAST( it.Ref_numerica AS System.String) LIKE '%' + @busqueda + '%'";
                    sqlQuery = sqlQuery + "  ||  CAST( it.Añada AS System.String) LIKE '%' + @busqueda + '%'";
                    parametros.Add(new ObjectParameter("busqueda", sqlWhere));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlQuery = sqlQuery + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlQuery = sqlQuery + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlQuery = "1=1";
                    }
                }
                // LINQ to Entities only accepts Skip on ordered input, so OrderBy must come first.
                // Ordering by Fk_op_cierre also keeps pages stable between calls. nPag counts from
                // zero: page 0 is the first TAMAÑO_PAG rows.
                IQueryable<V_OpsAcabadoCantidadMatPrimaOSemiGastada> Datos = db.V_OpsAcabadoCantidadMatPrimaOSemiGastada.Where(sqlQuery, parametros.ToArray()
                    ).OrderBy("it.Fk_op_cierre"
                    ).Skip(VariablesGlobales.TAMAÑO_PAG * nPag
                    ).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal resultado = new ObjGlobal();
                resultado.Serializa(Datos.ToList());
                return resultado;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Metodo para comprobar que existe en la Base de Datos el V_OpsAcabadoCantidadMatPrimaOSemiGastada buscado
        /// </summary>
        /// <param name="aux">Serial del objeto en un string serializado</param>
        /// <returns>Booleano para comprobar la comprobación</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_OpsAcabadoCantidadMatPrimaOSemiGastada objeto = aux.DeSerializa<V_OpsAcabadoCantidadMatPrimaOSemiGastada>();
            // This checks through db, not through the context passed to the constructor.
            return Existe(objeto.Fk_op_cierre);
        }

        /// <summary>
        /// Obtiene datos del objeto por la Key
        /// </summary>
        /// <param name="Obj">Key del objeto en un string serializado</param>
        /// <returns>ObjGlobal con el objeto seleccionado y estado de ejecución</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                V_OpsAcabadoCantidadMatPrimaOSemiGastada _V_OpsAcabadoCantidadMatPrimaOSemiGastada = obj.DeSerializa<V_OpsAcabadoCantidadMatPrimaOSemiGastada>();
                // FirstOrDefault returns the first match without checking for duplicates on
                // Fk_op_cierre.
                V_OpsAcabadoCantidadMatPrimaOSemiGastada aux = db.V_OpsAcabadoCantidadMatPrimaOSemiGastada.FirstOrDefault(e => e.Fk_op_cierre == _V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_op_cierre);
                if (aux != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(aux);
                    return resultado;
                }
            }
            catch (Exception e)
            {
                resultado.Estado = false;
                resultado.Mensaje = e.Message;
                resultado.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                resultado.AddException(e);
                return resultado;
            }
            return resultado;
        }

        /// <summary>
        /// Answers whether any op in the period has DiferenciaLitros above zero. The bool is
        /// serialized into the result, and Estado is true whenever the query ran, even if the
        /// answer is false.
        /// </summary>
        public ObjGlobal HayMasLitrosFacbricadosQueGastadosByPeriodo(InventarioCondicion cond)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                //Query que cuenta las ops con más litros fabricados que gastados
                string sqlMermas = "SELECT COUNT(Numero) as cuenta FROM V_OpsAcabadoCantidadMatPrimaOSemiGastada WHERE 1=1 AND DiferenciaLitros>0";

                //Fecha inicio
                if (Funciones.IsDate(cond.FechaInicio))
                {
                    // Style 103 makes SQL Server read the literal as dd/mm/yyyy, so the ToString
                    // output of the date must use day-first order for the bound to land on the
                    // intended day.
                    sqlMermas = sqlMermas + " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(cond.FechaInicio).ToString() + "', 103)";
                }

                //Fecha fin
                if (Funciones.IsDate(cond.FechaFin))
                {
                    sqlMermas = sqlMermas + " AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(cond.FechaFin).ToString() + "', 103)";
                }

                // An empty period counts 0, so the answer is false rather than an error.
                if (db.ExecuteStoreQuery<int>(sqlMermas).FirstOrDefault() > 0)
                {
                    resultado.Serializa(true);
                }
                else
                {
                    resultado.Serializa(false);
                }
                resultado.Estado = true;
            }
            catch (Exception e)
            {
                resultado.Estado = false;
                resultado.Mensaje = e.Message;
                resultado.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                resultado.AddException(e);
                return resultado;
            }
            return resultado;
        }

        /// <summary>
        /// Devuelve la cuenta que puede verse en el cuadro de navegación en función del filtro recibido
        /// </summary>
        /// <param name="filtro">Filtro con las fechas, la serie y el artículo de la op</param>
        /// <returns></returns>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                //Query generada para indicar la cantidad de registros recuperados
                string sqlQuery = "SELECT COUNT(Numero) as cuenta FROM V_OpsAcabadoCantidadMatPrimaOSemiGastada WHERE 1=1";
                List<object> parametros = new List<object>();

                //Fecha inicio
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Both date bounds are inclusive and apply only when the value parses as a
                    // date. A missing bound leaves that side open.
                    sqlQuery = sqlQuery + " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }

                //Fecha fin
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlQuery = sqlQuery + " AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }

                //Serie de la op
                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    // Serie and article go in as SqlParameter values with @ names, as
                    // ExecuteStoreQuery expects. The date bounds are written into the text
                    // instead.
                    sqlQuery = sqlQuery + " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieOp));
                }

                //Articulo de la op
                if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                {
                    // The article filter compares against Fk_articulo_op, not the Articulo column
                    // used in the grid search.
                    sqlQuery = sqlQuery + " AND Fk_articulo_op=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                // COUNT always returns one row; FirstOrDefault gives 0 only if none comes back.
                // This count applies the same filters as GetPagFiltrado but not its three-month
                // window.
                return db.ExecuteStoreQuery<int>(sqlQuery, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Devuelve la página de registros que corresponden a la página indicada en función del filtro 
        /// indicado en el servicio.
        /// La búsqueda se acota a los tres meses anteriores a la fecha más grande a recuperar.
        /// </summary>
        /// <returns>ObjGlobal con el estado del método y los datos recuperados para la página indicada</returns>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at SqlDateTime.MinValue rather than DateTime.MinValue because
                // they end up inside a SQL datetime literal, and SQL datetime cannot hold earlier
                // values.
                DateTime FechaMasPequeña = SqlDateTime.MinValue.Value;
                DateTime FechaMasGrande = SqlDateTime.MinValue.Value;


                // When the caller sends the last date of the previous page, the next window ends
                // the day before it. Paging therefore walks backwards in whole days, and the
                // caller must pass the oldest date it received.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    //Si me han indicado la última fecha de la página, tomo el día anterior como frontera de mayores
                    FechaMasGrande = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    //Obtengo la última fecha registrada, hasta la fecha fin si se ha indicado
                    DateTime? FechaFinCondición = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // The dates are cast to DateTime? so that Max over an empty set returns null
                    // instead of throwing. When there are no rows, the next line falls back to
                    // DateTime.Now.
                    DateTime? fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.V_OpsAcabadoCantidadMatPrimaOSemiGastada.Select(x => (DateTime?)x.Fecha_hora).Where(fecha => fecha <= FechaFinCondición).Max(x => x) : db.V_OpsAcabadoCantidadMatPrimaOSemiGastada.Select(x => (DateTime?)x.Fecha_hora).Max(x => x);
                    FechaMasGrande = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                //Si me han seleccionado una fecha fin, la fecha más grande no la supera
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // The top of the window is never later than the requested end date, even if a
                    // later date came from FechaUltimaPagina.
                    if (FechaMasGrande > filtro.FechaFin)
                    {
                        FechaMasGrande = filtro.FechaFin.ToDateTime();
                    }
                }
                // The three-month step back is taken only when the top date is more than three
                // months past SqlDateTime.MinValue, so the lower bound never falls below what a
                // SQL datetime can hold; otherwise it stays at MinValue and the window is
                // open-ended below.
                if (FechaMasGrande > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    // The page is a date window: the three months up to and including the day of
                    // FechaMasGrande. AddMonths clamps to the month's last day, so a top date on
                    // the 31st can yield a lower bound on the 28th, 29th or 30th.
                    FechaMasPequeña = FechaMasGrande.AddMonths(-3);
                }

                //Query generada para recuperar los registros filtrados
                string sqlQuery = "SELECT *  FROM V_OpsAcabadoCantidadMatPrimaOSemiGastada WHERE 1=1";
                List<object> parametros = new List<object>();

                //Fecha inicio
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlQuery = sqlQuery + " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }

                //Fecha fin
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlQuery = sqlQuery + " AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }

                //Serie de la op
                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    sqlQuery = sqlQuery + " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieOp));
                }

                //Articulo de la op
                if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                {
                    sqlQuery = sqlQuery + " AND Fk_articulo_op=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                //Se añaden a la query las fechas máxima y mínima 
                sqlQuery = sqlQuery + " AND Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaMasGrande).ToString() + "', 103) AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(FechaMasPequeña).ToString() + "', 103)";

                // Serie and Numero break ties between rows with the same Fecha_hora, so rows keep
                // a fixed order within the window.
                sqlQuery = sqlQuery + " ORDER BY Fecha_hora DESC,Serie DESC,Numero DESC";

                // ExecuteStoreQuery maps result columns to properties by name, which is why the
                // query selects every column. ToList runs the query once and materialises it.
                var Datos = db.ExecuteStoreQuery<V_OpsAcabadoCantidadMatPrimaOSemiGastada>(sqlQuery, parametros.ToArray());
                ObjGlobal resultado = new ObjGlobal();
                resultado.Serializa(Datos.ToList());
                return resultado;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
    #endregion
}
