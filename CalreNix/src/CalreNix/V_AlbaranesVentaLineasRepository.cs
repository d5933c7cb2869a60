/*
 * Reads V_AlbaranesVentaLineas rows, keyed by a Guid Id, for callers that exchange ObjGlobal
 * envelopes. Existe, paging and GetByIdGlobal query the db context, which is created once from
 * variablesConexion.CadenaConexio and reused. GetById reads the inherited ObjectSet instead.
 * GetWPages and GetWPag share one Entity SQL filter: a contains search over nineteen columns,
 * optionally restricted by a caller condition. The page count matches the pages, which are fetched
 * by zero-based index in Id order.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;


namespace CalreNix
{

    public class V_AlbaranesVentaLineasRepository : Repository<V_AlbaranesVentaLineas>
    {
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();



        public V_AlbaranesVentaLineasRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {

            variablesConexion = aux;
        }

        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// The first read opens a context from the connection string, and later reads return that
        /// same instance until the setter replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                return this._db = new Entities(variablesConexion.CadenaConexio);
            }

            set
            {
                this._db = value;
            }
        }
        public DataManager dataManager
        {
            get
            {
                return this._dataManager = new DataManager(variablesConexion);
            }

            set
            {
                this._dataManager = value;
            }
        }

        public V_AlbaranesVentaLineas GetById(Guid Id)
        {
            // Returns null when no row has this Id, and SingleOrDefault throws if several do.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            return db.V_AlbaranesVentaLineas.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Obten el numero de paginas para el filtro y valor especificados.
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd">Lo que se agrega a la condicion por ejemplo todos los borrados y filtrado de otra tabla</param>
        /// <returns></returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            String aux = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // A blank or whitespace term skips the search entirely. Otherwise it is bound once
                // as @filtro with % on both sides and reused by every LIKE below.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The caller condition is spliced in after 'it.', so it must begin with a
                        // property name. For example, 'Fk_empresa = 1' becomes '(it.Fk_empresa = 1
                        // AND ( ... ))', and the closing '))' appended afterwards balances it.
                        aux += @"(it." + sqlAnd + " AND (";
                    }

                    // Nineteen columns are ORed with ||, so one containing match is enough.
                    // Numeric and Guid columns are cast to strings first, which lets a term like
                    // '7' match Linea 17 or any Id whose text contains 7.
                    aux += @"  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    aux += @"  ||  it.Desc_centro LIKE @filtro";
                    aux += @"  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
                    aux += @"  ||  it.Desc_empresa LIKE @filtro";
                    aux += @"  ||  it.Su_referencia LIKE @filtro";
                    aux += @"  ||  it.Serie LIKE @filtro";
                    aux += @"  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    aux += @"  ||  it.Codigo_cliente LIKE @filtro";
                    aux += @"  ||  it.NombreCompleto LIKE @filtro";
                    aux += @"  ||  it.Fk_articulo LIKE @filtro";
                    aux += @"  ||  it.Desc_articulo LIKE @filtro";
                    aux += @"  ||  CAST( it.EstadoAsociado AS System.String) LIKE @filtro";
                    aux += @"  ||  it.Id_filtro LIKE @filtro";
                    aux += @"  ||  it.Observaciones LIKE @filtro";
                    aux += @"  ||  it.Observaciones_internas LIKE @filtro";
                    aux += @"  ||  CAST( it.Id AS System.String) LIKE @filtro";
                    aux += @"  ||  CAST( it.Linea AS System.String) LIKE @filtro";
                    aux += @"  ||  it.Representante1 LIKE @filtro";
                    aux += @"  ||  it.Fiscal_identificacion LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += @"))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    aux += @"(it." + sqlAnd + ")";
                }
                else
                {
                    // Neither input given: 1=1 makes the count cover the whole view with an empty
                    // parameter list.
                    aux = "1=1";
                }
                var npag = db.V_AlbaranesVentaLineas.Where(aux, parametros.ToArray()).Count();
                // Rounds a partial last page up: with a page size of 20, 61 rows give 61/20 + 1 =
                // 4 pages, 60 rows give 3.
                return npag % VariablesGlobales.TAMAÑO_PAG == 0 ? npag / VariablesGlobales.TAMAÑO_PAG : npag / VariablesGlobales.TAMAÑO_PAG + 1;

            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Obten una paginas para el filtro y valor especificados.
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd">Lo que se agrega a la condicion por ejemplo todos los borrados y filtrado de otra tabla</param>
        /// <returns></returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, String sqlAnd)
        {
            String aux = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same search as GetWPages. Changing one list without the other would make the
                    // page count and page contents disagree.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += @"(it." + sqlAnd + " AND (";
                    }

                    aux += @"  CAST( it.Fk_centro AS System.String) LIKE @filtro";
                    aux += @"  ||  it.Desc_centro LIKE @filtro";
                    aux += @"  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
                    aux += @"  ||  it.Desc_empresa LIKE @filtro";
                    aux += @"  ||  it.Su_referencia LIKE @filtro";
                    aux += @"  ||  it.Serie LIKE @filtro";
                    aux += @"  ||  CAST( it.Numero AS System.String) LIKE @filtro";
                    aux += @"  ||  it.Codigo_cliente LIKE @filtro";
                    aux += @"  ||  it.NombreCompleto LIKE @filtro";
                    aux += @"  ||  it.Fk_articulo LIKE @filtro";
                    aux += @"  ||  it.Desc_articulo LIKE @filtro";
                    aux += @"  ||  CAST( it.EstadoAsociado AS System.String) LIKE @filtro";
                    aux += @"  ||  it.Id_filtro LIKE @filtro";
                    aux += @"  ||  it.Observaciones LIKE @filtro";
                    aux += @"  ||  it.Observaciones_internas LIKE @filtro";
                    aux += @"  ||  CAST( it.Id AS System.String) LIKE @filtro";
                    aux += @"  ||  CAST( it.Linea AS System.String) LIKE @filtro";
                    aux += @"  ||  it.Representante1 LIKE @filtro";
                    aux += @"  ||  it.Fiscal_identificacion LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += @"))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    aux += @"(it." + sqlAnd + ")";
                }
                else
                {
                    aux = "1=1";
                }
                // Ordered by Id so Skip works on a stable sequence. With a page size of 20, nPag 0
                // returns rows 1 to 20, and nPag 3 skips 60. The page is materialized by ToList
                // before serialization, and errors are rethrown rather than reported in the
                // envelope.
                var npag = db.V_AlbaranesVentaLineas.Where(aux, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var obj = new ObjGlobal();
                obj.Serializa(npag.ToList());

                return obj;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var DtO = aux.DeSerializa<V_AlbaranesVentaLineas>();
            // Only the deserialized Id is used. The other fields in the envelope are ignored.
            return Existe(DtO.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var aux = new Globales.ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<V_AlbaranesVentaLineas>();
                // FirstOrDefault returns the first row with the Id. When none matches, aux is
                // returned without payload or Estado being set, and exceptions become Estado false
                // with the message and any inner message after a carriage return.
                var result = db.V_AlbaranesVentaLineas.FirstOrDefault(e => e.Id == auxObj.Id);
                if (result != null)
                {
                    aux.Estado = true;
                    aux.Serializa(result);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }
    }

}
