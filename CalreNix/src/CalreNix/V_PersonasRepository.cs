/*
 * Reads rows of the V_Personas view through Entity Framework. It supports lookups by code or by a
 * list of codes, filtering by a person-type flag, existence checks, and a paged free-text search.
 * For the paged search, GetWPages returns the number of pages and GetWPag returns one page. Both
 * build the same Entity SQL filter string, which ORs a substring LIKE over many columns and can
 * AND it with a fragment supplied by the caller. Most queries go through the lazily created
 * Entities context held in db, which is opened with the connection string from variablesConexion.
 * GetById instead uses the base class's ObjectSet over the context given to the constructor. The
 * *Global methods take and return ObjGlobal wrappers that carry serialized V_Personas data.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Repository over the V_Personas view. It overrides the base paging and ObjGlobal hooks, and
    /// adds typed lookups that query either the lazily built db context or the inherited ObjectSet.
    /// </summary>
    public class V_PersonasRepository : Repository<V_Personas>
    {
        /// <summary>
        /// Backing field for dataManager. Each read of the property overwrites it with a new
        /// instance, so code that reads the field directly sees whatever the last property read
        /// created.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db. It stays null until db is first read or assigned, and from then on
        /// the same context is reused for every query made through db.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Returns the rows whose Codigo appears in codigosPersona. The Contains call is translated
        /// into a server-side membership test, so an empty list matches nothing. A code repeated in
        /// the list still yields its row only once.
        /// </summary>
        public List<V_Personas> V_Personas_GetByIds(List<String> codigosPersona)
        {
            // ToList runs the query at once, so the caller gets materialized entities rather than
            // a deferred query.
            return this.db.V_Personas.Where(x => codigosPersona.Contains(x.Codigo)).ToList();
        }
        /// <summary>
        /// Picks rows by the boolean column that matches the requested person type. A person with
        /// several flags set, for example both Cliente and Proveedor, appears in the result for
        /// each of those types.
        /// </summary>
        public List<V_Personas> V_Personas_GetByTipoPersona(Globales.TipoPersona tipoPersona)
        {
            // Each named enum member maps to exactly one boolean column of the view. The filter
            // runs in the database and the result is materialized with ToList.
            switch (tipoPersona)
            {
                case Globales.TipoPersona.Cliente:
                    return this.db.V_Personas.Where(x => x.Cliente).ToList();
                case Globales.TipoPersona.Proveedor:
                    return this.db.V_Personas.Where(x => x.Proveedor).ToList();
                case Globales.TipoPersona.Representante:
                    return this.db.V_Personas.Where(x => x.Representante).ToList();
                case Globales.TipoPersona.Socio:
                    return this.db.V_Personas.Where(x => x.Socio).ToList();
                case Globales.TipoPersona.Transportista:
                    return this.db.V_Personas.Where(x => x.Transportista).ToList();
                // Any value without its own case, including values outside the listed members,
                // returns the whole view unfiltered.
                default:
                    return this.db.V_Personas.ToList();
            }
        }

        /// <summary>
        /// Connection settings for this repository. The default instance created here is replaced
        /// by the constructor argument, and its CadenaConexio is read only when db is first built.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// Passes the context to the base Repository, which backs ObjectSet and so GetById. The
        /// settings in aux are used later to build the separate Entities context behind db.
        /// </summary>
        public V_PersonasRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context) {
                // Stored before any query runs. db reads variablesConexion lazily, so the Entities
                // context opens with these settings rather than with the default instance.
                variablesConexion = aux;
        }

        /// <summary>
        /// Lazily created Entities context. It is used by every query here except GetById. Once
        /// created it is cached in _db, so a later change to variablesConexion does not affect it
        /// unless db is set again.
        /// </summary>
        public Entities db
        {
            get
            {
                // A context that is already cached, or one assigned through the setter, is
                // returned as is, and no new connection string is read.
                if (_db != null)
                    return _db;

                // First read: builds the context from the connection string in variablesConexion
                // and caches it for later calls.
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            // Lets a caller supply its own context. Later reads then return that instance instead
            // of building one from variablesConexion.
            set { _db = value; }
        }

        /// <summary>
        /// Returns a DataManager built from variablesConexion. Each read constructs a new instance
        /// and stores it in _dataManager.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                // A new instance is made on every get, with no null check as db has, so two reads
                // return two different objects.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Looks up one row by exact Codigo through the base class's ObjectSet, not through db, so
        /// it queries the context passed to the constructor. It returns null when no row matches.
        /// </summary>
        public V_Personas GetById(String Codigo)
        {
            {
                // SingleOrDefault throws InvalidOperationException if more than one row has this
                // Codigo, and returns null if none does.
                return ObjectSet.SingleOrDefault(e => e.Codigo == (Codigo));
            }
        }

        /// <summary>
        /// Reports whether a row with this exact Codigo exists in the view reached through db.
        /// ExisteByIdGlobal relies on it.
        /// </summary>
        public bool Existe(String Codigo)
        {
            {
                // SingleOrDefault loads the whole matching row. It throws if the code occurs more
                // than once, so this method returns true only for exactly one match.
                var item = db.V_Personas.SingleOrDefault(e => e.Codigo == (Codigo));

                // No match gives null, which is reported as not existing. Execution otherwise
                // falls through to the final return true.
                if (item == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns how many pages of size TAMAÑO_PAG the filtered view fills. The filter string
        /// built here must stay identical to the one in GetWPag, or the page count will not match
        /// the pages actually returned.
        /// </summary>
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            // Accumulates the Entity SQL predicate in which each row is referred to as it. The
            // three branches below leave it as the search predicate, the caller fragment alone, or
            // the constant 1=1.
            string str = "";
            try
            {
                // A non-blank search text switches on the multi-column substring search. Null,
                // empty or whitespace-only text skips it entirely.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubles each single quote so that the text stays inside the quoted LIKE
                    // literal. For example, O'Neil becomes O''Neil. The characters % and _ are
                    // left as they are, so they keep their LIKE wildcard meaning.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    // When a caller fragment is present, the OR chain is wrapped so that the
                    // fragment restricts the whole search. Without the extra parentheses, AND
                    // would bind only to the first LIKE.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The caller fragment is prefixed with it., so it must begin with a
                        // property name of V_Personas. For example, sqlAnd "Cliente = true" with
                        // search text ana yields (it.Cliente = true AND (  it.Codigo LIKE '%ana%'
                        // ||  ... )).
                        str += "(it." + sqlAnd + " AND (";

                    }
                    // The first clause has no leading ||. Every later clause starts with ||, which
                    // is the Entity SQL logical OR, so a row matches if any listed column contains
                    // the text anywhere.
                    str += "  it.Codigo LIKE '%" + sqlWhere.ToString() + "%'";
                    // Each column gets the same pattern with % on both sides, a contains test. The
                    // order of these clauses does not change which rows match.
                    str += "  ||  it.NombreCompleto LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Razon_social LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Apellido1 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Apellido2 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Tipo_identificacion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Identificacion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Estado_descripcion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Estado_civil_desc LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Telefono_particular LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Telefono_trabajo LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Movil LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fax LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Email1 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Email2 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Web LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Cuenta_twitter LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Cuenta_facebook LIKE '%" + sqlWhere.ToString() + "%'";
                    // Columns that are not strings are cast to System.String before LIKE, so their
                    // text form can match the search. Where such a column is null, its clause does
                    // not match.
                    str += "  ||  CAST( it.Grupo_iva_emitido AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Grupo_iva_recibido AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Notas LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Cuenta_predeterminada AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_barras LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Op_agricultura_eco LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Cuenta_contable_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Cuenta_contable_proveedor LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_cc_efectos_pendientes_proveedor LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_cc_efectos_pendientes_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Tags LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_cont_ingresos AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_cont_gastos AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_forma_pago_cliente AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_forma_pago_proveedor AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nuestro_cod_proveedor LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_idioma LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_incoterm LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_representante1 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_representante2 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Regimen_ss LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Tipo_facturacion_desc LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Tipo_facturacion_compras_desc LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_transportista_habitual LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_portes LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Desc_portes LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_dto_cliente AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_dto_proveedor AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_persona AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_externo LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_liquidacion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Contador_facturas_liq AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Correo_electronico_facturas LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Ruta_transporte LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_c_contable_cliente_tpv LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_cliente_alralia LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_banco_habitual_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_banco_habitual_proveedor LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Num_carnet_aplicador LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_ropo LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_autorizacion_eco LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_autorizacion_ria LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Id_agencia_aceite LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_mandato LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_fac_venta LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_pres_venta LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_ped_venta LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_alb_venta LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_ped_compra LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_alb_compra LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_fac_compra LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_hoja_carga LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_cyc LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_tipo_cyc AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Desc_tipo_cyc LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Iban_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_secundario LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Representante1_nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Representante2_nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Iniciales LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Codigo_bh_cliente AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Entidad_bh_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Desc_entidad_bh_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Dir_entidad_bh_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Dni_propietario_carnet_aplicador LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Usuario LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_operario LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.NombreOperario LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.IdOperario LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Cuenta_contable_ventas LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Cuenta_contable_compras LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Ultimo_num_autofactura AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Forma_pago_TPV AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_cc_retencion_desp_imp LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_iva_forzado AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_pais AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Desc_pais LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.rpt_etiqueta_palet LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Serie_su_factura LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Ult_num_su_factura AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.DescTipoPersona LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_tipo_persona AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Dias_periodicidad_pedidos AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre_rep_legal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nif_rep_legal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Apellido1_rep_legal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Apellido2_rep_legal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Mod_190_clave_percepcion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Mod_190_subclave_percepcion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Dias_cierre_semanal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Dia_preferente_visita_comercial LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Ampliacion_horario_visita_comercial LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Frecuencia_preferente_visita_comercial AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Comentarios_visita_comercial LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_comision_cliente AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_comision_proveedor AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Dias_entrega_ped_compra AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_plant_precios_cosecha LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Emcs_idioma LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Emcs_tipo_destino_interno LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Emcs_tipo_destino_intra LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_contacto_admin LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre_contacto_admin LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Registro_sanitario LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Entidad_certificadora LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Info_relevante_produccion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre_etiqueta_caja LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre_etiqueta_caja_clarisoft LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre_etiqueta_palet LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre_etiqueta_palet_clarisoft LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_nif LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_cargo LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_email LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_telefono LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_cif LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_empresa LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Tarifas_permitidas LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Clasificacion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.GruposPersona LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.NombresGruposPersona LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Matricula_habitual LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Conductor_nombre_habitual LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Conductor_dni_habitual LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Id_regepa LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_bp_SAP LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_rea LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_representante3 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_representante4 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_representante5 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Representante3_nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Representante4_nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Representante5_nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Envio_codigo AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_via_publica LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_direccion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_numero LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_piso LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_puerta LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_municipio LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_comarca LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_provincia LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fiscal_codigo AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_numero LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_piso LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_comarca LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_pais LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_pais_iso2 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere.ToString() + "%'";
                    // This is the last OR clause. Its string must be followed only by the optional
                    // closing parentheses below for the predicate to parse.
                    str += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    // Closes the inner OR group and the outer group opened with the caller
                    // fragment. This runs under the same condition as the opening, so the
                    // parentheses always balance.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        str += "))"; ;

                    }
                }
                else
                {
                    // Without search text, the caller fragment alone is the filter, again prefixed
                    // with it. and wrapped in parentheses.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        str += "(it." + sqlAnd + ")";

                    }
                    else
                    {
                        // With neither input, an always-true predicate is used. Where still needs
                        // a valid expression, and this one counts every row of the view.
                        str = "1=1";
                    }

                }


                // The string predicate is compiled as Entity SQL, with an empty parameter array
                // since all values are inlined. Count runs on the server and returns only the
                // number.
                int count = this.db.V_Personas.Where(str, new System.Data.Objects.ObjectParameter[] { }).Count<V_Personas>();

                // Ceiling division of the row count by TAMAÑO_PAG. With a page size of 20, 40 rows
                // give 40/20 = 2 pages, 45 rows give 45/20 + 1 = 3, and 0 rows give 0.
                return count % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? count / Globales.VariablesGlobales.TAMAÑO_PAG : count / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag of the filtered rows, ordered by Codigo and serialized into an
        /// ObjGlobal. nPag is zero-based, so page 0 holds the first TAMAÑO_PAG rows. Its filter
        /// must match GetWPages so that the pages line up with the page count.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {
            // Built exactly as in GetWPages. Any column added to or removed from one OR list must
            // be changed in the other too.
            string str = "";
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Quote doubling happens before the fragment and the LIKE clauses are
                    // appended. Only the search text is altered, and sqlAnd is inserted as given.
                    sqlWhere = sqlWhere.Replace("'", "''");

                    // Opens the outer group and the OR group together. Both are closed after the
                    // last LIKE clause when sqlAnd is not blank.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        str += "(it." + sqlAnd + " AND (";

                    }

                    // Start of the OR chain over the view's columns. A row is kept if the search
                    // text appears in any of them.
                    str += "  it.Codigo LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.NombreCompleto LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Razon_social LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Apellido1 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Apellido2 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Tipo_identificacion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Identificacion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Estado_descripcion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Estado_civil_desc LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Telefono_particular LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Telefono_trabajo LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Movil LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fax LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Email1 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Email2 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Web LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Cuenta_twitter LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Cuenta_facebook LIKE '%" + sqlWhere.ToString() + "%'";
                    // Non-string columns are converted with CAST so that LIKE can compare their
                    // text form. A null value does not match through this clause.
                    str += "  ||  CAST( it.Grupo_iva_emitido AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Grupo_iva_recibido AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Notas LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Cuenta_predeterminada AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_barras LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Op_agricultura_eco LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Cuenta_contable_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Cuenta_contable_proveedor LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_cc_efectos_pendientes_proveedor LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_cc_efectos_pendientes_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Tags LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_cont_ingresos AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_cont_gastos AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_forma_pago_cliente AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_forma_pago_proveedor AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nuestro_cod_proveedor LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_idioma LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_incoterm LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_representante1 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_representante2 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Regimen_ss LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Tipo_facturacion_desc LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Tipo_facturacion_compras_desc LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_transportista_habitual LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_portes LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Desc_portes LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_dto_cliente AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_dto_proveedor AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_persona AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_externo LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_liquidacion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Contador_facturas_liq AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_cargo_habitual AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Correo_electronico_facturas LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Ruta_transporte LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_c_contable_cliente_tpv LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_cliente_alralia LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_banco_habitual_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_banco_habitual_proveedor LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Num_carnet_aplicador LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_ropo LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_autorizacion_eco LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_autorizacion_ria LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Id_agencia_aceite LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_mandato LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_fac_venta LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_pres_venta LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_ped_venta LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_alb_venta LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_ped_compra LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_alb_compra LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_fac_compra LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_serie_hoja_carga LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_cyc LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_tipo_cyc AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Desc_tipo_cyc LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Iban_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_secundario LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Representante1_nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Representante2_nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Iniciales LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Codigo_bh_cliente AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Entidad_bh_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Desc_entidad_bh_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Dir_entidad_bh_cliente LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Dni_propietario_carnet_aplicador LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Usuario LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_operario LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.NombreOperario LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.IdOperario LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Cuenta_contable_ventas LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Cuenta_contable_compras LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Ultimo_num_autofactura AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Forma_pago_TPV AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_cc_retencion_desp_imp LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_iva_forzado AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_pais AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Desc_pais LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.rpt_etiqueta_palet LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Serie_su_factura LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Ult_num_su_factura AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.DescTipoPersona LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_tipo_persona AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Dias_periodicidad_pedidos AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre_rep_legal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nif_rep_legal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Apellido1_rep_legal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Apellido2_rep_legal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Mod_190_clave_percepcion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Mod_190_subclave_percepcion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Dias_cierre_semanal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Dia_preferente_visita_comercial LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Ampliacion_horario_visita_comercial LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Frecuencia_preferente_visita_comercial AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Comentarios_visita_comercial LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_comision_cliente AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fk_grupo_comision_proveedor AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Dias_entrega_ped_compra AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_plant_precios_cosecha LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Emcs_idioma LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Emcs_tipo_destino_interno LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Emcs_tipo_destino_intra LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_contacto_admin LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre_contacto_admin LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Registro_sanitario LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Entidad_certificadora LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Info_relevante_produccion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre_etiqueta_caja LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre_etiqueta_caja_clarisoft LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre_etiqueta_palet LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Nombre_etiqueta_palet_clarisoft LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_nif LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_cargo LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_email LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_telefono LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_cif LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Firmafy_empresa LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Tarifas_permitidas LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Clasificacion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.GruposPersona LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.NombresGruposPersona LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Matricula_habitual LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Conductor_nombre_habitual LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Conductor_dni_habitual LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Id_regepa LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_bp_SAP LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Codigo_rea LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_representante3 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_representante4 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fk_representante5 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Representante3_nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Representante4_nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Representante5_nombre LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Envio_codigo AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_via_publica LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_direccion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_numero LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_piso LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_puerta LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_municipio LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_comarca LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Envio_provincia LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  CAST( it.Fiscal_codigo AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_numero LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_piso LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_comarca LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_pais LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_pais_iso2 LIKE '%" + sqlWhere.ToString() + "%'";
                    str += "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere.ToString() + "%'";
                    // The final clause, matching the last one in GetWPages. The predicate ends
                    // here, or with the closing parentheses when a fragment was given.
                    str += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere.ToString() + "%'";
                    // Balances the two parentheses opened with the caller fragment. The closing
                    // happens only when they were opened.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        str += "))"; ;

                    }
                }
                else
                {
                    // Fragment-only filter, with the same it. prefix and parentheses as in
                    // GetWPages.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        str += "(it." + sqlAnd + ")";

                    }
                    else
                    {
                        // No search and no fragment: every row is eligible, and paging alone
                        // limits what is returned.
                        str = "1=1";
                    }

                }
                // Filters with the built Entity SQL, orders by Codigo so that consecutive page
                // numbers return consecutive, non-overlapping slices, then skips nPag full pages
                // and takes one. For example, with a page size of 20 and nPag 2, rows 41 to 60 in
                // Codigo order are returned.
                var result = (IQueryable<V_Personas>)this.db.V_Personas.Where(str, new System.Data.Objects.ObjectParameter[]
                {
                }).OrderBy("it.Codigo", new System.Data.Objects.ObjectParameter[]
                {
                }).Skip(Globales.VariablesGlobales.TAMAÑO_PAG * (int)nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                // The page is returned wrapped in an ObjGlobal rather than as a list. A page past
                // the end serializes an empty list.
                Globales.ObjGlobal result2 = new Globales.ObjGlobal();
                // ToList runs the paged query here. The materialized list is what gets serialized,
                // so nothing deferred leaves this method.
                result2.Serializa<List<V_Personas>>(result.ToList<V_Personas>());
                return result2;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// Checks existence from a serialized V_Personas by passing only its Codigo to Existe. No
		/// exception is caught here, so a failure in deserializing or in the query reaches the
		/// caller.
		/// </summary>
		public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
		{
			// The payload in aux must deserialize to a V_Personas whose Codigo is the key to look
			// up. Its other properties are ignored.
			V_Personas V_Personas = aux.DeSerializa<V_Personas>();
			// Delegates to Existe, so the result is true only when exactly one row has this code.
			return this.Existe(V_Personas.Codigo);
		}

		/// <summary>
		/// Looks up the row whose Codigo matches the serialized V_Personas in obj and returns it
		/// serialized in a new ObjGlobal with Estado true. Any exception is caught and reported in
		/// the returned object instead of being thrown.
		/// </summary>
		public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
		{
			// A single result object is used on every path. When nothing is found it is returned
			// without Estado being set and without a payload.
			Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
			// Every exit assigns this before returning.
			Globales.ObjGlobal result;
			try
			{
				// Only Codigo from the deserialized input is used as the search key.
				V_Personas V_Personas = obj.DeSerializa<V_Personas>();
				// FirstOrDefault returns the first match if the code is duplicated and null if
				// there is none. Unlike Existe, it never throws on multiple matches.
				V_Personas V_Personas2 = this.db.V_Personas.FirstOrDefault((V_Personas e) => e.Codigo == V_Personas.Codigo);
				// A found row is the only path that sets Estado to true and fills the payload.
				if (V_Personas2 != null)
				{
					// Estado true tells the caller that the serialized payload holds the row that
					// was found.
					objGlobal.Estado = true;
					// Serializes the entity read from the database, not the input object, so the
					// caller gets the stored values for that code.
					objGlobal.Serializa<V_Personas>(V_Personas2);
					result = objGlobal;
					return result;
				}
			}
			catch (Exception ex)
			{
				// Estado false marks the failure. The caller reads the reason from Mensaje and
				// from the exception added below.
				objGlobal.Estado = false;
				// Starts the message with the top-level exception text.
				objGlobal.Mensaje = ex.Message;
				// Appends the inner exception's message after a carriage return when one exists.
				// For example, "A\rB" when the outer message is A and the inner message is B.
				// Otherwise it appends an empty string.
				objGlobal.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : string.Empty);
				// Keeps the exception object itself in the result as well as its message text.
				objGlobal.AddException(ex);
				result = objGlobal;
				return result;
			}
			// Reached when no row matched: the untouched objGlobal is returned, with no payload
			// and Estado left as constructed.
			result = objGlobal;
			return result;
		}
    }
}
