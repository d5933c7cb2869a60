/*
 * Reads rows of the V_CargaDescarga view for a service layer and wraps the results in ObjGlobal
 * responses. The text-search and paging methods build an Entity SQL filter against the lazily
 * created Entities context (db): one search term is matched with LIKE across a fixed set of
 * columns, and an optional extra condition is ANDed in. GetWPages and GetWPag build the same
 * filter string, so the page count and the page contents come from the same rows. The
 * date-filtered methods instead assemble store SQL through GeneraQuery and run it directly. The
 * sample-record dataset goes through a DataManager built from the same connection settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;
using Globales;
using BelteFen;

namespace CalreNix
{
    public class V_CargaDescargaRepository : Repository<V_CargaDescarga>, IRepository<V_CargaDescarga>
    {
        /// <summary>
        /// Connection settings that both db and dataManager are built from. The constructor
        /// replaces this default instance with the one passed in.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db; it stays null until the first read of db or an explicit
        /// assignment.
        /// </summary>
        private Entities _db;
        

        #region Contructores
        /// <summary>
        /// The ObjectContext goes to the base Repository, which GetById uses through ObjectSet. The
        /// rest of the class queries db, which opens its own Entities context from
        /// aux.CadenaConexio.
        /// </summary>
        public V_CargaDescargaRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Lazily creates the Entities context on first access and reuses it afterwards, so all
        /// db-based queries in one repository instance share a single context. Assigning a context
        /// replaces the cached one.
        /// </summary>
        public Entities db 
        { 
            get 
            {
                if (_db != null)
                    return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            { 
                _db = value;
            }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(this.variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }
        #endregion

        #region Metodos

        #region Generales
        public V_CargaDescarga GetById(Guid Id)
        {
            // Goes through the base class's ObjectSet rather than db. SingleOrDefault returns null
            // when no row has this Id and throws if more than one does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            // Queried through db, not through the base context. Database exceptions propagate to
            // the caller.
            var v_CargaDescarga = db.V_CargaDescarga.SingleOrDefault(e => e.Id == Id);
            if (v_CargaDescarga != null)
                return true;
            return false;
        }
        #endregion

        #region Cliente
        /// <summary>
        /// Returns every matching row, without paging, serialized into an ObjGlobal. sqlAnd is raw
        /// Entity SQL text that is prefixed with "it.", so it must begin with a column of the view,
        /// e.g. "Estado = 'X'".
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal vobjRespuesta = new ObjGlobal();
            List<V_CargaDescarga> v_CargaDescargas = new List<V_CargaDescarga>();
            string vsqlResult = "";
            // Stays empty when there is no search term, because the filter then has no @busqueda
            // reference.
            ObjectParameter[] vparametros = new ObjectParameter[0];

            try
            {
                #region Parseo del where
                // The check is against "" only. A whitespace-only term is still searched, and a
                // null term becomes "%%", which matches any non-null column.
                if (sqlWhere != "")
                {
                    // Wrapping the term in % makes LIKE a substring match; for example "abc"
                    // becomes "%abc%".
                    vparametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    // With both inputs present the result reads "it.<sqlAnd> AND ( ... )", so the
                    // extra condition must hold and any one column may match. Here the extra
                    // condition is not wrapped in its own parentheses.
                    if (sqlAnd != "")
                        vsqlResult = vsqlResult + "it." + sqlAnd + " AND (";

                    // Id, Numero, Fk_centro and Numero_asociado are cast to strings so that LIKE
                    // can apply to them. In Entity SQL "||" is a logical OR, so one matching
                    // column is enough.
                    vsqlResult = vsqlResult + "  CAST( it.Id AS System.String) LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Serie LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Fk_articulo LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Fk_maquina LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Fk_persona LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Fk_transportista LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Precinto LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.DNI_conductor LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Nombre_conductor LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Matricula_contendor LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Matricula LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Usuario LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Comentario LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Comentario_interno LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Descripcion LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Marca LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Modelo LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Num_serie LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Num_certificado_ENAC LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Num_certificado_verif_periodica LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Cliente_proveedor LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Transportista LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.NombreCentro LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Estado LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Nombre_cliente LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Nombre_consignatario LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Desc_maquina LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Acta_m_observaciones LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Acta_m_rep_vendedor LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Acta_m_rep_comprador LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.SerieTipoDoc_asociado LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Serie_asociado LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  CAST( it.Numero_asociado AS System.String) LIKE @busqueda";
                    vsqlResult = vsqlResult + "  ||  it.Usuario_modificacion LIKE @busqueda";

                    if (sqlAnd != "")
                        vsqlResult = vsqlResult + ")";
                }
                else if (sqlAnd != "")
                    vsqlResult = vsqlResult + "it." + sqlAnd;
                else
                    vsqlResult = "1=1";
                #endregion

                // "it" is the default alias that ObjectQuery builder methods give to the current
                // row. ToList runs the query here, so errors surface inside the try.
                v_CargaDescargas = db.V_CargaDescarga.Where(vsqlResult, vparametros).ToList();

                {
                    // Estado is set to true only on this success path.
                    vobjRespuesta.Estado = true;
                    vobjRespuesta.Serializa(v_CargaDescargas);
                    return vobjRespuesta;
                }
            }
            catch (Exception vexception)
            {
                // Reports the failure inside the response instead of throwing. The inner
                // exception's message is appended after a carriage return. The list serialized
                // here is the one initialised before the try.
                vobjRespuesta.Estado = false;
                vobjRespuesta.Mensaje = vexception.Message;
                vobjRespuesta.Mensaje += vexception.InnerException != null && vexception.InnerException.Message != null ? "\r" + vexception.InnerException.Message : string.Empty;
                vobjRespuesta.Serializa(v_CargaDescargas);
                vobjRespuesta.AddException(vexception);
                return vobjRespuesta;
            }
        }
        #endregion

        #region Paginación
        /// <summary>
        /// Counts the rows matching the same filter that GetWPag uses and turns that count into a
        /// number of pages. Unlike GetW, null or whitespace inputs count as absent.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string vsqlWhereFinal = "";
            ObjectParameter[] vparametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    vparametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        vsqlWhereFinal = vsqlWhereFinal + "(it." + sqlAnd + " AND (";

                    vsqlWhereFinal = vsqlWhereFinal + "  CAST( it.Id AS System.String) LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Serie LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Fk_articulo LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Fk_maquina LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Fk_persona LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Fk_transportista LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Precinto LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.DNI_conductor LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Nombre_conductor LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Matricula_contendor LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Matricula LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Usuario LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Comentario LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Comentario_interno LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Descripcion LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Marca LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Modelo LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Num_serie LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Num_certificado_ENAC LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Num_certificado_verif_periodica LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Cliente_proveedor LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Transportista LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.NombreCentro LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Estado LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Nombre_cliente LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Nombre_consignatario LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Desc_maquina LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Acta_m_observaciones LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Acta_m_rep_vendedor LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Acta_m_rep_comprador LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.SerieTipoDoc_asociado LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Serie_asociado LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  CAST( it.Numero_asociado AS System.String) LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Usuario_modificacion LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        vsqlWhereFinal = vsqlWhereFinal + "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    vsqlWhereFinal = vsqlWhereFinal + "(it." + sqlAnd + ")";
                else
                    vsqlWhereFinal = "1=1";

                var UserView = db.V_CargaDescarga.Where(vsqlWhereFinal, vparametros);

                int result = UserView.Count();

                // Rounds up. With a page size of 20, for example, 40 rows give 2 pages and 45 rows
                // give 2 + 1 = 3. With zero rows the result is 0.
                if (result % VariablesGlobales.TAMAÑO_PAG == 0)
                    return result / VariablesGlobales.TAMAÑO_PAG;
                else
                    return (result / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception vexception)
            {
                // Rethrows to the caller; unlike GetW, failures are not wrapped in an ObjGlobal.
                throw vexception;
            }
        }
        /// <summary>
        /// nPag counts from zero and selects one page of the filtered rows. Page 2 with a page size
        /// of 20 skips 40 rows and returns rows 41 to 60.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string vsqlWhereFinal = "";
            ObjectParameter[] vparametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    vparametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        vsqlWhereFinal = vsqlWhereFinal + "(it." + sqlAnd + " AND (";

                    vsqlWhereFinal = vsqlWhereFinal + "  CAST( it.Id AS System.String) LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Serie LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Fk_articulo LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Fk_maquina LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Fk_persona LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Fk_transportista LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Precinto LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.DNI_conductor LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Nombre_conductor LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Matricula_contendor LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Matricula LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Usuario LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Comentario LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Comentario_interno LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Descripcion LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Marca LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Modelo LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Num_serie LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Num_certificado_ENAC LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Num_certificado_verif_periodica LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Cliente_proveedor LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Transportista LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.NombreCentro LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Estado LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Nombre_cliente LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Nombre_consignatario LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Desc_maquina LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Acta_m_observaciones LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Acta_m_rep_vendedor LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Acta_m_rep_comprador LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.SerieTipoDoc_asociado LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Serie_asociado LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  CAST( it.Numero_asociado AS System.String) LIKE @busqueda";
                    vsqlWhereFinal = vsqlWhereFinal + "  ||  it.Usuario_modificacion LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        vsqlWhereFinal = vsqlWhereFinal + "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    vsqlWhereFinal = vsqlWhereFinal + "(it." + sqlAnd + ")";
                else
                    vsqlWhereFinal = "1=1";

                ObjGlobal vobjRespuesta = new ObjGlobal();
                // Ordering by Id gives a stable sequence, so consecutive Skip/Take windows neither
                // overlap nor leave rows out between calls.
                var UserView = db.V_CargaDescarga.Where(vsqlWhereFinal, vparametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                // Only the row list is serialized; Estado and Mensaje are not set on this
                // response.
                vobjRespuesta.Serializa(UserView.ToList());
                return vobjRespuesta;
            }
            catch (Exception vexception)
            {
                throw vexception;
            }
        }
        #endregion

        #region Global
        //Comprobar Existencia
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized object is used for the lookup.
            V_CargaDescarga v_CargaDescarga = aux.DeSerializa<V_CargaDescarga>();
            return Existe(v_CargaDescarga.Id);
        }
        /// <summary>
        /// Looks up the row whose Id matches the one in the deserialized request. When no row
        /// matches, the fresh response is returned with neither Estado nor data set.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objRespuesta = new ObjGlobal();
            try
            {
                V_CargaDescarga v_CargaDescarga = obj.DeSerializa<V_CargaDescarga>();
                // FirstOrDefault returns the first match instead of throwing on duplicates, unlike
                // GetById.
                V_CargaDescarga vv_CargaDescarga = db.V_CargaDescarga.FirstOrDefault(e => e.Id == v_CargaDescarga.Id);

                if (vv_CargaDescarga != null)
                {
                    objRespuesta.Estado = true;
                    objRespuesta.Serializa(vv_CargaDescarga);
                    return objRespuesta;
                }
            }
            catch (Exception vexception)
            {
                // Failures are reported in the response, in the same format as GetW, rather than
                // thrown.
                objRespuesta.Estado = false;
                objRespuesta.Mensaje = vexception.Message;
                objRespuesta.Mensaje += vexception.InnerException != null && vexception.InnerException.Message != null ? "\r" + vexception.InnerException.Message : string.Empty;
                objRespuesta.AddException(vexception);
                return objRespuesta;
            }
            return objRespuesta;
        }
        #endregion

        #region Solrelor
        //Nuevos métodos de paginación para el buscador de Solrelor.

        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan fechaFinMasHora = new TimeSpan(23, 59, 59);

                // COUNT(*) yields a single row, so FirstOrDefault reads that count. The date
                // conditions come from GeneraQuery, so this total and the rows from GetPagFiltrado
                // use the same filter.
                string vselect = "SELECT COUNT(*) AS cuenta";
                string vsql = vselect + " " + this.GeneraQuery(filtro);

                // ExecuteStoreQuery runs the text as native SQL against the database, not as
                // Entity SQL, which is why the FROM clause names the view directly.
                return db.ExecuteStoreQuery<int>(vsql).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {

                DateTime fechaMenor = SqlDateTime.MinValue.Value;
                DateTime fechaAux;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaAux = filtro.FechaUltimaPagina.ToDateTime();
                    fechaMenor = fechaAux.AddDays(-1);
                }
                else
                {
                    DateTime? aux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    DateTime? vfechaAux = (filtro.FechaFin != null) ? this.db.Cargas_descargas.Select(x => x.Fecha_entrada).Where(fecha => fecha <= aux).Select(x => x).Max() : (DateTime?)this.db.Cargas_descargas.Select(x => x.Fecha_entrada).Select(x => x).Max();
                    fechaMenor = vfechaAux ?? DateTime.Now;
                }

                if (filtro.FechaFin != null && fechaMenor > filtro.FechaFin)
                    fechaMenor = filtro.FechaFin.ToDateTime();

                if (fechaMenor > SqlDateTime.MinValue.Value.AddMonths(3))
                    fechaMenor = fechaMenor.AddMonths(-3);

                // Returns every view row within the GeneraQuery date range, in no stated order,
                // serialized into a new response.
                string vselect = "SELECT *";
                string vsql = vselect + " " + this.GeneraQuery(filtro);

                ObjectResult<V_CargaDescarga> vlista = db.ExecuteStoreQuery<V_CargaDescarga>(vsql);

                ObjGlobal objRespuesta = new ObjGlobal();

                objRespuesta.Serializa(vlista.ToList());
                return objRespuesta;
            }
            catch (Exception vexception)
            {
                throw vexception;
            }
        }

        /// <summary>
        /// Builds the FROM/WHERE tail shared by the two store queries. Starting from "1=1" lets
        /// each date condition be appended with a leading AND. With no dates the result is " FROM
        /// V_CargaDescarga WHERE 1=1", which covers the whole view.
        /// </summary>
        private string GeneraQuery(FiltroBusquedaServicio filtro)
        {
            string vsqlWhereFinal;
            string vwhere_fecha = string.Empty;
            string vwhere = "1=1";

            if (filtro.FechaInicio != null)
            {
                // Style 103 in SQL Server's convert reads the text as day/month/year. The
                // Funciones date string must therefore be in that order for the bound to be
                // correct.
                vwhere_fecha = vwhere_fecha + " AND Fecha_entrada>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
            }
            if (filtro.FechaFin != null)
            {
                // FechaConHoraMaxima presumably extends the end date to the last moment of that
                // day, so rows from the end day are included.
                vwhere_fecha = vwhere_fecha + " AND Fecha_entrada<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
            }

            vsqlWhereFinal = " FROM V_CargaDescarga"
                    + " WHERE " + vwhere + vwhere_fecha;

            return vsqlWhereFinal;
        }


        #endregion

        /// <summary>
        /// Builds a DataSet with one table, "ActaMuestras", holding the rows whose Serie and Numero
        /// pair appears in the given list.
        /// </summary>
        public System.Data.DataSet GetDatasetActaMuestras(List<SerieNumero> listaSerieNumero)
        {
            DataSet ds = new DataSet();
            
            // Each pair becomes a "Serie/Numero" string, for example Serie "A" with Numero 15
            // gives "A/15". Funciones.GetAggregateListSql turns the strings into the text placed
            // inside IN (...).
            string vlistaSerieNumero = Funciones.GetAggregateListSql(listaSerieNumero.Select(x => string.Format("{0}/{1}",x.Serie,x.Numero)).ToList(), false);

            // The WHERE clause rebuilds the same "Serie/Numero" key from each row, so a row
            // matches only when both parts match. The CASE maps Tipo 0 to 0 and any other value to
            // 1, and Fk_empresa is always returned as 0.
            string vsql = $@"SELECT  CASE WHEN Tipo=0 THEN 0 ELSE 1 END AS TipoVenta0Compra1, Serie,Numero,0 as Fk_empresa,Fk_persona AS Codigo_persona,Peso_carga as Cantidad,
Nombre_cliente as Nombre_persona,Acta_m_fecha,Acta_m_rep_vendedor,Acta_m_rep_comprador,Nombre_conductor AS Conductor_nombre,
DNI_conductor AS Conductor_dni,Transportista AS Nombre_transportista,Matricula,Acta_m_observaciones
 FROM V_CargaDescarga WHERE Serie + '/' + CAST(Numero as nvarchar(100)) IN ({vlistaSerieNumero})";

            // Reading dataManager builds a new DataManager for this query. The single result table
            // is renamed for its consumers.
            DataSet dataset = dataManager.TornaDataSetConsulta(vsql);
            dataset.Tables[0].TableName = "ActaMuestras";
            return dataset;
        }

        #endregion

    }
}
