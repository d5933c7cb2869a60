/*
 * Reads the V_PersonasGrupos entity view: it looks up one row by the key pair Codigo_grupo and
 * Codigo, checks whether that pair exists, and counts or fetches pages of rows filtered by a
 * free-text term plus an optional extra Entity SQL condition. Every query except GetById runs
 * through db, an Entities context built on first use from the connection string in
 * variablesConexion, so the constructor must set that field first. GetWPages and GetWPag build the
 * same filter text, which keeps the page count in line with the pages returned. The methods ending
 * in Global take their keys from an ObjGlobal and hand results back serialized inside one.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;

using CalreNix;
using System.Data.Common;
using System.Data.SqlClient;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Repository over V_PersonasGrupos keyed by the pair (Codigo_grupo, Codigo). It overrides the
    /// base class's paging and ObjGlobal lookups, and it keeps its own Entities context beside the
    /// ObjectContext given to the base class.
    /// </summary>
    public class V_PersonasGruposRepository : Repository<V_PersonasGrupos>
    {
        /// <summary>
        /// Backing field for dataManager. Because it is public, callers can read it directly, but
        /// the dataManager getter overwrites it on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached context behind db. It stays null until the first read of db or until a caller
        /// assigns a context.
        /// </summary>
        Entities _db;

        /// <summary>
        /// Connection settings for db and dataManager. The initializer supplies a default instance,
        /// and the constructor replaces it with aux. db reads CadenaConexio from whichever instance
        /// is here when it first builds its context.
        /// </summary>
        public  VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base class, which GetById reaches through the inherited
        /// ObjectSet. aux supplies the connection string for the separate Entities context behind
        /// db, which serves every other query here.
        /// </summary>
        public V_PersonasGruposRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            // This must happen before db is first read, because that read builds the context from
            // aux.CadenaConexio. A null aux makes that first db read throw NullReferenceException.
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates one Entities context lazily and caches it. Existe, GetWPages, GetWPag,
        /// GetByIdGlobal and, through Existe, ExisteByIdGlobal all run against this same instance
        /// for as long as it is cached.
        /// </summary>
        public Entities db
        {

            get
            {
                // Reuses the cached context. A later change to variablesConexion therefore has no
                // effect on a context that has already been built.
                if (_db != null)
                {
                    return _db;
                }

                // Assigns and returns in one expression. The new context lands in _db, so the next
                // read takes the cached branch above.
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                // Lets a caller inject a context. Assigning null makes the next read of db build a
                // fresh one from variablesConexion.
                _db = value;
            }
        }

        /// <summary>
        /// Unlike db, this property does not cache.
        /// </summary>
        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and stores it in
            // _dataManager. Any value given through the setter is therefore replaced by the next
            // read.
            get { return _dataManager = new DataManager(variablesConexion); }
            // The stored value lasts only until the getter runs again.
            set { _dataManager = value; }
        }


        /// <summary>
        /// Fetches one row by its key pair through the inherited ObjectSet rather than db.
        /// </summary>
        public V_PersonasGrupos GetById(int Codigo_grupo, string Codigo)
        {
            // SingleOrDefault returns null when no row has this pair. It throws
            // InvalidOperationException when two or more rows share it.
            return ObjectSet.Where(e => e.Codigo_grupo == Codigo_grupo && e.Codigo == Codigo).SingleOrDefault();
        }

        /// <summary>
        /// Reports whether the key pair is present, querying through db.
        /// </summary>
        public bool Existe(int Codigo_grupo, string Codigo)
        {
            // This is true only when exactly one row matches. No match gives false, and several
            // matches make SingleOrDefault throw instead of returning true.
            return db.V_PersonasGrupos.Where(e => e.Codigo_grupo == Codigo_grupo && e.Codigo == Codigo).SingleOrDefault() != null;
        }

        /// <summary>
        /// Counts the pages for the same filter GetWPag applies. sqlWhere is a search term matched
        /// as a substring against many columns, and sqlAnd is an optional Entity SQL condition
        /// ANDed in front of it. When both are empty or whitespace, every row is counted.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Holds an Entity SQL predicate over the alias it, which ObjectQuery.Where binds to
            // the current row.
            string sqlFilter = "";
            // Starts as an empty array so the branch without a search term still passes a valid
            // params argument to Where.
            ObjectParameter[] sqlParams = new ObjectParameter[0];
            try
            {
                // A term that is only whitespace counts as no term, the same as null or empty.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % on both sides for a contains match, so "ana"
                    // becomes "%ana%". It is sent as the parameter @filtro rather than as query
                    // text, but a % or _ inside it still acts as a LIKE wildcard.
                    sqlParams = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    // sqlAnd is spliced in as text right after "it.", so it must start with a
                    // property name. For example, "Fk_empresa = 1" yields "(it.Fk_empresa = 1 AND
                    // (". The matching "))" is appended further down under the same test.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlFilter += "(it." + sqlAnd + " AND ("; }
                    // Non-string columns are cast to System.String so LIKE gets a string operand.
                    // Each appended piece starts with spaces, which keeps tokens apart once the
                    // strings are joined.
                    sqlFilter += "  CAST( it.Codigo_grupo AS System.String) LIKE @filtro";
                    // In Entity SQL "||" is OR, so a row matches when any listed column contains
                    // the term. A null column simply fails its own LIKE, while the other columns
                    // can still match.
                    sqlFilter += "  ||  it.Desc_grupo LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo LIKE @filtro";
                    sqlFilter += "  ||  it.NombreCompleto LIKE @filtro";
                    sqlFilter += "  ||  it.Razon_social LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre LIKE @filtro";
                    sqlFilter += "  ||  it.Apellido1 LIKE @filtro";
                    sqlFilter += "  ||  it.Apellido2 LIKE @filtro";
                    sqlFilter += "  ||  it.Tipo_identificacion LIKE @filtro";
                    sqlFilter += "  ||  it.Identificacion LIKE @filtro";
                    sqlFilter += "  ||  it.Estado_descripcion LIKE @filtro";
                    sqlFilter += "  ||  it.Estado_civil_desc LIKE @filtro";
                    sqlFilter += "  ||  it.Telefono_particular LIKE @filtro";
                    sqlFilter += "  ||  it.Telefono_trabajo LIKE @filtro";
                    sqlFilter += "  ||  it.Movil LIKE @filtro";
                    sqlFilter += "  ||  it.Fax LIKE @filtro";
                    sqlFilter += "  ||  it.Email1 LIKE @filtro";
                    sqlFilter += "  ||  it.Email2 LIKE @filtro";
                    sqlFilter += "  ||  it.Web LIKE @filtro";
                    sqlFilter += "  ||  it.Cuenta_twitter LIKE @filtro";
                    sqlFilter += "  ||  it.Cuenta_facebook LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Grupo_iva_emitido AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Grupo_iva_recibido AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Notas LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Cuenta_predeterminada AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_barras LIKE @filtro";
                    sqlFilter += "  ||  it.Op_agricultura_eco LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Divisa AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Cuenta_contable_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Cuenta_contable_proveedor LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_cc_efectos_pendientes_proveedor LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_cc_efectos_pendientes_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Tags LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_cont_ingresos AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_cont_gastos AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_forma_pago_cliente AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_forma_pago_proveedor AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Nuestro_cod_proveedor LIKE @filtro";
                    sqlFilter += "  ||  it.Nuestro_cod_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_idioma LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_incoterm LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_representante1 LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_representante2 LIKE @filtro";
                    sqlFilter += "  ||  it.Regimen_ss LIKE @filtro";
                    sqlFilter += "  ||  it.Tipo_facturacion_desc LIKE @filtro";
                    sqlFilter += "  ||  it.Tipo_facturacion_compras_desc LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_transportista_habitual LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_portes LIKE @filtro";
                    sqlFilter += "  ||  it.Desc_portes LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_dto_cliente AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_dto_proveedor AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_persona AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_externo LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_liquidacion LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Contador_facturas_liq AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Correo_electronico_facturas LIKE @filtro";
                    sqlFilter += "  ||  it.Ruta_transporte LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_c_contable_cliente_tpv LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_cliente_alralia LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_banco_habitual_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_banco_habitual_proveedor LIKE @filtro";
                    sqlFilter += "  ||  it.Num_carnet_aplicador LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_ropo LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_autorizacion_eco LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_autorizacion_ria LIKE @filtro";
                    sqlFilter += "  ||  it.Id_agencia_aceite LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_mandato LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_fac_venta LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_pres_venta LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_ped_venta LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_alb_venta LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_ped_compra LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_alb_compra LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_fac_compra LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_hoja_carga LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_cyc LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_tipo_cyc AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Desc_tipo_cyc LIKE @filtro";
                    sqlFilter += "  ||  it.Iban_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_secundario LIKE @filtro";
                    sqlFilter += "  ||  it.Representante1_nombre LIKE @filtro";
                    sqlFilter += "  ||  it.Representante2_nombre LIKE @filtro";
                    sqlFilter += "  ||  it.Iniciales LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Codigo_bh_cliente AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Entidad_bh_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Desc_entidad_bh_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Dir_entidad_bh_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Dni_propietario_carnet_aplicador LIKE @filtro";
                    sqlFilter += "  ||  it.Usuario LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_operario LIKE @filtro";
                    sqlFilter += "  ||  it.NombreOperario LIKE @filtro";
                    sqlFilter += "  ||  it.IdOperario LIKE @filtro";
                    sqlFilter += "  ||  it.Cuenta_contable_ventas LIKE @filtro";
                    sqlFilter += "  ||  it.Cuenta_contable_compras LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Ultimo_num_autofactura AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Forma_pago_TPV AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_cc_retencion_desp_imp LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_iva_forzado AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_pais AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Desc_pais LIKE @filtro";
                    sqlFilter += "  ||  it.rpt_etiqueta_palet LIKE @filtro";
                    sqlFilter += "  ||  it.Serie_su_factura LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Ult_num_su_factura AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.DescTipoPersona LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_tipo_persona AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Dias_periodicidad_pedidos AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre_rep_legal LIKE @filtro";
                    sqlFilter += "  ||  it.Nif_rep_legal LIKE @filtro";
                    sqlFilter += "  ||  it.Apellido1_rep_legal LIKE @filtro";
                    sqlFilter += "  ||  it.Apellido2_rep_legal LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Mod_190_clave_percepcion LIKE @filtro";
                    sqlFilter += "  ||  it.Mod_190_subclave_percepcion LIKE @filtro";
                    sqlFilter += "  ||  it.Dias_cierre_semanal LIKE @filtro";
                    sqlFilter += "  ||  it.Dia_preferente_visita_comercial LIKE @filtro";
                    sqlFilter += "  ||  it.Ampliacion_horario_visita_comercial LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Frecuencia_preferente_visita_comercial AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Comentarios_visita_comercial LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_comision_cliente AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_comision_proveedor AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Dias_entrega_ped_compra AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_plant_precios_cosecha LIKE @filtro";
                    sqlFilter += "  ||  it.Emcs_idioma LIKE @filtro";
                    sqlFilter += "  ||  it.Emcs_tipo_destino_interno LIKE @filtro";
                    sqlFilter += "  ||  it.Emcs_tipo_destino_intra LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_contacto_admin LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre_contacto_admin LIKE @filtro";
                    sqlFilter += "  ||  it.Registro_sanitario LIKE @filtro";
                    sqlFilter += "  ||  it.Entidad_certificadora LIKE @filtro";
                    sqlFilter += "  ||  it.Info_relevante_produccion LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre_etiqueta_caja LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre_etiqueta_caja_clarisoft LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre_etiqueta_palet LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre_etiqueta_palet_clarisoft LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_nombre LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_nif LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_cargo LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_email LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_telefono LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_cif LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_empresa LIKE @filtro";
                    sqlFilter += "  ||  it.Tarifas_permitidas LIKE @filtro";
                    sqlFilter += "  ||  it.Clasificacion LIKE @filtro";
                    sqlFilter += "  ||  it.GruposPersona LIKE @filtro";
                    sqlFilter += "  ||  it.NombresGruposPersona LIKE @filtro";
                    sqlFilter += "  ||  it.Matricula_habitual LIKE @filtro";
                    sqlFilter += "  ||  it.Conductor_nombre_habitual LIKE @filtro";
                    sqlFilter += "  ||  it.Conductor_dni_habitual LIKE @filtro";
                    sqlFilter += "  ||  it.Id_regepa LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_bp_SAP LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_rea LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_representante3 LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_representante4 LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_representante5 LIKE @filtro";
                    sqlFilter += "  ||  it.Representante3_nombre LIKE @filtro";
                    sqlFilter += "  ||  it.Representante4_nombre LIKE @filtro";
                    sqlFilter += "  ||  it.Representante5_nombre LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Envio_codigo AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_via_publica LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_dir_descripcion LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_direccion LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_numero LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_piso LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_puerta LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_municipio LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_codigo_postal LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_comarca LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_provincia LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_via_publica LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_dir_descripcion LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fiscal_codigo AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_direccion LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_numero LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_piso LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_puerta LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_municipio LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_codigo_postal LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_comarca LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_provincia LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_pais LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_pais_iso2 LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_telefono LIKE @filtro";
                    // This column list must stay identical to the one in GetWPag. A column added
                    // to only one of them would make the page count disagree with the rows the
                    // pages contain.
                    sqlFilter += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE @filtro";
                    // Closes both the inner OR group and the outer parenthesis opened with sqlAnd.
                    // The AND therefore covers the whole OR chain rather than only its first term.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlFilter += "))"; }
                }
                else
                {
                    // Without a term, the filter is sqlAnd alone in parentheses. When sqlAnd is
                    // empty as well, the filter is the always-true "1=1", so Where still receives
                    // a predicate and every row counts.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlFilter += "(it." + sqlAnd + ")"; }
                    else { sqlFilter = "1=1"; }
                }

                // The count runs in the database over the filtered view, and no rows are loaded.
                int totRows = db.V_PersonasGrupos.Where(sqlFilter, sqlParams).Count();
                // Ceiling division by the page size. With a page size of 20, 45 rows give 45/20 =
                // 2, plus 1 for the remaining 5, so 3 pages. 40 rows give exactly 2, and 0 rows
                // give 0 pages.
                return ((totRows % Globales.VariablesGlobales.TAMAÑO_PAG == 0) ? totRows / Globales.VariablesGlobales.TAMAÑO_PAG : totRows / Globales.VariablesGlobales.TAMAÑO_PAG + 1);
            }
            catch (Exception ex)
            {
                // Errors reach the caller as exceptions, whereas GetByIdGlobal reports them inside
                // its result object.
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from 0, of the rows matching the same filter as GetWPages,
        /// serialized as a List&lt;V_PersonasGrupos&gt; inside an ObjGlobal. Valid pages run from 0
        /// to the GetWPages result minus 1. A larger nPag yields an empty list.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlFilter = "";
            ObjectParameter[] sqlParams = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Uses the same contains pattern and @filtro parameter as GetWPages, so a term
                    // matches identically in both.
                    sqlParams = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    // sqlAnd is spliced exactly as in GetWPages. Keep both filters identical so
                    // page numbers stay consistent with the page count.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlFilter += "(it." + sqlAnd + " AND ("; }
                    sqlFilter += "  CAST( it.Codigo_grupo AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Desc_grupo LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo LIKE @filtro";
                    sqlFilter += "  ||  it.NombreCompleto LIKE @filtro";
                    sqlFilter += "  ||  it.Razon_social LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre LIKE @filtro";
                    sqlFilter += "  ||  it.Apellido1 LIKE @filtro";
                    sqlFilter += "  ||  it.Apellido2 LIKE @filtro";
                    sqlFilter += "  ||  it.Tipo_identificacion LIKE @filtro";
                    sqlFilter += "  ||  it.Identificacion LIKE @filtro";
                    sqlFilter += "  ||  it.Estado_descripcion LIKE @filtro";
                    sqlFilter += "  ||  it.Estado_civil_desc LIKE @filtro";
                    sqlFilter += "  ||  it.Telefono_particular LIKE @filtro";
                    sqlFilter += "  ||  it.Telefono_trabajo LIKE @filtro";
                    sqlFilter += "  ||  it.Movil LIKE @filtro";
                    sqlFilter += "  ||  it.Fax LIKE @filtro";
                    sqlFilter += "  ||  it.Email1 LIKE @filtro";
                    sqlFilter += "  ||  it.Email2 LIKE @filtro";
                    sqlFilter += "  ||  it.Web LIKE @filtro";
                    sqlFilter += "  ||  it.Cuenta_twitter LIKE @filtro";
                    sqlFilter += "  ||  it.Cuenta_facebook LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Grupo_iva_emitido AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Grupo_iva_recibido AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Notas LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Cuenta_predeterminada AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_barras LIKE @filtro";
                    sqlFilter += "  ||  it.Op_agricultura_eco LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Divisa AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Cuenta_contable_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Cuenta_contable_proveedor LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_cc_efectos_pendientes_proveedor LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_cc_efectos_pendientes_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Tags LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_cont_ingresos AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_cont_gastos AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_forma_pago_cliente AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_forma_pago_proveedor AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Nuestro_cod_proveedor LIKE @filtro";
                    sqlFilter += "  ||  it.Nuestro_cod_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_idioma LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_incoterm LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_representante1 LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_representante2 LIKE @filtro";
                    sqlFilter += "  ||  it.Regimen_ss LIKE @filtro";
                    sqlFilter += "  ||  it.Tipo_facturacion_desc LIKE @filtro";
                    sqlFilter += "  ||  it.Tipo_facturacion_compras_desc LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_transportista_habitual LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_portes LIKE @filtro";
                    sqlFilter += "  ||  it.Desc_portes LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_dto_cliente AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_dto_proveedor AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_persona AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_externo LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_liquidacion LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Contador_facturas_liq AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Correo_electronico_facturas LIKE @filtro";
                    sqlFilter += "  ||  it.Ruta_transporte LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_c_contable_cliente_tpv LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_cliente_alralia LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_banco_habitual_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_banco_habitual_proveedor LIKE @filtro";
                    sqlFilter += "  ||  it.Num_carnet_aplicador LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_ropo LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_autorizacion_eco LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_autorizacion_ria LIKE @filtro";
                    sqlFilter += "  ||  it.Id_agencia_aceite LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_mandato LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_fac_venta LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_pres_venta LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_ped_venta LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_alb_venta LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_ped_compra LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_alb_compra LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_fac_compra LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_serie_hoja_carga LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_cyc LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_tipo_cyc AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Desc_tipo_cyc LIKE @filtro";
                    sqlFilter += "  ||  it.Iban_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_secundario LIKE @filtro";
                    sqlFilter += "  ||  it.Representante1_nombre LIKE @filtro";
                    sqlFilter += "  ||  it.Representante2_nombre LIKE @filtro";
                    sqlFilter += "  ||  it.Iniciales LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Codigo_bh_cliente AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Entidad_bh_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Desc_entidad_bh_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Dir_entidad_bh_cliente LIKE @filtro";
                    sqlFilter += "  ||  it.Dni_propietario_carnet_aplicador LIKE @filtro";
                    sqlFilter += "  ||  it.Usuario LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_operario LIKE @filtro";
                    sqlFilter += "  ||  it.NombreOperario LIKE @filtro";
                    sqlFilter += "  ||  it.IdOperario LIKE @filtro";
                    sqlFilter += "  ||  it.Cuenta_contable_ventas LIKE @filtro";
                    sqlFilter += "  ||  it.Cuenta_contable_compras LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Ultimo_num_autofactura AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Forma_pago_TPV AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_cc_retencion_desp_imp LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_iva_forzado AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_pais AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Desc_pais LIKE @filtro";
                    sqlFilter += "  ||  it.rpt_etiqueta_palet LIKE @filtro";
                    sqlFilter += "  ||  it.Serie_su_factura LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Ult_num_su_factura AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.DescTipoPersona LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_tipo_persona AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Dias_periodicidad_pedidos AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre_rep_legal LIKE @filtro";
                    sqlFilter += "  ||  it.Nif_rep_legal LIKE @filtro";
                    sqlFilter += "  ||  it.Apellido1_rep_legal LIKE @filtro";
                    sqlFilter += "  ||  it.Apellido2_rep_legal LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Mod_190_clave_percepcion LIKE @filtro";
                    sqlFilter += "  ||  it.Mod_190_subclave_percepcion LIKE @filtro";
                    sqlFilter += "  ||  it.Dias_cierre_semanal LIKE @filtro";
                    sqlFilter += "  ||  it.Dia_preferente_visita_comercial LIKE @filtro";
                    sqlFilter += "  ||  it.Ampliacion_horario_visita_comercial LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Frecuencia_preferente_visita_comercial AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Comentarios_visita_comercial LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_comision_cliente AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fk_grupo_comision_proveedor AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Dias_entrega_ped_compra AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_plant_precios_cosecha LIKE @filtro";
                    sqlFilter += "  ||  it.Emcs_idioma LIKE @filtro";
                    sqlFilter += "  ||  it.Emcs_tipo_destino_interno LIKE @filtro";
                    sqlFilter += "  ||  it.Emcs_tipo_destino_intra LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_contacto_admin LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre_contacto_admin LIKE @filtro";
                    sqlFilter += "  ||  it.Registro_sanitario LIKE @filtro";
                    sqlFilter += "  ||  it.Entidad_certificadora LIKE @filtro";
                    sqlFilter += "  ||  it.Info_relevante_produccion LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre_etiqueta_caja LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre_etiqueta_caja_clarisoft LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre_etiqueta_palet LIKE @filtro";
                    sqlFilter += "  ||  it.Nombre_etiqueta_palet_clarisoft LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_nombre LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_nif LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_cargo LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_email LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_telefono LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_cif LIKE @filtro";
                    sqlFilter += "  ||  it.Firmafy_empresa LIKE @filtro";
                    sqlFilter += "  ||  it.Tarifas_permitidas LIKE @filtro";
                    sqlFilter += "  ||  it.Clasificacion LIKE @filtro";
                    sqlFilter += "  ||  it.GruposPersona LIKE @filtro";
                    sqlFilter += "  ||  it.NombresGruposPersona LIKE @filtro";
                    sqlFilter += "  ||  it.Matricula_habitual LIKE @filtro";
                    sqlFilter += "  ||  it.Conductor_nombre_habitual LIKE @filtro";
                    sqlFilter += "  ||  it.Conductor_dni_habitual LIKE @filtro";
                    sqlFilter += "  ||  it.Id_regepa LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_bp_SAP LIKE @filtro";
                    sqlFilter += "  ||  it.Codigo_rea LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_representante3 LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_representante4 LIKE @filtro";
                    sqlFilter += "  ||  it.Fk_representante5 LIKE @filtro";
                    sqlFilter += "  ||  it.Representante3_nombre LIKE @filtro";
                    sqlFilter += "  ||  it.Representante4_nombre LIKE @filtro";
                    sqlFilter += "  ||  it.Representante5_nombre LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Envio_codigo AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_via_publica LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_dir_descripcion LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_direccion LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_numero LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_piso LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_puerta LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_municipio LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_codigo_postal LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_comarca LIKE @filtro";
                    sqlFilter += "  ||  it.Envio_provincia LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_via_publica LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_dir_descripcion LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fiscal_codigo AS System.String) LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_direccion LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_numero LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_piso LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_puerta LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_municipio LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_codigo_postal LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_comarca LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_provincia LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_pais LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_pais_iso2 LIKE @filtro";
                    sqlFilter += "  ||  it.Fiscal_telefono LIKE @filtro";
                    sqlFilter += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE @filtro";
                    // Closes the two groups opened when sqlAnd was supplied.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlFilter += "))"; }
                }
                else
                {
                    // Without a term, only sqlAnd restricts the rows; with neither, the "1=1" in
                    // the else branch selects them all.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { sqlFilter += "(it." + sqlAnd + ")"; }
                    else { sqlFilter = "1=1"; }
                }

                // Orders by Codigo_grupo and then Codigo, the pair GetById treats as a row's key,
                // so page boundaries stay the same between calls. Skip and Take then cut the
                // slice: with a page size of 20 and nPag 2, 40 rows are skipped and rows 41 to 60
                // are returned. The ushort nPag is promoted to int for the multiplication.
                var sqlPag = db.V_PersonasGrupos.Where(sqlFilter, sqlParams).OrderBy("it.Codigo_grupo, it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                // A new result object is created for every call, so no state carries over between
                // pages.
                Globales.ObjGlobal aux = new Globales.ObjGlobal();
                // ToList runs the query at this point, fetching only the one page. The
                // materialized list is then passed to Serializa under the type
                // List<V_PersonasGrupos>.
                aux.Serializa<List<V_PersonasGrupos>>(sqlPag.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                // Failures propagate as exceptions; the result object is returned only on success.
                throw ex;
            }
        }

        /// <summary>
        /// Checks existence for a key that arrives serialized inside an ObjGlobal.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {

            // A whole V_PersonasGrupos is deserialized, but only its Codigo_grupo and Codigo are
            // used below. There is no catch here, so deserialization errors reach the caller.
            V_PersonasGrupos obj = aux.DeSerializa<V_PersonasGrupos>();

            // Delegates to Existe, which means a key pair shared by several rows throws from
            // SingleOrDefault instead of returning true.
            return Existe(obj.Codigo_grupo, obj.Codigo);

        }

        /// <summary>
        /// Looks up the row whose key matches the one deserialized from obj and returns it
        /// serialized in a fresh ObjGlobal with Estado set to true. When nothing matches, the
        /// result carries no payload and this method does not set Estado. Any error sets Estado to
        /// false and puts the messages in Mensaje.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            // Created before the try block so the catch can fill it in and return it.
            Globales.ObjGlobal rst = new Globales.ObjGlobal();
            try
            {
                V_PersonasGrupos auxObj = obj.DeSerializa<V_PersonasGrupos>();
                // FirstOrDefault, unlike the SingleOrDefault in Existe, returns a match instead of
                // throwing when several rows share the pair. With no OrderBy, which row comes
                // first is not fixed.
                var auxResult = db.V_PersonasGrupos.Where(e => e.Codigo_grupo == auxObj.Codigo_grupo && e.Codigo == auxObj.Codigo).FirstOrDefault();
                // A null here means no row has the pair, so control falls through to the final
                // return.
                if (auxResult != null)
                {
                    rst.Estado = true;
                    rst.Serializa<V_PersonasGrupos>(auxResult);
                    return rst;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported in the result instead of being thrown, so callers must check
                // Estado rather than rely on a try block.
                rst.Estado = false;
                rst.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return, so outer "A" and
                // inner "B" give "A\rB". When there is no inner exception, or its message is null,
                // nothing is added.
                rst.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                // The exception object itself is also attached to the result through AddException,
                // alongside the text in Mensaje.
                rst.AddException(ex);
                return rst;
            }
            // Reached only when no row matched. rst comes back as freshly constructed, with no
            // serialized payload and no Estado or Mensaje set here.
            return rst;
        }
    }
}
