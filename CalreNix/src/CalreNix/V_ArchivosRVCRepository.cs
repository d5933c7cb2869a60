/*
 * Reads V_ArchivosRVC rows, keyed by the string Codigo, for callers that exchange data through
 * Globales.ObjGlobal. There are two families of queries. The date-filtered ones build SQL Server
 * text and run it with ExecuteStoreQuery. GetW, GetWPages and GetWPag instead build an Entity SQL
 * predicate that matches a search term against many columns and can AND a condition supplied by
 * the caller. All methods but GetById run on db, an Entities context created on first use from
 * variablesConexion, so the constructor must receive that object first. The ...Global methods
 * deserialize the request, look up by Codigo and serialize either the found row or the error back.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace CalreNix
{
    /// <summary>
    /// Repository over the V_ArchivosRVC set; its typed lookups take the string Codigo instead of a
    /// Guid.
    /// </summary>
    public class V_ArchivosRVCRepository : Repository<V_ArchivosRVC>
    {
		/// <summary>
		/// Holds the DataManager last built by the dataManager getter, or one assigned through its
		/// setter.
		/// </summary>
		public DataManager _dataManager;

		/// <summary>
		/// Backing field for db; it stays null until db is first read or set.
		/// </summary>
		private Entities _db;

        /// <summary>
        /// Counts distinct Codigo values in the view, optionally bounded by FechaInicio and
        /// FechaFin. WHERE 1=1 lets each bound be appended with a leading AND whether or not the
        /// other one is present.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                StringBuilder sqlSentencia = new StringBuilder("SELECT COUNT (DISTINCT V_ArchivosRVC.Codigo) as cuenta FROM V_ArchivosRVC");
                sqlSentencia.Append(" WHERE 1=1");                                                                                   
                // Dates are embedded as text and parsed by SQL Server with style 103,
                // day/month/year, so the helper output must be in that form.
                if (Funciones.IsDate(filtro.FechaInicio)) sqlSentencia.Append(" AND V_ArchivosRVC.fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                if (Funciones.IsDate(filtro.FechaFin)) sqlSentencia.Append(" AND V_ArchivosRVC.fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                ObjectResult<int> objectResult = db.ExecuteStoreQuery<int>(sqlSentencia.ToString());
                // COUNT yields exactly one row, so FirstOrDefault returns the count; 0 means no
                // matching files.
                return objectResult.FirstOrDefault();
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
        }




        /// <summary>
        /// Returns every row of the view whose fecha_hora falls within the optional FechaInicio and
        /// FechaFin bounds, serialized as a List in an ObjGlobal. The SQL applies no paging.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // FECHA MÍNIMA
                DateTime fechaMin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                // FECHA MÁXIMA
                DateTime fechaMax = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaMax = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    fechaMax = fechaMax.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.V_VencimientosDescripciones.Select(x => x.fecha_vencimiento).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_VencimientosDescripciones.Select(x => x.fecha_vencimiento).Max(x => x);

                    fechaMax = fechaAux.GetValueOrDefault(DateTime.Now); // fecha de hoy
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    if (fechaMax > filtro.FechaFin)
                    {
                        fechaMax = Extensores.ToDateTime(filtro.FechaFin);
                    }
                }

                // Procedimiento común
                StringBuilder sql = new StringBuilder("SELECT DISTINCT V_ArchivosRVC.*  FROM V_ArchivosRVC ");
                // Uses the same WHERE 1=1 pattern and style-103 date bounds as
                // GetNumRegistrosFiltrado, so the list and the count cover the same date range.
                sql.Append(" WHERE 1=1");
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql.Append(" AND V_ArchivosRVC.fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql.Append(" AND V_ArchivosRVC.fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                // ExecuteStoreQuery maps result columns to V_ArchivosRVC properties by name;
                // DISTINCT over all columns drops rows that are identical in every column.
                ObjectResult<V_ArchivosRVC> lquery = db.ExecuteStoreQuery<V_ArchivosRVC>(sql.ToString());

                // Serializar
                Globales.ObjGlobal ObjGlobal = new Globales.ObjGlobal();
                ObjGlobal.Serializa<List<V_ArchivosRVC>>(lquery.ToList());
                return ObjGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }



		/// <summary>
		/// Connection settings used by db and dataManager; the constructor replaces the
		/// initializer's empty instance with the one it receives.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base Repository, while aux supplies the connection string that
        /// db uses for its own Entities context.
        /// </summary>
        public V_ArchivosRVCRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates the Entities context on first read and reuses it afterwards, unless a caller
        /// swaps it through the setter.
        /// </summary>
        public Entities db
        {
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and overwrites _dataManager,
        /// so a value assigned through the setter is replaced on the next read.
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
		
        /// <summary>
        /// Reads through the inherited ObjectSet rather than db; it returns null when Codigo is
        /// absent and throws if several rows share it.
        /// </summary>
        public V_ArchivosRVC GetById(String Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Loads the row from db only to compare it with null; SingleOrDefault throws if several
        /// rows share the Codigo.
        /// </summary>
        public bool Existe(String Codigo)
        {
            return db.V_ArchivosRVC.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }

        /// <summary>
        /// Runs the same db query as Existe but returns the row itself, or null when it is absent.
        /// </summary>
        public V_ArchivosRVC GetByIdIncludes(String Codigo)
        {
            return db.V_ArchivosRVC.SingleOrDefault(e => e.Codigo == Codigo);
        }


        #region Query

        /// <summary>
        /// Returns every row matching the search term and optional condition, without paging, with
        /// Estado true. Unlike GetWPages, only an exact empty string counts as no term: a null
        /// sqlWhere becomes the pattern %%, which matches any non-null value, and a whitespace term
        /// is searched literally.
        /// </summary>
        public override Globales.ObjGlobal GetW(String sqlWhere, String sqlAnd)
        {
            Globales.ObjGlobal ObjGlobal = new Globales.ObjGlobal();
            List<V_ArchivosRVC> lquery = new List<V_ArchivosRVC>();
            String queryWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (sqlWhere != "")
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    // The condition is prefixed with it., and the OR chain is grouped in
                    // parentheses so it is ANDed as a whole. With sqlAnd "Fk_centro = 3", the
                    // filter reads it.Fk_centro = 3 AND ( it.Codigo LIKE @busqueda || ... ).
                    if (sqlAnd != "")
                    {
                        queryWhere = queryWhere + "it." + sqlAnd + " AND (";
                    }
                    // Text columns are matched directly. The columns Fk_campaña, Fk_centro, Numero
                    // and Id_importacion are cast to System.String first so that LIKE can apply;
                    // || is OR in Entity SQL.
                    queryWhere = queryWhere + "  it.Codigo LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Codigo_interno LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Bodega LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.NIF LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Variedad LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Aptitud LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Partida LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Id_articulo LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DO2_entrada LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DO1_entrada LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DO3_entrada LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DO_asignada LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Lote LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Tina LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Serie LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Usuario_importacion LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Id_importacion AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DescripcionCentro LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DescripcionCampaña LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DescripcionArticulo LIKE @busqueda";
                    if (sqlAnd != "")
                    {
                        queryWhere += ")";
                    }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        queryWhere = queryWhere + "it." + sqlAnd;
                    }
                    else
                    {
                        // 1=1 keeps the predicate valid when neither a term nor a condition is
                        // given, so every row is returned.
                        queryWhere = "1=1";
                    }
                }
                ObjectQuery<V_ArchivosRVC> query = db.V_ArchivosRVC.Where(queryWhere, parametros);
                // ToList runs the query, so lquery is reassigned only if the query succeeds.
                lquery = query.ToList();
                ObjGlobal.Estado = true;
                ObjGlobal.Serializa<List<V_ArchivosRVC>>(lquery);
                return ObjGlobal;
            }
            catch (Exception ex)
            {
                // If the query fails, lquery is still the empty list created above, so the caller
                // gets Estado false, the messages, the exception and an empty list.
                ObjGlobal.Estado = false;
                ObjGlobal.Mensaje = ex.Message;
                ObjGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ObjGlobal.Serializa<List<V_ArchivosRVC>>(lquery);
                ObjGlobal.AddException(ex);
                return ObjGlobal;
            }
        }

        /// <summary>
        /// Counts the rows matching the same filter as GetWPag and converts the count into pages.
        /// Here a null or whitespace-only sqlWhere or sqlAnd counts as absent.
        /// </summary>
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            String queryWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // An outer pair of parentheses wraps both the condition and the search
                        // group; the )) below closes it.
                        queryWhere = queryWhere + "(it." + sqlAnd + " AND (";
                    }

                    queryWhere = queryWhere + "  it.Codigo LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Codigo_interno LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Bodega LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.NIF LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Variedad LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Aptitud LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Partida LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Id_articulo LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DO2_entrada LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DO1_entrada LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DO3_entrada LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DO_asignada LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Lote LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Tina LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Serie LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Usuario_importacion LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Id_importacion AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DescripcionCentro LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DescripcionCampaña LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DescripcionArticulo LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With only a condition, it is wrapped as (it.condition), the same shape
                        // GetWPag builds.
                        queryWhere = queryWhere + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        queryWhere = "1=1";
                    }
                }
                int filas = db.V_ArchivosRVC.Where(queryWhere, parametros).Count();
                // Ceiling division: if TAMAÑO_PAG were 10, 31 rows give 3 remainder 1, so 4 pages,
                // while 30 rows give exactly 3.
                return filas % VariablesGlobales.TAMAÑO_PAG == 0 ? filas / VariablesGlobales.TAMAÑO_PAG : filas / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the rows matching the filter, serialized as a
        /// List. The filter text is identical to GetWPages, so pages line up with its count.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {
            String queryWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere = queryWhere + "(it." + sqlAnd + " AND (";
                    }
                    queryWhere = queryWhere + "  it.Codigo LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Codigo_interno LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Bodega LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.NIF LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Variedad LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Aptitud LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Partida LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Id_articulo LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DO2_entrada LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DO1_entrada LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DO3_entrada LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DO_asignada LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Lote LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Tina LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Serie LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.Usuario_importacion LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  CAST( it.Id_importacion AS System.String) LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DescripcionCentro LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DescripcionCampaña LIKE @busqueda";
                    queryWhere = queryWhere + "  ||  it.DescripcionArticulo LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere = queryWhere + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        queryWhere = "1=1";
                    }
                }
                // LINQ to Entities requires the OrderBy on it.Codigo before Skip, and it fixes the
                // page order. Page 2 skips 2 * TAMAÑO_PAG rows and takes the next TAMAÑO_PAG.
                IQueryable<V_ArchivosRVC> lquery = db.V_ArchivosRVC.Where(queryWhere, parametros).OrderBy("it.Codigo").Skip<V_ArchivosRVC>(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal ObjGlobal = new Globales.ObjGlobal();
                ObjGlobal.Serializa<List<V_ArchivosRVC>>(lquery.ToList());
                return ObjGlobal;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

		#endregion Query

        #region métodos que usan serialización

        /// <summary>
        /// Looks up the row by the Codigo of the deserialized object. A found row comes back with
        /// Estado true; a missing one returns an ObjGlobal with nothing serialized and Estado not
        /// set; an error returns Estado false with its messages.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal ObjGlobal = new Globales.ObjGlobal();
            try
            {
                V_ArchivosRVC auxObj = obj.DeSerializa<V_ArchivosRVC>();
                V_ArchivosRVC V_ArchivosRVC = db.V_ArchivosRVC.SingleOrDefault(e => e.Codigo == auxObj.Codigo);
                if (V_ArchivosRVC != null)
                {
                    ObjGlobal.Estado = true;
                    ObjGlobal.Serializa<V_ArchivosRVC>(V_ArchivosRVC);
                    return ObjGlobal;
                }
            }
            catch (Exception ex)
            {
                ObjGlobal.Estado = false;
                ObjGlobal.Mensaje = ex.Message;
                ObjGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ObjGlobal.AddException(ex);
                return ObjGlobal;
            }
            return ObjGlobal;
        }

        /// <summary>
        /// Only the Codigo of the deserialized object is used; exceptions from deserializing or
        /// querying propagate to the caller.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_ArchivosRVC obj = aux.DeSerializa<V_ArchivosRVC>();
            return Existe(obj.Codigo);
        }

        /// <summary>
        /// Gives the same result as GetByIdIncludesGlobal, except that FirstOrDefault returns one
        /// row instead of throwing when several rows share the Codigo.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal ObjGlobal = new Globales.ObjGlobal();
            try
            {
                V_ArchivosRVC V_ArchivosRVC = obj.DeSerializa<V_ArchivosRVC>();
                V_ArchivosRVC V_ArchivosRVCe = db.V_ArchivosRVC.FirstOrDefault(e => e.Codigo == V_ArchivosRVC.Codigo);

                if (V_ArchivosRVCe != null)
                {
                    ObjGlobal.Estado = true;
                    ObjGlobal.Serializa<V_ArchivosRVC>(V_ArchivosRVCe);
                    return ObjGlobal;
                }
            }
            catch (Exception ex)
            {
                ObjGlobal.Estado = false;
                ObjGlobal.Mensaje = ex.Message;
                ObjGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ObjGlobal.AddException(ex);
                return ObjGlobal;
            }
            return ObjGlobal;
        }

        /// <summary>
        /// Deserializes the row and hands it to the typed Update overload.
        /// </summary>
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            V_ArchivosRVC obj = aux.DeSerializa<V_ArchivosRVC>();
            return Update(obj);
        }


        /// <summary>
        /// ApplyChanges applies the change state the object carries to the set, and SaveChanges
        /// then writes it. Success returns Estado true with the object; failure returns Estado
        /// false, the exception and the same object serialized back.
        /// </summary>
        public Globales.ObjGlobal Update(V_ArchivosRVC obj)
        {
            Globales.ObjGlobal ObjGlobal = new Globales.ObjGlobal();
            try
            {
                db.V_ArchivosRVC.ApplyChanges(obj);
                db.SaveChanges();

                ObjGlobal.Estado = true;
                ObjGlobal.Mensaje = "Actualizado correctamente";
                ObjGlobal.Serializa<V_ArchivosRVC>(obj);
                return ObjGlobal;
            }
            catch (Exception ex)
            {
                ObjGlobal.Estado = false;
                ObjGlobal.Mensaje = ex.Message;
                ObjGlobal.Mensaje += (ex.InnerException != null) ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                ObjGlobal.AddException(ex);
                ObjGlobal.Serializa<V_ArchivosRVC>(obj);
                return ObjGlobal;
            }
        }
		#endregion métodos que usan serialización
	}
}
