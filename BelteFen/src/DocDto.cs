/*
 * Holds a commercial document's header data and, from an IDocDatos source, attaches the linked
 * objects the API payload lacks: line articles and their taxes, line taxes, distribution entries,
 * the currency and the VAT records. HidrataLoQueFalte runs these steps in a fixed order. Articles
 * and article taxes come first, then the per-line taxes and the distribution entries. The currency
 * follows, then the tax accounts and VAT records resolved for the document's direction, and
 * finally the VAT cache keyed by code. DescartaAuxiliares clears every linked object so that
 * RehidrataDesdeCero can rebuild them. DivisaPrecios gives purchase documents a separate currency
 * copy that carries the purchase price decimals, kept in two cache fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// Documento comercial (contrato, pedido, albarán, factura…) en la API, con sus cabeceras
    /// y el estado de las líneas (precios, impuestos, repartos).
    /// </summary>
    public partial class DocDto : DtoBase, IDocumentoConDirecciones, IDocumentoConFito, IDocumentoConFechasFito
    {
        /// <summary>Divisa del documento</summary>
        private DivisasDto _DivisaEty;

        // Caché de la copia de la divisa con los decimales de precio de compra
        private DivisasDto _divisaPreciosOrigen;
        /// <summary>
        /// Holds the derived copy that DivisaPrecios returns for purchase documents. The field
        /// above it keeps the DivisaEty instance the copy was built from, so a different currency
        /// object can be detected by reference.
        /// </summary>
        private DivisasDto _divisaPreciosCompra;

        private Guid? _Fk_hoja_carga_cabecera;
        private Guid _Id;
        private string _Usuario_creacion;
        private string _Usuario_modificacion;
        private DateTime? _Fecha_creacion;
        private string _Fk_incoterm;
        private decimal? _Peso_bruto;
        private decimal? _Peso_neto;
        private bool? _Validado;
        private byte? _Tarifa;
        private string _Fk_cuenta_banco_empresa;
        private decimal? _Importe_entregado_a_cuenta;
        private byte _Estado_facturacion;
        private bool? _Valorado;
        private byte? _Destino_salida_aceite;
        private byte? _Origen_aceite;
        private bool _Tarifa_iva_incluido;
        private DateTime? _Fecha_consolidacion_inventario;
        private string _Horario_entrega;
        private DateTime? _Fecha_recogida;
        private DateTime? _Fecha_limite_entrega;
        private DateTime? _Fecha_entrega_concreta;
        private int? _Dias_entrega;
        private int? _Fk_empresa;
        private string _Desc_incoterm_extension;
        private string _Contenedores;
        private string _Precintos;
        private int? _Total_pales;
        private int? _Total_bultos;
        private decimal? _Total_cantidad;
        private bool? _Autoconsumo;
        private DateTime? _Fecha_modificacion;
        private Guid? _Fk_calidad;
        private Doc_CalidadDto _Doc_Calidad;
        private string _Conductor_nombre;
        private string _Conductor_dni;
        private Guid? _Fk_carga_descarga;
        private string _Persona_contacto;
        private bool? _Remesado_bbva;
        private DateTime? _Fecha_control;
        private bool? _Bascula;
        private string _Id_filtro;
        private bool? _Provisional;
        private long? _Fk_doc_transporte;
        private DateTime? _Fecha_prevista_entrega;
        private int? _Fk_finca;
        private string _Fk_articulo_actuacion;
        private Guid? _Fk_escandallo;
        private decimal? _Cantidad_base_escandallo;
        private DateTime? _Fecha_produccion;
        private bool? _Recogida_cliente;
        private bool _Leido;
        private Guid? _Fk_prepedido;
        private int? _Prioridad;
        private string _Fk_zona_reparto;
        private string _Fk_canal;
        private bool _Es_proforma;
        private byte _Estado;
        private short? _Contador;
        private DateTime? _Dev_fecha;
        private string _Serie_factura_final;
        private long? _Numero_factura_final;
        private bool _Factura_cobro_anticipado;
        private string _Serie_fs;
        private long? _Numero_fs_desde;
        private long? _Numero_fs_hasta;
        private string _Ref_alternativa;
        private decimal? _Contenido_neto;
        private DateTime? _Fecha_operacion;
        private DateTime? _Fecha_registro;
        private DateTime? _Fecha_ultimo_envio;
        private bool? _Iva_criterio_caja;
        private int? _Fk_buzon_documentos;

        /// <summary>Divisa del documento</summary>
        public DivisasDto DivisaEty
        {
            get => this._DivisaEty;
            // Assigning a different currency instance also makes the next DivisaPrecios read
            // rebuild its purchase copy, because that getter compares the cached origin by
            // reference.
            set => SetField(ref this._DivisaEty, value);
        }

        /// <summary>
        /// Divisa de los precios del documento: en los documentos de compra, una copia de la divisa con los
        /// decimales de precio de compra; en los demás casos, la propia divisa.
        /// </summary>
        [JsonIgnore]
        public DivisasDto DivisaPrecios
        {
            get
            {
                // The currency itself is returned in four cases: it is null, the document is not a
                // purchase, it has no purchase decimals, or its purchase decimals equal its price
                // decimals. For example, price decimals 2 and purchase decimals 2 return the same
                // object, with no copy made.
                DivisasDto misma = this.DivisaEty;
                if (misma == null || !this.EsCompra || !misma.Decimales_precio_compra.HasValue || (misma.Decimales_precio_compra == misma.Decimales_precio))
                {
                    return misma;
                }
                // The copy is rebuilt only in three cases: nothing is cached, DivisaEty is now a
                // different instance, or the cached copy's price decimals no longer match the
                // purchase decimals. The third case covers an in-place edit of the same instance.
                // Changes to other fields of the same instance, with unchanged decimals, keep the
                // existing copy.
                if (this._divisaPreciosCompra == null || !ReferenceEquals(this._divisaPreciosOrigen, misma) || this._divisaPreciosCompra.Decimales_precio != misma.Decimales_precio_compra)
                {
                    this._divisaPreciosOrigen = misma;
                    // The copy puts the purchase decimals into Decimales_precio, so any code that
                    // reads price precision from this object works at purchase precision. For
                    // example, price 2 and purchase 4 give a copy with 4 in both fields. The
                    // amount and total decimals are copied unchanged.
                    this._divisaPreciosCompra = new DivisasDto { Codigo = misma.Codigo, Descripcion = misma.Descripcion, Descripcion_breve = misma.Descripcion_breve, Decimales_precio = misma.Decimales_precio_compra, Decimales_precio_compra = misma.Decimales_precio_compra, Decimales_importes = misma.Decimales_importes, Decimales_total_doc = misma.Decimales_total_doc, Decimales_pvp = misma.Decimales_pvp, Aux_codigo = misma.Aux_codigo, ISO4217 = misma.ISO4217 };
                }
                return this._divisaPreciosCompra;
            }
        }

        /// <summary>Decimales de precio en que se trabaja (los de la divisa de precios del documento)</summary>
        [JsonIgnore]
        public int DecimalesPrecioLineas => (this.DivisaPrecios ?? DivisaPorDefecto()).Decimales_precio ?? 4;

        /// <summary>Total de las bases (cabeceras Doc_ivas)</summary>
        [JsonIgnore]
        public decimal? Total_base => this.Docs_ivas.Sum(v => v.Importe_base);

        /// <summary>Total de IRPF (cabeceras Doc_ivas)</summary>
        [JsonIgnore]
        public decimal? Total_irpf => this.Docs_ivas.Sum(v => v.Importe_irpf);

        /// <summary>Total de recargos de equivalencia (cabeceras Doc_ivas)</summary>
        [JsonIgnore]
        public decimal? Total_recargo => this.Docs_ivas.Sum(v => v.Importe_recargo);

        /// <summary>Total de IVA (cabeceras Doc_ivas)</summary>
        [JsonIgnore]
        public decimal? Total_iva => this.Docs_ivas.Sum(v => v.Importe_iva);

        /// <summary>Total de otros impuestos (cabeceras Doc_impuestos)</summary>
        [JsonIgnore]
        public decimal? Total_impuestos => this.Docs_impuestos.Sum(v => v.Importe_total);

        /// <summary>Indica si el documento es de compra</summary>
        [JsonIgnore]
        public bool EsCompra => EsCompraTipo(this.Tipo);

        /// <summary>Indica si el tipo de documento es de compra</summary>
        public static bool EsCompraTipo(TipoDoc tipo)
        {
            // Four document types count as purchases: purchase contracts, orders, delivery notes
            // and invoices. This result drives both DivisaPrecios and the choice of purchase
            // accounts and VAT groups in ResuelveIvasOtrosImpuestos.
            return tipo == TipoDoc.ContratosCompra || tipo == TipoDoc.Pedidos_compra || tipo == TipoDoc.Albaranes_compra || tipo == TipoDoc.Facturas_compra;
        }

        /// <summary>Tipos de documento cuya serie va ligada a la empresa</summary>
        public static bool EmpresaLigadaASerie(TipoDoc tipo)
        {
            // Three types qualify here: sales invoices, simplified invoices and purchase invoices.
            return tipo == TipoDoc.Facturas_venta || tipo == TipoDoc.Factura_simplificada || tipo == TipoDoc.Facturas_compra;
        }

        private string _SerieTipoDoc_link;
        private string _Serie_link;
        private long? _Numero_link;
        private int? _Fk_campana;
        private long? _Numero_remesa;
        private bool? _Gen_otra_empresa;
        private int? _Fk_seccion;
        private short? _Fk_divisa_cliente;
        private decimal? _Cambio_divisa_cliente;
        private decimal? _Tipo_cambio_local;
        private Guid? _Fk_alb_compra_previo;
        private DateTime? _Fecha_alb_proveedor;
        private string _Asociacion_cosecha;
        private byte _Tipo_factura;
        private int? _Fk_campanya;
        private string _Serie_fac_proveedor;
        private long? _Numero_fac_proveedor;
        private string _Observaciones;
        private string _Observaciones_internas;
        private long? _Numero_autofactura_persona;
        private byte? _Regimen_ss;
        private DateTime? _Fecha_recepcion;
        private string _Nombre_fichero;
        private long? _Remesa_pre_pedido;

        private string _Fk_serie_relacionada;

        private long? _Fk_numero_relacionada;
        private string _Notas;
        private bool? _Facturado;
        private string _Otros;
        private bool? _Pendiente_firma_web;
        private DateTime? _Fecha_firma_web;
        private string _Fiscal_razon_social;
        private string _Fiscal_nombre;
        private string _Fiscal_apellido1;
        private string _Fiscal_apellido2;

        private string _Fiscal_identificacion;
        private string _Fiscal_tipo_identificacion;
        private string _Fiscal_vat;
        private string _Fiscal_dir_descripcion;

        private string _Fiscal_via_publica;
        private string _Fiscal_direccion;
        private string _Fiscal_numero;
        private string _Fiscal_piso;
        private string _Fiscal_puerta;

        private string _Fiscal_bloque;
        private string _Fiscal_escalera;
        private string _Fiscal_direccion2;
        private string _Fiscal_codigo_postal;
        private string _Fiscal_municipio;

        private Guid? _Fiscal_fk_municipio;
        private string _Fiscal_provincia;
        private string _Fiscal_fk_provincia;

        private string _Fiscal_pais;
        private short? _Fiscal_fk_pais;
        private string _Fiscal_telefono;
        private string _Fiscal_email;
        private string _Fiscal_cae;
        private string _Fiscal_rc;
        private string _Fiscal_warehouse;

        private string _Envio_dir_descripcion;
        private string _Envio_via_publica;
        private string _Envio_direccion;

        private string _Envio_numero;
        private string _Envio_piso;
        private string _Envio_puerta;
        private string _Envio_bloque;
        private string _Envio_escalera;

        private string _Envio_direccion2;
        private string _Envio_codigo_postal;
        private string _Envio_municipio;
        private Guid? _Envio_fk_municipio;
        private string _Envio_provincia;

        private string _Envio_fk_provincia;
        private string _Envio_pais;
        private short? _Envio_fk_pais;

        private string _Envio_telefono;
        private string _Envio_email;
        private string _Envio_cae;
        private string _Envio_rc;
        private string _Envio_warehouse;

        private string _Envio_vat;

        private string _Envio_horario_entrega;
        private string _Envio_gln_receptor;
        private string _Envio_codigo_chep;
        private string _Fito_codigo_ropo;

        private string _Fito_num_carnet_aplicador;
        private string _Fito_dni_propietario_carnet;
        private DateTime? _Fito_fecha_caducidad_carnet;
        private string _Fito_identificacion_explotacion;
        private string _Fito_nombre_propietario;
        private string _Fito_dir_descripcion;

        private string _Fito_via_publica;
        private string _Fito_direccion;
        private string _Fito_numero;
        private string _Fito_piso;
        private string _Fito_puerta;

        private string _Fito_bloque;
        private string _Fito_escalera;
        private string _Fito_direccion2;
        private string _Fito_codigo_postal;

        private string _Fito_municipio;
        private Guid? _Fito_fk_municipio;
        private string _Fito_provincia;
        private string _Fito_fk_provincia;

        private string _Fito_pais;
        private short? _Fito_fk_pais;
        private string _Fito_telefono;
        private string _Fito_email;
        private DateTime? _Fito_fecha_reto;
        private DateTime? _Fito_fecha_exp_anawin;

        private string _Fiscal_direccion_completa;
        private string _Envio_direccion_completa;
        private string _Fito_direccion_completa;

        private short? _Terminal;
        private string _Numero_tarjeta;

        private bool? _Tpv;
        private Guid? _Fk_cierre_caja;
        private bool? _Cerrado_tpv;
        private string _Fk_persona_tpv;
        private decimal? _Importe_total_entregado;
        private decimal? _Cambio_entregar;
        private string _Codigo_postal_ticket;
        private string _Email_ticket;
        private int? _Vales_desde;
        private int? _Vales_hasta;
        private string _Telefono_ticket;

        private string _Cae;

        private string _Fk_destinatario;

        private Guid? _Fk_direccion_destinatario;

        private string _Cae_destinatario;
        private string _Numero_EMCS;
        private DateTime? _Fecha_presentacion_EMCS;
        private string _Emcs_aduana;
        private decimal? _Peso_bruto_arc;
        private string _Pais_emcs;

        private string _Serie_numero_factura_sii;
        private DateTime? _SII_Fecha;
        private string _SII_CSV;
        private byte? _SII_Estado;
        private bool? _Con_fitosanitarios;

        private string _Acta_m_observaciones;
        private string _Acta_m_rep_vendedor;
        private string _Acta_m_rep_comprador;
        private DateTime? _Acta_m_fecha;

        private DateTime? _Fecha_inicio;
        private DateTime? _Fecha_fin;
        private byte? _Tipo_precio;
        private byte? _Tipo_contrato;
        private byte? _Estado_contrato;
        private DateTime? _Fecha_confirm_prov;

        private string _Fk_cc_contrapartida;

        private DateTime? _Fecha_integracion;

        private string _Fk_c_contable_integrada;

        private DateTime? _Fecha_validar_integracion;

        private Guid? _Aux_Id_temporal;
        private Guid? _Aux_Id_ped_venta_previo;
        private string _Aux_serie_factura_asociada;
        private long? _Aux_numero_factura_asociada;
        private string _Matricula_remolque;
        private bool _Generar_deca;
        private DecaEdicionDto _Deca_edicion;

        /// <summary>
        /// Hidrata lo que la API no manda: artículos e impuestos de artículo de las líneas, impuestos de línea,
        /// repartos, divisa e IVAs. No vuelve a pedir lo ya hidratado.
        /// </summary>
        public void HidrataLoQueFalte(IDocDatos datos)
        {
            // With no data source, the document is left exactly as it is and none of the steps
            // below run.
            if (datos == null)
            {
                return;
            }
            // Distinct makes each article code requested once, however many lines use it. For
            // example, three lines needing hydration with codes A, A and B produce the list [A,
            // B].
            List<string> codigosFalta = this.Docs_lineas.Where(l => l.NecesitaHidratar()).Select(l => l.Fk_articulo).Distinct().ToList();
            if (codigosFalta.Count > 0)
            {
                // Both lookups are single batched calls with the same code list, and they return
                // dictionaries keyed by article code.
                IDictionary<string, ArticuloDocDto> artData = datos.GetArticulos(codigosFalta);
                IDictionary<string, IReadOnlyList<ArticuloImpuestoDocDto>> artImpCab = datos.GetImpuestosArticulos(codigosFalta);
                foreach (Doc_lineasDto linea in this.Docs_lineas.Where(l => l.NecesitaHidratar()))
                {
                    // The line's current article is saved before it is overwritten and handed to
                    // AplicaNoInventariableDeFicha afterwards. That method can then compare the
                    // previous article with the newly loaded one.
                    ArticuloDocDto artPorDefecto = linea.ArticuloEty;
                    // A code missing from the result sets the article to null. Its tax list
                    // becomes a new empty list rather than null, and ToList gives each line its
                    // own mutable copy.
                    linea.ArticuloEty = artData.TryGetValue(linea.Fk_articulo, out ArticuloDocDto art) ? art : null;
                    linea.Articulos_impuestosEty = artImpCab.TryGetValue(linea.Fk_articulo, out IReadOnlyList<ArticuloImpuestoDocDto> impsArt) ? impsArt.ToList() : new List<ArticuloImpuestoDocDto>();
                    linea.AplicaNoInventariableDeFicha(artPorDefecto);
                }
            }
            // This second pass runs over every line, including lines not hydrated above, and
            // passes null as the previous article.
            foreach (Doc_lineasDto linea in this.Docs_lineas)
            {
                linea.AplicaNoInventariableDeFicha(null);
            }
            foreach (Doc_lineasDto linea in this.Docs_lineas)
            {
                // Line taxes are hydrated before ResuelveIvasOtrosImpuestos runs, because that
                // method reads each line tax's ImpuestoEty.
                linea.HidrataImpuestosDeLinea(datos);
            }
            this.HidrataRepartos(datos);
            // The currency is fetched only when it is missing or its code differs from Divisa. If
            // the source returns null, DivisaPorDefecto is used, so after this step DivisaEty is
            // the source's result or that default.
            if ((this.DivisaEty == null) || (this.DivisaEty.Codigo != this.Divisa))
            {
                this.DivisaEty = datos.GetDivisa(this.Divisa) ?? DivisaPorDefecto();
            }
            // Account and VAT resolution needs the article taxes loaded at the top of this method
            // and the line taxes loaded above. The VAT cache is filled last.
            this.ResuelveIvasOtrosImpuestos(datos);
            this.HidrataIvas(datos);
        }

        /// <summary>Carga en la caché los IVAs de las líneas del documento y de sus impuestos que aún no estén</summary>
        public void HidrataIvas(IDocDatos datos, Doc_lineasDto lineaExtra = null)
        {
            // A null source leaves the VAT cache unchanged.
            if (datos == null)
            {
                return;
            }
            // La línea recién editada puede no ser aún de la colección
            IEnumerable<Doc_lineasDto> lineasDoc = (lineaExtra != null && !this.Docs_lineas.Contains(lineaExtra))
                ? this.Docs_lineas.Concat(new[] { lineaExtra })
                : this.Docs_lineas;
            // VAT codes are gathered from the lines and from their line taxes. Null codes and
            // codes already cached are skipped, and duplicates are dropped. ToList materialises
            // the set before the loop writes to the cache, because the filter reads that same
            // dictionary. For example, lines with 21, 21 and 10 while 10 is already cached fetch
            // only 21, once.
            foreach (short codigo in lineasDoc.Select(l => l.Codigo_iva)
                .Concat(lineasDoc.SelectMany(l => l.Docs_lineas_impuestos).Select(i => i.Codigo_iva))
                .Where(c => c.HasValue && !this._ivasEty.ContainsKey(c.Value)).Select(c => c.Value).Distinct().ToList())
            {
                // Whatever GetIva returns is stored, including null. Once the key exists, later
                // calls skip that code and do not fetch it again.
                this._ivasEty[codigo] = datos.GetIva(codigo);
            }
        }

        /// <summary>
        /// Resuelve en los impuestos de artículo y de línea la cuenta contable y el IVA que corresponden al documento:
        /// de compras o de ventas, según el grupo de IVA de la persona y el del impuesto.
        /// </summary>
        public void ResuelveIvasOtrosImpuestos(IDocDatos datos, Doc_lineasDto lineaExtra = null)
        {
            // A null source leaves every tax's account and VAT untouched.
            if (datos == null)
            {
                return;
            }
            bool esCompra = this.EsCompra;
            // Grupo de IVA de la persona del documento
            short? grupoPersona = string.IsNullOrEmpty(this.Codigo_persona) ? null : datos.GetGrupoIvaPersona(this.Codigo_persona, esCompra);
            // Lookups are memoised per call, keyed only by the tax group, because the person group
            // stays fixed for the whole call.
            Dictionary<short, IvasDto> getIvaPorGrupo = new Dictionary<short, IvasDto>();
            IEnumerable<Doc_lineasDto> lineasTodas = (lineaExtra != null && !this.Docs_lineas.Contains(lineaExtra)) ? this.Docs_lineas.Concat(new[] { lineaExtra }) : this.Docs_lineas;
            // Impuestos de artículo y de línea
            foreach (ImpuestoDocDto impuesto in lineasTodas.SelectMany(l => (l.Articulos_impuestosEty ?? new List<ArticuloImpuestoDocDto>()).Select(a => a.ImpuestoEty).Concat(l.Docs_lineas_impuestos.Select(i => i.ImpuestoEty))).Where(f => f != null).Distinct().ToList())
            {
                // A purchase document takes the tax's purchases account, and any other document
                // takes its sales account.
                impuesto.Fk_cuenta_contable_doc = esCompra ? impuesto.Fk_cuenta_compras : impuesto.Fk_cuenta_ventas;
                // IvaEty is cleared first. A tax that lacks its group, or whose person has none,
                // then ends with null rather than a VAT left over from an earlier resolution.
                impuesto.IvaEty = null;
                short? grupoImpuesto = esCompra ? impuesto.Fk_grupo_iva_compras : impuesto.Fk_grupo_iva_ventas;
                if (grupoImpuesto.HasValue && grupoPersona.HasValue)
                {
                    if (!getIvaPorGrupo.TryGetValue(grupoImpuesto.Value, out IvasDto ivaGrupo))
                    {
                        // The VAT comes from the pair made of the person group and the tax group.
                        // A null result is memoised as well, so the same tax group is not queried
                        // again within this call.
                        ivaGrupo = datos.GetIvaByGrupos(grupoPersona.Value, grupoImpuesto.Value);
                        getIvaPorGrupo[grupoImpuesto.Value] = ivaGrupo;
                    }
                    impuesto.IvaEty = ivaGrupo;
                }
            }
        }

        /// <summary>Vuelve a hidratar desde cero: descarta lo hidratado y lo hidrata de nuevo</summary>
        public void RehidrataDesdeCero(IDocDatos datos)
        {
            // Discarding first makes the currency reload, because a null DivisaEty fails the check
            // in HidrataLoQueFalte. It also makes every distribution entry reload, because a null
            // RepartoEty is always selected by HidrataRepartos. The VAT cache then starts empty.
            this.DescartaAuxiliares();
            this.HidrataLoQueFalte(datos);
        }

        /// <summary>Descarta lo hidratado (objetos vinculados), sin tocar lo entregado por la API</summary>
        public void DescartaAuxiliares()
        {
            // Only linked objects are cleared. Codes such as Divisa, Fk_articulo, Codigo_iva and
            // fk_codigo_reparto stay, and they are what the next hydration uses to fetch again.
            this.DivisaEty = null;
            this._ivasEty.Clear();
            foreach (Doc_lineasDto linea in this.Docs_lineas)
            {
                linea.ArticuloEty = null;
                // The article tax list becomes null rather than empty, and
                // ResuelveIvasOtrosImpuestos treats null as an empty list.
                linea.Articulos_impuestosEty = null;
                foreach (Doc_lineas_impuestosDto imp in linea.Docs_lineas_impuestos)
                {
                    imp.ImpuestoEty = null;
                }
                foreach (Doc_repartosDto rep in linea.Docs_repartos)
                {
                    rep.RepartoEty = null;
                }
            }
        }

        /// <summary>Hidrata los repartos de las líneas que no lo estén o no coincidan con su código</summary>
        private void HidrataRepartos(IDocDatos datos)
        {
            // An entry is selected when it has no linked distribution object, or when the linked
            // object's code differs from fk_codigo_reparto. For example, an entry with code 3
            // still linked to distribution 5 is selected, and 3 is fetched once even if several
            // lines share it.
            List<short> codigosReparto = this.Docs_lineas.SelectMany(l => l.Docs_repartos)
                .Where(r => r.RepartoEty == null || r.RepartoEty.Codigo != r.fk_codigo_reparto)
                .Select(r => r.fk_codigo_reparto).Distinct().ToList();
            // When every entry already matches, the data source is not called at all.
            if (codigosReparto.Count == 0)
            {
                return;
            }
            IDictionary<short, RepartoDocDto> repartos = datos.GetRepartos(codigosReparto);
            // Every entry is visited, not only the selected ones. An entry whose code is absent
            // from the result keeps its current RepartoEty, so one of the selected entries can
            // remain null or linked to a mismatched object.
            foreach (Doc_repartosDto reparto in this.Docs_lineas.SelectMany(l => l.Docs_repartos))
            {
                if (repartos.TryGetValue(reparto.fk_codigo_reparto, out RepartoDocDto ety))
                {
                    reparto.RepartoEty = ety;
                }
            }
        }
    }
}
