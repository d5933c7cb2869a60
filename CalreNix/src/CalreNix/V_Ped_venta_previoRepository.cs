/*
 * Reads rows of the V_Ped_venta_previo view, either by a six-column composite key or by paged text
 * search. Key lookups use either the base class ObjectSet or the Entities context behind db, and
 * the ObjGlobal overrides unwrap the key from the request and wrap results back. GetWPages and
 * GetWPag build the same Entity SQL filter, so a caller can ask for the page count and then fetch
 * pages 0 through count minus one with the same sqlWhere and sqlAnd. variablesConexion, set by the
 * constructor, supplies the connection string for db and the settings for every DataManager.
 */
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

using Globales;

namespace CalreNix {   
    public class V_Ped_venta_previoRepository : Repository<V_Ped_venta_previo> {
        
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Replaced by the constructor argument, so the instance created here is only used if
        /// nothing else is assigned.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_Ped_venta_previoRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context) {
            variablesConexion = aux;
        }
        /// <summary>
        /// Created on first read from variablesConexion.CadenaConexio and reused after that. The
        /// setter lets a caller supply its own context. This context is separate from the
        /// ObjectContext passed to the base class.
        /// </summary>
        public Entities db { 
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }   
        }
         public DataManager dataManager {
            get 
            { 
                // Each read builds a new DataManager from the current variablesConexion and stores
                // it in _dataManager, so a value assigned through the setter is replaced on the
                // next read.
                return _dataManager = new DataManager(variablesConexion); 
            }
            set { _dataManager = value; }   
        }
        
        public V_Ped_venta_previo GetById(System.Guid Id, System.DateTime Fecha_hora, string Fk_persona, short Estado, string Estado_descripcion, bool Tramitar)
        {
            // The key spans all six columns, so every one must match exactly. SingleOrDefault
            // returns null when nothing matches and throws if more than one row matches.
            return ObjectSet.SingleOrDefault(e => e.Id == Id
                   && e.Fecha_hora == Fecha_hora
                   && e.Fk_persona == Fk_persona
                   && e.Estado == Estado
                   && e.Estado_descripcion == Estado_descripcion
                   && e.Tramitar == Tramitar);
        }     
        
        public bool Existe(System.Guid Id, System.DateTime Fecha_hora, string Fk_persona, short Estado, string Estado_descripcion, bool Tramitar) { 
            // Same six-column match as GetById, but it runs against db rather than the base
            // ObjectSet, and it only reports whether a row was found.
            return db.V_Ped_venta_previo.SingleOrDefault(e => e.Id == Id
                   && e.Fecha_hora == Fecha_hora
                   && e.Fk_persona == Fk_persona
                   && e.Estado == Estado
                   && e.Estado_descripcion == Estado_descripcion
                   && e.Tramitar == Tramitar) != null; 
        }
        
        //BusquedaPaginadaYOrdenada
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlQuery = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // Three shapes of filter: only sqlAnd gives "(it.<sqlAnd>)"; neither gives "1=1",
                // which keeps every row; sqlWhere gives an OR chain, wrapped as "(it.<sqlAnd> AND
                // (...))" when sqlAnd is also present.
                if (string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is appended as raw Entity SQL after "it.", so it must start with
                        // a property name of the view.
                        sqlQuery = sqlQuery + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                       sqlQuery = "1=1";
                    }
                }
                else
                {
                    // The search text is wrapped in % wildcards and passed as the parameter
                    // @filtro, so a row matches if any listed column contains it.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlQuery = sqlQuery + "(it." + sqlAnd + " AND (";
                    }                    
                    // In Entity SQL "||" is OR. Numeric columns and the Guid Id are cast to
                    // strings so that LIKE can be applied to them.
                    sqlQuery = sqlQuery  + "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Fk_persona LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Nombre_persona LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Fk_representante LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Nombre_representante LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Observaciones LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  CAST( it.Estado AS System.String) LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Hora LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Estado_descripcion LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.PedidoVentaAsociado LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Pedido_cliente LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Empresa_desc LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  CAST( it.Dias_entrega AS System.String) LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  CAST( it.Tipo_documento AS System.String) LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Envase LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Etiqueta LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Capsula LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Tap LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Anyada LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Lote LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Doc_destino LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes both the inner OR group and the outer parenthesis opened with
                        // sqlAnd.
                        sqlQuery = sqlQuery + "))";
                    }                    
                }

                int nContador =  db.V_Ped_venta_previo.Where(sqlQuery, parametros.ToArray()).Count();
                // Rounds up. For example, with 45 matching rows and a page size of 20, 45 % 20 is
                // 5, so the result is 45 / 20 + 1 = 3. With no matches the result is 0.
                return (nContador % VariablesGlobales.TAMAÑO_PAG == 0) ? (nContador / VariablesGlobales.TAMAÑO_PAG) : ((nContador / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        //BusquedaParcialPaginadaYOrdenada
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlQuery = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // Builds exactly the same filter as GetWPages. A change to one filter must be made
                // in both, or the page count will disagree with the pages returned.
                if (string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlQuery = sqlQuery + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                       sqlQuery = "1=1";
                    }
                }
                else
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlQuery = sqlQuery + "(it." + sqlAnd + " AND (";
                    }                    
                    sqlQuery = sqlQuery  + "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Fk_persona LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Nombre_persona LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Fk_representante LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Nombre_representante LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Observaciones LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  CAST( it.Estado AS System.String) LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Hora LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Estado_descripcion LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.PedidoVentaAsociado LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Pedido_cliente LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Empresa_desc LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  CAST( it.Dias_entrega AS System.String) LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  CAST( it.Tipo_documento AS System.String) LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Envase LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Etiqueta LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Capsula LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Tap LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Anyada LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Lote LIKE @filtro";
                    sqlQuery = sqlQuery  + "  ||  it.Doc_destino LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlQuery = sqlQuery + "))";
                    }                    
                }

                // Ordering by all six key columns gives a stable order for Skip and Take. Pages
                // are zero-based: page 0 skips nothing and page 2 skips twice TAMAÑO_PAG rows.
                var result = db.V_Ped_venta_previo.Where(sqlQuery, parametros.ToArray()).OrderBy("it.Id, it.Fecha_hora, it.Fk_persona, it.Estado, it.Estado_descripcion, it.Tramitar").Skip(VariablesGlobales.TAMAÑO_PAG * (ushort)nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                // The page is materialized with ToList before being serialized, which runs the
                // query here.
                aux.Serializa(result.ToList());
                return aux;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // The incoming object only needs its six key properties filled in. The other
            // properties are ignored.
            V_Ped_venta_previo obj = aux.DeSerializa<V_Ped_venta_previo>();
            return Existe(obj.Id, obj.Fecha_hora, obj.Fk_persona, obj.Estado, obj.Estado_descripcion, obj.Tramitar);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objAux = new ObjGlobal();
            V_Ped_venta_previo obj2;
            try
            {
                V_Ped_venta_previo aux = obj.DeSerializa<V_Ped_venta_previo>();
                // FirstOrDefault, unlike Existe, does not throw when several rows share the key.
                // It returns one of them.
                obj2 = db.V_Ped_venta_previo.FirstOrDefault(e => e.Id == aux.Id && e.Fecha_hora == aux.Fecha_hora && e.Fk_persona == aux.Fk_persona && e.Estado == aux.Estado && e.Estado_descripcion == aux.Estado_descripcion && e.Tramitar == aux.Tramitar);
                if (obj2 != null)
                {
                    // Only a found row sets Estado and a payload. When nothing matches, the new
                    // ObjGlobal is returned without either being set here.
                    objAux.Estado = true;
                    objAux.Serializa(obj2);
                    return objAux;
                }
            }
            catch (System.Exception ex)
            {
                objAux.Estado = false;
                objAux.Mensaje = ex.Message;
                // The inner exception message, if there is one, is appended after a carriage
                // return so the caller sees the underlying database error too.
                objAux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                objAux.AddException(ex);
                return objAux;
            }
            return objAux;
        }
    }
}
