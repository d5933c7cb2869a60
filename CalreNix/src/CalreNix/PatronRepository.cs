/*
 * Reads and updates Patron rows through an Entity Framework ObjectContext, and answers list
 * screens and billing runs. Billing selection works in two passes: one query narrows rows by
 * series, client and period and projects only the fields needed to test whether a row is due;
 * in-memory periodicity checks then pick codes; a second query loads those rows with their child
 * collections. Paged listing builds an Entity SQL predicate string in which the search text is
 * matched with LIKE across many columns through one @filtro parameter. Page counts and pages must
 * use the same predicate, so each counting method has a paging twin. Most methods share one lazily
 * built Entities context, and the wrapper methods return results packed into ObjGlobal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data;
using Globales;

namespace CalreNix
{
    public class PatronRepository : Repository<Patron>
    {
        /// <summary>
        /// The dataManager getter builds a new DataManager on every read and stores it here, so a
        /// value set through the setter lasts only until the next read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db; it stays null until db is first read.
        /// </summary>
        Entities _db;

        /// <summary>
        /// Returns full Patron graphs that pass the filters and are due at fecha. An empty series
        /// or clientes list means no filter on that field. A null list fails at Any().
        /// </summary>
        public List<Patron> Patron_GetPatronesAFacturar(List<string> series, List<string> clientes, DateTime fecha)
        {
            // Taken as booleans before the query so that an empty list switches its filter off
            // instead of matching nothing.
            var hasSeries = series.Any();
            var hasClientes = clientes.Any();

            // A missing period start or end leaves that side open. Both bounds include fecha
            // itself.
            var auxiliar = db.Patrons.Where(x =>
                (!hasSeries || series.Contains(x.Serie))
                && (!hasClientes || clientes.Contains(x.Codigo_cliente))
                && (!x.Fecha_inicio_periodo.HasValue || x.Fecha_inicio_periodo.Value <= fecha)
                && (!x.Fecha_fin_periodo.HasValue || x.Fecha_fin_periodo.Value >= fecha)

                    );

            // Only three columns are projected, and nothing runs until the foreach enumerates this
            // query.
            var codigosTest = auxiliar.Select(x => new
            {
                x.Codigo,
                x.Fecha_ultima_factura,
                x.Periodicidad
            });

            var codigos = new List<long>();
            foreach (var item in codigosTest)
            {
                // A row that was never invoiced is always due. A row with a last invoice but no
                // Periodicidad, or with a value outside the cases below, is never added.
                if (item.Fecha_ultima_factura == null)
                    codigos.Add(item.Codigo);
                else if (item.Periodicidad.HasValue)
                    switch ((Globales.PeriodicidadPatronEnum)item.Periodicidad.Value)
                    {
                        case Globales.PeriodicidadPatronEnum.Mensual:
                            // The comparison is strict and includes the time of day. For example,
                            // a fecha at noon on the 15th gives a threshold of noon on the 15th of
                            // the previous month. A last invoice just before that is due; one
                            // exactly at it is not. AddMonths clamps to month end, so a fecha of
                            // 31 March gives the last day of February.
                            if (item.Fecha_ultima_factura < fecha.AddMonths(-1))
                                codigos.Add(item.Codigo);
                            break;
                        case Globales.PeriodicidadPatronEnum.Bimensual:
                            if (item.Fecha_ultima_factura < fecha.AddMonths(-2))
                                codigos.Add(item.Codigo);
                            break;
                        case Globales.PeriodicidadPatronEnum.Trimestral:
                            if (item.Fecha_ultima_factura < fecha.AddMonths(-3))
                                codigos.Add(item.Codigo);
                            break;
                        case Globales.PeriodicidadPatronEnum.Cuatrimestral:
                            if (item.Fecha_ultima_factura < fecha.AddMonths(-4))
                                codigos.Add(item.Codigo);
                            break;
                        case Globales.PeriodicidadPatronEnum.Semestral:
                            if (item.Fecha_ultima_factura < fecha.AddMonths(-6))
                                codigos.Add(item.Codigo);
                            break;
                        case Globales.PeriodicidadPatronEnum.Anual:
                            // AddYears also clamps, so a fecha of 29 February gives 28 February of
                            // the previous year as the threshold.
                            if (item.Fecha_ultima_factura < fecha.AddYears(-1))
                                codigos.Add(item.Codigo);
                            break;
                    }
            }


            // A second query reloads the chosen codes with their line, tax, VAT, lot and
            // distribution collections. codigos.Contains becomes an IN test, and an empty codigos
            // yields an empty list.
            return db.Patrons.Include("Patron_lineas").Include("Patron_impuestos").Include("Patron_ivas")
                .Include("Patron_lineas").Include("Patron_lineas.Patron_lineas_impuestos").Include("Patron_lineas.Patron_lineas_lotes").Include("Patron_lineas.Patron_repartos")
                .Where(x => codigos.Contains(x.Codigo)).ToList();
        }

        public static String __UPDATE_PATRONES = "update Patron set Fecha_ultima_factura = @fecha where Codigo in ({0})";

        public int GetWNumPagesIncludeLineas(string sqlWhere, string sqlAnd)
        {
            string wheres = "";
            try
            {
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                        wheres += "it." + sqlAnd + " AND (";
                    // "it" is the alias Entity SQL gives the current row. Numeric columns are cast
                    // to string so LIKE can match them. In Entity SQL, || is logical OR.
                    wheres += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Serie LIKE @filtro";
                    wheres += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Codigo_cliente LIKE @filtro";
                    wheres += "  ||  CAST( it.Divisa AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Forma_pago AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Forma_envio AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Codigo_transportista LIKE @filtro";
                    wheres += "  ||  it.Matricula LIKE @filtro";
                    wheres += "  ||  it.Representante1 LIKE @filtro";
                    wheres += "  ||  it.Representante2 LIKE @filtro";
                    wheres += "  ||  it.Porte LIKE @filtro";
                    wheres += "  ||  CAST( it.fk_canal AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    if (sqlAnd != "")
                        wheres += ")";
                }
                else
                {
                    // Where needs a non-empty predicate, so with neither filter "1=1" is used to
                    // match every row.
                    if (sqlAnd != "")
                        wheres += "it." + sqlAnd;
                    else
                        wheres = "1=1";
                }

                // The search text is wrapped for a substring match, so "ab" becomes "%ab%". The
                // parameter is created only when @filtro appears in the predicate.
                ObjectParameter[] parametros = sqlWhere != "" ? new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") } : new ObjectParameter[0];
                double nPags;
                int todos = db.Patrons.Where(wheres, parametros).Count();
                // Rounds up. With a page size of 20, 45 rows give 45/20 = 2 plus 1 for the
                // remainder, so 3 pages. 40 rows give 2 pages, and 0 rows give 0. The division is
                // done in integers before it reaches the double.
                nPags = todos % VariablesGlobales.TAMAÑO_PAG == 0 ? todos / VariablesGlobales.TAMAÑO_PAG : (todos / VariablesGlobales.TAMAÑO_PAG) + 1;
                return ((int)nPags);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// nPag is zero-based. With a page size of 20, nPag 2 skips 40 rows and takes the next 20.
        /// Each Patron comes with its Patron_lineas.
        /// </summary>
        public List<Patron> GetWPagIncludeLineas(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string wheres = "";
            try
            {
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                        wheres += "it." + sqlAnd + " AND (";
                    wheres += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Serie LIKE @filtro";
                    wheres += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Codigo_cliente LIKE @filtro";
                    wheres += "  ||  CAST( it.Divisa AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Forma_pago AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Forma_envio AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Codigo_transportista LIKE @filtro";
                    wheres += "  ||  it.Matricula LIKE @filtro";
                    wheres += "  ||  it.Representante1 LIKE @filtro";
                    wheres += "  ||  it.Representante2 LIKE @filtro";
                    wheres += "  ||  it.Porte LIKE @filtro";
                    wheres += "  ||  CAST( it.fk_canal AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    if (sqlAnd != "")
                        wheres += ")";
                }
                else
                {
                    if (sqlAnd != "")
                        wheres += "it." + sqlAnd;
                    else
                        wheres = "1=1";
                }

                ObjectParameter[] parametros = sqlWhere != "" ? new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") } : new ObjectParameter[0];
                // Ordering by Codigo gives a stable sequence, so consecutive pages neither overlap
                // nor drop rows.
                var patronTemp = db.Patrons.Include("Patron_lineas").Where(wheres, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                return patronTemp.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #region _NO USAR_ USAR LOS GET E IMPLEMENTADOS

        /// <summary>
        /// The constructor replaces this. db reads its CadenaConexio when the context is first
        /// built.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The given context goes to the base Repository, whose ObjectSet GetById uses. The other
        /// methods query db, an Entities context built separately from the connection string.
        /// </summary>
        public PatronRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Built once and then reused for the repository's lifetime, so entities tracked by one
        /// method stay attached for later calls. The setter replaces the cached context.
        /// </summary>
        public Entities db
        {
            get
            {
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        /// <summary>
        /// Returns null when no row matches, and throws if more than one does.
        /// </summary>
        public Patron GetById(long Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        /// <summary>
        /// Loads the whole entity just to test whether it exists. SingleOrDefault throws on
        /// duplicate codes.
        /// </summary>
        public bool Existe(long Codigo)
        {
            return db.Patrons.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        /// <summary>
        /// Counts pages for GetWPag and must build the same predicate it does. Unlike
        /// GetWNumPagesIncludeLineas, it treats null or whitespace as empty, puts the whole sqlAnd
        /// clause in parentheses, and searches more columns.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string wheres = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The outer parenthesis opened here is closed by the "))" below, so the sqlAnd
                    // term and the OR group form one unit.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        wheres += "(it." + sqlAnd + " AND (";
                    wheres += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Serie LIKE @filtro";
                    wheres += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Codigo_cliente LIKE @filtro";
                    wheres += "  ||  CAST( it.Divisa AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Forma_pago AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Forma_envio AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Codigo_transportista LIKE @filtro";
                    wheres += "  ||  it.Matricula LIKE @filtro";
                    wheres += "  ||  it.Representante1 LIKE @filtro";
                    wheres += "  ||  it.Representante2 LIKE @filtro";
                    wheres += "  ||  it.Su_referencia LIKE @filtro";
                    wheres += "  ||  it.Notas_internas LIKE @filtro";
                    wheres += "  ||  it.Notas_factura LIKE @filtro";
                    wheres += "  ||  it.Porte LIKE @filtro";
                    wheres += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Dev_serie LIKE @filtro";
                    wheres += "  ||  it.Dev_numero LIKE @filtro";
                    wheres += "  ||  it.Dev_descripcion LIKE @filtro";
                    wheres += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Fk_c_contable_integrada LIKE @filtro";
                    wheres += "  ||  CAST( it.Contador AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Fk_cuenta_banco_empresa LIKE @filtro";
                    wheres += "  ||  CAST( it.Periodicidad AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Tipo_documento LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        wheres += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        wheres += "(it." + sqlAnd + ")";
                    else
                        wheres = "1=1";
                }

                // Uses the same test as the branch above, so @filtro is supplied exactly when the
                // predicate refers to it.
                ObjectParameter[] parametros = !string.IsNullOrWhiteSpace(sqlWhere) ? new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") } : new ObjectParameter[0];
                double nPags;
                int todos = db.Patrons.Where(wheres, parametros).Count();
                nPags = todos % VariablesGlobales.TAMAÑO_PAG == 0 ? todos / VariablesGlobales.TAMAÑO_PAG : (todos / VariablesGlobales.TAMAÑO_PAG) + 1;
                return ((int)nPags);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of Patron rows without child collections, serialized into an ObjGlobal.
        /// Estado is not set here, and any failure is rethrown rather than reported in the result.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string wheres = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        wheres += "(it." + sqlAnd + " AND (";
                    wheres += "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Serie LIKE @filtro";
                    wheres += "  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Codigo_cliente LIKE @filtro";
                    wheres += "  ||  CAST( it.Divisa AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Forma_pago AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Forma_envio AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Codigo_transportista LIKE @filtro";
                    wheres += "  ||  it.Matricula LIKE @filtro";
                    wheres += "  ||  it.Representante1 LIKE @filtro";
                    wheres += "  ||  it.Representante2 LIKE @filtro";
                    wheres += "  ||  it.Su_referencia LIKE @filtro";
                    wheres += "  ||  it.Notas_internas LIKE @filtro";
                    wheres += "  ||  it.Notas_factura LIKE @filtro";
                    wheres += "  ||  it.Porte LIKE @filtro";
                    wheres += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @filtro";
                    wheres += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Dev_serie LIKE @filtro";
                    wheres += "  ||  it.Dev_numero LIKE @filtro";
                    wheres += "  ||  it.Dev_descripcion LIKE @filtro";
                    wheres += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Fk_c_contable_integrada LIKE @filtro";
                    wheres += "  ||  CAST( it.Contador AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Fk_cuenta_banco_empresa LIKE @filtro";
                    wheres += "  ||  CAST( it.Periodicidad AS System.String) LIKE @filtro";
                    wheres += "  ||  it.Tipo_documento LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        wheres += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        wheres += "(it." + sqlAnd + ")";
                    else
                        wheres = "1=1";
                }

                ObjectParameter[] parametros = !string.IsNullOrWhiteSpace(sqlWhere) ? new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") } : new ObjectParameter[0];
                // Paged on Codigo with the same zero-based arithmetic as GetWPagIncludeLineas.
                var patronTemp = db.Patrons.Where(wheres, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal obj = new Globales.ObjGlobal();
                obj.Serializa<List<Patron>>(patronTemp.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the Codigo of the deserialized Patron is used.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Patron aux2 = aux.DeSerializa<Patron>();
            return Existe(aux2.Codigo);
        }
        /// <summary>
        /// On a match, returns Estado true and the serialized row. When no row matches, the new
        /// ObjGlobal comes back without setting Estado or a payload. Errors, including failures to
        /// deserialize, come back as Estado false with the message text instead of being thrown.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal respuesta = new Globales.ObjGlobal();
            try
            {
                Patron Patron = obj.DeSerializa<Patron>();
                var tipo = db.Patrons.FirstOrDefault(e => e.Codigo == Patron.Codigo);
                if (tipo != null)
                {
                    respuesta.Estado = true;
                    respuesta.Serializa<Patron>(tipo);
                    return respuesta;
                }
            }
            catch (Exception e)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = e.Message;
                // The inner exception's message, when present, is appended after a carriage
                // return.
                respuesta.Mensaje += ((e.InnerException != null) && (e.InnerException.Message != null)) ? "\r" + e.InnerException.Message : string.Empty;
                respuesta.AddException(e);
                return respuesta;
            }
            return respuesta;
        }
        /// <summary>
        /// Deserializes the payload and hands it to the typed Update.
        /// </summary>
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Patron aux2 = aux.DeSerializa<Patron>();
            return Update(aux2);
        }
        /// <summary>
        /// ApplyChanges merges the change state carried by obj into db, and SaveChanges writes it
        /// to the database. The response carries obj on success and on failure, so the caller
        /// always gets back what it sent.
        /// </summary>
        public Globales.ObjGlobal Update(Patron obj)
        {
            Globales.ObjGlobal response = new Globales.ObjGlobal();
            try
            {
                db.Patrons.ApplyChanges(obj);
                db.SaveChanges();
                response.Estado = true;
                response.Mensaje = "Actualizado correctamente";
                response.Serializa<Patron>(obj);
                return response;
            }
            catch (Exception ex)
            {
                response.Estado = false;
                response.Mensaje = ex.Message;
                // With an inner exception, Mensaje ends up as the outer message twice, with the
                // inner message after "\r". Without one, it is the outer message repeated.
                response.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                response.AddException(ex);
                response.Serializa<Patron>(obj);
                return response;
            }
        }

        #endregion



    }
}
