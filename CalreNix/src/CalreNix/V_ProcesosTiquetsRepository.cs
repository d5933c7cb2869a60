/*
 * Reads rows of the V_ProcesosTiquets view, keyed by the Int64 Numero, and returns them as
 * entities or packed into ObjGlobal objects. GetNumRegistrosFiltrado and GetPagFiltrado build raw
 * SQL filtered only on Fecha_propuesta. GetPagFiltrado also limits rows to a three-month window
 * ending at a computed date. GetWPages and GetWPag build one Entity SQL predicate from a search
 * text and an extra condition, then count pages or return one page of VariablesGlobales.TAMAÑO_PAG
 * rows. GetById uses the base class ObjectSet, and every other query uses the lazily built db
 * context opened from the VariablesServicio given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Objects.SqlClient;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Linq.Expressions;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlTypes;
using System.Data.Objects.DataClasses;
using Globales;
using System.Data.Objects;
using BelteFen;

namespace CalreNix
{
    public class V_ProcesosTiquetsRepository : Repository<V_ProcesosTiquets>
    {
        public DataManager _dataManager;
        private Entities _db;
        #region Propiedades
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The context backs the base ObjectSet, which only GetById uses; aux supplies
        /// CadenaConexio for the separate db context.
        /// </summary>
        public V_ProcesosTiquetsRepository(ObjectContext context, VariablesServicio aux)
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

        public V_ProcesosTiquets GetById(Int64 Numero)
        {
            // SingleOrDefault gives null when no row has this Numero and throws if several do;
            // Existe does the same through db.
            return ObjectSet.SingleOrDefault(e => e.Numero == Numero);
        }

        public Boolean Existe(Int64 Numero)
        {
            return db.V_ProcesosTiquets.SingleOrDefault(e => e.Numero == Numero) != null;
        }

        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan ts = new TimeSpan(23, 59, 59);
                // WHERE 1=1 lets each optional date bound be appended with a leading AND. No
                // centre or series filter applies here.
                string sql = "SELECT COUNT(Numero) as cuenta FROM V_ProcesosTiquets WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    // Convert style 103 reads the literal as day/month/year, so
                    // FechaConHoraMinima().ToString() has to produce that order.
                    sql = sql + " AND Fecha_propuesta>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    sql = sql + " AND Fecha_propuesta<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                // The query has no parameters. COUNT returns one row, so FirstOrDefault yields the
                // count, 0 when nothing matches, without the three-month window that
                // GetPagFiltrado adds.
                return db.ExecuteStoreQuery<int>(sql).FirstOrDefault();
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
                    // After a previous page ending at FechaUltimaPagina, the next window ends the
                    // day before it.
                    maxFecha = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // Takes the latest Fecha_propuesta from the view itself that is not after the
                    // end of FechaFin, or the overall latest when FechaFin is not a date. Max runs
                    // without first checking for rows.
                    fechaAux = filtro.FechaFin.IsDate() ? db.V_ProcesosTiquets.Select(x => x.Fecha_propuesta).Where(fecha => fecha<= fechaAux).Max() : db.V_ProcesosTiquets.Select(x => x.Fecha_propuesta).Max(x=>x);
                    // A null fechaAux makes the window end now.
                    maxFecha = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                if (filtro.FechaFin.IsDate())
                {
                    // Clamps the window so it never ends after FechaFin itself.
                    if (maxFecha > (DateTime)filtro.FechaFin)
                    {
                        maxFecha = filtro.FechaFin.ToDateTime();
                    }
                }
                // Leaves minFecha at the SQL minimum when maxFecha is within three months of it,
                // so AddMonths(-3) stays inside the SQL datetime range. Otherwise the window spans
                // three calendar months back from maxFecha.
                if (maxFecha > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    minFecha = maxFecha.AddMonths(-3);
                }

                string sql = "SELECT *  FROM V_ProcesosTiquets WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    sql = sql + " AND Fecha_propuesta>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    sql = sql + " AND Fecha_propuesta<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }
                // The window applies on top of any FechaInicio and FechaFin bounds; maxFecha is
                // taken to its end of day and minFecha to its start.
                sql = sql + " AND Fecha_propuesta <= convert(datetime, '" + maxFecha.FechaConHoraMaxima().ToString() + "', 103) AND Fecha_propuesta>=convert(datetime, '" + minFecha.FechaConHoraMinima().ToString() + "', 103)";
                // Rows come back by ascending Numero, not by date.
                sql = sql + " ORDER BY Numero";


                var listado = db.ExecuteStoreQuery<V_ProcesosTiquets>(sql);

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
        /// Counts rows matching the predicate GetWPag also builds; the two must match for page
        /// numbers to line up.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // With search text, the predicate ORs (||) LIKE tests over text columns and
                // numeric columns cast to System.String; with sqlAnd too it becomes (it.sqlAnd AND
                // (search)).
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // sqlAnd follows it. directly, so it must begin with a property of the entity.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }
                    // The text is wrapped in %, e.g. abc becomes %abc%, and bound as @busqueda.
                    parametros = new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    where = where + "  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Descripcion LIKE @busqueda";
                    where = where + "  ||  it.Notas LIKE @busqueda";
                    where = where + "  ||  it.Fk_proyecto LIKE @busqueda";
                    where = where + "  ||  it.Tags LIKE @busqueda";
                    where = where + "  ||  CAST( it.Fk_user AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Fk_persona LIKE @busqueda";
                    where = where + "  ||  it.Nombre_persona LIKE @busqueda";
                    where = where + "  ||  it.Usuario LIKE @busqueda";
                    where = where + "  ||  it.Desc_proyecto LIKE @busqueda";
                    where = where + "  ||  CAST( it.Fk_contacto AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.NombreContacto LIKE @busqueda";
                    where = where + "  ||  it.Desc_prioridad LIKE @busqueda";
                    where = where + "  ||  it.Referencia_1 LIKE @busqueda";
                    where = where + "  ||  it.Valoracion_responsable_it LIKE @busqueda";
                    where = where + "  ||  it.Fk_departamento LIKE @busqueda";
                    where = where + "  ||  it.DescDepartamento LIKE @busqueda";
                    where = where + "  ||  it.Fk_tipo_incidencia LIKE @busqueda";
                    where = where + "  ||  it.DescTipoIncidencia LIKE @busqueda";
                    where = where + "  ||  it.Usuario_creacion LIKE @busqueda";
                    where = where + "  ||  it.Usuario_modificacion LIKE @busqueda";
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
                var num = db.V_ProcesosTiquets.Where(where, parametros).Count();
                // Rounds up: with a page size of 20, 45 rows give 3 pages, 40 give 2 and none give
                // 0.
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
                    where = where + "  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Descripcion LIKE @busqueda";
                    where = where + "  ||  it.Notas LIKE @busqueda";
                    where = where + "  ||  it.Fk_proyecto LIKE @busqueda";
                    where = where + "  ||  it.Tags LIKE @busqueda";
                    where = where + "  ||  CAST( it.Fk_user AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.Fk_persona LIKE @busqueda";
                    where = where + "  ||  it.Nombre_persona LIKE @busqueda";
                    where = where + "  ||  it.Usuario LIKE @busqueda";
                    where = where + "  ||  it.Desc_proyecto LIKE @busqueda";
                    where = where + "  ||  CAST( it.Fk_contacto AS System.String) LIKE @busqueda";
                    where = where + "  ||  it.NombreContacto LIKE @busqueda";
                    where = where + "  ||  it.Desc_prioridad LIKE @busqueda";
                    where = where + "  ||  it.Referencia_1 LIKE @busqueda";
                    where = where + "  ||  it.Valoracion_responsable_it LIKE @busqueda";
                    where = where + "  ||  it.Fk_departamento LIKE @busqueda";
                    where = where + "  ||  it.DescDepartamento LIKE @busqueda";
                    where = where + "  ||  it.Fk_tipo_incidencia LIKE @busqueda";
                    where = where + "  ||  it.DescTipoIncidencia LIKE @busqueda";
                    where = where + "  ||  it.Usuario_creacion LIKE @busqueda";
                    where = where + "  ||  it.Usuario_modificacion LIKE @busqueda";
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
                // Ordering by Numero gives Skip a fixed order; nPag counts from zero, so with a
                // page size of 20, nPag 1 returns rows 21 to 40.
                var listado = db.V_ProcesosTiquets.Where(where, parametros).OrderBy($"it.{"Numero"}").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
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
            var entidad = aux.DeSerializa<V_ProcesosTiquets>();
            return Existe(entidad.Numero);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                var entidad = obj.DeSerializa<V_ProcesosTiquets>();
                // FirstOrDefault does not throw on a duplicated Numero. When nothing matches, aux
                // is returned without Estado set to true and with nothing serialised.
                V_ProcesosTiquets result = db.V_ProcesosTiquets.FirstOrDefault(e => e.Numero == entidad.Numero);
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
