/*
 * Builds a daily report for sales contracts. It first picks matching contract (series, number)
 * pairs from the entity model, one billing condition at a time. It turns those pairs into a SQL
 * WHERE clause and appends that clause to four queries taken from Facturas_ventaRepository. All
 * four run as one batch through a DataManager. The class also finds contracts by series and
 * number, either directly or through serialized ObjGlobal wrappers. Both db and dataManager
 * connect using variablesConexion, which the constructor replaces with the settings passed in.
 */
using BelteFen;
using Globales;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Text;

namespace CalreNix
{
    public class ContratosVentaRepository : Repository<ContratosVenta>
    {
        /// <summary>
        /// Every read of dataManager overwrites this field with a new DataManager, so a value
        /// assigned through the setter is not what the getter returns.
        /// </summary>
        public DataManager _dataManager = null;
        /// <summary>
        /// Entity context cached by the db getter on first use.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// When no contract matches any condition, this returns an empty DataSet with no tables.
        /// Otherwise it returns the four result sets. The query batch runs only when at least one
        /// pair was found.
        /// </summary>
        public DataSet GetDatasetDiario(List<FacturacionCondicion> ListCondiciones) 
        {
            DataSet dsResultado = new DataSet();

            List<SerieNumero> ListSerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);

            if (ListSerieNumero.Count > 0)
            {
                dsResultado = GetDataSetConsultaDiario(ListSerieNumero);
            }

            return dsResultado;
        }

        private DataSet GetDataSetConsultaDiario(List<SerieNumero> ListSerieNumero) 
        {
            // From GetDatasetDiario the list is never empty. With an empty list from another
            // caller, each query would run with no filter.
            bool hasFilter = ListSerieNumero.Count > 0;

            string sqlFilter = hasFilter ? GenerateSqlFilter(ListSerieNumero) : string.Empty;

            string queryConsultaCabecera = Facturas_ventaRepository.GetSQLConsultaDiario(ListadosEnum.CONTENEDORVENTA);

            StringBuilder sqlbuild = new StringBuilder();

            // Every statement gets the same filter and ends with a semicolon. The batch therefore
            // returns header, VAT lines, lines and amount summary in that order, and the table
            // indexes below rely on that order.
            sqlbuild.Append(string.Format(queryConsultaCabecera + " {0};", hasFilter ? sqlFilter : string.Empty));

            string queryConsultaLineasIvas = Facturas_ventaRepository.GetSQLConsultaLineasIvasDiario(ListadosEnum.CONTENEDORVENTA);

            sqlbuild.Append(string.Format(queryConsultaLineasIvas + " {0};", hasFilter ? sqlFilter : string.Empty));

            string queryConsultaLineas = Facturas_ventaRepository.GetSQLConsultaLineasDiario(ListadosEnum.CONTENEDORVENTA);

            sqlbuild.Append(string.Format(queryConsultaLineas + " {0};", hasFilter ? sqlFilter : string.Empty));

            string queryConsultaResumenImportes = Facturas_ventaRepository.GetSQLConsultaResumenImportes(ListadosEnum.CONTENEDORVENTA);

            sqlbuild.Append(string.Format(queryConsultaResumenImportes + " {0};", hasFilter ? sqlFilter : string.Empty));

            DataSet dsVentasDiario = dataManager.TornaDataSetConsulta(sqlbuild.ToString());

            // Tables are renamed only when the header result has rows. Otherwise they keep
            // whatever names TornaDataSetConsulta gave them. The renaming assumes four tables came
            // back.
            if (dsVentasDiario.Tables[0].Rows.Count != 0)
            {
                dsVentasDiario.Tables[0].TableName = "Cabecera";
                dsVentasDiario.Tables[1].TableName = "LineasIvasImpuestos";
                dsVentasDiario.Tables[2].TableName = "Lineas";
                dsVentasDiario.Tables[3].TableName = "ResumenImportes";
            }

            return dsVentasDiario;
        }

