/*
 * Reads quality records from the V_Calidad entity set and returns them counted, paged or looked up
 * by Id, with list results serialized into an ObjGlobal. Two query styles live side by side:
 * GetNumRegistrosFiltrado and GetPagFiltrado build store SQL from a FiltroBusquedaServicio, and
 * GetPagFiltrado pages by a three-month date window rather than by row count. GetWPages and
 * GetWPag build one free-text Entity SQL predicate over many columns and count or page by a fixed
 * page size. Almost every query goes through the lazily created db context, which depends on
 * variablesConexion being set by the constructor first.
 */
namespace CalreNix
{
    using System;
    using System.Linq;
    using Globales;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Collections.Generic;
    using BelteFen;
 
    /// <summary>
    /// Exposes only reads. The methods marked override replace members of
    /// Repository&lt;V_Calidad&gt;.
    /// </summary>
    public class V_CalidadRepository : Repository<V_Calidad>
    {
       /// <summary>
       /// The dataManager getter writes a new DataManager into this field on every read, so a value
       /// stored here through the setter lasts only until the next get.
       /// </summary>
       public DataManager _dataManager;

       /// <summary>
       /// Counts the rows that match the filter, using the same conditions as GetPagFiltrado but
       /// without its three-month window. The count therefore covers every matching row, not just
       /// one date page.
       /// </summary>
       public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
       {
           try
           {
               //NUM REGISTROS
               //SE CALCULAN MEDIANTE UNA CONSULTA, EVITANDO EL MAX PAGE DATETIME (PROBLEMÁTICO)

               List<SqlParameter> parametros = new List<SqlParameter>();
               // With "WHERE 1=1" in place, every optional condition can be appended as " AND ..."
               // without tracking whether it is the first.
               string sql = "SELECT COUNT(Id) as cuenta FROM V_Calidad WHERE 1=1";

               // The date is written as text and read back by SQL Server with style 103, which is
               // day/month/year. The text from ToString must therefore come out in that order for
               // the bound to mean the intended day.
               if (Globales.Funciones.IsDate(filtro.FechaInicio))
                   sql = sql + " AND Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";

               if (Globales.Funciones.IsDate(filtro.FechaFin))
                   sql = sql + " AND Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";

               // Centro is written into the SQL as its number text rather than passed as a
               // parameter.
               if (filtro.Centro.HasValue)
                   sql = sql + " AND Fk_centro=" + filtro.Centro.ToString();

               // Only this text filter skips whitespace-only values. The others use IsNullOrEmpty,
               // so a value of spaces in them still adds a condition.
               if (!String.IsNullOrWhiteSpace(filtro.SerieCalidad))
               {
                   sql += " AND V_Calidad.Fk_serie=@serieCalidad";
                   parametros.Add(new SqlParameter("@serieCalidad", filtro.SerieCalidad));
               }

               if (!String.IsNullOrEmpty(filtro.Articulo))
               {
                   sql += " AND V_Calidad.Fk_articulo=@articulo";
                   parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
               }

               if (!String.IsNullOrEmpty(filtro.Lote))
               {
                   sql += " AND V_Calidad.Lote=@lote";
                   parametros.Add(new SqlParameter("@lote", filtro.Lote));
               }

               if (!String.IsNullOrEmpty(filtro.Persona))
               {
                   sql += " AND V_Calidad.Fk_persona=@persona";
                   parametros.Add(new SqlParameter("@persona", filtro.Persona));
               }

               if (!String.IsNullOrEmpty(filtro.Almacen))
               {
                   sql += " AND V_Calidad.Fk_almacen=@almacen";
                   parametros.Add(new SqlParameter("@almacen", filtro.Almacen));
               }

               if (!String.IsNullOrEmpty(filtro.SerieTipoDoc))
               {
                   sql += " AND V_Calidad.SerieTipoDoc=@serieTipoDoc";
                   parametros.Add(new SqlParameter("@serieTipoDoc", filtro.SerieTipoDoc));
               }

               if (!String.IsNullOrEmpty(filtro.SerieGeneral))
               {
                   sql += " AND V_Calidad.SerieTipoMov=@serieGeneral";
                   parametros.Add(new SqlParameter("@serieGeneral", filtro.SerieGeneral));
               }

               // Zero or a negative Numero adds no condition. A positive one is compared as a
               // quoted literal, which SQL Server converts to the column's type.
               if (filtro.Numero > 0)
                   sql += string.Format(" AND V_Calidad.NumeroMov='{0}'", filtro.Numero);

               // Any non-null NumeroLinea filters, zero included.
               if (filtro.NumeroLinea != null)
                   sql += string.Format(" AND V_Calidad.Num_lin_mov='{0}'", filtro.NumeroLinea);

               // The single COUNT column is mapped to int, and the parameters collected above are
               // sent with the query.
               return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Returns one page of rows, where a page is a three-month span of Fecha_hora ending at
       /// fechaFin. When FechaUltimaPagina is given, the new span ends one day before it. Otherwise
       /// it ends at the newest matching date in the table.
       /// </summary>
       public override Globales.ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
       {

           try
           {
               // Both bounds start at the lowest datetime SQL Server accepts (1 January 1753).
               // fechaInicio keeps that value when three months cannot be subtracted.
               DateTime fechaInicio = SqlDateTime.MinValue.Value, fechaFin = SqlDateTime.MinValue.Value;
               string sql;
               List<SqlParameter> parametros = new List<SqlParameter>();

               // With FechaUltimaPagina set to 15/06, for example, fechaFin becomes 14/06 with the
               // same time of day.
               if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
               {
                   fechaFin = filtro.FechaUltimaPagina.ToDateTime();
                   fechaFin = fechaFin.AddDays(-1);
               }

               else
               {
                   //VamoAS a sacar la fecha máxima de la tabla filtrada. Esto lo hacemos para intentar sobrecargar lo menos posible la tabla
                   //OJO!!!con las fechas en las que solo se guardó la fecha, que en esos casos existen fechas <datetime>. PEEEERO...Al invocar a Max<Datetime> la fecha nos ignora la hora
                   //y nos da las 23:59horas.
                   //como se espera que esto se vaya a ejecutar poco porque no se va a tener problema de crear mucho lote en un solo día, no le damos muchas vueltas. 
                   //La unica forma de evitar esto sería usar Datetime2 pero aplicaría a todo y se meten a criterio del usuario horas que no se creó lote...  
                   //que por cierto seria mas exacto porque la fecha fin y fecha inicio si se piden con horas hasta los decimales.
                   //con esto ocultalimos queeee no rulan los decimales de las fechas en el grid podemos mostrar filasque tienen la misma fecha.

                   DateTime? fechaAux = Globales.Extensores.ToDateTimeNullable(Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin));


                   //comprobamos si tenemos que buscar desde la fecha maxima tabla o desde la fecha maxima del filtro
                   fechaAux = Globales.Funciones.IsDate(filtro.FechaFin) ? db.V_Calidad.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_Calidad.Select(x => x.Fecha_hora).Max(x => x);
                   // Max returns null when no row qualifies, for example on an empty table, and
                   // the window then ends now.
                   fechaFin = fechaAux ?? DateTime.Now;

               }

               if (Globales.Funciones.IsDate(filtro.FechaFin))
                   if (fechaFin > filtro.FechaFin)
                       fechaFin = Globales.Extensores.ToDateTime(filtro.FechaFin);

               //Periodo de 3 meses hasta la fecha fin
               if (fechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                   fechaInicio = fechaFin.AddMonths(-3);


               // 
               //CONSULTA SQL. OJO! NO HAY MANERA FÁCIL DE USAR LO DE +PAG DE LINQ, POR ESO LO HACEMOS CON SQL
               //
               sql = "SELECT *  FROM V_Calidad WHERE 1=1";

               // The user's date bounds and the computed window are both applied, so the rows
               // returned lie in their overlap.
               if (Globales.Funciones.IsDate(filtro.FechaInicio))
                   sql = sql + " AND Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";

               if (Globales.Funciones.IsDate(filtro.FechaFin))
                   sql = sql + " AND Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";

               if (filtro.Centro != null)
                   sql = sql + " AND Fk_centro=" + filtro.Centro.ToString();

               if (!String.IsNullOrWhiteSpace(filtro.SerieCalidad))
               {
                   sql += " AND V_Calidad.Fk_serie=@serieCalidad";
                   parametros.Add(new SqlParameter("@serieCalidad", filtro.SerieCalidad));
               }

               if (!String.IsNullOrEmpty(filtro.Articulo))
               {
                   sql += " AND V_Calidad.Fk_articulo=@articulo";
                   parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
               }

               if (!String.IsNullOrEmpty(filtro.Lote))
               {
                   sql += " AND V_Calidad.Lote=@lote";
                   parametros.Add(new SqlParameter("@lote", filtro.Lote));
               }

               if (!String.IsNullOrEmpty(filtro.Persona))
               {
                   sql += " AND V_Calidad.Fk_persona=@persona";
                   parametros.Add(new SqlParameter("@persona", filtro.Persona));
               }

               if (!String.IsNullOrEmpty(filtro.Almacen))
               {
                   sql += " AND V_Calidad.Fk_almacen=@almacen";
                   parametros.Add(new SqlParameter("@almacen", filtro.Almacen));
               }

               if (!String.IsNullOrEmpty(filtro.SerieTipoDoc))
               {
                   sql += " AND V_Calidad.SerieTipoDoc=@serieTipoDoc";
                   parametros.Add(new SqlParameter("@serieTipoDoc", filtro.SerieTipoDoc));
               }
               if (!String.IsNullOrEmpty(filtro.SerieGeneral))
               {
                   sql += " AND V_Calidad.SerieTipoMov=@serieGeneral";
                   parametros.Add(new SqlParameter("@serieGeneral", filtro.SerieGeneral));
               }

               if (filtro.Numero > 0)
                   sql += string.Format(" AND V_Calidad.NumeroMov='{0}'", filtro.Numero);

               if (filtro.NumeroLinea != null)
                   sql += string.Format(" AND V_Calidad.Num_lin_mov='{0}'", filtro.NumeroLinea);



               // The computed window is added last, with the end widened by FechaConHoraMaxima and
               // the start by FechaConHoraMinima.
               sql = sql + " AND Fecha_hora <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(fechaFin).ToString() + "', 103)";

               sql = sql + " AND Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(fechaInicio).ToString() + "', 103)";

               // Newest first. Rows with the same Fecha_hora are ordered by Fk_serie, then Numero.
               sql += " ORDER BY Fecha_hora DESC,Fk_serie DESC,Numero DESC";

               ObjectResult<V_Calidad> lstDatosSinSerie = db.ExecuteStoreQuery<V_Calidad>(sql, parametros.ToArray());

               ObjGlobal objG = new ObjGlobal();
               // The store query runs when ToList enumerates it, inside Serializa's argument.
               objG.Serializa<List<V_Calidad>>(lstDatosSinSerie.ToList());

               return objG;

           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Its connection string is what db and dataManager use. The constructor replaces this
       /// initial instance with the one passed in.
       /// </summary>
       public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

       /// <summary>
       /// The context passed to base backs the inherited ObjectSet, which GetById reads. The other
       /// queries here go through db, a separate Entities instance unless one is assigned.
       /// </summary>
       public V_CalidadRepository(ObjectContext context, Globales.VariablesServicio aux)
           : base(context)
       {
           variablesConexion = aux;
       }

       #region Propiedades

        /// <summary>
        /// Backing field for db; it stays null until the first read.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// The first read creates Entities from variablesConexion.CadenaConexio, and later reads
        /// reuse that instance. The setter can supply a different context.
        /// </summary>
        public Entities db
        {

            get
            {
                if (this._db != null)
                    return this._db;
                else
                    return this._db = new Entities(this.variablesConexion.CadenaConexio);
            }

            set
            {
                this._db = value;
            }
        }

        /// <summary>
        /// Each get builds a new DataManager from variablesConexion and stores it in _dataManager.
        /// </summary>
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

        #endregion Propiedades


        #region acceso a datos

        /// <summary>
        /// Returns null when no row has this Id, and SingleOrDefault throws if more than one does.
        /// </summary>
        public V_Calidad GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Checks through db, not the inherited ObjectSet that GetById uses.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.V_Calidad.SingleOrDefault(e => e.Id == Id) != null;
        }


        /// <summary>
        /// Returns how many pages the free-text search fills, rounding up. With a page size of 20,
        /// 45 rows give 45 / 20 = 2 plus 1 for the remainder of 5, so 3 pages. 0 rows give 0 pages.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string whereC = "";
            try
            {
                #region where
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the search term inside the '%...%' literals of
                    // the Entity SQL below.
                    sqlWhere = sqlWhere.Replace("'", "''");

                    //hasta que no cambiemos el linq a lambdas, tendremos que controlarlo asi
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        whereC += "(it." + sqlAnd + " AND (";

                    // "||" is OR in Entity SQL. Non-text columns are cast to System.String so LIKE
                    // can search them as text.
                    whereC += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.SerieTipoMov LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.NumeroMov AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Fk_almacen LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_almacen LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_persona LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Hora LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_seccion LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_tercero LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Num_lin_mov AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Id_lin_mov AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_marca LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Fk_marca AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Fk_tercero LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Cod_auditoria LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Fk_auditor_jefe LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Nombre_auditor_jefe LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_do LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_color LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_tipo_producto LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Id_referencia LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Serie_doc_ext LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Numero_doc_ext AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Codigo_persona_doc_ext LIKE '%" + sqlWhere + "%'";
                        // When sqlAnd is present, the result is "(it.<sqlAnd> AND (<all LIKEs>))".
                        // Only the start of sqlAnd gets the "it." prefix, so it must begin with a
                        // property name. Without a search term it is just "(it.<sqlAnd>)", and
                        // with neither input it is "1=1", which matches every row.
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                            whereC += "))";

                    }
                    else if (!string.IsNullOrWhiteSpace(sqlAnd)) whereC += "(it." + sqlAnd + ")";
                    else whereC = "1=1";
                #endregion where

                // Where takes the string as an Entity SQL predicate, in which "it" names the
                // current row.
                int nCount = db.V_Calidad.Where(whereC).Count();
                return (nCount % VariablesGlobales.TAMAÑO_PAG == 0 ? nCount / VariablesGlobales.TAMAÑO_PAG : nCount / VariablesGlobales.TAMAÑO_PAG + 1);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Returns page nPag, counting from zero, for the same predicate as GetWPages. The two
        /// predicate builders must stay identical, or the page count will not match the pages
        /// served.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string whereC = "";
            try
            {
                #region where
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");

                    //hasta que no cambiemos el linq a lambdas, tendremos que controlarlo asi
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        whereC += "(it." + sqlAnd + " AND (";

                    whereC += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.SerieTipoMov LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.NumeroMov AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Fk_almacen LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_almacen LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_persona LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Usuario LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Hora LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_seccion LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_tercero LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Num_lin_mov AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Id_lin_mov AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_marca LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Fk_marca AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Fk_tercero LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Cod_auditoria LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Fk_auditor_jefe LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Nombre_auditor_jefe LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_do LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_color LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Desc_tipo_producto LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Id_referencia LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Serie_doc_ext LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  CAST( it.Numero_doc_ext AS System.String) LIKE '%" + sqlWhere + "%'";
                    whereC += "  ||  it.Codigo_persona_doc_ext LIKE '%" + sqlWhere + "%'";
                        if (!string.IsNullOrWhiteSpace(sqlAnd))
                            whereC += "))";

                    }
                    else if (!string.IsNullOrWhiteSpace(sqlAnd)) whereC += "(it." + sqlAnd + ")";
                    else whereC = "1=1";
                #endregion where

                // Sorting by Id gives a fixed row order, so Skip and Take return pages that do not
                // overlap. With a page size of 20, nPag 2 skips 40 rows and takes rows 41 to 60.
                IQueryable<V_Calidad> fotosQuery = db.V_Calidad.Where(whereC).OrderBy("it.Id", new ObjectParameter[] { }).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal objG = new ObjGlobal();
                objG.Serializa<List<V_Calidad>>(fotosQuery.ToList());
                return objG;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion acceso a datos


        #region GlobalWCF
        /// <summary>
        /// Deserializes the whole record but checks existence using only its Id.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            //de esta forma me aseguro de que no me he olvidado ningun campo
            V_Calidad V_Calidad= aux.DeSerializa<V_Calidad>();

            return this.Existe(V_Calidad.Id);

        }

        /// <summary>
        /// On a match, returns Estado true with the record serialized. If no row matches, the new
        /// ObjGlobal comes back without Estado or content set here. On an exception, Estado is
        /// false and the error is recorded.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();

            try
            {
                //de esta forma me aseguro de que no me he olvidado ningun campo
                V_Calidad V_Calidad = obj.DeSerializa<V_Calidad>();

                // FirstOrDefault does not throw on duplicate Ids, unlike SingleOrDefault in Existe
                // and GetById.
                V_Calidad aux2 = db.V_Calidad.FirstOrDefault(e => e.Id == V_Calidad.Id);


                if (aux2 != null)
                {
                    aux.Estado = true;
                    aux.Serializa<V_Calidad>(aux2);
                    return aux;
                }

            }

            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner exception's message, when there is one, is appended after a "\r"
                // separator.
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;

                aux.AddException(ex);

                return aux;

            }

            return aux;
        }
        #endregion GlobalWCF

    }
}
