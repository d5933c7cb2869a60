/*
 * Provides the same repository operations for the ContratosVentaLineasDiario table: a filtered
 * count, a three-month filtered page, and lookups keyed by a Guid Id. Queries are assembled as SQL
 * text with dates written inline for convert style 103 and other filters passed as SqlParameters.
 * They run on the Entities context in db, which is built from variablesConexion on first use. Only
 * the page query adds the date window, so the count includes rows outside any single page.
 * Single-row results and errors are returned wrapped in ObjGlobal.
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
    /// Repositorio para ContratosVentaLineasDiario
    /// </summary>
    public class ContratosVentaLineasDiarioRepository : Repository<ContratosVentaLineasDiario>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Holds the context that db creates on first use and then reuses for this instance.
        /// </summary>
        Entities _db;

        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// variablesConexion must hold the connection settings before db or dataManager is first
        /// read, because both are built from it.
        /// </summary>
        public ContratosVentaLineasDiarioRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Counts distinct matching Ids without the paging window that GetPagFiltrado applies.
        /// </summary>
        public override Int32 GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {

            Int32 numRegistros = 0;

            try
            {
                TimeSpan horaMax = new TimeSpan(23, 59, 59);
                string query = "SELECT COUNT (DISTINCT ContratosVentaLineasDiario.Id) as cuenta FROM ContratosVentaLineasDiario";
                List<object> parametros = new List<object>();


                // Starting with WHERE 1=1 lets each optional filter be added as " AND ...".
                query += " WHERE 1=1";

                // The date strings are parsed with style 103, which reads day/month/year.
                if (filtro.FechaInicio.IsDate()) query += " AND ContratosVentaLineasDiario.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                if (filtro.FechaFin.IsDate()) query += " AND ContratosVentaLineasDiario.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";

                if (filtro.Centro != null)
                {
                    query += " AND ContratosVentaLineasDiario.Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro));
                }
                // A Serie that is only whitespace is ignored. Articulo and Persona are filtered
                // whenever they are non-empty.
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    query += " AND ContratosVentaLineasDiario.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND ContratosVentaLineasDiario.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));

                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    query += " AND ContratosVentaLineasDiario.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }


                // FirstOrDefault yields 0 if no row comes back.
                var resultado = db.ExecuteStoreQuery<int>(query, parametros.ToArray());
                return resultado.FirstOrDefault();

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Builds a page of at most three months of matching rows ending at a computed date, newest
        /// first, and serializes it into an ObjGlobal.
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
                    // A given FechaUltimaPagina makes this page end on the day before it, which
                    // excludes that day.
                    fechaFin = filtro.FechaUltimaPagina.ToDateTime();

                    fechaFin = fechaFin.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // Otherwise the end is the latest Fecha_hora in Contratos_compra, limited to
                    // the end of FechaFin's day when FechaFin is set. If there are no rows, the
                    // result is null.
                    fechaAux = filtro.FechaFin.IsDate() ? db.Contratos_compra.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Contratos_compra.Select(x => x.Fecha_hora).Max(x => x);



                    // A null end falls back to DateTime.Now.
                    fechaFin = fechaAux.GetValueOrDefault(DateTime.Now);


                }

                // The end never goes past FechaFin.
                if (filtro.FechaFin.IsDate() && fechaFin > filtro.FechaFin)
                {
                    fechaFin = ((DateTime)filtro.FechaFin);
                }

                // An end of day D gives a start of D minus three months. If D is within three
                // months of SqlDateTime.MinValue, the start stays at MinValue.
                if (fechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                    fechaInicio = fechaFin.AddMonths(-3);


                string query = "SELECT DISTINCT ContratosVentaLineasDiario.* " +
                " FROM ContratosVentaLineasDiario " ;
                List<object> parametros = new List<object>();
                query += " WHERE 1=1";
                if (filtro.FechaInicio.IsDate()) query += " AND ContratosVentaLineasDiario.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                if (filtro.FechaFin.IsDate()) query += " AND ContratosVentaLineasDiario.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";

                if (filtro.Centro != null)
                {
                    query += " AND ContratosVentaLineasDiario.Fk_centro=@centro";
                    parametros.Add(new SqlParameter("@centro", filtro.Centro));
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    query += " AND ContratosVentaLineasDiario.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacCompra));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND ContratosVentaLineasDiario.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));

                }

                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    query += " AND ContratosVentaLineasDiario.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }


                // The window applies together with the FechaInicio/FechaFin filters, so a row must
                // pass both.
                query += " AND ContratosVentaLineasDiario.Fecha <= convert(datetime, '" + fechaFin.FechaConHoraMaxima().ToString() + "', 103)" +
                    " AND ContratosVentaLineasDiario.Fecha>=convert(datetime, '" + fechaInicio.FechaConHoraMinima().ToString() + "', 103)";

                // Ties on Fecha are broken by Serie, then Numero, all descending.
                query += " ORDER BY ContratosVentaLineasDiario.Fecha DESC,ContratosVentaLineasDiario.Serie DESC,ContratosVentaLineasDiario.Numero DESC";


                // Columns are mapped onto ContratosVentaLineasDiario by name.
                ObjectResult<ContratosVentaLineasDiario> listado = db.ExecuteStoreQuery<ContratosVentaLineasDiario>(query, parametros.ToArray());


                var obj = new ObjGlobal();
                // ToList runs the query before serialization.
                obj.Serializa(listado.ToList());

                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    


        public DataManager dataManager
        {
            get
            {
                // Each get replaces _dataManager with a new DataManager, so a value assigned
                // through the setter does not survive the next read.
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
        /// Consulta a la tabla ContratosVentaLineasDiario
        /// </summary>
        /// <param name="Id">Id de la tabla ContratosVentaLineasDiario</param> 
        /// <returns>Retorna la constestación de la consulta</returns> 
        public ContratosVentaLineasDiario GetById(System.Guid Id)
        {
            // This reads through the ObjectSet of the context given to the constructor, not
            // through db.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Comprueba la existencia de un registro devolviendo ContratosVentaLineasDiario
        /// </summary>
        /// <param Name="Id">Id de la tabla ContratosVentaLineasDiario</param>
        /// <returns>Retorna el registro de la consulta</returns> 
        public bool Existe(System.Guid Id)
        {
            // SingleOrDefault throws if more than one row has this Id.
            return db.ContratosVentaLineasDiarios.SingleOrDefault
                (e => e.Id == Id) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var obj = aux.DeSerializa<ContratosVentaLineasDiario>();
            // Only the Id of the deserialized object is checked.
            return Existe(obj.Id);
        }


        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                ContratosVentaLineasDiario ContratosVentaLineasDiario = obj.DeSerializa<ContratosVentaLineasDiario>();
                // If no row matches, the method returns the fresh ObjGlobal without setting Estado
                // or serializing anything.
                var entidad = db.ContratosVentaLineasDiarios.FirstOrDefault(e => e.Id == ContratosVentaLineasDiario.Id);
                if (entidad != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(entidad);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                // Errors are returned rather than thrown: Estado is false, Mensaje holds the
                // message plus any inner message after "\r", and the exception is attached.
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
