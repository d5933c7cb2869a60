/*
 * Reads contract sale lines from the ContratosVentaLineas table: a filtered count, a filtered page
 * limited to three months, a DataSet bounded by dates, and lookups by the composite key Serie,
 * Numero, Linea. The filtered queries are built as raw SQL text. Dates are written inline as
 * strings read with convert style 103, and the other filters are passed as SqlParameters. The SQL
 * runs on the Entities context in db, which is created on first use. The count and the page apply
 * the same filters, but only the page adds the date window, so the count covers every matching
 * row. Results and errors go back to the caller wrapped in ObjGlobal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using Globales;
using BelteFen;
using System.Data.SqlTypes;

namespace CalreNix
{
    /// <summary>
    /// Repositorio para ContratosVentaLinea
    /// </summary>
    public class ContratosVentaLineaRepository : Repository<ContratosVentaLinea>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Created on the first read of db and reused afterwards, so every db query in one instance
        /// shares this context.
        /// </summary>
        Entities _db;

        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The constructor replaces the default VariablesServicio with aux. Both db and dataManager
        /// build their connections from it.
        /// </summary>
        public ContratosVentaLineaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Counts distinct Ids that match the filter. It does not apply the three-month window that
        /// GetPagFiltrado adds, so the total can exceed one page.
        /// </summary>
        public override Int32 GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {

            Int32 numRegistros = 0;

            try
            {
                TimeSpan horaMax = new TimeSpan(23, 59, 59);
                string query = "SELECT COUNT (DISTINCT ContratosVentaLineas.Id) as cuenta FROM ContratosVentaLineas";
                List<object> parametros = new List<object>();


                // WHERE 1=1 lets every optional filter below be appended uniformly as " AND ...".
                query += " WHERE 1=1";

                // Convert style 103 reads day/month/year, so the ToString output of these helpers
                // must follow that order.
                if (filtro.FechaInicio.IsDate()) query += " AND ContratosVentaLineas.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                if (filtro.FechaFin.IsDate()) query += " AND ContratosVentaLineas.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";

                if (filtro.Centro != null)
                {
                    query += " AND ContratosVentaLineas.Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro));
                }
                // Serie is skipped when blank or only whitespace, while Articulo and Persona are
                // skipped only when null or empty.
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    query += " AND ContratosVentaLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND ContratosVentaLineas.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));

                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    query += " AND ContratosVentaLineas.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }


                // FirstOrDefault gives 0 if the query returns no row.
                var resultado = db.ExecuteStoreQuery<int>(query, parametros.ToArray());
                return resultado.FirstOrDefault();

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of matching lines, newest first, covering at most three months that end
        /// at a computed date. The page is serialized into an ObjGlobal.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            DateTime fechaInicio;
            DateTime fechaFin;

            try
            {
                fechaInicio = SqlDateTime.MinValue.Value;
                fechaFin = SqlDateTime.MinValue.Value;

                //Para determinar la fecha de inicio y fin de la paginación


                if (filtro.FechaUltimaPagina.IsDate())
                {
                    // When the caller supplies FechaUltimaPagina, this page ends one day before
                    // it, so that day itself is not included.
                    fechaFin = filtro.FechaUltimaPagina.ToDateTime();

                    fechaFin = fechaFin.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // With no FechaUltimaPagina, the end is the latest Fecha_hora in
                    // Contratos_venta, capped at the end of FechaFin's day when FechaFin is set.
                    // Max over no rows gives null.
                    fechaAux = filtro.FechaFin.IsDate() ? db.Contratos_venta.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Contratos_venta.Select(x => x.Fecha_hora).Max(x => x);



                    // If no date was found, DateTime.Now is used as the end.
                    fechaFin = fechaAux.GetValueOrDefault(DateTime.Now);


                }

                // The computed end is never allowed to go past FechaFin.
                if (filtro.FechaFin.IsDate() && fechaFin > filtro.FechaFin)
                {
                    fechaFin = ((DateTime)filtro.FechaFin);
                }

                // The start is three months before the end. For example, an end of day D gives a
                // start of D minus three months. If the end is within three months of
                // SqlDateTime.MinValue, the start stays at MinValue, which keeps it inside the SQL
                // datetime range.
                if (fechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                    fechaInicio = fechaFin.AddMonths(-3);


                string query = "SELECT DISTINCT ContratosVentaLineas.* " +
                " FROM ContratosVentaLineas " ;
                List<object> parametros = new List<object>();
                query += " WHERE 1=1";
                if (filtro.FechaInicio.IsDate()) query += " AND ContratosVentaLineas.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                if (filtro.FechaFin.IsDate()) query += " AND ContratosVentaLineas.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";

                if (filtro.Centro != null)
                {
                    query += " AND ContratosVentaLineas.Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro));
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    query += " AND ContratosVentaLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND ContratosVentaLineas.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));

                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    query += " AND ContratosVentaLineas.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }


                // The window is added on top of the FechaInicio/FechaFin filters, so a row must
                // satisfy both.
                query += " AND ContratosVentaLineas.Fecha <= convert(datetime, '" + fechaFin.FechaConHoraMaxima().ToString() + "', 103)" +
                    " AND ContratosVentaLineas.Fecha>=convert(datetime, '" + fechaInicio.FechaConHoraMinima().ToString() + "', 103)";

                // Rows are ordered by date, then Serie, then Numero, all descending.
                query += " ORDER BY ContratosVentaLineas.Fecha DESC,ContratosVentaLineas.Serie DESC,ContratosVentaLineas.Numero DESC";


                // ExecuteStoreQuery maps the result columns onto ContratosVentaLinea by name.
                ObjectResult<ContratosVentaLinea> listado = db.ExecuteStoreQuery<ContratosVentaLinea>(query, parametros.ToArray());


                var obj = new ObjGlobal();
                // ToList runs the query and materializes the rows before they are serialized.
                obj.Serializa(listado.ToList());

                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns every column of rows whose Fecha lies within the optional start and end of the
        /// condition. With neither date set, the whole table is returned.
        /// </summary>
        public DataSet GetDatasetByCondiciones(Condicion condicion)
        {
            var ds = new DataSet();
            var query = "SELECT * FROM ContratosVentaLineas" +
                " WHERE 1=1";


            if (condicion.FechaInicio.HasValue)
            {
                // The helper's output is appended straight after the operator, so it must be a
                // complete SQL date literal.
                query = query + " AND Fecha>=" + Globales.Funciones.DTSqlServerHoraMin(Globales.Extensores.ToDateTime(condicion.FechaInicio));
            }

            if (condicion.FechaFin.HasValue)
            {
                query = query + " AND Fecha<=" + Globales.Funciones.DTSqlServerHoraMax(Globales.Extensores.ToDateTime(condicion.FechaFin));
            }

            // Each read of dataManager creates a new DataManager.
            ds = dataManager.TornaDataSetConsulta(query);
            // This assumes the query yields at least one table, and it renames that first table.
            ds.Tables[0].TableName = "ContratosVentaLineas";

            return ds;
        }


        public DataManager dataManager
        {
            get
            {
                // Every get builds a new DataManager from variablesConexion and stores it in
                // _dataManager, so any value assigned through the setter is replaced on the next
                // read.
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Contexto de la clase
        /// </summary>
        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        /// <summary>
        /// Consulta a la tabla ContratosVentaLineas
        /// </summary>
        /// <param name="Serie">Serie de la tabla ContratosVentaLineas</param> 
        /// <param name="Numero">Numero de la tabla ContratosVentaLineas</param> 
        /// <param name="Linea">Linea de la tabla ContratosVentaLineas</param> 
        /// <returns>Retorna la constestación de la consulta</returns> 
        public ContratosVentaLinea GetById(System.String Serie, System.Int64 Numero, System.Int16 Linea)
        {
            // This lookup uses the ObjectSet of the context passed to the constructor, not db.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea);
        }

        /// <summary>
        /// Comprueba la existencia de un registro devolviendo ContratosVentaLineas
        /// </summary>
        /// <param Name="Serie">Serie de la tabla ContratosVentaLineas</param>
        /// <param Name="Numero">Numero de la tabla ContratosVentaLineas</param>
        /// <param Name="Linea">Linea de la tabla ContratosVentaLineas</param>
        /// <returns>Retorna el registro de la consulta</returns> 
        public bool Existe(System.String Serie, System.Int64 Numero, System.Int16 Linea)
        {
            // SingleOrDefault throws if more than one row shares the key.
            return db.ContratosVentaLineas.SingleOrDefault
                (e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Serie, Numero and Linea of the deserialized object are used.
            var obj = aux.DeSerializa<ContratosVentaLinea>();
            return Existe(obj.Serie, obj.Numero, obj.Linea);
        }


        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                ContratosVentaLinea ContratosVentaLinea = obj.DeSerializa<ContratosVentaLinea>();
                // When no row matches, the fresh ObjGlobal is returned at the end without Estado
                // being set or anything being serialized.
                var entidad = db.ContratosVentaLineas.FirstOrDefault(e => e.Serie == ContratosVentaLinea.Serie && e.Numero == ContratosVentaLinea.Numero && e.Linea == ContratosVentaLinea.Linea);
                if (entidad != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(entidad);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                // On any error, Estado is false, Mensaje holds the message followed by the inner
                // message after "\r" if one exists, and the exception is attached.
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }

            return objGlobal;
        }


    }
}