        /// <summary>
        /// Example: pairs ("A", 5) and ("O'B", 7) give " WHERE (SERIE = 'A' AND NUMERO = 5) OR
        /// (SERIE = 'O''B' AND NUMERO = 7)". An empty list gives an empty string.
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero)
        {
            StringBuilder sb = new StringBuilder();

            foreach (SerieNumero serieNum in ListSerieNumero)
            {
                // Single quotes are doubled so the series stays inside its SQL literal. A null
                // series is compared as an empty string.
                string serie = (serieNum.Serie ?? string.Empty).Replace("'", "''");

                // The first pair opens with WHERE and every later one with OR. The choice depends
                // on whether the builder still holds no text.
                sb.Append(string.IsNullOrEmpty(sb.ToString()) ? string.Format(" WHERE (SERIE = '{0}' AND NUMERO = {1})",
                    serie,
                    serieNum.Numero) :
                    string.Format(" OR (SERIE = '{0}' AND NUMERO = {1})",
                    serie,
                    serieNum.Numero));
            }

            return sb.ToString();
        }

        /// <summary>
        /// For each condition, contract headers are filtered by date, client, payment form, series,
        /// planned delivery date and number range. Lines are filtered by VAT code and article. The
        /// two are joined on series and number. Pairs are added to the result only when no equal
        /// pair is already there, so a contract matching several conditions appears once.
        /// </summary>
        private List<SerieNumero> GetListSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones)
        {
            List<SerieNumero> ListSerieNumero = new List<SerieNumero>();

            foreach (FacturacionCondicion cond in ListCondiciones)
            {
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                bool hasIvas = cond.ListIvas != null && cond.ListIvas.Any();

                var listclientes = cond.ListClientes;
                var listFormasPago = cond.ListFormasPago;
                var listIvas = cond.ListIvas;

                // A start of DateTime.MinValue means no lower delivery-date bound. An end equal to
                // MinValue or MaxValue means no upper bound.
                bool hasFechaDesdeRecepcion = cond.FechaRecepcionInicio > DateTime.MinValue;
                bool hasFechaHastaRecepcion = cond.FechaRecepcionFin < DateTime.MaxValue && cond.FechaRecepcionFin != DateTime.MinValue;

                bool hasArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                var listArticulos = cond.ListArticulos;

                // The adjusted delivery bounds are written back into the caller's condition
                // object, so later use of the same condition sees the changed values.
                if (hasFechaDesdeRecepcion)
                {
                    cond.FechaRecepcionInicio = Funciones.FechaConHoraMinima(cond.FechaRecepcionInicio);
                }

                if (hasFechaHastaRecepcion)
                {
                    cond.FechaRecepcionFin = Funciones.FechaConHoraMaxima(cond.FechaRecepcionFin);
                }

                // FechaInicio and FechaFin always apply, with no sentinel check. A NumeroDesde or
                // NumeroHasta equal to long.MinValue or long.MaxValue switches that bound off.
                var albaranes = db.Contratos_venta.Where(x =>    x.Fecha_hora >= cond.FechaInicio
                                                                                    && x.Fecha_hora <= cond.FechaFin
                                                                                    && (!hasClientes || (!string.IsNullOrEmpty(x.Codigo_persona) && listclientes.Contains(x.Codigo_persona)))
                                                                                    && (!hasFormasPago || (x.Forma_pago != null && listFormasPago.Contains((int)x.Forma_pago)))
                                                                                    && (!hasSeries || cond.ListSeries.Contains(x.Serie))
                                                                                    && (!hasFechaDesdeRecepcion || (x.Fecha_prevista_entrega != null && cond.FechaRecepcionInicio <= x.Fecha_prevista_entrega))
                                                                                    && (!hasFechaHastaRecepcion || (x.Fecha_prevista_entrega != null && cond.FechaRecepcionFin >= x.Fecha_prevista_entrega))
                                                                                    && (cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue || (x.Numero >= cond.NumeroDesde))
                                                                                    && (cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || (x.Numero <= cond.NumeroHasta)));

                // Lines are not tied to a header here; the inner join that follows does that. A
                // contract qualifies only if at least one of its lines passes both line filters,
                // so a contract with no lines never qualifies.
                var lineasAlbaranes = db.Contratos_venta_lineas.Where(x => (!hasIvas || (x.Codigo_iva != null && listIvas.Contains(x.Codigo_iva.Value)))
                && (!hasArticulos || (listArticulos.Contains(x.Fk_articulo))));

                // serie y numero que cumplen criterios líneas
                var cabLineasSerNums = albaranes.Join(lineasAlbaranes,
                                                                f => new { f.Serie, f.Numero },
                                                                lin => new { lin.Serie, lin.Numero },
                                                                (f, lin) => lin)
                                                                .Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero })
                                                                .ToList().Distinct();

                // Procesar un listado combinado
                ListSerieNumero.AddRange(cabLineasSerNums.Where(x => ListSerieNumero.All(y => !x.Equals(y))));
            }

            return ListSerieNumero;
        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public ContratosVentaRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// The context is created once from variablesConexion.CadenaConexio and then reused until
        /// the setter replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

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
        /// Reads through the base ObjectSet, built on the context passed to the constructor, not
        /// through db. SingleOrDefault throws if more than one row matches.
        /// </summary>
        public ContratosVenta GetById(string Serie, long Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        public bool Existe(string Serie, long Numero)
        {
            // Queries through db rather than the base ObjectSet, and throws if more than one row
            // matches.
            return db.ContratosVentas.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            ContratosVenta contrato = aux.DeSerializa<ContratosVenta>();
            return Existe(contrato.Serie, contrato.Numero);
        }

        /// <summary>
        /// When a contract is found, returns Estado true with the entity serialized. When none is
        /// found, returns a fresh ObjGlobal with nothing set. On an exception, returns Estado false
        /// with the message, then "\r" and the inner message if there is one.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal resultado = new Globales.ObjGlobal();
            try
            {
                ContratosVenta contrato = obj.DeSerializa<ContratosVenta>();
                ContratosVenta encontrado = db.ContratosVentas.FirstOrDefault(e => e.Serie == contrato.Serie && e.Numero == contrato.Numero);

                if (encontrado != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(encontrado);
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }

            return resultado;
        }
    }
}
