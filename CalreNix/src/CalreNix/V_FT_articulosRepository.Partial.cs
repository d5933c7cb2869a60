/*
 * Reads rows of the V_FT_articulos entity set and hands them back either directly or wrapped in
 * ObjGlobal objects. Single-row lookups match on Codigo_FT. GetWPages and GetWPag build the same
 * Entity SQL predicate from a free-text filter and an optional extra condition: the first counts
 * pages, the second fetches one page ordered by Codigo_FT. GetById reads through the ObjectSet of
 * the context handed to the constructor, while every other query goes through db, a second
 * Entities context built lazily from the connection string in variablesConexion. Page numbers from
 * GetWPages line up with GetWPag only when both get the same sqlWhere and sqlAnd.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    /// <summary>
    /// Repository&lt;V_FT_articulos&gt; supplies ObjectSet and the overridable paging and global
    /// lookup members that this class fills in for this entity.
    /// </summary>
    public class V_FT_articulosRepository : Repository<V_FT_articulos>
    {
        /// <summary>
        /// Holds the last DataManager produced by the dataManager getter or assigned through its
        /// setter.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db; it stays null until db is first read, so a repository that only
        /// calls GetById never creates this second context.
        /// </summary>
        Entities _db;
        /// <summary>
        /// The constructor replaces the initializer's instance with aux, so db and dataManager use
        /// the caller's connection settings.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        /// <summary>
        /// context goes to the base class and backs ObjectSet; aux supplies the connection string
        /// for the separate context that db builds.
        /// </summary>
        public V_FT_articulosRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                // The first read creates one Entities from CadenaConexio and caches it, and every
                // later query in this repository reuses that same context.
                if (_db != null)
                {
                    return _db;
                }
                else
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
            }
            // Assigning null makes the next read build a fresh context from variablesConexion.
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Each read constructs a new DataManager from variablesConexion and overwrites
            // _dataManager, so two reads never return the same instance.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }


        public V_FT_articulos GetById(string Codigo_FT)
        {
            // Queries the constructor's context rather than db; SingleOrDefault returns null when
            // no row has the code and throws if more than one does.
            return ObjectSet.SingleOrDefault(e => e.Codigo_FT == Codigo_FT);
        }

        public bool Existe(string Codigo_FT)
        {
            // Uses the same match as GetById but runs it through db; the result is true only when
            // exactly one row has the code, and a duplicated code throws instead of returning
            // true.
            return db.V_FT_articulos.SingleOrDefault(e => e.Codigo_FT == Codigo_FT) != null;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // sql accumulates an Entity SQL predicate in which it is the alias for each
            // V_FT_articulos row.
            string sql = "";
            // Stays empty when there is no text filter, so the Where call then has no @filtro to
            // bind.
            ObjectParameter[] parametros = new ObjectParameter[] { };
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Wrapping the text in % turns each LIKE into a contains test: sqlWhere "0750"
                    // becomes "%0750%" and matches any listed column that holds that text
                    // anywhere.
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is spliced in after "it.", so it must start with a property name
                        // of the row; for example "Cliente = 'A'" opens "(it.Cliente = 'A' AND (",
                        // and the "))" further down closes it.
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    // || is the Entity SQL OR, so a row passes when any single column below
                    // matches the filter.
                    sql += "  it.Codigo_FT LIKE @filtro";
                    sql += "  ||  it.Descripcion LIKE @filtro";
                    // Numeric columns are cast to System.String so LIKE can compare them as text;
                    // a filter of "2" matches Edicion 2, 12 or 20.
                    sql += "  ||  CAST( it.Edicion AS System.String) LIKE @filtro";
                    sql += "  ||  it.Clientes LIKE @filtro";
                    sql += "  ||  it.Articulo LIKE @filtro";
                    sql += "  ||  it.DescripcionArticulo LIKE @filtro";
                    sql += "  ||  it.CodigoGTIN14 LIKE @filtro";
                    sql += "  ||  it.CodigoGTIN13 LIKE @filtro";
                    sql += "  ||  CAST( it.DO AS System.String) LIKE @filtro";
                    sql += "  ||  it.DescDenominacionOrigen LIKE @filtro";
                    sql += "  ||  it.Envase LIKE @filtro";
                    sql += "  ||  it.DescEnvase LIKE @filtro";
                    sql += "  ||  it.Tapon LIKE @filtro";
                    sql += "  ||  it.DescTapon LIKE @filtro";
                    sql += "  ||  it.ArticuloEtiqueta LIKE @filtro";
                    sql += "  ||  it.DescEtiqueta LIKE @filtro";
                    sql += "  ||  it.Descripcion_etiqueta LIKE @filtro";
                    sql += "  ||  it.Palet LIKE @filtro";
                    sql += "  ||  it.DescPalet LIKE @filtro";
                    sql += "  ||  it.ArticuloCapsula LIKE @filtro";
                    sql += "  ||  it.DescCapsula LIKE @filtro";
                    sql += "  ||  it.ArticuloContra LIKE @filtro";
                    sql += "  ||  it.DescContra LIKE @filtro";
                    sql += "  ||  it.Descripcion_contra LIKE @filtro";
                    sql += "  ||  it.ArticuloMalla LIKE @filtro";
                    sql += "  ||  it.DescMalla LIKE @filtro";
                    sql += "  ||  it.ArticuloBozal LIKE @filtro";
                    sql += "  ||  it.DescBozal LIKE @filtro";
                    sql += "  ||  it.ArticuloSeparador LIKE @filtro";
                    sql += "  ||  it.DescSeparador LIKE @filtro";
                    sql += "  ||  it.Caja LIKE @filtro";
                    sql += "  ||  it.DescCaja LIKE @filtro";
                    sql += "  ||  it.Descripcion_caja LIKE @filtro";
                    sql += "  ||  it.Etiqueta_caja LIKE @filtro";
                    sql += "  ||  it.Lote_como_donde LIKE @filtro";
                    sql += "  ||  it.DescLoteComoDonde LIKE @filtro";
                    sql += "  ||  it.Lote_com_on_desc LIKE @filtro";
                    sql += "  ||  it.FechaCosechaComoDonde LIKE @filtro";
                    sql += "  ||  it.DescFechaCosechaComoDonde LIKE @filtro";
                    sql += "  ||  it.Fecha_collita_com_on_desc LIKE @filtro";
                    sql += "  ||  it.Fecha_envase_como_donde LIKE @filtro";
                    sql += "  ||  it.DescFechaEnvaseComoDonde LIKE @filtro";
                    sql += "  ||  it.Fecha_envase_com_on_desc LIKE @filtro";
                    sql += "  ||  it.Fecha_juliana_como_donde LIKE @filtro";
                    sql += "  ||  it.DescFechaJulianaComoDonde LIKE @filtro";
                    sql += "  ||  it.Fecha_juliana_com_on_desc LIKE @filtro";
                    sql += "  ||  it.Fecha_caducidad_como_donde LIKE @filtro";
                    sql += "  ||  it.DescFechaCaducidadComoDonde LIKE @filtro";
                    sql += "  ||  it.Fecha_caducidad_com_on_desc LIKE @filtro";
                    sql += "  ||  CAST( it.Cajas_piso AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Cajas_palet AS System.String) LIKE @filtro";
                    sql += "  ||  it.configuracion_palet LIKE @filtro";
                    sql += "  ||  CAST( it.Pisos_palet AS System.String) LIKE @filtro";
                    sql += "  ||  it.Prevision_mensual LIKE @filtro";
                    sql += "  ||  it.Estacionalidad LIKE @filtro";
                    sql += "  ||  it.Info_relevante_comercial LIKE @filtro";
                    sql += "  ||  it.Info_relevante_produccion LIKE @filtro";
                    sql += "  ||  it.Observaciones_CustServ LIKE @filtro";
                    sql += "  ||  it.Observaciones_nueva_presentacion LIKE @filtro";
                    sql += "  ||  it.Cliente LIKE @filtro";
                    sql += "  ||  it.NombreCliente LIKE @filtro";
                    sql += "  ||  it.FT_descripcion LIKE @filtro";
                    sql += "  ||  it.DescFTDescripcion LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE @filtro";
                    sql += "  ||  it.Desc_centro_habitual LIKE @filtro";
                    sql += "  ||  it.Formato_label_caducidad LIKE @filtro";
                    // Closes both the AND group and the outer parenthesis opened above; without
                    // sqlAnd neither was opened.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    // Without a text filter only the extra condition applies, and "1=1" stands in
                    // when there is none, so the count then covers every row.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sql = "1=1";
                    }
                }
                // Count runs in the database with @filtro bound from parametros.
                var i = db.V_FT_articulos.Where(sql, parametros).Count();
                // Rounds the row count up to whole pages: with a page size of 20, 45 rows leave
                // remainder 5 and give 2 + 1 = 3 pages, 40 rows give exactly 2, and 0 rows give 0.
                return i % VariablesGlobales.TAMAÑO_PAG == 0 ? i / VariablesGlobales.TAMAÑO_PAG : i / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception eio)
            {
                // Errors are not wrapped in an ObjGlobal here; they reach the caller as
                // exceptions.
                throw eio;
            }
        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // Builds the same predicate as GetWPages, so for equal arguments the page count and
            // the pages agree.
            string sql = "";
            ObjectParameter[] parametros = new ObjectParameter[] { };
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    sql += "  it.Codigo_FT LIKE @filtro";
                    sql += "  ||  it.Descripcion LIKE @filtro";
                    sql += "  ||  CAST( it.Edicion AS System.String) LIKE @filtro";
                    sql += "  ||  it.Clientes LIKE @filtro";
                    sql += "  ||  it.Articulo LIKE @filtro";
                    sql += "  ||  it.DescripcionArticulo LIKE @filtro";
                    sql += "  ||  it.CodigoGTIN14 LIKE @filtro";
                    sql += "  ||  it.CodigoGTIN13 LIKE @filtro";
                    sql += "  ||  CAST( it.DO AS System.String) LIKE @filtro";
                    sql += "  ||  it.DescDenominacionOrigen LIKE @filtro";
                    sql += "  ||  it.Envase LIKE @filtro";
                    sql += "  ||  it.DescEnvase LIKE @filtro";
                    sql += "  ||  it.Tapon LIKE @filtro";
                    sql += "  ||  it.DescTapon LIKE @filtro";
                    sql += "  ||  it.ArticuloEtiqueta LIKE @filtro";
                    sql += "  ||  it.DescEtiqueta LIKE @filtro";
                    sql += "  ||  it.Descripcion_etiqueta LIKE @filtro";
                    sql += "  ||  it.Palet LIKE @filtro";
                    sql += "  ||  it.DescPalet LIKE @filtro";
                    sql += "  ||  it.ArticuloCapsula LIKE @filtro";
                    sql += "  ||  it.DescCapsula LIKE @filtro";
                    sql += "  ||  it.ArticuloContra LIKE @filtro";
                    sql += "  ||  it.DescContra LIKE @filtro";
                    sql += "  ||  it.Descripcion_contra LIKE @filtro";
                    sql += "  ||  it.ArticuloMalla LIKE @filtro";
                    sql += "  ||  it.DescMalla LIKE @filtro";
                    sql += "  ||  it.ArticuloBozal LIKE @filtro";
                    sql += "  ||  it.DescBozal LIKE @filtro";
                    sql += "  ||  it.ArticuloSeparador LIKE @filtro";
                    sql += "  ||  it.DescSeparador LIKE @filtro";
                    sql += "  ||  it.Caja LIKE @filtro";
                    sql += "  ||  it.DescCaja LIKE @filtro";
                    sql += "  ||  it.Descripcion_caja LIKE @filtro";
                    sql += "  ||  it.Etiqueta_caja LIKE @filtro";
                    sql += "  ||  it.Lote_como_donde LIKE @filtro";
                    sql += "  ||  it.DescLoteComoDonde LIKE @filtro";
                    sql += "  ||  it.Lote_com_on_desc LIKE @filtro";
                    sql += "  ||  it.FechaCosechaComoDonde LIKE @filtro";
                    sql += "  ||  it.DescFechaCosechaComoDonde LIKE @filtro";
                    sql += "  ||  it.Fecha_collita_com_on_desc LIKE @filtro";
                    sql += "  ||  it.Fecha_envase_como_donde LIKE @filtro";
                    sql += "  ||  it.DescFechaEnvaseComoDonde LIKE @filtro";
                    sql += "  ||  it.Fecha_envase_com_on_desc LIKE @filtro";
                    sql += "  ||  it.Fecha_juliana_como_donde LIKE @filtro";
                    sql += "  ||  it.DescFechaJulianaComoDonde LIKE @filtro";
                    sql += "  ||  it.Fecha_juliana_com_on_desc LIKE @filtro";
                    sql += "  ||  it.Fecha_caducidad_como_donde LIKE @filtro";
                    sql += "  ||  it.DescFechaCaducidadComoDonde LIKE @filtro";
                    sql += "  ||  it.Fecha_caducidad_com_on_desc LIKE @filtro";
                    sql += "  ||  CAST( it.Cajas_piso AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Cajas_palet AS System.String) LIKE @filtro";
                    sql += "  ||  it.configuracion_palet LIKE @filtro";
                    sql += "  ||  CAST( it.Pisos_palet AS System.String) LIKE @filtro";
                    sql += "  ||  it.Prevision_mensual LIKE @filtro";
                    sql += "  ||  it.Estacionalidad LIKE @filtro";
                    sql += "  ||  it.Info_relevante_comercial LIKE @filtro";
                    sql += "  ||  it.Info_relevante_produccion LIKE @filtro";
                    sql += "  ||  it.Observaciones_CustServ LIKE @filtro";
                    sql += "  ||  it.Observaciones_nueva_presentacion LIKE @filtro";
                    sql += "  ||  it.Cliente LIKE @filtro";
                    sql += "  ||  it.NombreCliente LIKE @filtro";
                    sql += "  ||  it.FT_descripcion LIKE @filtro";
                    sql += "  ||  it.DescFTDescripcion LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_centro_habitual AS System.String) LIKE @filtro";
                    sql += "  ||  it.Desc_centro_habitual LIKE @filtro";
                    sql += "  ||  it.Formato_label_caducidad LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sql = "1=1";
                    }
                }
                // Sorting by Codigo_FT gives Skip the sorted input Entity Framework requires; nPag
                // counts from 0, so page 2 with a page size of 20 skips 40 rows and takes the next
                // 20.
                var l = db.V_FT_articulos.Where(sql, parametros).OrderBy("it." + "Codigo_FT", new ObjectParameter[] { }).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal oGlobal = new Globales.ObjGlobal();
                // Only the page list goes into the result; this method sets neither Estado nor
                // Mensaje.
                oGlobal.Serializa(l.ToList());
                return oGlobal;
            }
            catch (Exception eio)
            {
                throw eio;
            }
        }



        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Codigo_FT of the deserialized row is used as the key.
            var t = aux.DeSerializa<V_FT_articulos>();
            return Existe(t.Codigo_FT);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // Returned unchanged when no row matches, so the caller then gets no payload and no
            // Estado set by this method.
            ObjGlobal objG = new ObjGlobal();
            V_FT_articulos ID = new V_FT_articulos();

            try
            {
                ID = obj.DeSerializa<V_FT_articulos>();
                // FirstOrDefault takes the first match without failing on duplicate codes, unlike
                // Existe and GetById.
                V_FT_articulos retorno = db.V_FT_articulos.FirstOrDefault(e => e.Codigo_FT == ID.Codigo_FT);

                if (retorno != null)
                {
                    objG.Estado = true;
                    objG.Serializa<V_FT_articulos>(retorno);
                    return objG;
                }
            }
            catch (Exception eio)
            {
                // Failures are reported inside the ObjGlobal rather than thrown: Estado false, the
                // message followed by any inner message after a "\r", and the exception itself.
                objG.Estado = false;
                objG.Mensaje = eio.Message;
                objG.Mensaje += (eio.InnerException != null && eio.InnerException.Message != null) ? "\r" + eio.InnerException.Message : string.Empty;
                objG.AddException(eio);
                return objG;
            }
            return objG;
        }

    }
}
