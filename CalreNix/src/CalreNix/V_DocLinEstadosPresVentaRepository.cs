/*
 * Reads V_DocLinEstadosPresVenta rows and returns them serialized in ObjGlobal objects. Searches,
 * counts, existence checks and ObjGlobal lookups go through db, an Entities context created lazily
 * from the connection string in variablesConexion. GetById uses the base Repository's ObjectSet
 * instead. GetWPages reports how many pages of TAMAÑO_PAG rows match a filter, and GetWPag returns
 * one of those pages when given the same sqlWhere and sqlAnd.
 */
using Globales;
using System;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace CalreNix
{
    public class V_DocLinEstadosPresVentaRepository : Repository<V_DocLinEstadosPresVenta>
    {
        public DataManager _dataManager;
        private Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_DocLinEstadosPresVentaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            set { _db = value; }
            get
            {
                // Lazily created from CadenaConexio and kept in _db for reuse; the setter lets a
                // caller supply a context instead.
                return _db != null ? _db : _db = new Entities(variablesConexion.CadenaConexio);
            }
        }

        public DataManager dataManager
        {
            set { _dataManager = value; }
            get
            {
                // A new DataManager is built from variablesConexion on every read and stored in
                // _dataManager.
                return _dataManager = new DataManager(variablesConexion);
            }
        }

        public V_DocLinEstadosPresVenta GetById(Guid Id)
        {
            // Reads through the constructor's context rather than db; null when absent, exception
            // when the Id is duplicated.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // SingleOrDefault throws on duplicate Ids, so a true result means a single matching
            // row.
            return db.V_DocLinEstadosPresVenta.SingleOrDefault(e => e.Id == Id) != null ? true : false;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string str = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // Both inputs give (it.<sqlAnd> AND (<ORs>)); a term alone gives the OR chain; a
                // condition alone gives (it.<sqlAnd>); no input gives 1=1, so every row counts.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The it. prefix requires sqlAnd to open with an entity property, e.g.
                        // Numero > 100 becomes (it.Numero > 100 AND (...)).
                        str += "(it." + sqlAnd + " AND (";
                    }
                    // % on both ends turns LIKE into a substring match; the term is bound as a
                    // parameter instead of being written into the query.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    // Casting to System.String lets LIKE test non-string columns; with || as the
                    // Entity SQL OR, a match in any listed column selects the row.
                    str += "  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    str += "  ||  it.Tipo_doc LIKE @busqueda";
                    str += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    str += "  ||  it.Serie LIKE @busqueda";
                    str += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    str += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    str += "  ||  it.Fk_articulo LIKE @busqueda";
                    str += "  ||  it.Articulo_descripcion LIKE @busqueda";
                    str += "  ||  CAST( it.Pendiente AS System.String) LIKE @busqueda";
                    str += "  ||  CAST( it.AsociadoTotal AS System.String) LIKE @busqueda";
                    str += "  ||  CAST( it.AsociadoParcial AS System.String) LIKE @busqueda";
                    str += "  ||  CAST( it.AnuladoTotal AS System.String) LIKE @busqueda";
                    str += "  ||  CAST( it.AsociadoAnuladoTotal AS System.String) LIKE @busqueda";
                    str += "  ||  CAST( it.PendienteAnuladoParte AS System.String) LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        str += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        str += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        str = "1=1";
                    }
                }
                var tm = db.V_DocLinEstadosPresVenta.Where(str, parametros.ToArray()).Count();
                // Rounds up: if TAMAÑO_PAG were 10, 31 rows give 3 full pages plus 1 for the
                // remainder 1, so 4; 30 rows give 3 and 0 rows give 0.
                return tm % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? tm / Globales.VariablesGlobales.TAMAÑO_PAG : tm / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, starting at zero, filtered exactly as GetWPages filters when
        /// counting.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string str = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        str += "(it." + sqlAnd + " AND (";
                    }
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    str += "  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    str += "  ||  it.Tipo_doc LIKE @busqueda";
                    str += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    str += "  ||  it.Serie LIKE @busqueda";
                    str += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    str += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    str += "  ||  it.Fk_articulo LIKE @busqueda";
                    str += "  ||  it.Articulo_descripcion LIKE @busqueda";
                    str += "  ||  CAST( it.Pendiente AS System.String) LIKE @busqueda";
                    str += "  ||  CAST( it.AsociadoTotal AS System.String) LIKE @busqueda";
                    str += "  ||  CAST( it.AsociadoParcial AS System.String) LIKE @busqueda";
                    str += "  ||  CAST( it.AnuladoTotal AS System.String) LIKE @busqueda";
                    str += "  ||  CAST( it.AsociadoAnuladoTotal AS System.String) LIKE @busqueda";
                    str += "  ||  CAST( it.PendienteAnuladoParte AS System.String) LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        str += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        str += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        str = "1=1";
                    }
                }
                // Sorting by Id comes first because Entity Framework rejects Skip on unordered
                // queries, and it keeps pages stable; with a page size of 10, nPag 3 skips 30 rows
                // and yields rows 31 to 40, and a page past the end is empty.
                var tm = db.V_DocLinEstadosPresVenta.Where(str, parametros.ToArray()).OrderBy(e=>e.Id).Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal respuesta = new ObjGlobal();
                respuesta.Serializa(tm.ToList());
                return respuesta;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id carried by the payload is checked.
            V_DocLinEstadosPresVenta obj = aux.DeSerializa<V_DocLinEstadosPresVenta>();
            return this.Existe(obj.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal respuesta = new ObjGlobal();
            try
            {
                V_DocLinEstadosPresVenta tuTabla = obj.DeSerializa<V_DocLinEstadosPresVenta>();

                // Unlike Existe, FirstOrDefault does not throw when the Id appears more than once.
                V_DocLinEstadosPresVenta v_DocLinEstadosPresVentare = db.V_DocLinEstadosPresVenta.FirstOrDefault(e => e.Id == tuTabla.Id);
                if(v_DocLinEstadosPresVentare != null)
                {
                    respuesta.Estado = true;
                    respuesta.Serializa(v_DocLinEstadosPresVentare);
                    return respuesta;
                }
            }
            catch (Exception exp)
            {
                // Exceptions in the try, from DeSerializa too, are reported in the result with
                // Estado false, the message plus any inner message after a carriage return, and
                // the exception added.
                respuesta.Estado = false;
                respuesta.Mensaje = exp.Message;
                respuesta.Mensaje += (exp.InnerException != null && exp.InnerException.Message != null ? "\r" + exp.InnerException.Message : string.Empty);
                respuesta.AddException(exp);
                return respuesta;
            }
            // When no row matches, the fresh ObjGlobal goes back without a payload and with Estado
            // at its initial value.
            return respuesta;
        }
    }
}
