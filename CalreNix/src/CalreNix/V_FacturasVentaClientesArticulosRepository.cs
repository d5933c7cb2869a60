/*
 * Reads rows of the V_FacturasVentaClientesArticulos entity set for paged listing, keyword search
 * and lookup by Guid. It answers service calls with results wrapped in ObjGlobal. GetWPages and
 * GetWPag build the same Entity SQL filter text from a search term and an optional extra
 * condition. The first turns the match count into a page count; the second returns one page
 * ordered by Id. GetById reads through the base repository's ObjectSet. Every other query goes
 * through the lazily created Entities context in db, built from the connection string held in
 * variablesConexion.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using Globales;

    /// <summary>
    /// Overrides the paging and service members of
    /// Repository&lt;V_FacturasVentaClientesArticulos&gt; for this entity set, and adds GetById and
    /// Existe as plain lookups by Id.
    /// </summary>
    public class V_FacturasVentaClientesArticulosRepository : Repository<V_FacturasVentaClientesArticulos>
    {
        /// <summary>
        /// Backing field for dataManager. The getter replaces it with a new DataManager on every
        /// read, so a value assigned here or through the setter is not what the next read returns.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Cached context behind db. It stays null until db is first read, unless a context is
        /// assigned through the setter.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// The default instance is replaced in the constructor by the caller's settings, so db and
        /// dataManager are built from whatever connection string the caller supplied.
        /// </summary>
        public VariablesServicio variablesConexion = new();

        /// <summary>
        /// The context is handed to the base class and backs ObjectSet, which only GetById uses.
        /// The Entities instance behind db is created separately from aux, so GetById and Existe
        /// can read through different contexts.
        /// </summary>
        public V_FacturasVentaClientesArticulosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Creates the Entities context on first access from CadenaConexio and reuses it on
                // later reads. Assigning null through the setter makes the next read build a fresh
                // one.
                return _db ??= new Entities(variablesConexion.CadenaConexio);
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
                // Builds a new DataManager from variablesConexion on each read and stores it in
                // _dataManager before returning it.
                return _dataManager = new DataManager(variablesConexion);
            }

            set
            {
                _dataManager = value;
            }
        }

        public V_FacturasVentaClientesArticulos GetById(Guid Id)
        {
            // Returns null when no row has this Id. SingleOrDefault throws
            // InvalidOperationException if more than one row shares it.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            // Gives true only when exactly one row matches. As with GetById, duplicate Ids make
            // SingleOrDefault throw rather than return true.
            return db.V_FacturasVentaClientesArticulos.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows match the filter. The filter text must stay
        /// identical to the one in GetWPag, or the page count and the pages themselves will
        /// disagree.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            var w = "";
            try
            {
                // Doubling single quotes keeps the term inside the '%...%' string literals of the
                // Entity SQL text. A null term stays null and falls through to the else branch.
                sqlWhere = sqlWhere?.Replace("'", "''");

                // With a term, the filter ORs a substring LIKE test over the view's columns.
                // Non-string columns are cast to System.String so that numbers and Guids can also
                // match by substring.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is used as given after an "it." prefix, so it must start with a
                        // property name. For example, sqlAnd "Serie = 'A'" and term "7" give
                        // "(it.Serie = 'A' AND (  CAST( it.Id AS System.String) LIKE '%7%'  ||
                        // ... ))".
                        w = w + "(it." + sqlAnd + " AND (";
                    }

                    // The first test has no leading operator; each later line prefixes "||", which
                    // Entity SQL reads as OR.
                    w = w + "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Cliente_nombre LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Porte LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Representante1_codigo LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Representante1_nombre LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Transportista_codigo LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Transportista_nombre LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Representante2_codigo LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Representante2_nombre LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Cliente_email LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Cliente_identificacion LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Transportista_codigo_postal LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Transportista_municipio LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Transportista_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Articulo_desc_original LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Articulo_desc_abreviada LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Tipo_seccion LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Desc_tipo_seccion LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Articulo_descripcion LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Articulo_kit LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Linea_kit AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Centro_analitico1 AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Centro_analitico2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Codigo_iva AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Tipo_doc_asociado LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Serie_doc_asociado LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Id_doc_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Fk_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Codigo_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Desc_forma_envio LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Tags_clientes LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Tags_articulos LIKE '%" + sqlWhere + "%'";
                    // Closes the two parentheses opened before the first LIKE. Both checks test
                    // sqlAnd the same way, so they open and close together.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w += "))";
                    }
                }
                else
                {
                    // Without a term, the filter is just sqlAnd in parentheses, or "1=1" to match
                    // every row, so Where always receives a predicate.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w = w + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        w = "1=1";
                    }
                }

                // The string overload of Where takes Entity SQL with "it" as the row alias. Count
                // is evaluated by the database, not over loaded rows.
                var count = db.V_FacturasVentaClientesArticulos.Where(w).Count();

                // Ceiling division by the page size. With TAMAÑO_PAG 20, a count of 45 leaves
                // remainder 5, so 2 + 1 = 3 pages; 40 gives exactly 2; 0 gives 0 pages.
                return count % VariablesGlobales.TAMAÑO_PAG == 0 ? count / VariablesGlobales.TAMAÑO_PAG : (count / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns page nPag of the rows matched by the same filter as GetWPages, serialized into
        /// an ObjGlobal. Pages are zero-based: nPag 0 skips nothing.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            var w = "";
            try
            {
                // Same escaping and filter construction as GetWPages. Any change to the column
                // list or the parentheses has to be mirrored there.
                sqlWhere = sqlWhere?.Replace("'", "''");

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w = w + "(it." + sqlAnd + " AND (";
                    }

                    w = w + "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Cliente_nombre LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Porte LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Representante1_codigo LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Representante1_nombre LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Transportista_codigo LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Transportista_nombre LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Representante2_codigo LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Representante2_nombre LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Cliente_email LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Cliente_identificacion LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Transportista_codigo_postal LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Transportista_municipio LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Transportista_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Articulo_desc_original LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Articulo_desc_abreviada LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Tipo_seccion LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Desc_tipo_seccion LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Articulo_descripcion LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Articulo_kit LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Linea_kit AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Centro_analitico1 AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Centro_analitico2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Codigo_iva AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Tipo_doc_asociado LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Serie_doc_asociado LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Id_doc_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Fk_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  CAST( it.Codigo_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Desc_forma_envio LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Tags_clientes LIKE '%" + sqlWhere + "%'";
                    w = w + "  ||  it.Tags_articulos LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        w = w + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        w = "1=1";
                    }
                }

                // Ordering by Id gives a fixed row order, so consecutive pages neither overlap nor
                // skip rows. With TAMAÑO_PAG 20 and nPag 2, the query skips 40 rows and returns
                // rows 41 to 60; a page past the end yields an empty list.
                var res = db.V_FacturasVentaClientesArticulos.Where(w)
                                     .OrderBy("it.Id")
                                     .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                                     .Take(VariablesGlobales.TAMAÑO_PAG);

                var obj_res = new ObjGlobal();

                // ToList runs the query, and the resulting list, possibly empty, is what gets
                // serialized into the result.
                obj_res.Serializa(res.ToList());

                return obj_res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #region Servicio

        /// <summary>
        /// Only the Id of the deserialized object is used. Errors from deserializing or from Existe
        /// reach the caller, unlike in GetByIdGlobal.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_FacturasVentaClientesArticulos aux_V_FacturasVentaClientesArticulos = aux.DeSerializa<V_FacturasVentaClientesArticulos>();
            return Existe(aux_V_FacturasVentaClientesArticulos.Id);
        }

        /// <summary>
        /// Returns an ObjGlobal with Estado true and the found row serialized when the Id exists.
        /// An exception yields Estado false with its message. When no row matches, the new
        /// ObjGlobal comes back without Estado or payload being set.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var r = new ObjGlobal();
            try
            {
                var V_FacturasVentaClientesArticulos = obj.DeSerializa<V_FacturasVentaClientesArticulos>();
                // FirstOrDefault picks the first match, so here duplicate Ids do not throw as they
                // do in Existe and GetById.
                var aux = db.V_FacturasVentaClientesArticulos.FirstOrDefault(e => e.Id == V_FacturasVentaClientesArticulos.Id);
                if (aux != null)
                {
                    r.Estado = true;
                    r.Serializa(aux);
                    return r;
                }
            }
            catch (Exception ex)
            {
                r.Estado = false;
                r.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return, so an error
                // wrapped by the data layer still shows its underlying cause.
                r.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? ("\r" + ex.InnerException.Message) : string.Empty;
                r.AddException(ex);
                return r;
            }

            // Reached only when no row matched the Id.
            return r;
        }
        #endregion
    }
}
