/*
 * Reads and updates purchase contract records, identified by the Serie, Numero and Id triple,
 * through the Entity Framework object contexts. Single lookups return the entity or wrap it in an
 * ObjGlobal. The filtered count and paging methods build raw SQL from a FiltroBusquedaServicio.
 * AnularRestante moves each line's pending quantity into its annulled quantity. Most work goes
 * through the lazily created db context, which reads its connection string from variablesConexion,
 * so that field must be set before db is first read. GetById instead uses the ObjectSet inherited
 * from the base context.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;


namespace CalreNix
{
    public class ContratosCompraRepository : Repository<ContratosCompra>
    {

        /// <summary>
        /// The default instance is replaced by the constructor's argument, and db and dataManager
        /// both read this field.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        /// <summary>
        /// Stays null until db is first read.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// The context passed in backs the inherited ObjectSet. The db context is not created here,
        /// only on first use.
        /// </summary>
        public ContratosCompraRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates the Entities context on first read and caches it. If variablesConexion changes
        /// after that, the cached context keeps its original connection string.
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
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value set through the setter is replaced on the next read.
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
        /// SingleOrDefault returns null when no row matches and throws if more than one row matches
        /// the triple.
        /// </summary>
        public ContratosCompra GetById(string Serie, long Numero, Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Id == Id);
        }


        public bool Existe(string Serie, long Numero, Guid Id)
        {
            return (db.ContratosCompras.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Id == Id) != null);
        }


        /// <summary>
        /// The key fields come from the entity deserialized out of the ObjGlobal payload.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            ContratosCompra ContratosCompra = aux.DeSerializa<ContratosCompra>();

            return Existe(ContratosCompra.Serie, ContratosCompra.Numero, ContratosCompra.Id);
        }


        /// <summary>
        /// On a match, Estado is set to true and the entity is serialized. With no match, the new
        /// ObjGlobal is returned with Estado left at its default. FirstOrDefault means duplicate
        /// rows do not raise an error here.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();

            try
            {
                ContratosCompra ContratosCompra = obj.DeSerializa<ContratosCompra>();

                var aux = db.ContratosCompras.FirstOrDefault(e => e.Serie == ContratosCompra.Serie && e.Numero == ContratosCompra.Numero && e.Id == ContratosCompra.Id);

                if(aux != null)
                {
                    result.Estado = true;
                    result.Serializa(aux);
                    return result;
                }
            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message;
                // A char plus a string concatenates, so the inner message follows a carriage
                // return.
                result.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? '\r' + e.InnerException.Message : string.Empty;
                result.AddException(e);
                return result;
            }
            return result;
        }


        /// <summary>
        /// Counts distinct contract Ids. The inner join with the lines table lets the Articulo
        /// filter match any line of a contract, and it leaves out contracts that have no lines.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();

                StringBuilder consulta = new StringBuilder();
                consulta.Append("SELECT  COUNT(DISTINCT Contratos_compra.Id) as cuenta FROM Contratos_compra ");
                consulta.Append(" INNER JOIN Contratos_compra_lineas ON Contratos_compra.Serie=Contratos_compra_lineas.serie AND Contratos_compra.numero=Contratos_compra_lineas.numero ");
                // "1=1" lets every optional condition below start with AND.
                consulta.Append(" WHERE 1=1");
                // Style 103 makes SQL Server read the date text as day/month/year. The start date
                // is widened to the minimum time of its day and the end date to the maximum time
                // of its day.
                if (Globales.Funciones.IsDate(filtro.FechaInicio)) consulta.Append(" AND Contratos_compra.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                if (Globales.Funciones.IsDate(filtro.FechaFin)) consulta.Append(" AND Contratos_compra.Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                if (filtro.Centro != null) consulta.Append(" AND Contratos_compra.Fk_centro=" + filtro.Centro.ToString());
                if (!String.IsNullOrWhiteSpace(filtro.SeriePedCompra))
                {
                    // The placeholder index is the list count before Add, so indexes follow the
                    // order of appearance. For example, with only Articulo and Persona set, {0} is
                    // the article and {1} is the person. ExecuteStoreQuery binds them as
                    // parameters.
                    consulta.Append(" AND Contratos_compra.Serie={" + parametros.Count + "}");
                    parametros.Add(filtro.SeriePedCompra);
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    consulta.Append(" AND Contratos_compra_lineas.Fk_articulo={" + parametros.Count + "}");
                    parametros.Add(filtro.Articulo);
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    consulta.Append(" AND Contratos_compra.codigo_persona={" + parametros.Count + "}");
                    parametros.Add(filtro.Persona);
                }


                var resultSQL = db.ExecuteStoreQuery<int>(consulta.ToString(), parametros.ToArray());
                // With no rows this yields 0.
                return resultSQL.FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Returns one page of contracts covering a three-month window that ends at val2, newest
        /// first, serialized into an ObjGlobal.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                //la ultima seria la fecha fin del filtro
                //val1 es una fecha antigua del registro
                DateTime val1 = SqlDateTime.MinValue.Value;
                DateTime val2 = SqlDateTime.MinValue.Value;
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // When the caller passes the date of the last page shown, the new window ends
                    // one day before it, so successive calls walk backwards in time.
                    val2 = filtro.FechaUltimaPagina.ToDateTime();
                    val2 = val2.AddDays(-1);
                }
                else
                {
                    Nullable<DateTime> FechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // Without a last-page date, the window ends at the latest Fecha_hora up to the
                    // end of FechaFin, or at the latest overall when there is no FechaFin. It
                    // falls back to now when Max yields null.
                    val2 = (Funciones.IsDate(filtro.FechaFin) ? ((from x in db.Contratos_compra where x.Fecha_hora <= FechaAux select x.Fecha_hora).Max()) : (from x in db.Contratos_compra select x.Fecha_hora).Max()) ?? DateTime.Now;
                }

                // Caps the window end at FechaFin.
                if (Funciones.IsDate(filtro.FechaFin) && val2 > filtro.FechaFin)
                {
                    val2 = filtro.FechaFin.ToDateTime();
                }



                // If val2 is the 20th of a month, val1 becomes the 20th three months earlier. The
                // guard keeps val1 at SqlDateTime.MinValue instead of going below the range SQL
                // Server accepts.
                if (val2 > SqlDateTime.MinValue.Value.AddMonths(3)) val1 = val2.AddMonths(-3);

                List<object> parametros = new List<object>();

                StringBuilder consulta = new StringBuilder();
                consulta.Append("SELECT DISTINCT ContratosCompra.*  FROM  ContratosCompra ");
                consulta.Append(" INNER JOIN Contratos_compra_lineas ON ContratosCompra.Serie=Contratos_compra_lineas.serie AND ContratosCompra.numero=Contratos_compra_lineas.numero ");

                consulta.Append(" WHERE 1=1");
                if (Globales.Funciones.IsDate(filtro.FechaInicio)) consulta.Append(" AND ContratosCompra.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                if (Globales.Funciones.IsDate(filtro.FechaFin)) consulta.Append(" AND ContratosCompra.Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                if (filtro.Centro != null) consulta.Append(" AND ContratosCompra.Fk_centro=" + filtro.Centro.ToString());
                if (!String.IsNullOrWhiteSpace(filtro.SeriePedCompra))
                {
                    consulta.Append(" AND ContratosCompra.Serie={" + parametros.Count + "}");
                    parametros.Add(filtro.SeriePedCompra);
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    consulta.Append(" AND Contratos_compra_lineas.Fk_articulo={" + parametros.Count + "}");
                    parametros.Add(filtro.Articulo);
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    consulta.Append(" AND ContratosCompra.codigo_persona={" + parametros.Count + "}");
                    parametros.Add(filtro.Persona);
                }


                // The window is applied on top of the user's filters. The end date uses the
                // maximum time of val2's day and the start uses the minimum time of val1's day.
                consulta.Append(" AND ContratosCompra.Fecha_hora <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(val2) + "', 103) AND ContratosCompra.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(val1) + "', 103)");

                // Serie and Numero break ties between equal timestamps so the order is stable.
                consulta.Append(" ORDER BY ContratosCompra.Fecha_hora DESC,ContratosCompra.Serie DESC,ContratosCompra.Numero DESC");

                //ejecutamos la consulta
                var resultSQL = db.ExecuteStoreQuery<ContratosCompra>(consulta.ToString(), parametros.ToArray());
                var res = new ObjGlobal();
                // ToList runs the query before serializing the results.
                res.Serializa(resultSQL.ToList());

                return res;
            }
            catch (Exception e)
            {
                throw e;
            }
        }




        /// <summary>
        /// Para cada linea del contrato con cantidad pendiente, suma la cantidad pendiente a la cantidad anulada y marca Anular_restante=true
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public ObjGlobal AnularRestante(string serie, long numero)
        {
            // Estado reports success, and Mensaje carries either the confirmation text or the
            // error.
            ObjGlobal result = new ObjGlobal();
            try
            {
                // Pending quantities come from the V_DocLinEstados view for document type "CC".
                // The editable row is then loaded by the same Id.
                List<V_DocLinEstados> listaDocLines = db.V_DocLinEstados.Where(x => x.Tipo_doc == "CC" && x.Serie == serie && x.Numero == numero).ToList();

                if (listaDocLines != null)
                {
                    foreach (V_DocLinEstados lin in listaDocLines)
                    {

                        Contratos_compra_lineas lin2 = db.Contratos_compra_lineas.FirstOrDefault(x => x.Id==lin.Id);
                        // Lines with nothing pending, or with no matching row, are left unchanged.
                        if (lin2 != null && lin.Cantidad_pendiente != 0)
                        {
                            // For example, 4 pending and 1 already annulled gives 5 annulled.
                            lin2.Cantidad_anulada = lin.Cantidad_pendiente.ToDecimal() + lin2.Cantidad_anulada.ToDecimal();
                            lin2.Anular_restante = true;
                            db.Contratos_compra_lineas.ApplyChanges(lin2);
                        }
                    }
                    // A single SaveChanges commits every modified line together, so a failure
                    // leaves none of them saved.
                    db.SaveChanges();
                }

                // Estado is true even when no line needed changing.
                result.Estado = true;
                result.Mensaje = "Cantidades restantes anuladas correctamente";
            }
            catch (Exception e)
            {
                result.Estado = false;
                // The serie-numero prefix identifies which contract failed.
                result.Mensaje = serie + "-" + numero + "--> " + e.Message;
                result.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? '\r' + e.InnerException.Message : string.Empty;
                result.AddException(e);
            }
            return result;
        }

    }
}
