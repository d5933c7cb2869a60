/*
 * Queries the V_Safata view in two ways. GetWPages and GetWPag build Entity SQL conditions that
 * match a free-text term against many columns and page the result by Codigo.
 * GetNumRegistrosFiltrado and GetPagFiltrado build T-SQL text that filters by date range and
 * centre and run it with ExecuteStoreQuery. GetPagFiltrado returns a window about two days long
 * that ends at the latest Fecha in the Safatas table at or before a limit, and that limit comes
 * from FechaUltimaPagina or FechaFin. Every query goes through db, an Entities context created
 * lazily from variablesConexion, except GetById, which uses the base class's ObjectSet.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using BelteFen;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Repository over the V_Safata view; the members marked override replace base Repository
    /// members that the controller calls.
    /// </summary>
    public class V_SafataRepository : Repository<V_Safata>
    {

        /// <summary>
        /// Overwritten with a fresh DataManager every time the dataManager getter is read.
        /// </summary>
        public DataManager _dataManager;
        public V_Safata GetBySerieNumeroAlbLiq(string serie, long numero)
        {
            // The Any check costs one query and First costs a second. When nothing matches, an
            // empty V_Safata is returned instead of null.
            if (db.V_Safata.Any(x=>x.Serie_albaran==serie && x.Numero_albaran==numero))
            {
                return db.V_Safata.Where(x => x.Serie_albaran == serie && x.Numero_albaran == numero).First();
            }
            return new V_Safata();
        }

        /// <summary>
        /// Numero total de regs
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // COUNT(Codigo) counts the rows whose Codigo is not null. "WHERE 1=1" lets each
                // filter below be appended with AND.
                string sql = "SELECT COUNT(Codigo) as cuenta FROM V_Safata WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Style 103 in SQL Server's convert reads the text as day/month/year, so the
                    // text that ToString produces has to be in that order.
                    sql += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND Fecha <=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }

                // With a null Centro every centre is counted; otherwise its value is written into
                // the SQL as a number.
                if (filtro.Centro != null)
                {
                    sql += " AND Fk_centro=" + filtro.Centro.ToString();
                }


                // The count comes back as a single row; FirstOrDefault gives 0 if there is none.
                return db.ExecuteStoreQuery<int>(sql).FirstOrDefault();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Obtiene lista paginada
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the smallest value SQL Server's datetime accepts.
                DateTime FiltroDesde = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime FiltroHasta = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // With a cursor date, the search limit is set one day before it.
                    FiltroHasta = Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    // Without a cursor, the limit is whatever FechaConHoraMaxima returns for
                    // FechaFin.
                    FiltroHasta = Extensores.ToDateTime(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                }

                // Skips the Max lookup when Safatas is empty, and FiltroHasta then keeps the value
                // set above.
                if (db.Safatas.Any())
                {
                    // Moves the limit to the latest actual Fecha in Safatas, the table and not the
                    // view. When FechaFin or the cursor is a date, only Fechas at or before the
                    // limit count; otherwise the overall latest is used. A null result falls back
                    // to DateTime.Now.
                    FiltroHasta = (Funciones.IsDate(filtro.FechaFin) || Funciones.IsDate(filtro.FechaUltimaPagina)) ? (((Extensores.ToDateTimeNullable(db.Safatas.Select(x => x.Fecha).Where(fecha => fecha <= FiltroHasta).Max(x => x))))).GetValueOrDefault(DateTime.Now) : (((Extensores.ToDateTimeNullable(db.Safatas.Select(x => x.Fecha).Max(x => x)))).GetValueOrDefault(DateTime.Now));
                    
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Keeps the window end from going past FechaFin.
                    if(FiltroHasta > filtro.FechaFin)
                        FiltroHasta = Extensores.ToDateTime(filtro.FechaFin);
                }

                // Leaves FiltroDesde at the SQL minimum when subtracting a day would go below it.
                if (FiltroHasta >System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddDays(1))
                {
                    // If FiltroHasta falls on day D, the window below covers day D-1 from
                    // FechaConHoraMinima through day D at FechaConHoraMaxima.
                    FiltroDesde = FiltroHasta.AddDays(-1);
                }

                // ExecuteStoreQuery maps the result columns to V_Safata properties by name, so
                // SELECT * has to return the view's columns.
                string sql = "SELECT *  FROM V_Safata WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }

                if (filtro.Centro != null)
                {
                    sql += " AND Fk_centro=" + filtro.Centro.ToString();
                }

                // These window bounds are added on top of the FechaInicio, FechaFin and Centro
                // filters, so the rows returned satisfy all of them.
                sql += " AND Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(FiltroHasta) + "', 103) AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(FiltroDesde) + "', 103)";
                // Newest first within the window.
                sql += " ORDER BY Fecha DESC";

                ObjectResult<V_Safata> safatas = db.ExecuteStoreQuery<V_Safata>(sql);


                ObjGlobal objG = new ObjGlobal();
                // The store query runs when ToList enumerates it.
                objG.Serializa<List<V_Safata>>(safatas.ToList<V_Safata>());
                return objG;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Default instance that the constructor replaces with the caller's settings.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base class, which backs ObjectSet; db is a separate Entities
        /// built from variablesConexion.
        /// </summary>
        public V_SafataRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        /*************** Creamos los objetos DataBase y ObjectSet ************************/
        private Entities _db;  
        /// <summary>
        /// Created once on first read and reused afterwards, unless the setter replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if(_db == null)
                    _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager, so a value assigned through the setter does
                // not survive the next read.
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set { _dataManager = value; }
        }
        /*************** FINAL Creamos los objetos DataBase y ObjectSet ************************/

        /*************** Consultas Genericas ************************/
        public V_Safata GetById(System.Int64 Codigo)
        {
            // SingleOrDefault gives null for an unknown Codigo and throws if it repeats.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Reports whether Codigo exists, using db instead of ObjectSet.
        /// </summary>
        public Boolean Existe(System.Int64 Codigo)
        {
            V_Safata V_Safata = db.V_Safata.SingleOrDefault(e => e.Codigo == Codigo);
            return V_Safata != null;
        }
        
        /*************** FINAL Consultas Genericas ************************/

        /*************** Sustituimos las funciones de Repository para el Controlador ************************/
        public override Int32 GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlTotal = "";
            try
            {
                
                // A null, empty or whitespace-only term means no text search.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the term inside the '...' literal.
                    sqlWhere = sqlWhere.Replace("'", "''");

                    // sqlAnd is given the prefix "it.", the default row alias, so it must start
                    // with a property name. The outer parenthesis is closed by the "))" after the
                    // OR list.
                    if(!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlTotal += "(it." + sqlAnd + " AND (";
                    
                            // The first column has no || because it starts the OR list. CAST to
                            // System.String lets numeric columns be matched as text.
                            sqlTotal += "  it.Descripcion LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Safata AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Vector AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Cooperativa_safata LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Fk_persona_solrelor LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Socio LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Partida LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Seca_rega LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Num_entrada AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Variedad_safata LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Fk_articulo_solrelor LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Num_entrada1 AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Num_entrada2 AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Num_entrada3 AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Num_entrada4 AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Num_entrada5 AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Serie_albaran LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Numero_albaran AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Observaciones_internas LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.DescCampaña LIKE '%" + sqlWhere + "%'";
                            // 29 columns in all are matched against the term.
                            sqlTotal += "  ||  it.DescSerieSafata LIKE '%" + sqlWhere + "%'";

					if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlTotal += "))";

                }
                else
                {
					// With no term, only the caller's condition is applied, or "1=1", which
					// selects every row.
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					    sqlTotal += "(it." + sqlAnd + ")";
					else
                        sqlTotal = "1=1";
                }
                // Count runs on the server over the same condition that GetWPag pages through.
                int reg = db.V_Safata.Where(sqlTotal).Count();

                // Ceiling division by the page size. With a page size of 10, 31 rows give 4 pages
                // and 30 rows give 3.
                return reg % VariablesGlobales.TAMAÑO_PAG == 0 ? reg / VariablesGlobales.TAMAÑO_PAG : reg / VariablesGlobales.TAMAÑO_PAG + 1; ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
             string sqlTotal = "";
            try
            {

              // Built exactly as in GetWPages so that the page count and the pages agree.
              if (!string.IsNullOrWhiteSpace(sqlWhere))
              {
                  sqlWhere = sqlWhere.Replace("'", "''");

                  if(!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlTotal += "(it." + sqlAnd + " AND (";
                    
                            sqlTotal += "  it.Descripcion LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Safata AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Vector AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Cooperativa_safata LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Fk_persona_solrelor LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Socio LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Partida LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Seca_rega LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Num_entrada AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Variedad_safata LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Fk_articulo_solrelor LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Num_entrada1 AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Num_entrada2 AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Num_entrada3 AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Num_entrada4 AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Num_entrada5 AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Serie_albaran LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Numero_albaran AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Observaciones_internas LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.DescCampaña LIKE '%" + sqlWhere + "%'";
                            sqlTotal += "  ||  it.DescSerieSafata LIKE '%" + sqlWhere + "%'";

					if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqlTotal += "))";

              }
              else
              {
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					    sqlTotal += "(it." + sqlAnd + ")";
					else
                        sqlTotal = "1=1";
              }
               
                 

                // Ordering by Codigo gives Skip a stable order. nPag counts from zero, so with a
                // page size of 10, nPag 1 returns rows 11 to 20. The query runs at ToList below.
                IQueryable<V_Safata> V_Safatas = db.V_Safata.Where(sqlTotal).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal objG = new ObjGlobal();
                objG.Serializa<List<V_Safata>>(V_Safatas.ToList<V_Safata>());
                    
                return objG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            V_Safata saf = aux.DeSerializa<V_Safata>();
            // Delegates to Existe with the Codigo of the deserialized object.
            return this.Existe(saf.Codigo);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objG = new ObjGlobal();
            try
            {
                V_Safata auxObj = obj.DeSerializa<V_Safata>();
                // FirstOrDefault returns the first row if Codigo repeats, where GetById would
                // throw.
                V_Safata V_Safata = db.V_Safata.FirstOrDefault(e => e.Codigo == auxObj.Codigo);

                // When nothing is found, objG is returned without Estado being set.
                if (V_Safata != null)
                {
                    objG.Estado = true;
                    objG.Serializa<V_Safata>(V_Safata);
                    return objG;
                }
            }
            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return when there is one.
                objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);
                return objG;
            }
            return objG;            

        }
        /*************** Sustituimos las funciones de Repository para el Controlador ************************/
        
    }


}
