/*
 * Produces filtered counts and date-window pages from the delivery-note lot-line view by building
 * raw SQL text and running it with ExecuteStoreQuery. Both queries share the same optional
 * filters: date range, centre, series, article, customer and representative. Serie, article and
 * customer are passed as SqlParameters, while dates and the centre are written into the text.
 * Paging is not done by row offset. GetPagFiltrado returns up to three months of rows ending at a
 * computed end date, and the caller moves back through time by passing the last page's date as
 * FechaUltimaPagina. The key lookups and the lazily built context follow the same pattern as the
 * other repositories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using BelteFen;
using System.Transactions;
using System.Data.Objects.DataClasses;
using System.Data;
using Newtonsoft.Json;

namespace CalreNix
{
    public class V_AlbVentaLineasLotesRepository : Repository<V_AlbVentaLineasLotes>
    {

        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            // Collects SqlParameters in the same order their placeholders are added to the SQL
            // text.
            var parametros = new List<object>();
            try
            {

                string sqlString = "SELECT COUNT (*) as cuenta FROM V_AlbVentaLineasLotes";

                // A condition that is always true, so every optional filter below can be appended
                // with a plain AND.
                sqlString += " WHERE 1=1";

                if (filtro.FechaInicio.IsDate())
                    sqlString += " AND V_AlbVentaLineasLotes.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";

                if (filtro.FechaFin.IsDate())
                    sqlString += " AND V_AlbVentaLineasLotes.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";

                if (filtro.Centro.HasValue)
                    sqlString += " AND V_AlbVentaLineasLotes.Fk_centro=" + filtro.Centro.ToString();


                // A whitespace-only series is ignored here, while article and customer below are
                // only skipped when null or empty.
                if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sqlString += " AND V_AlbVentaLineasLotes.Serie=@serie";
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@serie", filtro.SerieFacCompra));
                }

                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlString += " AND V_AlbVentaLineasLotes.articulo=@articulo";
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@articulo", filtro.Articulo));
                }

                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    sqlString += " AND V_AlbVentaLineasLotes.codigo_cliente=@persona";
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@persona", filtro.Persona));
                }

                if (!String.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    // The representative condition comes as a ready-made SQL fragment from a fresh
                    // DataManager, because each read of dataManager builds a new one.
                    sqlString += this.dataManager.GetFiltreRepresentant("V_AlbVentaLineasLotes", filtro.Fk_representante1);
                }

                var result = db.ExecuteStoreQuery<int>(sqlString, parametros.ToArray());

                // A COUNT query returns one row; FirstOrDefault would give 0 if none came back.
                return result.FirstOrDefault();

            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Returns one time window of rows rather than a fixed-size page; the window covers three
        /// months before the end date worked out below.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            var parametros = new List<object>();

            try
            {
                // Both bounds start at the smallest SQL datetime, so an early end date leaves the
                // window open back to that minimum.
                DateTime FechaInic = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime FechaFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    // On later pages the window ends the day before the last date already shown,
                    // so that day is not sent again.
                    FechaFin = filtro.FechaUltimaPagina.ToDateTime();
                    FechaFin = FechaFin.AddDays(-1);
                }
                else
                {
                    System.DateTime? fechaAux = ((DateTime?)filtro.FechaFin.FechaConHoraMaxima()).ToDateTimeNullable();
                    // On the first page the end is the newest Fecha_hora in Alb_venta, not in the
                    // view: the newest at or before the requested end if one was given, otherwise
                    // the overall newest. An empty table yields null, and DateTime.Now is used
                    // instead.
                    fechaAux = (filtro.FechaFin.IsDate() ? db.Alb_venta.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Alb_venta.Select(x => x.Fecha_hora).Max(x => x));
                    FechaFin = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                // The computed end is never later than the requested FechaFin.
                if (filtro.FechaFin.IsDate() && (FechaFin > filtro.FechaFin))
                {
                    FechaFin = filtro.FechaFin.ToDateTime();
                }
                // The start moves back three months only when that stays above the SQL datetime
                // minimum; for example, an end date two months after that minimum keeps the start
                // at the minimum.
                if (FechaFin > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                    FechaInic = FechaFin.AddMonths(-3);



                string sqlString = "SELECT DISTINCT V_AlbVentaLineasLotes.*  FROM V_AlbVentaLineasLotes ";

                sqlString += " WHERE 1=1";

                if (filtro.FechaInicio.IsDate())
                    sqlString += " AND V_AlbVentaLineasLotes.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";

                if (filtro.FechaFin.IsDate())
                    sqlString += " AND V_AlbVentaLineasLotes.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";

                if (filtro.Centro.HasValue)
                    sqlString += " AND V_AlbVentaLineasLotes.Fk_centro=" + filtro.Centro.ToString();


                if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
                {
                    sqlString += " AND V_AlbVentaLineasLotes.Serie=@serie";
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@serie", filtro.SerieFacCompra));
                }


                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlString += " AND V_AlbVentaLineasLotes.articulo=@articulo";
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@articulo", filtro.Articulo));
                }

                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    sqlString += " AND V_AlbVentaLineasLotes.codigo_cliente=@persona";
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@persona", filtro.Persona));
                }

                if (!String.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    sqlString += this.dataManager.GetFiltreRepresentant("V_AlbVentaLineasLotes", filtro.Fk_representante1);
                }



                // The window is added on top of the user's date filters, so the rows returned fall
                // inside both ranges.
                sqlString += " AND V_AlbVentaLineasLotes.Fecha <= convert(datetime, '" + FechaFin.FechaConHoraMaxima() + "', 103) AND V_AlbVentaLineasLotes.Fecha>=convert(datetime, '" + FechaInic.FechaConHoraMinima() + "', 103)";
                // Newest first, then by series and number descending, so the last row holds the
                // oldest date the caller passes back as FechaUltimaPagina.
                sqlString += " ORDER BY V_AlbVentaLineasLotes.Fecha DESC,V_AlbVentaLineasLotes.Serie DESC,V_AlbVentaLineasLotes.Numero DESC";


                var result = db.ExecuteStoreQuery<V_AlbVentaLineasLotes>(sqlString, parametros.ToArray());

                var aux = new Globales.ObjGlobal();

                // The whole window is materialized and serialized; no row limit is applied.
                aux.Serializa(result.ToList());

                return aux;


            }
            catch (Exception err)
            {
                throw err;
            }
        }


        /// <summary>
        /// Replaced by the constructor argument before use.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();



        public V_AlbVentaLineasLotesRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }



        Entities _db;
        public Entities db { // returns the underlying typed context object
            get
            {

                // The context is created once from CadenaConexio and cached.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }

        }

        public DataManager _dataManager;


        public DataManager dataManager
        {
            get
            {
                // A new DataManager is built on each read, so a value assigned through the setter
                // is not returned.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }

        }

        public V_AlbVentaLineasLotes GetById(Guid Id_alb_venta_lineas_lotes, Guid Id_Alb_venta_lineas)
        {
            // The key is the pair of lot-line Guid and sale-line Guid; SingleOrDefault throws if
            // the pair matches more than one row.
            return ObjectSet.SingleOrDefault(e => e.Id_alb_venta_lineas_lotes == Id_alb_venta_lineas_lotes && e.Id_Alb_venta_lineas == Id_Alb_venta_lineas);
        }

        public Boolean Existe(Guid Id_alb_venta_lineas_lotes, Guid Id_Alb_venta_lineas)
        {
            return db.V_AlbVentaLineasLotes.SingleOrDefault(e => e.Id_alb_venta_lineas_lotes == Id_alb_venta_lineas_lotes && e.Id_Alb_venta_lineas == Id_Alb_venta_lineas) != null;
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var obj = aux.DeSerializa<V_AlbVentaLineasLotes>();

            // Unwraps the row from the envelope and checks both Guids.
            return this.Existe(obj.Id_alb_venta_lineas_lotes, obj.Id_Alb_venta_lineas);

        }
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal global = new Globales.ObjGlobal();

            try
            {
                var vAlbVentaLineasLotes = obj.DeSerializa<V_AlbVentaLineasLotes>();

                // If no row matches, the envelope comes back with Estado left at its default and
                // no payload.
                var result = this.db.V_AlbVentaLineasLotes.FirstOrDefault(e => e.Id_alb_venta_lineas_lotes == vAlbVentaLineasLotes.Id_alb_venta_lineas_lotes && e.Id_Alb_venta_lineas == vAlbVentaLineasLotes.Id_Alb_venta_lineas);

                if (result != null)
                {
                    global.Estado = true;
                    global.Serializa(result);

                    return global;
                }
            }
            catch (Exception ex)
            {
                global.Estado = false;
                global.Mensaje = ex.Message;
                // The inner exception message is appended after a carriage return when present.
                global.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                global.AddException(ex);
                return global;
            }

            return global;
        }

    }
}
