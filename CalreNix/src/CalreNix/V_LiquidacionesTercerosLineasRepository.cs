/*
 * Reads rows of the V_LiquidacionesTercerosLineas view and returns them as entities or packed into
 * ObjGlobal objects. GetNumRegistrosFiltrado and GetPagFiltrado turn a FiltroBusquedaServicio into
 * raw SQL run with ExecuteStoreQuery. GetPagFiltrado also limits rows to a three-month date window
 * that ends at a computed date. GetWPages and GetWPag build one Entity SQL predicate from a search
 * text and an extra condition, then either count pages or return one page of
 * VariablesGlobales.TAMAÑO_PAG rows. GetById reads through the base class ObjectSet, while every
 * other query uses the lazily built db context opened from the VariablesServicio given to the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Objects.SqlClient;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Linq.Expressions;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Objects.DataClasses;
using Globales;
using System.Data.Objects;
using BelteFen;

namespace CalreNix
{
    public class V_LiquidacionesTercerosLineasRepository : Repository<V_LiquidacionesTercerosLineas>
    {
        public DataManager _dataManager;
        private Entities _db;
        #region Propiedades
        /// <summary>
        /// Starts as an empty VariablesServicio and is replaced by the constructor argument, whose
        /// CadenaConexio opens db.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The context goes to the base class and backs ObjectSet, which only GetById uses; db is a
        /// separate context opened from aux.
        /// </summary>
        public V_LiquidacionesTercerosLineasRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        //***NOTA*** ::: USAR SIEMPRE LA PROPIEDAD db PARA CONTEXTO DE ENTIDADES
        public Entities db
        {
            get
            {
                // Builds the context on first read and reuses it afterwards; setting null makes
                // the next read build a new one.
                if (_db != null) return _db;
                else return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Builds a new DataManager on every read, so a value given to the setter is
                // replaced at the next get.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        #endregion

        public V_LiquidacionesTercerosLineas GetById(Guid Id)
        {
            // SingleOrDefault gives null when no row has this Id and throws if more than one row
            // does; Existe behaves the same through db.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            return db.V_LiquidacionesTercerosLineas.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();
                // WHERE 1=1 lets every optional condition below be appended with a leading AND.
                // COUNT(Serie) skips rows whose Serie is NULL.
                string sql = "SELECT COUNT(Serie) as cuenta FROM V_LiquidacionesTercerosLineas WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    // Convert style 103 reads the literal as day/month/year, so
                    // FechaConHoraMinima().ToString() has to produce that order for the bound to
                    // be right.
                    sql = sql + " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    sql = sql + " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    sql = sql + " AND Fk_centro=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieLiquidacion))
                {
                    sql = sql + " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieLiquidacion));
                }
                // COUNT returns exactly one row, so FirstOrDefault yields the count, which is 0
                // when nothing matches. This count does not apply the three-month window that
                // GetPagFiltrado adds.
                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime minFecha = SqlDateTime.MinValue.Value;
                DateTime maxFecha = SqlDateTime.MinValue.Value;
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    // When a previous page ended at FechaUltimaPagina, the next window ends the
                    // day before it, so successive calls walk back to older dates.
                    maxFecha = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    // Otherwise the window ends at the latest Fecha in the Liquidaciones_terceros
                    // table, not the view, that is not after the end of FechaFin, or at the
                    // overall latest Fecha when FechaFin is not a date.
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // Max runs only when the table has rows; with no rows fechaAux keeps the
                    // end-of-day FechaFin value.
                    if (db.Liquidaciones_terceros.Any())
                    {
                        if (filtro.FechaFin.IsDate())
                            fechaAux = db.Liquidaciones_terceros.Select(x => x.Fecha).Where(fecha => fecha<= fechaAux).Max().ToDateTimeNullable();
                        else
                            fechaAux = db.Liquidaciones_terceros.Select(x => x.Fecha).Max(x=>x).ToDateTimeNullable();
                     }
                    // A null fechaAux makes the window end now.
                    maxFecha = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                if (filtro.FechaFin.IsDate())
                {
                    // Clamps the window so it never ends after FechaFin; the comparison uses
                    // FechaFin itself, not its end of day.
                    if (maxFecha > (DateTime)filtro.FechaFin)
                    {
                        maxFecha = filtro.FechaFin.ToDateTime();
                    }
                }
                // Keeps minFecha at the SQL minimum when maxFecha lies within three months of it,
                // so AddMonths(-3) stays inside the SQL datetime range. Otherwise the window spans
                // three calendar months, e.g. from the 20th of one month back to the 20th three
                // months earlier.
                if (maxFecha > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    minFecha = maxFecha.AddMonths(-3);
                }

                List<object> parametros = new List<object>();
                string sql = "SELECT *  FROM V_LiquidacionesTercerosLineas WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    sql = sql + " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    sql = sql + " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    sql = sql + " AND Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro.Value));
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieLiquidacion))
                {
                    sql = sql + " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieLiquidacion));
                }
                // The window is added on top of any FechaInicio and FechaFin bounds, so a row must
                // satisfy both; maxFecha is taken to its end of day and minFecha to its start.
                sql = sql + " AND Fecha <= convert(datetime, '" + maxFecha.FechaConHoraMaxima().ToString() + "', 103) AND Fecha>=convert(datetime, '" + minFecha.FechaConHoraMinima().ToString() + "', 103)";
                sql = sql + " ORDER BY Fecha DESC";


                var listado = db.ExecuteStoreQuery<V_LiquidacionesTercerosLineas>(sql, parametros.ToArray());

                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(listado.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Counts rows matching the same predicate GetWPag builds and turns that count into a page
        /// count, so both must build it identically.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // With a search text, the predicate is an Entity SQL OR (||) of LIKE tests over
                // text columns and numeric columns cast to System.String; with sqlAnd as well it
                // becomes (it.sqlAnd AND (search)).
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // sqlAnd is placed right after it., so it has to start with an entity
                    // property, e.g. Fk_centro = 3.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }
                    // The text is wrapped in % so it can match anywhere, e.g. abc becomes %abc%;
                    // any % or _ inside keeps its LIKE meaning.
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    where = where + "  CAST( it.Id AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Serie LIKE @busqueda";
                    where = where + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Desc_serie LIKE @busqueda";
                    where = where + "  ||  it.Fk_operario LIKE @busqueda";
                    where = where + "  ||  it.Nombre_operario LIKE @busqueda";
                    where = where + "  ||  it.Usuario_creacion LIKE @busqueda";
                    where = where + "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.SerieTipoDoc LIKE @busqueda";
                    where = where + "  ||  it.Serie_doc LIKE @busqueda";
                    where = where + "  ||  CAST( it.Numero_doc AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Fk_maquina LIKE @busqueda";
                    where = where + "  ||  CAST( it.Personas_por_turno_teorico AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Personas_por_turno_real AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Desc_centro LIKE @busqueda";
                    where = where + "  ||  it.Desc_maquina LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    // Without search text only sqlAnd filters; with neither, 1=1 matches every
                    // row.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + $@"(it.{sqlAnd})";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }
                var num = db.V_LiquidacionesTercerosLineas.Where(where, parametros).Count();
                // Rounds up: with a page size of 20, 45 rows give 2 full pages plus 1 for the 5
                // left over, so 3; 40 rows give 2; no rows give 0.
                return num % VariablesGlobales.TAMAÑO_PAG == 0 ? num / VariablesGlobales.TAMAÑO_PAG : num / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    where = where + "  CAST( it.Id AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Serie LIKE @busqueda";
                    where = where + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Desc_serie LIKE @busqueda";
                    where = where + "  ||  it.Fk_operario LIKE @busqueda";
                    where = where + "  ||  it.Nombre_operario LIKE @busqueda";
                    where = where + "  ||  it.Usuario_creacion LIKE @busqueda";
                    where = where + "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.SerieTipoDoc LIKE @busqueda";
                    where = where + "  ||  it.Serie_doc LIKE @busqueda";
                    where = where + "  ||  CAST( it.Numero_doc AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Fk_maquina LIKE @busqueda";
                    where = where + "  ||  CAST( it.Personas_por_turno_teorico AS System.String) LIKE @busqueda";
                    where = where + "  ||  CAST( it.Personas_por_turno_real AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Desc_centro LIKE @busqueda";
                    where = where + "  ||  it.Desc_maquina LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + $@"(it.{sqlAnd})";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }
                // Ordering by Id gives Skip a fixed order so pages do not overlap; nPag counts
                // from zero, so with a page size of 20, nPag 2 skips 40 rows and returns rows 41
                // to 60.
                var listado = db.V_LiquidacionesTercerosLineas.Where(where, parametros).OrderBy($"it.{"Id"}").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(listado.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            var entidad = aux.DeSerializa<V_LiquidacionesTercerosLineas>();
            return Existe(entidad.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                var entidad = obj.DeSerializa<V_LiquidacionesTercerosLineas>();
                // FirstOrDefault does not throw on a duplicated Id, unlike Existe. When no row
                // matches, aux is returned without Estado set to true and with nothing serialised.
                V_LiquidacionesTercerosLineas result = db.V_LiquidacionesTercerosLineas.FirstOrDefault(e => e.Id == entidad.Id);
                if (result != null)
                {
                    aux.Estado = true;
                    aux.Serializa(result);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                // Errors are returned, not thrown: Estado false, Mensaje holding the message plus
                // any inner message after a carriage return, and the exception added to aux.
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }
    }
}
