/*
 * Updates and reads delivery-note settlement lines (Alb_liq_lin), which are keyed by Serie, Numero
 * and Linea. The marking update rewrites a line's article and gross quantity with raw SQL inside a
 * TransactionScope, then runs the lot-balance checks against the lot movements captured before the
 * change. The paged search methods build one Entity SQL predicate over the alias "it", either from
 * a search term spread across many columns, from a caller-supplied condition, or from both. They
 * run it on the lazily created db context. GetById reads through the base ObjectSet, while every
 * other query goes through db, which builds its own Entities from variablesConexion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using Globales;
using System.Data;

using BelteFen;
using System.Transactions;
using System.Data.SqlClient;

namespace CalreNix
{
    public class Alb_liq_linRepository : Repository<Alb_liq_lin>
    {

        #region boton derecho albaran-lin

        /// <summary>
        /// Returns an ObjGlobal whose Estado is true on commit. On any failure Estado is false, the
        /// message plus any inner message is attached, and the input DTO is serialized back into
        /// the result. The lot movements of the whole document are read before the transaction, so
        /// the later check compares the saved state with the pre-update state rather than with
        /// itself.
        /// </summary>
        public ObjGlobal Marcajes_ActualizarAlbaranLin(Globales.DTO_Albaran_lin_marcajes dtoalb)
        {
            ObjGlobal aux = new ObjGlobal();

            // movimientos de lote del documento antes de modificarlo
            List<MovimientoSaldoDto> lstSalesOriginales = SaldoLotesDatos.MovimientosDocumento(this.db, "AL", dtoalb.Serie, dtoalb.Numero.ToLong());

            // The update and the lot checks share one scope. Anything that throws before Complete
            // leaves the scope uncommitted, so the line update is not kept.
            using (TransactionScope transactionScope = new TransactionScope())
            {
                try
                {
                    String sql = "update Alb_liq_lin SET Articulo=@articulo,Cantidad_bruta=@cantidad where serie=@serie AND Numero=@numero AND Linea=@linea";

                    // Only the row matching all three key values is touched. If no row matches,
                    // nothing is updated and the lot checks still run.
                    this.db.ExecuteStoreCommand(sql,
                        new SqlParameter("@articulo", (object)dtoalb.Articulo ?? string.Empty),
                        new SqlParameter("@cantidad", dtoalb.Cantidad.ToString().Replace(",", ".")),
                        new SqlParameter("@serie", (object)dtoalb.Serie ?? string.Empty),
                        new SqlParameter("@numero", (object)dtoalb.Numero ?? DBNull.Value),
                        new SqlParameter("@linea", (object)dtoalb.Linea ?? DBNull.Value));

                    // hacer comprobaciones de lote
                    SaldoLotesDatos.ComprobarTrasGuardar(this.db, this.dataManager, "AL", dtoalb.Serie, dtoalb.Numero.ToLong(), lstSalesOriginales, false , false );

                    aux.Estado = true;
                    transactionScope.Complete();
                }
                catch (Exception ex)
                {
                    // Disposing without Complete ends the scope uncommitted before the error
                    // result is built.
                    transactionScope.Dispose();
                    aux.Estado = false;
                    aux.Mensaje = ex.Message;
                    // The inner exception message, when present, is appended after a carriage
                    // return.
                    aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    aux.AddException(ex);

                    aux.Serializa<DTO_Albaran_lin_marcajes>(dtoalb);
                    return aux;

                }
            }
            return aux;
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Supplies the connection string for db and the settings for each DataManager. The
        /// constructor replaces this default instance.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Variable de tipo DataManager
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// hemos definido una variable privada de tipo Entities que representa nuestro contexto.
        /// </summary>
        private Entities _db;

        #endregion

        /// <summary>
        /// Definimos nuestro constructor, al cual le pasamos como parámetro nuestro contexto.
        /// </summary>
        /// <param name="context">Contexto de la base de datos</param>
        public Alb_liq_linRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            // The context goes to the base repository, which backs ObjectSet. db is a separate
            // Entities that is created later from this connection data.
            this.variablesConexion = aux;
        }
        /// <summary>
        /// Created on the first read and reused afterwards. A value assigned through the setter is
        /// used instead until it is replaced.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                }
                return _db;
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
        
        #region Métodos GetById

        /// <summary>
        /// Returns null when no row matches. SingleOrDefault throws if more than one row shares the
        /// key.
        /// </summary>
        public Alb_liq_lin GetById(String Serie, Int64 Numero, Int16 Linea)
        {
            return this.ObjectSet.Where(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea).SingleOrDefault();
        }

        #endregion Métodos GetById
        #region Métodos Existe

        /// <summary>
        /// Queries db rather than the base ObjectSet. It is true only when exactly one row matches,
        /// and more than one match throws.
        /// </summary>
        public bool Existe(String Serie, Int64 Numero, Int16 Linea)
        {
            return this.db.Alb_liq_lin.Where(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea).SingleOrDefault()!=null;
        }
        #endregion Métodos Existe
        #region Métodos GlobalEntities
        /// <summary>
        /// Returns the number of pages of size TAMAÑO_PAG that GetWPag can serve for the same
        /// sqlWhere and sqlAnd. The filter text here has to stay identical to GetWPag's, or the
        /// page count and the pages will disagree.
        /// </summary>
        public override  Int32  GetWPages(String sqlWhere , String sqlAnd)
        {
            String strWhere ="";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if(!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % so it matches anywhere in a value. Only this branch
                    // binds @busqueda, and the other branches run with an empty parameter array.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                    // sqlAnd is inserted as text after "it.", so it must begin with a property of
                    // the entity. For example, "Serie = 'A'" gives "(it.Serie = 'A' AND ( …search…
                    // ))", which is closed by the "))" added below.
                    strWhere += "(it."+sqlAnd+" AND (";
                    }
                    // In Entity SQL, || is OR. Numeric columns are cast to System.String so the
                    // same LIKE pattern can test them.
                    strWhere += "  it.Serie LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Articulo LIKE @busqueda";
                    strWhere += "  ||  it.C_postal LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Envase AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Bultos AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Finca AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Parcela AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Almacen LIKE @busqueda";
                    strWhere += "  ||  it.Lote LIKE @busqueda";
                    strWhere += "  ||  it.Observaciones LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Centro_trabajo AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Doc_guia AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Doc_relacion AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Do_1 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Do_2 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Do_3 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Codigo_rvc LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Articulo_descripcion LIKE @busqueda";
                    strWhere += "  ||  it.Su_referencia LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Finca2 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Parcela2 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Finca3 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Parcela3 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Finca4 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Parcela4 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Rvc_error LIKE @busqueda";
                    strWhere += "  ||  it.Pa_serie_copage LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Pa_numero_copage AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Rvc_numero_pesada AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Desc_aux_finca LIKE @busqueda";
                    strWhere += "  ||  it.Fk_articulo_repartir LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Multiplo_vitalis AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Fk_serie_alb_venta LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fk_numero_alb_venta AS System.String) LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                    strWhere +="))";}
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    strWhere += "(it."+sqlAnd+")";
                }
                else
                {
                    // With neither input, the predicate matches every row.
                    strWhere = "1=1";
                }
                Int32 lResult = this.db.Alb_liq_lin.Where(strWhere, parametros).Count();
                // Ceiling division, e.g. 45 rows with a page size of 20 gives 45/20 = 2 with a
                // remainder of 5, so 3 pages. 40 rows gives exactly 2, and 0 rows gives 0.
                return ((lResult % VariablesGlobales.TAMAÑO_PAG) == 0) ? (lResult / VariablesGlobales.TAMAÑO_PAG) : ((lResult / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the same predicate as GetWPages and returns page nPag, counting from zero,
        /// serialized as a List&lt;Alb_liq_lin&gt;. A page past the end yields an empty list.
        /// </summary>
        public override  ObjGlobal GetWPag(UInt16 nPag , String sqlWhere , String sqlAnd)
        {
            String strWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                
                if(!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it."+sqlAnd+" AND (";
                    }
                    strWhere += "  it.Serie LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Articulo LIKE @busqueda";
                    strWhere += "  ||  it.C_postal LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Envase AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Bultos AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Finca AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Parcela AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Almacen LIKE @busqueda";
                    strWhere += "  ||  it.Lote LIKE @busqueda";
                    strWhere += "  ||  it.Observaciones LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Centro_trabajo AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Doc_guia AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Doc_relacion AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Do_1 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Do_2 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Do_3 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Codigo_rvc LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Articulo_descripcion LIKE @busqueda";
                    strWhere += "  ||  it.Su_referencia LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Finca2 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Parcela2 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Finca3 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Parcela3 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Finca4 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Parcela4 AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Rvc_error LIKE @busqueda";
                    strWhere += "  ||  it.Pa_serie_copage LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Pa_numero_copage AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Rvc_numero_pesada AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Desc_aux_finca LIKE @busqueda";
                    strWhere += "  ||  it.Fk_articulo_repartir LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Multiplo_vitalis AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Fk_serie_alb_venta LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fk_numero_alb_venta AS System.String) LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                    strWhere +="))";}
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    strWhere += "(it."+sqlAnd+")";
                }
                else
                {
                    strWhere = "1=1";
                }
                // The fixed order on the full key keeps Skip and Take consistent between calls.
                // With a page size of 20, nPag = 2 skips 40 rows and returns rows 41–60.
                IQueryable<Alb_liq_lin> lres = this.db.Alb_liq_lin.Where(strWhere, parametros).OrderBy("it.Serie, it.Numero, it.Linea").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux = new ObjGlobal();
                aux.Serializa<List<Alb_liq_lin>>(lres.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Compruebo si existe una entidad alb_liq_lin con la id pasada como parametro 
        /// </summary>
        /// <param name="aux">Id global de la entidad alb_liq_lin</param>
        /// <returns>True si existe, false si no existe</returns>
        public override Boolean ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Serie, Numero and Linea of the deserialized entity are used. Existe throws if
            // the key matches several rows.
            Alb_liq_lin alb_liq_linaux = aux.DeSerializa<Alb_liq_lin>();
            return (Existe(alb_liq_linaux.Serie , alb_liq_linaux.Numero , alb_liq_linaux.Linea ));
        }

        /// <summary>
        /// Busco una entidad alb_liq_lin cuya id es la pasada como parámetro
        /// </summary>
        /// <param name="obj">Id global de la entidad alb_liq_lin</param>
        /// <returns>ObjGlobal con el estado de la busqueda y la entidad en caso de encontrarlo</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Alb_liq_lin alb_liq_linaux = obj.DeSerializa<Alb_liq_lin>();
                // FirstOrDefault takes one row even if the key repeats. When nothing matches,
                // Estado is not set and nothing is serialized into the returned object.
                Alb_liq_lin alb_liq_linres = db.Alb_liq_lin.Where(e => e.Serie == alb_liq_linaux.Serie && e.Numero == alb_liq_linaux.Numero && e.Linea == alb_liq_linaux.Linea).FirstOrDefault();
            if(alb_liq_linres != null)
            {
                aux.Estado = true;
                aux.Serializa<Alb_liq_lin>(alb_liq_linres);
                return aux;
            }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }


        #endregion Métodos GlobalEntities


    }
}
