// Partes del DataSet tipado DSListados que ninguna de sus piezas (DSListados*.cs y DsListados.Designer.cs) contiene y que
// esas piezas usan: tablas, filas, eventos de fila y miembros del conjunto, escritos como los escribe
// el generador de DataSets tipados, con las columnas que las piezas declaran en InitClass (o, si una
// pieza solo nombra la columna, con el tipo que tiene en la entidad de la misma tabla o en las otras tablas).
// Una tabla que ninguna pieza describe se crea sin columnas: las toma de los datos que la llenan
// (Fill, Load o Merge añaden las columnas que faltan).
#pragma warning disable 1591

namespace Aplicacion.DataSets {
    
    
    public partial class DSListados : global::System.Data.DataSet {
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public override global::System.Data.DataSet Clone() {
            DSListados cln = ((DSListados)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        internal void InitVars() {
            this.InitVars(true);
        }
        
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DSListados ds = new DSListados();
            return EsquemaTipado.DataSetTipado(xs, ds.GetSchemaSerializable(), ds.Namespace);
        }
        
        public delegate void AlbaranesVentaRowChangeEventHandler(object sender, AlbaranesVentaRowChangeEvent e);
        
        public delegate void EmpresasRowChangeEventHandler(object sender, EmpresasRowChangeEvent e);
        
        public delegate void FT_articulosRowChangeEventHandler(object sender, FT_articulosRowChangeEvent e);
        
        public delegate void FacturasCompraRowChangeEventHandler(object sender, FacturasCompraRowChangeEvent e);
        
        public delegate void FacturasCompraLineasRepartosRowChangeEventHandler(object sender, FacturasCompraLineasRepartosRowChangeEvent e);
        
        public delegate void Facturas_simpl_lineasRowChangeEventHandler(object sender, Facturas_simpl_lineasRowChangeEvent e);
        
        public delegate void V_ActivosRowChangeEventHandler(object sender, V_ActivosRowChangeEvent e);
        
        [global::System.Serializable()]
        public partial class Activos_amort_cotizDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Activos_amort_cotizDataTable() {
                this.TableName = "Activos_amort_cotiz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Activos_amort_cotizDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Activos_amort_cotizRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Activos_amort_cotizRow);
            }
            
        }
        
        public partial class AlbaranesVentaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnBascula;
            
            private global::System.Data.DataColumn columnFk_empresa;
            
            private global::System.Data.DataColumn columnTerminal;
            
            private global::System.Data.DataColumn columnFecha_hora;
            
            private global::System.Data.DataColumn columnFecha_hora_real;
            
            private global::System.Data.DataColumn columnFecha;
            
            private global::System.Data.DataColumn columnHora;
            
            private global::System.Data.DataColumn columnCodigo_cliente;
            
            private global::System.Data.DataColumn columnDivisa;
            
            private global::System.Data.DataColumn columnForma_pago;
            
            private global::System.Data.DataColumn columnForma_envio;
            
            private global::System.Data.DataColumn columnDia_pago1;
            
            private global::System.Data.DataColumn columnDia_pago2;
            
            private global::System.Data.DataColumn columnDia_pago3;
            
            private global::System.Data.DataColumn columnCodigo_direccion_fiscal;
            
            private global::System.Data.DataColumn columnCodigo_direccion_envio;
            
            private global::System.Data.DataColumn columnCodigo_transportista;
            
            private global::System.Data.DataColumn columnRepresentante1;
            
            private global::System.Data.DataColumn columnRepresentante2;
            
            private global::System.Data.DataColumn columnRepresentante3;
            
            private global::System.Data.DataColumn columnRepresentante4;
            
            private global::System.Data.DataColumn columnRepresentante5;
            
            private global::System.Data.DataColumn columnDto_pp;
            
            private global::System.Data.DataColumn columnDto_esp;
            
            private global::System.Data.DataColumn columnSu_referencia;
            
            private global::System.Data.DataColumn columnNotas_internas;
            
            private global::System.Data.DataColumn columnNotas_factura;
            
            private global::System.Data.DataColumn columnBloqueo;
            
            private global::System.Data.DataColumn columnHorario_entrega;
            
            private global::System.Data.DataColumn columnFecha_recogida;
            
            private global::System.Data.DataColumn columnFecha_limite_entrega;
            
            private global::System.Data.DataColumn columnFecha_entrega_concreta;
            
            private global::System.Data.DataColumn columnFecha_prevista_entrega;
            
            private global::System.Data.DataColumn columnDias_entrega;
            
            private global::System.Data.DataColumn columnDesc_incoterm_extension;
            
            private global::System.Data.DataColumn columnContenedores;
            
            private global::System.Data.DataColumn columnPrecintos;
            
            private global::System.Data.DataColumn columnFiscal_id_numero;
            
            private global::System.Data.DataColumn columnFiscal_comarca;
            
            private global::System.Data.DataColumn columnFiscal_id_empresa1;
            
            private global::System.Data.DataColumn columnFiscal_id_empresa2;
            
            private global::System.Data.DataColumn columnDesc_forma_pago;
            
            private global::System.Data.DataColumn columnDesc_divisa;
            
            private global::System.Data.DataColumn columnDecimales_precio;
            
            private global::System.Data.DataColumn columnDesc_forma_envio;
            
            private global::System.Data.DataColumn columnMatricula;
            
            private global::System.Data.DataColumn columnNombre_cliente;
            
            private global::System.Data.DataColumn columnNum_carnet_aplicador_ficha_persona;
            
            private global::System.Data.DataColumn columnCodigo_ropo_ficha_persona;
            
            private global::System.Data.DataColumn columnTipo_impresion_documentos;
            
            private global::System.Data.DataColumn columnNombre_transportista;
            
            private global::System.Data.DataColumn columnNombre_representante1;
            
            private global::System.Data.DataColumn columnNombre_representante2;
            
            private global::System.Data.DataColumn columnNombre_representante3;
            
            private global::System.Data.DataColumn columnNombre_representante4;
            
            private global::System.Data.DataColumn columnNombre_representante5;
            
            private global::System.Data.DataColumn columnTotal_factura;
            
            private global::System.Data.DataColumn columnTipo_identificacion_cliente;
            
            private global::System.Data.DataColumn columnIdentificacion_cliente;
            
            private global::System.Data.DataColumn columnEnvio_id_numero;
            
            private global::System.Data.DataColumn columnEnvio_comarca;
            
            private global::System.Data.DataColumn columnNuestro_cod_cliente;
            
            private global::System.Data.DataColumn columnTags_cliente;
            
            private global::System.Data.DataColumn columnDesc_centro;
            
            private global::System.Data.DataColumn columnDesc_serie;
            
            private global::System.Data.DataColumn columnFk_centro;
            
            private global::System.Data.DataColumn columnDev_serie;
            
            private global::System.Data.DataColumn columnDev_numero;
            
            private global::System.Data.DataColumn columnDev_descripcion;
            
            private global::System.Data.DataColumn columnFk_mot_devolucion;
            
            private global::System.Data.DataColumn columnDesc_portes;
            
            private global::System.Data.DataColumn columnPorte;
            
            private global::System.Data.DataColumn columnCae;
            
            private global::System.Data.DataColumn columnFk_incoterm;
            
            private global::System.Data.DataColumn columnDesc_incoterm;
            
            private global::System.Data.DataColumn columnPeso_bruto;
            
            private global::System.Data.DataColumn columnPeso_bruto_arc;
            
            private global::System.Data.DataColumn columnPeso_neto;
            
            private global::System.Data.DataColumn columnDesc_motivo_devolucion;
            
            private global::System.Data.DataColumn columnIban_empresa;
            
            private global::System.Data.DataColumn columnEstado_facturacion;
            
            private global::System.Data.DataColumn columnSerie_hoja_carga;
            
            private global::System.Data.DataColumn columnNumero_hoja_carga;
            
            private global::System.Data.DataColumn columnValorado;
            
            private global::System.Data.DataColumn columnCantidad;
            
            private global::System.Data.DataColumn columnPrecio_medio;
            
            private global::System.Data.DataColumn columnNumero_lineas;
            
            private global::System.Data.DataColumn columnImporte_bruto;
            
            private global::System.Data.DataColumn columnImporte_dto1;
            
            private global::System.Data.DataColumn columnImporte_dto2;
            
            private global::System.Data.DataColumn columnImporte_comision1;
            
            private global::System.Data.DataColumn columnImporte_comision2;
            
            private global::System.Data.DataColumn columnImporte_comision3;
            
            private global::System.Data.DataColumn columnImporte_comision4;
            
            private global::System.Data.DataColumn columnImporte_comision5;
            
            private global::System.Data.DataColumn columnImporte_base;
            
            private global::System.Data.DataColumn columnImporte_iva;
            
            private global::System.Data.DataColumn columnImporte_recargo;
            
            private global::System.Data.DataColumn columnImporte_irpf;
            
            private global::System.Data.DataColumn columnEstado_asociado;
            
            private global::System.Data.DataColumn columnRecoger_banco_cliente;
            
            private global::System.Data.DataColumn columnRecoger_banco_empresa;
            
            private global::System.Data.DataColumn columnIban_cliente;
            
            private global::System.Data.DataColumn columnEntidad_bh_cliente;
            
            private global::System.Data.DataColumn columnDesc_entidad_bh_cliente;
            
            private global::System.Data.DataColumn columnDir_entidad_bh_cliente;
            
            private global::System.Data.DataColumn columnMostrar_grado_documentos;
            
            private global::System.Data.DataColumn columnMostrar_añada_documentos;
            
            private global::System.Data.DataColumn columnMostrar_fecha_cad_documentos;
            
            private global::System.Data.DataColumn columnTotal_pales;
            
            private global::System.Data.DataColumn columnTotal_bultos;
            
            private global::System.Data.DataColumn columnTotal_cantidad;
            
            private global::System.Data.DataColumn columnHayFitosanitarios;
            
            private global::System.Data.DataColumn columnNecesitaCarnetFito;
            
            private global::System.Data.DataColumn columnNumero_EMCS;
            
            private global::System.Data.DataColumn columnCliente_interno;
            
            private global::System.Data.DataColumn columnUsuario_creacion;
            
            private global::System.Data.DataColumn columnUsuario_modificacion;
            
            private global::System.Data.DataColumn columnFecha_creacion;
            
            private global::System.Data.DataColumn columnFecha_modificacion;
            
            private global::System.Data.DataColumn columnTpv;
            
            private global::System.Data.DataColumn columnFecha_presentacion_EMCS;
            
            private global::System.Data.DataColumn columnIdioma_reportes;
            
            private global::System.Data.DataColumn columnActa_m_observaciones;
            
            private global::System.Data.DataColumn columnActa_m_rep_vendedor;
            
            private global::System.Data.DataColumn columnActa_m_rep_comprador;
            
            private global::System.Data.DataColumn columnActa_m_fecha;
            
            private global::System.Data.DataColumn columnConductor_nombre;
            
            private global::System.Data.DataColumn columnConductor_dni;
            
            private global::System.Data.DataColumn columnNumero_tarjeta;
            
            private global::System.Data.DataColumn columnNo_mostrar_lotes;
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnSerie_carga_descarga;
            
            private global::System.Data.DataColumn columnNumero_carga_descarga;
            
            private global::System.Data.DataColumn columnPersona_contacto;
            
            private global::System.Data.DataColumn columnFk_grupo_tpv;
            
            private global::System.Data.DataColumn columnDesc_grupo_tpv;
            
            private global::System.Data.DataColumn columnFk_hoja_carga_cabecera;
            
            private global::System.Data.DataColumn columnAutoconsumo;
            
            private global::System.Data.DataColumn columnFecha_control;
            
            private global::System.Data.DataColumn columnCodigo_chep;
            
            private global::System.Data.DataColumn columnTarifa;
            
            private global::System.Data.DataColumn columnTarifa_iva_incluido;
            
            private global::System.Data.DataColumn columnId_filtro;
            
            private global::System.Data.DataColumn columnFk_cierre_caja;
            
            private global::System.Data.DataColumn columnFk_doc_transporte;
            
            private global::System.Data.DataColumn columnFk_destinatario;
            
            private global::System.Data.DataColumn columnNombre_destinatario;
            
            private global::System.Data.DataColumn columnConsig_dir_descripcion;
            
            private global::System.Data.DataColumn columnConsig_via_publica;
            
            private global::System.Data.DataColumn columnConsig_direccion;
            
            private global::System.Data.DataColumn columnConsig_codigo_postal;
            
            private global::System.Data.DataColumn columnConsig_municipio;
            
            private global::System.Data.DataColumn columnConsig_comarca;
            
            private global::System.Data.DataColumn columnConsig_provincia;
            
            private global::System.Data.DataColumn columnConsig_pais;
            
            private global::System.Data.DataColumn columnConsig_cae;
            
            private global::System.Data.DataColumn columnConsig_warehouse;
            
            private global::System.Data.DataColumn columnConsig_rc;
            
            private global::System.Data.DataColumn columnFecha_integracion;
            
            private global::System.Data.DataColumn columnFiscal_razon_social;
            
            private global::System.Data.DataColumn columnFiscal_identificacion;
            
            private global::System.Data.DataColumn columnFiscal_tipo_identificacion;
            
            private global::System.Data.DataColumn columnFiscal_vat;
            
            private global::System.Data.DataColumn columnFiscal_dir_descripcion;
            
            private global::System.Data.DataColumn columnFiscal_via_publica;
            
            private global::System.Data.DataColumn columnFiscal_direccion;
            
            private global::System.Data.DataColumn columnFiscal_numero;
            
            private global::System.Data.DataColumn columnFiscal_piso;
            
            private global::System.Data.DataColumn columnFiscal_puerta;
            
            private global::System.Data.DataColumn columnFiscal_bloque;
            
            private global::System.Data.DataColumn columnFiscal_escalera;
            
            private global::System.Data.DataColumn columnFiscal_direccion2;
            
            private global::System.Data.DataColumn columnFiscal_codigo_postal;
            
            private global::System.Data.DataColumn columnFiscal_municipio;
            
            private global::System.Data.DataColumn columnFiscal_fk_municipio;
            
            private global::System.Data.DataColumn columnFiscal_provincia;
            
            private global::System.Data.DataColumn columnFiscal_fk_provincia;
            
            private global::System.Data.DataColumn columnFiscal_pais;
            
            private global::System.Data.DataColumn columnFiscal_fk_pais;
            
            private global::System.Data.DataColumn columnFiscal_telefono;
            
            private global::System.Data.DataColumn columnFiscal_email;
            
            private global::System.Data.DataColumn columnFiscal_cae;
            
            private global::System.Data.DataColumn columnFiscal_rc;
            
            private global::System.Data.DataColumn columnFiscal_warehouse;
            
            private global::System.Data.DataColumn columnFiscal_direccion_completa;
            
            private global::System.Data.DataColumn columnEnvio_dir_descripcion;
            
            private global::System.Data.DataColumn columnEnvio_via_publica;
            
            private global::System.Data.DataColumn columnEnvio_direccion;
            
            private global::System.Data.DataColumn columnEnvio_numero;
            
            private global::System.Data.DataColumn columnEnvio_piso;
            
            private global::System.Data.DataColumn columnEnvio_puerta;
            
            private global::System.Data.DataColumn columnEnvio_bloque;
            
            private global::System.Data.DataColumn columnEnvio_escalera;
            
            private global::System.Data.DataColumn columnEnvio_direccion2;
            
            private global::System.Data.DataColumn columnEnvio_codigo_postal;
            
            private global::System.Data.DataColumn columnEnvio_municipio;
            
            private global::System.Data.DataColumn columnEnvio_fk_municipio;
            
            private global::System.Data.DataColumn columnEnvio_provincia;
            
            private global::System.Data.DataColumn columnEnvio_fk_provincia;
            
            private global::System.Data.DataColumn columnEnvio_pais;
            
            private global::System.Data.DataColumn columnEnvio_fk_pais;
            
            private global::System.Data.DataColumn columnEnvio_telefono;
            
            private global::System.Data.DataColumn columnEnvio_email;
            
            private global::System.Data.DataColumn columnEnvio_cae;
            
            private global::System.Data.DataColumn columnEnvio_rc;
            
            private global::System.Data.DataColumn columnEnvio_warehouse;
            
            private global::System.Data.DataColumn columnEnvio_vat;
            
            private global::System.Data.DataColumn columnEnvio_horario_entrega;
            
            private global::System.Data.DataColumn columnEnvio_gln_receptor;
            
            private global::System.Data.DataColumn columnEnvio_codigo_chep;
            
            private global::System.Data.DataColumn columnEnvio_direccion_completa;
            
            private global::System.Data.DataColumn columnFito_num_carnet_aplicador;
            
            private global::System.Data.DataColumn columnFito_dni_propietario_carnet;
            
            private global::System.Data.DataColumn columnFito_codigo_ropo;
            
            private global::System.Data.DataColumn columnFito_fecha_reto;
            
            private global::System.Data.DataColumn columnFito_fecha_exp_anawin;
            
            private global::System.Data.DataColumn columnFito_fecha_caducidad_carnet;
            
            private global::System.Data.DataColumn columnFito_nombre_propietario;
            
            private global::System.Data.DataColumn columnFito_identificacion_explotacion;
            
            private global::System.Data.DataColumn columnFito_dir_descripcion;
            
            private global::System.Data.DataColumn columnFito_via_publica;
            
            private global::System.Data.DataColumn columnFito_direccion;
            
            private global::System.Data.DataColumn columnFito_numero;
            
            private global::System.Data.DataColumn columnFito_piso;
            
            private global::System.Data.DataColumn columnFito_puerta;
            
            private global::System.Data.DataColumn columnFito_bloque;
            
            private global::System.Data.DataColumn columnFito_escalera;
            
            private global::System.Data.DataColumn columnFito_direccion2;
            
            private global::System.Data.DataColumn columnFito_codigo_postal;
            
            private global::System.Data.DataColumn columnFito_municipio;
            
            private global::System.Data.DataColumn columnFito_fk_municipio;
            
            private global::System.Data.DataColumn columnFito_provincia;
            
            private global::System.Data.DataColumn columnFito_fk_provincia;
            
            private global::System.Data.DataColumn columnFito_pais;
            
            private global::System.Data.DataColumn columnFito_fk_pais;
            
            private global::System.Data.DataColumn columnFito_telefono;
            
            private global::System.Data.DataColumn columnFito_email;
            
            private global::System.Data.DataColumn columnFito_direccion_completa;
            
            public AlbaranesVentaDataTable() {
                this.TableName = "AlbaranesVenta";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal AlbaranesVentaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected AlbaranesVentaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn SerieColumn {
                get {
                    return this.columnSerie;
                }
            }
            
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            public global::System.Data.DataColumn Fecha_horaColumn {
                get {
                    return this.columnFecha_hora;
                }
            }
            
            public global::System.Data.DataColumn Usuario_creacionColumn {
                get {
                    return this.columnUsuario_creacion;
                }
            }
            
            public global::System.Data.DataColumn Usuario_modificacionColumn {
                get {
                    return this.columnUsuario_modificacion;
                }
            }
            
            public global::System.Data.DataColumn Fecha_creacionColumn {
                get {
                    return this.columnFecha_creacion;
                }
            }
            
            public global::System.Data.DataColumn Fecha_modificacionColumn {
                get {
                    return this.columnFecha_modificacion;
                }
            }
            
            public event AlbaranesVentaRowChangeEventHandler AlbaranesVentaRowChanging;
            
            public event AlbaranesVentaRowChangeEventHandler AlbaranesVentaRowChanged;
            
            public event AlbaranesVentaRowChangeEventHandler AlbaranesVentaRowDeleting;
            
            public event AlbaranesVentaRowChangeEventHandler AlbaranesVentaRowDeleted;
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                AlbaranesVentaDataTable cln = ((AlbaranesVentaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new AlbaranesVentaDataTable();
            }
            
            internal void InitVars() {
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnBascula = base.Columns["Bascula"];
                this.columnFk_empresa = base.Columns["Fk_empresa"];
                this.columnTerminal = base.Columns["Terminal"];
                this.columnFecha_hora = base.Columns["Fecha_hora"];
                this.columnFecha_hora_real = base.Columns["Fecha_hora_real"];
                this.columnFecha = base.Columns["Fecha"];
                this.columnHora = base.Columns["Hora"];
                this.columnCodigo_cliente = base.Columns["Codigo_cliente"];
                this.columnDivisa = base.Columns["Divisa"];
                this.columnForma_pago = base.Columns["Forma_pago"];
                this.columnForma_envio = base.Columns["Forma_envio"];
                this.columnDia_pago1 = base.Columns["Dia_pago1"];
                this.columnDia_pago2 = base.Columns["Dia_pago2"];
                this.columnDia_pago3 = base.Columns["Dia_pago3"];
                this.columnCodigo_direccion_fiscal = base.Columns["Codigo_direccion_fiscal"];
                this.columnCodigo_direccion_envio = base.Columns["Codigo_direccion_envio"];
                this.columnCodigo_transportista = base.Columns["Codigo_transportista"];
                this.columnRepresentante1 = base.Columns["Representante1"];
                this.columnRepresentante2 = base.Columns["Representante2"];
                this.columnRepresentante3 = base.Columns["Representante3"];
                this.columnRepresentante4 = base.Columns["Representante4"];
                this.columnRepresentante5 = base.Columns["Representante5"];
                this.columnDto_pp = base.Columns["Dto_pp"];
                this.columnDto_esp = base.Columns["Dto_esp"];
                this.columnSu_referencia = base.Columns["Su_referencia"];
                this.columnNotas_internas = base.Columns["Notas_internas"];
                this.columnNotas_factura = base.Columns["Notas_factura"];
                this.columnBloqueo = base.Columns["Bloqueo"];
                this.columnHorario_entrega = base.Columns["Horario_entrega"];
                this.columnFecha_recogida = base.Columns["Fecha_recogida"];
                this.columnFecha_limite_entrega = base.Columns["Fecha_limite_entrega"];
                this.columnFecha_entrega_concreta = base.Columns["Fecha_entrega_concreta"];
                this.columnFecha_prevista_entrega = base.Columns["Fecha_prevista_entrega"];
                this.columnDias_entrega = base.Columns["Dias_entrega"];
                this.columnDesc_incoterm_extension = base.Columns["Desc_incoterm_extension"];
                this.columnContenedores = base.Columns["Contenedores"];
                this.columnPrecintos = base.Columns["Precintos"];
                this.columnFiscal_id_numero = base.Columns["Fiscal_id_numero"];
                this.columnFiscal_comarca = base.Columns["Fiscal_comarca"];
                this.columnFiscal_id_empresa1 = base.Columns["Fiscal_id_empresa1"];
                this.columnFiscal_id_empresa2 = base.Columns["Fiscal_id_empresa2"];
                this.columnDesc_forma_pago = base.Columns["Desc_forma_pago"];
                this.columnDesc_divisa = base.Columns["Desc_divisa"];
                this.columnDecimales_precio = base.Columns["Decimales_precio"];
                this.columnDesc_forma_envio = base.Columns["Desc_forma_envio"];
                this.columnMatricula = base.Columns["Matricula"];
                this.columnNombre_cliente = base.Columns["Nombre_cliente"];
                this.columnNum_carnet_aplicador_ficha_persona = base.Columns["Num_carnet_aplicador_ficha_persona"];
                this.columnCodigo_ropo_ficha_persona = base.Columns["Codigo_ropo_ficha_persona"];
                this.columnTipo_impresion_documentos = base.Columns["Tipo_impresion_documentos"];
                this.columnNombre_transportista = base.Columns["Nombre_transportista"];
                this.columnNombre_representante1 = base.Columns["Nombre_representante1"];
                this.columnNombre_representante2 = base.Columns["Nombre_representante2"];
                this.columnNombre_representante3 = base.Columns["Nombre_representante3"];
                this.columnNombre_representante4 = base.Columns["Nombre_representante4"];
                this.columnNombre_representante5 = base.Columns["Nombre_representante5"];
                this.columnTotal_factura = base.Columns["Total_factura"];
                this.columnTipo_identificacion_cliente = base.Columns["Tipo_identificacion_cliente"];
                this.columnIdentificacion_cliente = base.Columns["Identificacion_cliente"];
                this.columnEnvio_id_numero = base.Columns["Envio_id_numero"];
                this.columnEnvio_comarca = base.Columns["Envio_comarca"];
                this.columnNuestro_cod_cliente = base.Columns["Nuestro_cod_cliente"];
                this.columnTags_cliente = base.Columns["Tags_cliente"];
                this.columnDesc_centro = base.Columns["Desc_centro"];
                this.columnDesc_serie = base.Columns["Desc_serie"];
                this.columnFk_centro = base.Columns["Fk_centro"];
                this.columnDev_serie = base.Columns["Dev_serie"];
                this.columnDev_numero = base.Columns["Dev_numero"];
                this.columnDev_descripcion = base.Columns["Dev_descripcion"];
                this.columnFk_mot_devolucion = base.Columns["Fk_mot_devolucion"];
                this.columnDesc_portes = base.Columns["Desc_portes"];
                this.columnPorte = base.Columns["Porte"];
                this.columnCae = base.Columns["Cae"];
                this.columnFk_incoterm = base.Columns["Fk_incoterm"];
                this.columnDesc_incoterm = base.Columns["Desc_incoterm"];
                this.columnPeso_bruto = base.Columns["Peso_bruto"];
                this.columnPeso_bruto_arc = base.Columns["Peso_bruto_arc"];
                this.columnPeso_neto = base.Columns["Peso_neto"];
                this.columnDesc_motivo_devolucion = base.Columns["Desc_motivo_devolucion"];
                this.columnIban_empresa = base.Columns["Iban_empresa"];
                this.columnEstado_facturacion = base.Columns["Estado_facturacion"];
                this.columnSerie_hoja_carga = base.Columns["Serie_hoja_carga"];
                this.columnNumero_hoja_carga = base.Columns["Numero_hoja_carga"];
                this.columnValorado = base.Columns["Valorado"];
                this.columnCantidad = base.Columns["Cantidad"];
                this.columnPrecio_medio = base.Columns["Precio_medio"];
                this.columnNumero_lineas = base.Columns["Numero_lineas"];
                this.columnImporte_bruto = base.Columns["Importe_bruto"];
                this.columnImporte_dto1 = base.Columns["Importe_dto1"];
                this.columnImporte_dto2 = base.Columns["Importe_dto2"];
                this.columnImporte_comision1 = base.Columns["Importe_comision1"];
                this.columnImporte_comision2 = base.Columns["Importe_comision2"];
                this.columnImporte_comision3 = base.Columns["Importe_comision3"];
                this.columnImporte_comision4 = base.Columns["Importe_comision4"];
                this.columnImporte_comision5 = base.Columns["Importe_comision5"];
                this.columnImporte_base = base.Columns["Importe_base"];
                this.columnImporte_iva = base.Columns["Importe_iva"];
                this.columnImporte_recargo = base.Columns["Importe_recargo"];
                this.columnImporte_irpf = base.Columns["Importe_irpf"];
                this.columnEstado_asociado = base.Columns["Estado_asociado"];
                this.columnRecoger_banco_cliente = base.Columns["Recoger_banco_cliente"];
                this.columnRecoger_banco_empresa = base.Columns["Recoger_banco_empresa"];
                this.columnIban_cliente = base.Columns["Iban_cliente"];
                this.columnEntidad_bh_cliente = base.Columns["Entidad_bh_cliente"];
                this.columnDesc_entidad_bh_cliente = base.Columns["Desc_entidad_bh_cliente"];
                this.columnDir_entidad_bh_cliente = base.Columns["Dir_entidad_bh_cliente"];
                this.columnMostrar_grado_documentos = base.Columns["Mostrar_grado_documentos"];
                this.columnMostrar_añada_documentos = base.Columns["Mostrar_añada_documentos"];
                this.columnMostrar_fecha_cad_documentos = base.Columns["Mostrar_fecha_cad_documentos"];
                this.columnTotal_pales = base.Columns["Total_pales"];
                this.columnTotal_bultos = base.Columns["Total_bultos"];
                this.columnTotal_cantidad = base.Columns["Total_cantidad"];
                this.columnHayFitosanitarios = base.Columns["HayFitosanitarios"];
                this.columnNecesitaCarnetFito = base.Columns["NecesitaCarnetFito"];
                this.columnNumero_EMCS = base.Columns["Numero_EMCS"];
                this.columnCliente_interno = base.Columns["Cliente_interno"];
                this.columnUsuario_creacion = base.Columns["Usuario_creacion"];
                this.columnUsuario_modificacion = base.Columns["Usuario_modificacion"];
                this.columnFecha_creacion = base.Columns["Fecha_creacion"];
                this.columnFecha_modificacion = base.Columns["Fecha_modificacion"];
                this.columnTpv = base.Columns["Tpv"];
                this.columnFecha_presentacion_EMCS = base.Columns["Fecha_presentacion_EMCS"];
                this.columnIdioma_reportes = base.Columns["Idioma_reportes"];
                this.columnActa_m_observaciones = base.Columns["Acta_m_observaciones"];
                this.columnActa_m_rep_vendedor = base.Columns["Acta_m_rep_vendedor"];
                this.columnActa_m_rep_comprador = base.Columns["Acta_m_rep_comprador"];
                this.columnActa_m_fecha = base.Columns["Acta_m_fecha"];
                this.columnConductor_nombre = base.Columns["Conductor_nombre"];
                this.columnConductor_dni = base.Columns["Conductor_dni"];
                this.columnNumero_tarjeta = base.Columns["Numero_tarjeta"];
                this.columnNo_mostrar_lotes = base.Columns["No_mostrar_lotes"];
                this.columnId = base.Columns["Id"];
                this.columnSerie_carga_descarga = base.Columns["Serie_carga_descarga"];
                this.columnNumero_carga_descarga = base.Columns["Numero_carga_descarga"];
                this.columnPersona_contacto = base.Columns["Persona_contacto"];
                this.columnFk_grupo_tpv = base.Columns["Fk_grupo_tpv"];
                this.columnDesc_grupo_tpv = base.Columns["Desc_grupo_tpv"];
                this.columnFk_hoja_carga_cabecera = base.Columns["Fk_hoja_carga_cabecera"];
                this.columnAutoconsumo = base.Columns["Autoconsumo"];
                this.columnFecha_control = base.Columns["Fecha_control"];
                this.columnCodigo_chep = base.Columns["Codigo_chep"];
                this.columnTarifa = base.Columns["Tarifa"];
                this.columnTarifa_iva_incluido = base.Columns["Tarifa_iva_incluido"];
                this.columnId_filtro = base.Columns["Id_filtro"];
                this.columnFk_cierre_caja = base.Columns["Fk_cierre_caja"];
                this.columnFk_doc_transporte = base.Columns["Fk_doc_transporte"];
                this.columnFk_destinatario = base.Columns["Fk_destinatario"];
                this.columnNombre_destinatario = base.Columns["Nombre_destinatario"];
                this.columnConsig_dir_descripcion = base.Columns["Consig_dir_descripcion"];
                this.columnConsig_via_publica = base.Columns["Consig_via_publica"];
                this.columnConsig_direccion = base.Columns["Consig_direccion"];
                this.columnConsig_codigo_postal = base.Columns["Consig_codigo_postal"];
                this.columnConsig_municipio = base.Columns["Consig_municipio"];
                this.columnConsig_comarca = base.Columns["Consig_comarca"];
                this.columnConsig_provincia = base.Columns["Consig_provincia"];
                this.columnConsig_pais = base.Columns["Consig_pais"];
                this.columnConsig_cae = base.Columns["Consig_cae"];
                this.columnConsig_warehouse = base.Columns["Consig_warehouse"];
                this.columnConsig_rc = base.Columns["Consig_rc"];
                this.columnFecha_integracion = base.Columns["Fecha_integracion"];
                this.columnFiscal_razon_social = base.Columns["Fiscal_razon_social"];
                this.columnFiscal_identificacion = base.Columns["Fiscal_identificacion"];
                this.columnFiscal_tipo_identificacion = base.Columns["Fiscal_tipo_identificacion"];
                this.columnFiscal_vat = base.Columns["Fiscal_vat"];
                this.columnFiscal_dir_descripcion = base.Columns["Fiscal_dir_descripcion"];
                this.columnFiscal_via_publica = base.Columns["Fiscal_via_publica"];
                this.columnFiscal_direccion = base.Columns["Fiscal_direccion"];
                this.columnFiscal_numero = base.Columns["Fiscal_numero"];
                this.columnFiscal_piso = base.Columns["Fiscal_piso"];
                this.columnFiscal_puerta = base.Columns["Fiscal_puerta"];
                this.columnFiscal_bloque = base.Columns["Fiscal_bloque"];
                this.columnFiscal_escalera = base.Columns["Fiscal_escalera"];
                this.columnFiscal_direccion2 = base.Columns["Fiscal_direccion2"];
                this.columnFiscal_codigo_postal = base.Columns["Fiscal_codigo_postal"];
                this.columnFiscal_municipio = base.Columns["Fiscal_municipio"];
                this.columnFiscal_fk_municipio = base.Columns["Fiscal_fk_municipio"];
                this.columnFiscal_provincia = base.Columns["Fiscal_provincia"];
                this.columnFiscal_fk_provincia = base.Columns["Fiscal_fk_provincia"];
                this.columnFiscal_pais = base.Columns["Fiscal_pais"];
                this.columnFiscal_fk_pais = base.Columns["Fiscal_fk_pais"];
                this.columnFiscal_telefono = base.Columns["Fiscal_telefono"];
                this.columnFiscal_email = base.Columns["Fiscal_email"];
                this.columnFiscal_cae = base.Columns["Fiscal_cae"];
                this.columnFiscal_rc = base.Columns["Fiscal_rc"];
                this.columnFiscal_warehouse = base.Columns["Fiscal_warehouse"];
                this.columnFiscal_direccion_completa = base.Columns["Fiscal_direccion_completa"];
                this.columnEnvio_dir_descripcion = base.Columns["Envio_dir_descripcion"];
                this.columnEnvio_via_publica = base.Columns["Envio_via_publica"];
                this.columnEnvio_direccion = base.Columns["Envio_direccion"];
                this.columnEnvio_numero = base.Columns["Envio_numero"];
                this.columnEnvio_piso = base.Columns["Envio_piso"];
                this.columnEnvio_puerta = base.Columns["Envio_puerta"];
                this.columnEnvio_bloque = base.Columns["Envio_bloque"];
                this.columnEnvio_escalera = base.Columns["Envio_escalera"];
                this.columnEnvio_direccion2 = base.Columns["Envio_direccion2"];
                this.columnEnvio_codigo_postal = base.Columns["Envio_codigo_postal"];
                this.columnEnvio_municipio = base.Columns["Envio_municipio"];
                this.columnEnvio_fk_municipio = base.Columns["Envio_fk_municipio"];
                this.columnEnvio_provincia = base.Columns["Envio_provincia"];
                this.columnEnvio_fk_provincia = base.Columns["Envio_fk_provincia"];
                this.columnEnvio_pais = base.Columns["Envio_pais"];
                this.columnEnvio_fk_pais = base.Columns["Envio_fk_pais"];
                this.columnEnvio_telefono = base.Columns["Envio_telefono"];
                this.columnEnvio_email = base.Columns["Envio_email"];
                this.columnEnvio_cae = base.Columns["Envio_cae"];
                this.columnEnvio_rc = base.Columns["Envio_rc"];
                this.columnEnvio_warehouse = base.Columns["Envio_warehouse"];
                this.columnEnvio_vat = base.Columns["Envio_vat"];
                this.columnEnvio_horario_entrega = base.Columns["Envio_horario_entrega"];
                this.columnEnvio_gln_receptor = base.Columns["Envio_gln_receptor"];
                this.columnEnvio_codigo_chep = base.Columns["Envio_codigo_chep"];
                this.columnEnvio_direccion_completa = base.Columns["Envio_direccion_completa"];
                this.columnFito_num_carnet_aplicador = base.Columns["Fito_num_carnet_aplicador"];
                this.columnFito_dni_propietario_carnet = base.Columns["Fito_dni_propietario_carnet"];
                this.columnFito_codigo_ropo = base.Columns["Fito_codigo_ropo"];
                this.columnFito_fecha_reto = base.Columns["Fito_fecha_reto"];
                this.columnFito_fecha_exp_anawin = base.Columns["Fito_fecha_exp_anawin"];
                this.columnFito_fecha_caducidad_carnet = base.Columns["Fito_fecha_caducidad_carnet"];
                this.columnFito_nombre_propietario = base.Columns["Fito_nombre_propietario"];
                this.columnFito_identificacion_explotacion = base.Columns["Fito_identificacion_explotacion"];
                this.columnFito_dir_descripcion = base.Columns["Fito_dir_descripcion"];
                this.columnFito_via_publica = base.Columns["Fito_via_publica"];
                this.columnFito_direccion = base.Columns["Fito_direccion"];
                this.columnFito_numero = base.Columns["Fito_numero"];
                this.columnFito_piso = base.Columns["Fito_piso"];
                this.columnFito_puerta = base.Columns["Fito_puerta"];
                this.columnFito_bloque = base.Columns["Fito_bloque"];
                this.columnFito_escalera = base.Columns["Fito_escalera"];
                this.columnFito_direccion2 = base.Columns["Fito_direccion2"];
                this.columnFito_codigo_postal = base.Columns["Fito_codigo_postal"];
                this.columnFito_municipio = base.Columns["Fito_municipio"];
                this.columnFito_fk_municipio = base.Columns["Fito_fk_municipio"];
                this.columnFito_provincia = base.Columns["Fito_provincia"];
                this.columnFito_fk_provincia = base.Columns["Fito_fk_provincia"];
                this.columnFito_pais = base.Columns["Fito_pais"];
                this.columnFito_fk_pais = base.Columns["Fito_fk_pais"];
                this.columnFito_telefono = base.Columns["Fito_telefono"];
                this.columnFito_email = base.Columns["Fito_email"];
                this.columnFito_direccion_completa = base.Columns["Fito_direccion_completa"];
            }
            
        }
        
        public partial class ArticulosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public global::System.Data.DataColumn Fk_centro_habitualColumn {
                get {
                    return this.columnFk_centro_habitual;
                }
            }
            
            public global::System.Data.DataColumn Fecha_modificacionColumn {
                get {
                    return this.columnFecha_modificacion;
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                ArticulosDataTable cln = ((ArticulosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ArticulosDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ArticulosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ArticulosRow);
            }
            
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSListados ds = new DSListados();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "ArticulosDataTable");
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Articulos_gruposDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Articulos_gruposDataTable() {
                this.TableName = "Articulos_grupos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Articulos_gruposDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Articulos_gruposRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Articulos_gruposRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Calendarios_operariosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Calendarios_operariosDataTable() {
                this.TableName = "Calendarios_operarios";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Calendarios_operariosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Calendarios_operariosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Calendarios_operariosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class CentrosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public CentrosDataTable() {
                this.TableName = "Centros";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal CentrosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CentrosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CentrosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class ContratosCompraLineasDiarioDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public ContratosCompraLineasDiarioDataTable() {
                this.TableName = "ContratosCompraLineasDiario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal ContratosCompraLineasDiarioDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ContratosCompraLineasDiarioRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ContratosCompraLineasDiarioRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class DatosActivosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public DatosActivosDataTable() {
                this.TableName = "DatosActivos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal DatosActivosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DatosActivosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DatosActivosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Denom_origenDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Denom_origenDataTable() {
                this.TableName = "Denom_origen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Denom_origenDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Denom_origenRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Denom_origenRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Documentos_raeeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Documentos_raeeDataTable() {
                this.TableName = "Documentos_raee";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Documentos_raeeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Documentos_raeeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Documentos_raeeRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Documentos_raee_lineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Documentos_raee_lineasDataTable() {
                this.TableName = "Documentos_raee_lineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Documentos_raee_lineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Documentos_raee_lineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Documentos_raee_lineasRow);
            }
            
        }
        
        public partial class EmpresasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCodigo;
            
            private global::System.Data.DataColumn columnDescripcion;
            
            private global::System.Data.DataColumn columnVia_publica;
            
            private global::System.Data.DataColumn columnDireccion;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnPuerta;
            
            private global::System.Data.DataColumn columnCodigo_municipio;
            
            private global::System.Data.DataColumn columnMunicipio;
            
            private global::System.Data.DataColumn columnCodigo_postal;
            
            private global::System.Data.DataColumn columnCodigo_comarca;
            
            private global::System.Data.DataColumn columnComarca;
            
            private global::System.Data.DataColumn columnCodigo_provincia;
            
            private global::System.Data.DataColumn columnProvincia;
            
            private global::System.Data.DataColumn columnCodigo_pais;
            
            private global::System.Data.DataColumn columnPais;
            
            private global::System.Data.DataColumn columnTelefono_1;
            
            private global::System.Data.DataColumn columnTelefono_2;
            
            private global::System.Data.DataColumn columnMovil;
            
            private global::System.Data.DataColumn columnFax;
            
            private global::System.Data.DataColumn columnEmail1;
            
            private global::System.Data.DataColumn columnEmail2;
            
            private global::System.Data.DataColumn columnPiso;
            
            private global::System.Data.DataColumn columnLogo;
            
            private global::System.Data.DataColumn columnLogo_largo;
            
            private global::System.Data.DataColumn columnLogo_pie_largo;
            
            private global::System.Data.DataColumn columnDatos_registro;
            
            private global::System.Data.DataColumn columnAragones_num_empresa;
            
            private global::System.Data.DataColumn columnAragones_codigo_remitente;
            
            private global::System.Data.DataColumn columnCif;
            
            private global::System.Data.DataColumn columnFDA;
            
            private global::System.Data.DataColumn columnRegistro_oficial_materia_vegetal;
            
            private global::System.Data.DataColumn columnRedur_codigo_remitente;
            
            private global::System.Data.DataColumn columnCodigo_autorizacion_eco;
            
            private global::System.Data.DataColumn columnCCPAE;
            
            private global::System.Data.DataColumn columnLogo_etiqueta_palet;
            
            private global::System.Data.DataColumn columndatisa_codigo_empresa;
            
            private global::System.Data.DataColumn columnNum_serie_cert_aeat;
            
            private global::System.Data.DataColumn columnEmcs_autoridad_fiscal;
            
            private global::System.Data.DataColumn columnSepa_id_acreedor;
            
            private global::System.Data.DataColumn columnCodigo_sage;
            
            private global::System.Data.DataColumn columnRegistro_productores_producto;
            
            private global::System.Data.DataColumn columnCodigo_sociedad_SAP;
            
            private global::System.Data.DataColumn columnCIF_SII;
            
            private global::System.Data.DataColumn columnRazon_social_SII;
            
            private global::System.Data.DataColumn columnVerifactu_empresa_id;
            
            private global::System.Data.DataColumn columnVerifactu_nombre_certificado_predeterminado;
            
            private global::System.Data.DataColumn columnVerifactu_nombre_certificado1;
            
            private global::System.Data.DataColumn columnPunto_operacional;
            
            private global::System.Data.DataColumn columnSeres_ftp_host;
            
            private global::System.Data.DataColumn columnSeres_ftp_usuario;
            
            private global::System.Data.DataColumn columnSeres_ftp_password;
            
            private global::System.Data.DataColumn columnSeres_ftp_port;
            
            private global::System.Data.DataColumn columnNo_calcular_otros_impuestos_pv;
            
            private global::System.Data.DataColumn columnFk_cuenta_banco_empresa;
            
            private global::System.Data.DataColumn columnSistema_recuperacion_cebe_ceco_SAP;
            
            private global::System.Data.DataColumn columnOdoo_id_empresa;
            
            private global::System.Data.DataColumn columnActivo;
            
            private global::System.Data.DataColumn columnCuenta_contable_liquidaciones_generica;
            
            private global::System.Data.DataColumn columnFace_nombre_certificado;
            
            private global::System.Data.DataColumn columnFace_entorno_pruebas;
            
            private global::System.Data.DataColumn columnFace_email_notificaciones;
            
            private global::System.Data.DataColumn columnFace_ruta_ficheros;
            
            public EmpresasDataTable() {
                this.TableName = "Empresas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal EmpresasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected EmpresasDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn CodigoColumn {
                get {
                    return this.columnCodigo;
                }
            }
            
            public global::System.Data.DataColumn DescripcionColumn {
                get {
                    return this.columnDescripcion;
                }
            }
            
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            public event EmpresasRowChangeEventHandler EmpresasRowChanging;
            
            public event EmpresasRowChangeEventHandler EmpresasRowChanged;
            
            public event EmpresasRowChangeEventHandler EmpresasRowDeleting;
            
            public event EmpresasRowChangeEventHandler EmpresasRowDeleted;
            
            public void AddEmpresasRow(EmpresasRow row) {
                this.Rows.Add(row);
            }
            
        }
        
        public partial class EtiquetasPaletsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            internal EtiquetasPaletsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected EtiquetasPaletsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                EtiquetasPaletsDataTable cln = ((EtiquetasPaletsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new EtiquetasPaletsDataTable();
            }
            
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnSSCC = base.Columns["SSCC"];
                this.columncodigo_articulo = base.Columns["codigo_articulo"];
                this.columnnombre_articulo = base.Columns["nombre_articulo"];
                this.columnCodigo_ean = base.Columns["Codigo_ean"];
                this.columnLote = base.Columns["Lote"];
                this.columnFecha_fab = base.Columns["Fecha_fab"];
                this.columnFecha_cad = base.Columns["Fecha_cad"];
                this.columnSerieTipoDoc = base.Columns["SerieTipoDoc"];
                this.columnSerie_doc = base.Columns["Serie_doc"];
                this.columnNumero_doc = base.Columns["Numero_doc"];
                this.columnCantidad_doc = base.Columns["Cantidad_doc"];
                this.columnUnidades_medida = base.Columns["Unidades_medida"];
                this.columnCajas_palet = base.Columns["Cajas_palet"];
                this.columnCantidad_caja = base.Columns["Cantidad_caja"];
                this.columncodigo1 = base.Columns["codigo1"];
                this.columncodigo1_digitos = base.Columns["codigo1_digitos"];
                this.columncodigo2 = base.Columns["codigo2"];
                this.columncodigo2_digitos = base.Columns["codigo2_digitos"];
                this.columncodigo_gtin14 = base.Columns["codigo_gtin14"];
                this.columnTotal_palets_y = base.Columns["Total_palets_y"];
                this.columnNumero_palet_x_de_y = base.Columns["Numero_palet_x_de_y"];
                this.columnCodigo_cliente = base.Columns["Codigo_cliente"];
                this.columnNombre_cliente = base.Columns["Nombre_cliente"];
                this.columnDir_descripcion1 = base.Columns["Dir_descripcion1"];
                this.columnDir_descripcion2 = base.Columns["Dir_descripcion2"];
                this.columnDir_direccion = base.Columns["Dir_direccion"];
                this.columnDir_codigo_postal = base.Columns["Dir_codigo_postal"];
                this.columnDir_municipio = base.Columns["Dir_municipio"];
                this.columnDir_emp_direccion = base.Columns["Dir_emp_direccion"];
                this.columnDir_emp_codigo_postal = base.Columns["Dir_emp_codigo_postal"];
                this.columnDir_emp_municipio = base.Columns["Dir_emp_municipio"];
                this.columnEmpresa_nombre = base.Columns["Empresa_nombre"];
                this.columnObservaciones = base.Columns["Observaciones"];
                this.columnFecha_entrega = base.Columns["Fecha_entrega"];
                this.columnHorario_entrega = base.Columns["Horario_entrega"];
                this.columnCodigo_articulo_cliente = base.Columns["Codigo_articulo_cliente"];
                this.columnNombre_articulo_cliente = base.Columns["Nombre_articulo_cliente"];
                this.columnHora_fab = base.Columns["Hora_fab"];
                this.columnSin_logo = base.Columns["Sin_logo"];
                this.columnDesc_articulo2 = base.Columns["Desc_articulo2"];
                this.columnPeso_teorico = base.Columns["Peso_teorico"];
                this.columnReferencia_cliente = base.Columns["Referencia_cliente"];
                this.columnDia_juliano = base.Columns["Dia_juliano"];
                this.columnFk_empresa = base.Columns["Fk_empresa"];
                this.columnPeso_bruto = base.Columns["Peso_bruto"];
                this.columnPeso_neto = base.Columns["Peso_neto"];
                this.columnDir_pais = base.Columns["Dir_pais"];
                this.columnNombre_transportista = base.Columns["Nombre_transportista"];
                this.columnAlmacen_destino = base.Columns["Almacen_destino"];
                this.columnLogistica = base.Columns["Logistica"];
                this.columnTexto_linea_1 = base.Columns["Texto_linea_1"];
                this.columnLote_etiqueta = base.Columns["Lote_etiqueta"];
                this.columnMultiproducto = base.Columns["Multiproducto"];
            }
            
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnSSCC = new global::System.Data.DataColumn("SSCC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSSCC);
                this.columncodigo_articulo = new global::System.Data.DataColumn("codigo_articulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo_articulo);
                this.columnnombre_articulo = new global::System.Data.DataColumn("nombre_articulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnombre_articulo);
                this.columnCodigo_ean = new global::System.Data.DataColumn("Codigo_ean", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_ean);
                this.columnLote = new global::System.Data.DataColumn("Lote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLote);
                this.columnFecha_fab = new global::System.Data.DataColumn("Fecha_fab", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_fab);
                this.columnFecha_cad = new global::System.Data.DataColumn("Fecha_cad", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_cad);
                this.columnSerieTipoDoc = new global::System.Data.DataColumn("SerieTipoDoc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerieTipoDoc);
                this.columnSerie_doc = new global::System.Data.DataColumn("Serie_doc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie_doc);
                this.columnNumero_doc = new global::System.Data.DataColumn("Numero_doc", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_doc);
                this.columnCantidad_doc = new global::System.Data.DataColumn("Cantidad_doc", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_doc);
                this.columnUnidades_medida = new global::System.Data.DataColumn("Unidades_medida", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnidades_medida);
                this.columnCajas_palet = new global::System.Data.DataColumn("Cajas_palet", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCajas_palet);
                this.columnCantidad_caja = new global::System.Data.DataColumn("Cantidad_caja", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_caja);
                this.columncodigo1 = new global::System.Data.DataColumn("codigo1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo1);
                this.columncodigo1_digitos = new global::System.Data.DataColumn("codigo1_digitos", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo1_digitos);
                this.columncodigo2 = new global::System.Data.DataColumn("codigo2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo2);
                this.columncodigo2_digitos = new global::System.Data.DataColumn("codigo2_digitos", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo2_digitos);
                this.columncodigo_gtin14 = new global::System.Data.DataColumn("codigo_gtin14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo_gtin14);
                this.columnTotal_palets_y = new global::System.Data.DataColumn("Total_palets_y", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_palets_y);
                this.columnNumero_palet_x_de_y = new global::System.Data.DataColumn("Numero_palet_x_de_y", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_palet_x_de_y);
                this.columnCodigo_cliente = new global::System.Data.DataColumn("Codigo_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_cliente);
                this.columnNombre_cliente = new global::System.Data.DataColumn("Nombre_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_cliente);
                this.columnDir_descripcion1 = new global::System.Data.DataColumn("Dir_descripcion1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_descripcion1);
                this.columnDir_descripcion2 = new global::System.Data.DataColumn("Dir_descripcion2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_descripcion2);
                this.columnDir_direccion = new global::System.Data.DataColumn("Dir_direccion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_direccion);
                this.columnDir_codigo_postal = new global::System.Data.DataColumn("Dir_codigo_postal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_codigo_postal);
                this.columnDir_municipio = new global::System.Data.DataColumn("Dir_municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_municipio);
                this.columnDir_emp_direccion = new global::System.Data.DataColumn("Dir_emp_direccion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_emp_direccion);
                this.columnDir_emp_codigo_postal = new global::System.Data.DataColumn("Dir_emp_codigo_postal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_emp_codigo_postal);
                this.columnDir_emp_municipio = new global::System.Data.DataColumn("Dir_emp_municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_emp_municipio);
                this.columnEmpresa_nombre = new global::System.Data.DataColumn("Empresa_nombre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmpresa_nombre);
                this.columnObservaciones = new global::System.Data.DataColumn("Observaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObservaciones);
                this.columnFecha_entrega = new global::System.Data.DataColumn("Fecha_entrega", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_entrega);
                this.columnHorario_entrega = new global::System.Data.DataColumn("Horario_entrega", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHorario_entrega);
                this.columnCodigo_articulo_cliente = new global::System.Data.DataColumn("Codigo_articulo_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_articulo_cliente);
                this.columnNombre_articulo_cliente = new global::System.Data.DataColumn("Nombre_articulo_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_articulo_cliente);
                this.columnHora_fab = new global::System.Data.DataColumn("Hora_fab", typeof(global::System.TimeSpan), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHora_fab);
                this.columnSin_logo = new global::System.Data.DataColumn("Sin_logo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSin_logo);
                this.columnDesc_articulo2 = new global::System.Data.DataColumn("Desc_articulo2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_articulo2);
                this.columnPeso_teorico = new global::System.Data.DataColumn("Peso_teorico", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeso_teorico);
                this.columnReferencia_cliente = new global::System.Data.DataColumn("Referencia_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferencia_cliente);
                this.columnDia_juliano = new global::System.Data.DataColumn("Dia_juliano", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDia_juliano);
                this.columnFk_empresa = new global::System.Data.DataColumn("Fk_empresa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_empresa);
                this.columnPeso_bruto = new global::System.Data.DataColumn("Peso_bruto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeso_bruto);
                this.columnPeso_neto = new global::System.Data.DataColumn("Peso_neto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeso_neto);
                this.columnDir_pais = new global::System.Data.DataColumn("Dir_pais", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_pais);
                this.columnNombre_transportista = new global::System.Data.DataColumn("Nombre_transportista", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_transportista);
                this.columnAlmacen_destino = new global::System.Data.DataColumn("Almacen_destino", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlmacen_destino);
                this.columnLogistica = new global::System.Data.DataColumn("Logistica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogistica);
                this.columnTexto_linea_1 = new global::System.Data.DataColumn("Texto_linea_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTexto_linea_1);
                this.columnLote_etiqueta = new global::System.Data.DataColumn("Lote_etiqueta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLote_etiqueta);
                this.columnMultiproducto = new global::System.Data.DataColumn("Multiproducto", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiproducto);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EtiquetasPaletsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EtiquetasPaletsRow);
            }
            
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSListados ds = new DSListados();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "EtiquetasPaletsDataTable");
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Etiquetas_safataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Etiquetas_safataDataTable() {
                this.TableName = "Etiquetas_safata";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Etiquetas_safataDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Etiquetas_safataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Etiquetas_safataRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Expediente_no_conformidadDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Expediente_no_conformidadDataTable() {
                this.TableName = "Expediente_no_conformidad";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Expediente_no_conformidadDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Expediente_no_conformidadRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Expediente_no_conformidadRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Expediente_no_conformidad_accion_correctoraDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Expediente_no_conformidad_accion_correctoraDataTable() {
                this.TableName = "Expediente_no_conformidad_accion_correctora";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Expediente_no_conformidad_accion_correctoraDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Expediente_no_conformidad_accion_correctoraRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Expediente_no_conformidad_accion_correctoraRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class FT_CustServDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public FT_CustServDataTable() {
                this.TableName = "FT_CustServ";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal FT_CustServDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FT_CustServRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FT_CustServRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class FT_DescripcionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public FT_DescripcionDataTable() {
                this.TableName = "FT_Descripcion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal FT_DescripcionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FT_DescripcionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FT_DescripcionRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class FT_articulo_canalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public FT_articulo_canalDataTable() {
                this.TableName = "FT_articulo_canal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal FT_articulo_canalDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FT_articulo_canalRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FT_articulo_canalRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class FT_articulo_custServDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public FT_articulo_custServDataTable() {
                this.TableName = "FT_articulo_custServ";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal FT_articulo_custServDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FT_articulo_custServRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FT_articulo_custServRow);
            }
            
        }
        
        public partial class FT_articulosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCodigo_FT;
            
            private global::System.Data.DataColumn columnFk_articulo;
            
            private global::System.Data.DataColumn columnFk_DO;
            
            private global::System.Data.DataColumn columnFk_articulo_envase;
            
            private global::System.Data.DataColumn columnFk_articulo_tapon;
            
            private global::System.Data.DataColumn columnFk_articulo_etiqueta;
            
            private global::System.Data.DataColumn columnFk_articulo_palet;
            
            private global::System.Data.DataColumn columnFk_articulo_capsula;
            
            private global::System.Data.DataColumn columnFk_articulo_contra;
            
            private global::System.Data.DataColumn columnFk_articulo_caja;
            
            private global::System.Data.DataColumn columnFk_articulo_malla;
            
            private global::System.Data.DataColumn columnFk_articulo_separador;
            
            private global::System.Data.DataColumn columnDescripcion_etiqueta;
            
            private global::System.Data.DataColumn columnDescripcion_contra;
            
            private global::System.Data.DataColumn columnEtiqueta_caja;
            
            private global::System.Data.DataColumn columnDescripcion_caja;
            
            private global::System.Data.DataColumn columnSello_DO;
            
            private global::System.Data.DataColumn columnFecha_collita_marca;
            
            private global::System.Data.DataColumn columnLote_marca;
            
            private global::System.Data.DataColumn columnFecha_envase_marca;
            
            private global::System.Data.DataColumn columnFecha_juliana_marca;
            
            private global::System.Data.DataColumn columnFecha_caducidad_marca;
            
            private global::System.Data.DataColumn columnFk_lote_com_on;
            
            private global::System.Data.DataColumn columnFk_fecha_collita_com_on;
            
            private global::System.Data.DataColumn columnFk_fecha_envase_com_on;
            
            private global::System.Data.DataColumn columnFk_fecha_juliana_com_on;
            
            private global::System.Data.DataColumn columnFk_fecha_caducidad_com_on;
            
            private global::System.Data.DataColumn columnCajas_piso;
            
            private global::System.Data.DataColumn columnCajas_palet;
            
            private global::System.Data.DataColumn columnPisos_palet;
            
            private global::System.Data.DataColumn columnPrevision_mensual;
            
            private global::System.Data.DataColumn columnEstacionalidad;
            
            private global::System.Data.DataColumn columnInfo_relevante_comercial;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnFecha_definitiva;
            
            private global::System.Data.DataColumn columnFecha_alta;
            
            private global::System.Data.DataColumn columnFecha_baja;
            
            private global::System.Data.DataColumn columnEdicion;
            
            private global::System.Data.DataColumn columnObservaciones_CustServ;
            
            private global::System.Data.DataColumn columnDescripcion;
            
            private global::System.Data.DataColumn columnClientes;
            
            private global::System.Data.DataColumn columnArticulo_continuidad;
            
            private global::System.Data.DataColumn columnInfo_relevante_produccion;
            
            private global::System.Data.DataColumn columnLote_com_on_desc;
            
            private global::System.Data.DataColumn columnFecha_collita_com_on_desc;
            
            private global::System.Data.DataColumn columnFecha_envase_com_on_desc;
            
            private global::System.Data.DataColumn columnFecha_juliana_com_on_desc;
            
            private global::System.Data.DataColumn columnFecha_caducidad_com_on_desc;
            
            private global::System.Data.DataColumn columnFk_FT_descripcion;
            
            private global::System.Data.DataColumn columnAltura_caja;
            
            private global::System.Data.DataColumn columnLongitud_caja;
            
            private global::System.Data.DataColumn columnAnchura_caja;
            
            private global::System.Data.DataColumn columnPeso_bruto_caja;
            
            private global::System.Data.DataColumn columnAltura_palet;
            
            private global::System.Data.DataColumn columnLongitud_palet;
            
            private global::System.Data.DataColumn columnAnchura_palet;
            
            private global::System.Data.DataColumn columnPeso_bruto_palet;
            
            private global::System.Data.DataColumn columnCantidad_por_bulto;
            
            private global::System.Data.DataColumn columnMalla;
            
            private global::System.Data.DataColumn columnSeparador;
            
            private global::System.Data.DataColumn columnObservaciones_nueva_presentacion;
            
            private global::System.Data.DataColumn columnOk_nueva_presentacion;
            
            private global::System.Data.DataColumn columnFk_GTIN13;
            
            private global::System.Data.DataColumn columnFk_GTIN14;
            
            private global::System.Data.DataColumn columnFk_cliente;
            
            private global::System.Data.DataColumn columnCapsula;
            
            private global::System.Data.DataColumn columnEtiqueta;
            
            private global::System.Data.DataColumn columnContra;
            
            private global::System.Data.DataColumn columnDias_caducidad;
            
            private global::System.Data.DataColumn columnDias_consumo_preferente;
            
            private global::System.Data.DataColumn columnFk_centro_habitual;
            
            private global::System.Data.DataColumn columnAux1;
            
            private global::System.Data.DataColumn columnAux2;
            
            private global::System.Data.DataColumn columnFk_articulo_bozal;
            
            private global::System.Data.DataColumn columnBozal;
            
            private global::System.Data.DataColumn columnconfiguracion_palet;
            
            public FT_articulosDataTable() {
                this.TableName = "FT_articulos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal FT_articulosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected FT_articulosDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn DescripcionColumn {
                get {
                    return this.columnDescripcion;
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FT_articulosRowDeleted != null)) {
                    this.FT_articulosRowDeleted(this, new FT_articulosRowChangeEvent(((FT_articulosRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FT_articulosRowDeleting != null)) {
                    this.FT_articulosRowDeleting(this, new FT_articulosRowChangeEvent(((FT_articulosRow)(e.Row)), e.Action));
                }
            }
            
        }
        
        [global::System.Serializable()]
        public partial class FT_canalesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public FT_canalesDataTable() {
                this.TableName = "FT_canales";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal FT_canalesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FT_canalesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FT_canalesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class FT_com_onsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public FT_com_onsDataTable() {
                this.TableName = "FT_com_ons";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal FT_com_onsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FT_com_onsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FT_com_onsRow);
            }
            
        }
        
        public partial class FacturasCompraDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnFecha_hora;
            
            private global::System.Data.DataColumn columnFecha_hora_real;
            
            private global::System.Data.DataColumn columnFecha_recepcion;
            
            private global::System.Data.DataColumn columnCodigo_persona;
            
            private global::System.Data.DataColumn columnDivisa;
            
            private global::System.Data.DataColumn columnForma_pago;
            
            private global::System.Data.DataColumn columnForma_envio;
            
            private global::System.Data.DataColumn columnDia_pago1;
            
            private global::System.Data.DataColumn columnDia_pago2;
            
            private global::System.Data.DataColumn columnDia_pago3;
            
            private global::System.Data.DataColumn columnCodigo_direccion_fiscal;
            
            private global::System.Data.DataColumn columnCodigo_direccion_envio;
            
            private global::System.Data.DataColumn columnCodigo_transportista;
            
            private global::System.Data.DataColumn columnRepresentante1;
            
            private global::System.Data.DataColumn columnRepresentante2;
            
            private global::System.Data.DataColumn columnDto_pp;
            
            private global::System.Data.DataColumn columnDto_esp;
            
            private global::System.Data.DataColumn columnSu_referencia;
            
            private global::System.Data.DataColumn columnNotas_internas;
            
            private global::System.Data.DataColumn columnNotas_factura;
            
            private global::System.Data.DataColumn columnBloqueo;
            
            private global::System.Data.DataColumn columnDesc_direccion;
            
            private global::System.Data.DataColumn columnVia_publica;
            
            private global::System.Data.DataColumn columnDireccion;
            
            private global::System.Data.DataColumn columnNumero_portal;
            
            private global::System.Data.DataColumn columnPiso;
            
            private global::System.Data.DataColumn columnPuerta;
            
            private global::System.Data.DataColumn columnMunicipio;
            
            private global::System.Data.DataColumn columnCodigo_postal;
            
            private global::System.Data.DataColumn columnComarca;
            
            private global::System.Data.DataColumn columnProvincia;
            
            private global::System.Data.DataColumn columnPais;
            
            private global::System.Data.DataColumn columnDesc_forma_pago;
            
            private global::System.Data.DataColumn columnDesc_divisa;
            
            private global::System.Data.DataColumn columnDesc_forma_envio;
            
            private global::System.Data.DataColumn columnMatricula;
            
            private global::System.Data.DataColumn columnNombre_cliente;
            
            private global::System.Data.DataColumn columnNombre_transportista;
            
            private global::System.Data.DataColumn columnNombre_representante1;
            
            private global::System.Data.DataColumn columnNombre_representante2;
            
            private global::System.Data.DataColumn columnViaEmpresa;
            
            private global::System.Data.DataColumn columnDescEmpresa;
            
            private global::System.Data.DataColumn columnDireccionEmpresa;
            
            private global::System.Data.DataColumn columnNumeroEmpresa;
            
            private global::System.Data.DataColumn columnPuertaEmpresa;
            
            private global::System.Data.DataColumn columnCodigoMunEmpresa;
            
            private global::System.Data.DataColumn columnMunicipioEmpresa;
            
            private global::System.Data.DataColumn columnCPEmpresa;
            
            private global::System.Data.DataColumn columnCodigoComEmpresa;
            
            private global::System.Data.DataColumn columnComarcaEmpresa;
            
            private global::System.Data.DataColumn columnCodigoProvEmpresa;
            
            private global::System.Data.DataColumn columnProvinciaEmpresa;
            
            private global::System.Data.DataColumn columnCodigoPaisEmpresa;
            
            private global::System.Data.DataColumn columnPaisEmpresa;
            
            private global::System.Data.DataColumn columnTotal_factura;
            
            private global::System.Data.DataColumn columnCantidad;
            
            private global::System.Data.DataColumn columnPrecio_medio;
            
            private global::System.Data.DataColumn columnNumero_lineas;
            
            private global::System.Data.DataColumn columnImporte_bruto;
            
            private global::System.Data.DataColumn columnImporte_dto1;
            
            private global::System.Data.DataColumn columnImporte_dto2;
            
            private global::System.Data.DataColumn columnImporte_comision1;
            
            private global::System.Data.DataColumn columnImporte_comision2;
            
            private global::System.Data.DataColumn columnImporte_base;
            
            private global::System.Data.DataColumn columnImporte_iva;
            
            private global::System.Data.DataColumn columnImporte_recargo;
            
            private global::System.Data.DataColumn columnImporte_irpf;
            
            private global::System.Data.DataColumn columnFk_centro;
            
            private global::System.Data.DataColumn columnDesc_centro;
            
            private global::System.Data.DataColumn columnDecimales_importes;
            
            private global::System.Data.DataColumn columnDecimales_total_doc;
            
            private global::System.Data.DataColumn columnTipo_factura;
            
            private global::System.Data.DataColumn columnSerie_fac_proveedor;
            
            private global::System.Data.DataColumn columnNumero_fac_proveedor;
            
            private global::System.Data.DataColumn columnEstado;
            
            public FacturasCompraDataTable() {
                this.TableName = "FacturasCompra";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal FacturasCompraDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected FacturasCompraDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn SerieColumn {
                get {
                    return this.columnSerie;
                }
            }
            
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            public global::System.Data.DataColumn Fecha_horaColumn {
                get {
                    return this.columnFecha_hora;
                }
            }
            
            public event FacturasCompraRowChangeEventHandler FacturasCompraRowChanging;
            
            public event FacturasCompraRowChangeEventHandler FacturasCompraRowChanged;
            
            public event FacturasCompraRowChangeEventHandler FacturasCompraRowDeleting;
            
            public event FacturasCompraRowChangeEventHandler FacturasCompraRowDeleted;
            
            public void AddFacturasCompraRow(FacturasCompraRow row) {
                this.Rows.Add(row);
            }
            
        }
        
        public partial class FacturasCompraLineasRepartosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnLinea;
            
            private global::System.Data.DataColumn columnFk_articulo;
            
            private global::System.Data.DataColumn columnArticulo_descripcion;
            
            private global::System.Data.DataColumn columnNo_inventariable;
            
            private global::System.Data.DataColumn columnFk_articulo_kit;
            
            private global::System.Data.DataColumn columnLinea_kit;
            
            private global::System.Data.DataColumn columnPrecio_coste_articulo;
            
            private global::System.Data.DataColumn columnPrecio_bruto;
            
            private global::System.Data.DataColumn columnPrecio_neto;
            
            private global::System.Data.DataColumn columnBultos;
            
            private global::System.Data.DataColumn columnCantidad;
            
            private global::System.Data.DataColumn columnImporte_bruto;
            
            private global::System.Data.DataColumn columnImp_dto_pp;
            
            private global::System.Data.DataColumn columnImp_dto_esp;
            
            private global::System.Data.DataColumn columnTipo_calculo_dto1;
            
            private global::System.Data.DataColumn columnValor_dto1;
            
            private global::System.Data.DataColumn columnImporte_dto1;
            
            private global::System.Data.DataColumn columnTipo_calculo_dto2;
            
            private global::System.Data.DataColumn columnAplicacion_dto2;
            
            private global::System.Data.DataColumn columnValor_dto2;
            
            private global::System.Data.DataColumn columnImporte_dto2;
            
            private global::System.Data.DataColumn columnTipo_calculo_comisiones;
            
            private global::System.Data.DataColumn columnValor_comision1;
            
            private global::System.Data.DataColumn columnImporte_comision1;
            
            private global::System.Data.DataColumn columnValor_comision2;
            
            private global::System.Data.DataColumn columnImporte_comision2;
            
            private global::System.Data.DataColumn columnImporte_base;
            
            private global::System.Data.DataColumn columnValor_iva;
            
            private global::System.Data.DataColumn columnImporte_iva;
            
            private global::System.Data.DataColumn columnValor_recargo;
            
            private global::System.Data.DataColumn columnImporte_recargo;
            
            private global::System.Data.DataColumn columnValor_irpf;
            
            private global::System.Data.DataColumn columnImporte_irpf;
            
            private global::System.Data.DataColumn columnImporte_otros_impuestos;
            
            private global::System.Data.DataColumn columnImporte_total_linea;
            
            private global::System.Data.DataColumn columnCentro_analitico1;
            
            private global::System.Data.DataColumn columnCentro_analitico2;
            
            private global::System.Data.DataColumn columnCodigo_iva;
            
            private global::System.Data.DataColumn columnAplicacion_irpf;
            
            private global::System.Data.DataColumn columnTipo_doc_asociado;
            
            private global::System.Data.DataColumn columnSerie_doc_asociado;
            
            private global::System.Data.DataColumn columnNumero_doc_asociado;
            
            private global::System.Data.DataColumn columnId_doc_asociado;
            
            private global::System.Data.DataColumn columnCantidad_anulada;
            
            private global::System.Data.DataColumn columnAnular_restante;
            
            private global::System.Data.DataColumn columnObservaciones;
            
            private global::System.Data.DataColumn columnOrden;
            
            private global::System.Data.DataColumn columnFk_do;
            
            private global::System.Data.DataColumn columnNum_eti_desde;
            
            private global::System.Data.DataColumn columnNum_eti_hasta;
            
            private global::System.Data.DataColumn columnFk_cuenta_contable;
            
            private global::System.Data.DataColumn columnPromocion;
            
            private global::System.Data.DataColumn columnPVP;
            
            private global::System.Data.DataColumn columnImporte_impuestos_incluidos;
            
            private global::System.Data.DataColumn columnImporte_neto;
            
            private global::System.Data.DataColumn columnTarifa_iva_incluido;
            
            private global::System.Data.DataColumn columnaux_codigo;
            
            private global::System.Data.DataColumn columnFk_codigo_reparto;
            
            private global::System.Data.DataColumn columnImporteReparto;
            
            private global::System.Data.DataColumn columnDesc_reparto;
            
            private global::System.Data.DataColumn columnFk_tipo_reparto;
            
            private global::System.Data.DataColumn columnDesc_tipo_reparto;
            
            public FacturasCompraLineasRepartosDataTable() {
                this.TableName = "FacturasCompraLineasRepartos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal FacturasCompraLineasRepartosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected FacturasCompraLineasRepartosDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn SerieColumn {
                get {
                    return this.columnSerie;
                }
            }
            
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            public event FacturasCompraLineasRepartosRowChangeEventHandler FacturasCompraLineasRepartosRowChanging;
            
            public event FacturasCompraLineasRepartosRowChangeEventHandler FacturasCompraLineasRepartosRowChanged;
            
            public event FacturasCompraLineasRepartosRowChangeEventHandler FacturasCompraLineasRepartosRowDeleting;
            
            public event FacturasCompraLineasRepartosRowChangeEventHandler FacturasCompraLineasRepartosRowDeleted;
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                FacturasCompraLineasRepartosDataTable cln = ((FacturasCompraLineasRepartosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
        }
        
        public partial class FacturasVentaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                FacturasVentaDataTable cln = ((FacturasVentaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new FacturasVentaDataTable();
            }
            
            internal void InitVars() {
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnFecha_hora = base.Columns["Fecha_hora"];
                this.columnFecha_hora_real = base.Columns["Fecha_hora_real"];
                this.columnCodigo_cliente = base.Columns["Codigo_cliente"];
                this.columnDivisa = base.Columns["Divisa"];
                this.columnForma_pago = base.Columns["Forma_pago"];
                this.columnForma_envio = base.Columns["Forma_envio"];
                this.columnDia_pago1 = base.Columns["Dia_pago1"];
                this.columnDia_pago2 = base.Columns["Dia_pago2"];
                this.columnDia_pago3 = base.Columns["Dia_pago3"];
                this.columnCodigo_direccion_fiscal = base.Columns["Codigo_direccion_fiscal"];
                this.columnCodigo_direccion_envio = base.Columns["Codigo_direccion_envio"];
                this.columnCodigo_transportista = base.Columns["Codigo_transportista"];
                this.columnRepresentante1 = base.Columns["Representante1"];
                this.columnRepresentante2 = base.Columns["Representante2"];
                this.columnDto_pp = base.Columns["Dto_pp"];
                this.columnDto_esp = base.Columns["Dto_esp"];
                this.columnUltima_fecha_impresion = base.Columns["Ultima_fecha_impresion"];
                this.columnSu_referencia = base.Columns["Su_referencia"];
                this.columnNotas_internas = base.Columns["Notas_internas"];
                this.columnNotas_factura = base.Columns["Notas_factura"];
                this.columnBloqueo = base.Columns["Bloqueo"];
                this.columnDir_fiscal_desc = base.Columns["Dir_fiscal_desc"];
                this.columnDir_fiscal_via = base.Columns["Dir_fiscal_via"];
                this.columnDir_fiscal_direccion = base.Columns["Dir_fiscal_direccion"];
                this.columnDir_fiscal_numero = base.Columns["Dir_fiscal_numero"];
                this.columnDir_fiscal_piso = base.Columns["Dir_fiscal_piso"];
                this.columnDir_fiscal_puerta = base.Columns["Dir_fiscal_puerta"];
                this.columnDir_fiscal_municipio = base.Columns["Dir_fiscal_municipio"];
                this.columnDir_fiscal_cp = base.Columns["Dir_fiscal_cp"];
                this.columnDir_fiscal_comarca = base.Columns["Dir_fiscal_comarca"];
                this.columnDir_fiscal_provincia = base.Columns["Dir_fiscal_provincia"];
                this.columnDir_fiscal_pais = base.Columns["Dir_fiscal_pais"];
                this.columnDesc_forma_pago = base.Columns["Desc_forma_pago"];
                this.columnCantidad = base.Columns["Cantidad"];
                this.columnPrecio_medio = base.Columns["Precio_medio"];
                this.columnNumero_lineas = base.Columns["Numero_lineas"];
                this.columnImporte_bruto = base.Columns["Importe_bruto"];
                this.columnImporte_dto1 = base.Columns["Importe_dto1"];
                this.columnImporte_dto2 = base.Columns["Importe_dto2"];
                this.columnImporte_comision1 = base.Columns["Importe_comision1"];
                this.columnImporte_comision2 = base.Columns["Importe_comision2"];
                this.columnImporte_base = base.Columns["Importe_base"];
                this.columnImporte_iva = base.Columns["Importe_iva"];
                this.columnImporte_recargo = base.Columns["Importe_recargo"];
                this.columnImporte_irpf = base.Columns["Importe_irpf"];
                this.columnDesc_divisa = base.Columns["Desc_divisa"];
                this.columnDesc_forma_envio = base.Columns["Desc_forma_envio"];
                this.columnMatricula = base.Columns["Matricula"];
                this.columnNombre_cliente = base.Columns["Nombre_cliente"];
                this.columnNombre_transportista = base.Columns["Nombre_transportista"];
                this.columnNombre_representante1 = base.Columns["Nombre_representante1"];
                this.columnNombre_representante2 = base.Columns["Nombre_representante2"];
                this.columnViaEmpresa = base.Columns["ViaEmpresa"];
                this.columnDescEmpresa = base.Columns["DescEmpresa"];
                this.columnDireccionEmpresa = base.Columns["DireccionEmpresa"];
                this.columnNumeroEmpresa = base.Columns["NumeroEmpresa"];
                this.columnPuertaEmpresa = base.Columns["PuertaEmpresa"];
                this.columnCodigoMunEmpresa = base.Columns["CodigoMunEmpresa"];
                this.columnMunicipioEmpresa = base.Columns["MunicipioEmpresa"];
                this.columnCPEmpresa = base.Columns["CPEmpresa"];
                this.columnCodigoComEmpresa = base.Columns["CodigoComEmpresa"];
                this.columnComarcaEmpresa = base.Columns["ComarcaEmpresa"];
                this.columnCodigoProvEmpresa = base.Columns["CodigoProvEmpresa"];
                this.columnProvinciaEmpresa = base.Columns["ProvinciaEmpresa"];
                this.columnCodigoPaisEmpresa = base.Columns["CodigoPaisEmpresa"];
                this.columnPaisEmpresa = base.Columns["PaisEmpresa"];
                this.columnTotal_factura = base.Columns["Total_factura"];
                this.columnIdentificacion_cliente = base.Columns["Identificacion_cliente"];
                this.columnTotal_cobrar_pagar = base.Columns["Total_cobrar_pagar"];
                this.columnDir_envio_desc = base.Columns["Dir_envio_desc"];
                this.columnDir_envio_via = base.Columns["Dir_envio_via"];
                this.columnDireccion_envio = base.Columns["Direccion_envio"];
                this.columnDir_envio_numero = base.Columns["Dir_envio_numero"];
                this.columnDir_envio_piso = base.Columns["Dir_envio_piso"];
                this.columnDir_envio_puerta = base.Columns["Dir_envio_puerta"];
                this.columnDir_envio_cp = base.Columns["Dir_envio_cp"];
                this.columnDir_envio_municipio = base.Columns["Dir_envio_municipio"];
                this.columnDir_envio_comarca = base.Columns["Dir_envio_comarca"];
                this.columnDir_envio_provincia = base.Columns["Dir_envio_provincia"];
                this.columnDir_envio_pais = base.Columns["Dir_envio_pais"];
                this.columnNuestro_cod_cliente = base.Columns["Nuestro_cod_cliente"];
                this.columnTags_cliente = base.Columns["Tags_cliente"];
                this.columnFecha_integracion = base.Columns["Fecha_integracion"];
            }
            
            private void InitClass() {
                this.columnSerie = new global::System.Data.DataColumn("Serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie);
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnFecha_hora = new global::System.Data.DataColumn("Fecha_hora", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_hora);
                this.columnFecha_hora_real = new global::System.Data.DataColumn("Fecha_hora_real", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_hora_real);
                this.columnCodigo_cliente = new global::System.Data.DataColumn("Codigo_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_cliente);
                this.columnDivisa = new global::System.Data.DataColumn("Divisa", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisa);
                this.columnForma_pago = new global::System.Data.DataColumn("Forma_pago", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForma_pago);
                this.columnForma_envio = new global::System.Data.DataColumn("Forma_envio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForma_envio);
                this.columnDia_pago1 = new global::System.Data.DataColumn("Dia_pago1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDia_pago1);
                this.columnDia_pago2 = new global::System.Data.DataColumn("Dia_pago2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDia_pago2);
                this.columnDia_pago3 = new global::System.Data.DataColumn("Dia_pago3", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDia_pago3);
                this.columnCodigo_direccion_fiscal = new global::System.Data.DataColumn("Codigo_direccion_fiscal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_direccion_fiscal);
                this.columnCodigo_direccion_envio = new global::System.Data.DataColumn("Codigo_direccion_envio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_direccion_envio);
                this.columnCodigo_transportista = new global::System.Data.DataColumn("Codigo_transportista", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_transportista);
                this.columnRepresentante1 = new global::System.Data.DataColumn("Representante1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante1);
                this.columnRepresentante2 = new global::System.Data.DataColumn("Representante2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante2);
                this.columnDto_pp = new global::System.Data.DataColumn("Dto_pp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDto_pp);
                this.columnDto_esp = new global::System.Data.DataColumn("Dto_esp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDto_esp);
                this.columnUltima_fecha_impresion = new global::System.Data.DataColumn("Ultima_fecha_impresion", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUltima_fecha_impresion);
                this.columnSu_referencia = new global::System.Data.DataColumn("Su_referencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSu_referencia);
                this.columnNotas_internas = new global::System.Data.DataColumn("Notas_internas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotas_internas);
                this.columnNotas_factura = new global::System.Data.DataColumn("Notas_factura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotas_factura);
                this.columnBloqueo = new global::System.Data.DataColumn("Bloqueo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBloqueo);
                this.columnDir_fiscal_desc = new global::System.Data.DataColumn("Dir_fiscal_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_desc);
                this.columnDir_fiscal_via = new global::System.Data.DataColumn("Dir_fiscal_via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_via);
                this.columnDir_fiscal_direccion = new global::System.Data.DataColumn("Dir_fiscal_direccion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_direccion);
                this.columnDir_fiscal_numero = new global::System.Data.DataColumn("Dir_fiscal_numero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_numero);
                this.columnDir_fiscal_piso = new global::System.Data.DataColumn("Dir_fiscal_piso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_piso);
                this.columnDir_fiscal_puerta = new global::System.Data.DataColumn("Dir_fiscal_puerta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_puerta);
                this.columnDir_fiscal_municipio = new global::System.Data.DataColumn("Dir_fiscal_municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_municipio);
                this.columnDir_fiscal_cp = new global::System.Data.DataColumn("Dir_fiscal_cp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_cp);
                this.columnDir_fiscal_comarca = new global::System.Data.DataColumn("Dir_fiscal_comarca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_comarca);
                this.columnDir_fiscal_provincia = new global::System.Data.DataColumn("Dir_fiscal_provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_provincia);
                this.columnDir_fiscal_pais = new global::System.Data.DataColumn("Dir_fiscal_pais", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_pais);
                this.columnDesc_forma_pago = new global::System.Data.DataColumn("Desc_forma_pago", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_forma_pago);
                this.columnCantidad = new global::System.Data.DataColumn("Cantidad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad);
                this.columnPrecio_medio = new global::System.Data.DataColumn("Precio_medio", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecio_medio);
                this.columnNumero_lineas = new global::System.Data.DataColumn("Numero_lineas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_lineas);
                this.columnImporte_bruto = new global::System.Data.DataColumn("Importe_bruto", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_bruto);
                this.columnImporte_dto1 = new global::System.Data.DataColumn("Importe_dto1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_dto1);
                this.columnImporte_dto2 = new global::System.Data.DataColumn("Importe_dto2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_dto2);
                this.columnImporte_comision1 = new global::System.Data.DataColumn("Importe_comision1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision1);
                this.columnImporte_comision2 = new global::System.Data.DataColumn("Importe_comision2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision2);
                this.columnImporte_base = new global::System.Data.DataColumn("Importe_base", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_base);
                this.columnImporte_iva = new global::System.Data.DataColumn("Importe_iva", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_iva);
                this.columnImporte_recargo = new global::System.Data.DataColumn("Importe_recargo", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_recargo);
                this.columnImporte_irpf = new global::System.Data.DataColumn("Importe_irpf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_irpf);
                this.columnDesc_divisa = new global::System.Data.DataColumn("Desc_divisa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_divisa);
                this.columnDesc_forma_envio = new global::System.Data.DataColumn("Desc_forma_envio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_forma_envio);
                this.columnMatricula = new global::System.Data.DataColumn("Matricula", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatricula);
                this.columnNombre_cliente = new global::System.Data.DataColumn("Nombre_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_cliente);
                this.columnNombre_transportista = new global::System.Data.DataColumn("Nombre_transportista", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_transportista);
                this.columnNombre_representante1 = new global::System.Data.DataColumn("Nombre_representante1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_representante1);
                this.columnNombre_representante2 = new global::System.Data.DataColumn("Nombre_representante2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_representante2);
                this.columnViaEmpresa = new global::System.Data.DataColumn("ViaEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnViaEmpresa);
                this.columnDescEmpresa = new global::System.Data.DataColumn("DescEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescEmpresa);
                this.columnDireccionEmpresa = new global::System.Data.DataColumn("DireccionEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDireccionEmpresa);
                this.columnNumeroEmpresa = new global::System.Data.DataColumn("NumeroEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroEmpresa);
                this.columnPuertaEmpresa = new global::System.Data.DataColumn("PuertaEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPuertaEmpresa);
                this.columnCodigoMunEmpresa = new global::System.Data.DataColumn("CodigoMunEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigoMunEmpresa);
                this.columnMunicipioEmpresa = new global::System.Data.DataColumn("MunicipioEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMunicipioEmpresa);
                this.columnCPEmpresa = new global::System.Data.DataColumn("CPEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPEmpresa);
                this.columnCodigoComEmpresa = new global::System.Data.DataColumn("CodigoComEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigoComEmpresa);
                this.columnComarcaEmpresa = new global::System.Data.DataColumn("ComarcaEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComarcaEmpresa);
                this.columnCodigoProvEmpresa = new global::System.Data.DataColumn("CodigoProvEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigoProvEmpresa);
                this.columnProvinciaEmpresa = new global::System.Data.DataColumn("ProvinciaEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinciaEmpresa);
                this.columnCodigoPaisEmpresa = new global::System.Data.DataColumn("CodigoPaisEmpresa", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigoPaisEmpresa);
                this.columnPaisEmpresa = new global::System.Data.DataColumn("PaisEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaisEmpresa);
                this.columnTotal_factura = new global::System.Data.DataColumn("Total_factura", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_factura);
                this.columnIdentificacion_cliente = new global::System.Data.DataColumn("Identificacion_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdentificacion_cliente);
                this.columnTotal_cobrar_pagar = new global::System.Data.DataColumn("Total_cobrar_pagar", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_cobrar_pagar);
                this.columnDir_envio_desc = new global::System.Data.DataColumn("Dir_envio_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_desc);
                this.columnDir_envio_via = new global::System.Data.DataColumn("Dir_envio_via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_via);
                this.columnDireccion_envio = new global::System.Data.DataColumn("Direccion_envio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDireccion_envio);
                this.columnDir_envio_numero = new global::System.Data.DataColumn("Dir_envio_numero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_numero);
                this.columnDir_envio_piso = new global::System.Data.DataColumn("Dir_envio_piso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_piso);
                this.columnDir_envio_puerta = new global::System.Data.DataColumn("Dir_envio_puerta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_puerta);
                this.columnDir_envio_cp = new global::System.Data.DataColumn("Dir_envio_cp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_cp);
                this.columnDir_envio_municipio = new global::System.Data.DataColumn("Dir_envio_municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_municipio);
                this.columnDir_envio_comarca = new global::System.Data.DataColumn("Dir_envio_comarca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_comarca);
                this.columnDir_envio_provincia = new global::System.Data.DataColumn("Dir_envio_provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_provincia);
                this.columnDir_envio_pais = new global::System.Data.DataColumn("Dir_envio_pais", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_pais);
                this.columnNuestro_cod_cliente = new global::System.Data.DataColumn("Nuestro_cod_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNuestro_cod_cliente);
                this.columnTags_cliente = new global::System.Data.DataColumn("Tags_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTags_cliente);
                this.columnFecha_integracion = new global::System.Data.DataColumn("Fecha_integracion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_integracion);
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FacturasVentaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FacturasVentaRow);
            }
            
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSListados ds = new DSListados();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "FacturasVentaDataTable");
            }
            
        }
        
        [global::System.Serializable()]
        public partial class FacturasVentaLineasRepartosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public FacturasVentaLineasRepartosDataTable() {
                this.TableName = "FacturasVentaLineasRepartos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal FacturasVentaLineasRepartosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FacturasVentaLineasRepartosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FacturasVentaLineasRepartosRow);
            }
            
        }
        
        public partial class Facturas_simpl_lineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnLinea;
            
            private global::System.Data.DataColumn columnFk_articulo;
            
            private global::System.Data.DataColumn columnArticulo_descripcion;
            
            private global::System.Data.DataColumn columnNo_inventariable;
            
            private global::System.Data.DataColumn columnFk_Articulo_kit;
            
            private global::System.Data.DataColumn columnLinea_kit;
            
            private global::System.Data.DataColumn columnPrecio_coste_articulo;
            
            private global::System.Data.DataColumn columnPrecio_bruto;
            
            private global::System.Data.DataColumn columnPrecio_neto;
            
            private global::System.Data.DataColumn columnBultos;
            
            private global::System.Data.DataColumn columnCantidad;
            
            private global::System.Data.DataColumn columnImporte_bruto;
            
            private global::System.Data.DataColumn columnImp_dto_pp;
            
            private global::System.Data.DataColumn columnImp_dto_esp;
            
            private global::System.Data.DataColumn columnTipo_calculo_dto1;
            
            private global::System.Data.DataColumn columnValor_dto1;
            
            private global::System.Data.DataColumn columnImporte_dto1;
            
            private global::System.Data.DataColumn columnTipo_calculo_dto2;
            
            private global::System.Data.DataColumn columnAplicacion_dto2;
            
            private global::System.Data.DataColumn columnValor_dto2;
            
            private global::System.Data.DataColumn columnImporte_dto2;
            
            private global::System.Data.DataColumn columnTipo_calculo_comisiones;
            
            private global::System.Data.DataColumn columnValor_comision1;
            
            private global::System.Data.DataColumn columnImporte_comision1;
            
            private global::System.Data.DataColumn columnValor_comision2;
            
            private global::System.Data.DataColumn columnImporte_comision2;
            
            private global::System.Data.DataColumn columnImporte_base;
            
            private global::System.Data.DataColumn columnValor_iva;
            
            private global::System.Data.DataColumn columnImporte_iva;
            
            private global::System.Data.DataColumn columnValor_recargo;
            
            private global::System.Data.DataColumn columnImporte_recargo;
            
            private global::System.Data.DataColumn columnValor_irpf;
            
            private global::System.Data.DataColumn columnImporte_irpf;
            
            private global::System.Data.DataColumn columnImporte_otros_impuestos;
            
            private global::System.Data.DataColumn columnImporte_total_linea;
            
            private global::System.Data.DataColumn columnFk_centro_analitico1;
            
            private global::System.Data.DataColumn columnFk_centro_analitico2;
            
            private global::System.Data.DataColumn columnFk_codigo_iva;
            
            private global::System.Data.DataColumn columnAplicacion_irpf;
            
            private global::System.Data.DataColumn columnTipo_doc_asociado;
            
            private global::System.Data.DataColumn columnSerie_doc_asociado;
            
            private global::System.Data.DataColumn columnNumero_doc_asociado;
            
            private global::System.Data.DataColumn columnId_doc_asociado;
            
            private global::System.Data.DataColumn columnCantidad_anulada;
            
            private global::System.Data.DataColumn columnAnular_restante;
            
            private global::System.Data.DataColumn columnObservaciones;
            
            private global::System.Data.DataColumn columnFk_cuenta_contable;
            
            private global::System.Data.DataColumn columnOrden;
            
            private global::System.Data.DataColumn columnFk_almacen;
            
            private global::System.Data.DataColumn columnLote;
            
            private global::System.Data.DataColumn columnLote_etiqueta;
            
            private global::System.Data.DataColumn columnPrecio_coste_lote;
            
            private global::System.Data.DataColumn columnPmp;
            
            private global::System.Data.DataColumn columnPVP;
            
            private global::System.Data.DataColumn columnValor_dto_esp;
            
            private global::System.Data.DataColumn columnTarifa_iva_incluido;
            
            private global::System.Data.DataColumn columnImporte_impuestos_incluidos;
            
            private global::System.Data.DataColumn columnPmp_lote;
            
            private global::System.Data.DataColumn columnImporte_neto;
            
            public Facturas_simpl_lineasDataTable() {
                this.TableName = "Facturas_simpl_lineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Facturas_simpl_lineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected Facturas_simpl_lineasDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn SerieColumn {
                get {
                    return this.columnSerie;
                }
            }
            
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            public event Facturas_simpl_lineasRowChangeEventHandler Facturas_simpl_lineasRowChanging;
            
            public event Facturas_simpl_lineasRowChangeEventHandler Facturas_simpl_lineasRowChanged;
            
            public event Facturas_simpl_lineasRowChangeEventHandler Facturas_simpl_lineasRowDeleting;
            
            public event Facturas_simpl_lineasRowChangeEventHandler Facturas_simpl_lineasRowDeleted;
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                Facturas_simpl_lineasDataTable cln = ((Facturas_simpl_lineasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new Facturas_simpl_lineasDataTable();
            }
            
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnLinea = base.Columns["Linea"];
                this.columnFk_articulo = base.Columns["Fk_articulo"];
                this.columnArticulo_descripcion = base.Columns["Articulo_descripcion"];
                this.columnNo_inventariable = base.Columns["No_inventariable"];
                this.columnFk_Articulo_kit = base.Columns["Fk_Articulo_kit"];
                this.columnLinea_kit = base.Columns["Linea_kit"];
                this.columnPrecio_coste_articulo = base.Columns["Precio_coste_articulo"];
                this.columnPrecio_bruto = base.Columns["Precio_bruto"];
                this.columnPrecio_neto = base.Columns["Precio_neto"];
                this.columnBultos = base.Columns["Bultos"];
                this.columnCantidad = base.Columns["Cantidad"];
                this.columnImporte_bruto = base.Columns["Importe_bruto"];
                this.columnImp_dto_pp = base.Columns["Imp_dto_pp"];
                this.columnImp_dto_esp = base.Columns["Imp_dto_esp"];
                this.columnTipo_calculo_dto1 = base.Columns["Tipo_calculo_dto1"];
                this.columnValor_dto1 = base.Columns["Valor_dto1"];
                this.columnImporte_dto1 = base.Columns["Importe_dto1"];
                this.columnTipo_calculo_dto2 = base.Columns["Tipo_calculo_dto2"];
                this.columnAplicacion_dto2 = base.Columns["Aplicacion_dto2"];
                this.columnValor_dto2 = base.Columns["Valor_dto2"];
                this.columnImporte_dto2 = base.Columns["Importe_dto2"];
                this.columnTipo_calculo_comisiones = base.Columns["Tipo_calculo_comisiones"];
                this.columnValor_comision1 = base.Columns["Valor_comision1"];
                this.columnImporte_comision1 = base.Columns["Importe_comision1"];
                this.columnValor_comision2 = base.Columns["Valor_comision2"];
                this.columnImporte_comision2 = base.Columns["Importe_comision2"];
                this.columnImporte_base = base.Columns["Importe_base"];
                this.columnValor_iva = base.Columns["Valor_iva"];
                this.columnImporte_iva = base.Columns["Importe_iva"];
                this.columnValor_recargo = base.Columns["Valor_recargo"];
                this.columnImporte_recargo = base.Columns["Importe_recargo"];
                this.columnValor_irpf = base.Columns["Valor_irpf"];
                this.columnImporte_irpf = base.Columns["Importe_irpf"];
                this.columnImporte_otros_impuestos = base.Columns["Importe_otros_impuestos"];
                this.columnImporte_total_linea = base.Columns["Importe_total_linea"];
                this.columnFk_centro_analitico1 = base.Columns["Fk_centro_analitico1"];
                this.columnFk_centro_analitico2 = base.Columns["Fk_centro_analitico2"];
                this.columnFk_codigo_iva = base.Columns["Fk_codigo_iva"];
                this.columnAplicacion_irpf = base.Columns["Aplicacion_irpf"];
                this.columnTipo_doc_asociado = base.Columns["Tipo_doc_asociado"];
                this.columnSerie_doc_asociado = base.Columns["Serie_doc_asociado"];
                this.columnNumero_doc_asociado = base.Columns["Numero_doc_asociado"];
                this.columnId_doc_asociado = base.Columns["Id_doc_asociado"];
                this.columnCantidad_anulada = base.Columns["Cantidad_anulada"];
                this.columnAnular_restante = base.Columns["Anular_restante"];
                this.columnObservaciones = base.Columns["Observaciones"];
                this.columnFk_cuenta_contable = base.Columns["Fk_cuenta_contable"];
                this.columnOrden = base.Columns["Orden"];
                this.columnFk_almacen = base.Columns["Fk_almacen"];
                this.columnLote = base.Columns["Lote"];
                this.columnLote_etiqueta = base.Columns["Lote_etiqueta"];
                this.columnPrecio_coste_lote = base.Columns["Precio_coste_lote"];
                this.columnPmp = base.Columns["Pmp"];
                this.columnPVP = base.Columns["PVP"];
                this.columnValor_dto_esp = base.Columns["Valor_dto_esp"];
                this.columnTarifa_iva_incluido = base.Columns["Tarifa_iva_incluido"];
                this.columnImporte_impuestos_incluidos = base.Columns["Importe_impuestos_incluidos"];
                this.columnPmp_lote = base.Columns["Pmp_lote"];
                this.columnImporte_neto = base.Columns["Importe_neto"];
            }
            
        }
        
        public partial class Facturas_ventaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            protected Facturas_ventaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn SerieColumn {
                get {
                    return this.columnSerie;
                }
            }
            
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            public global::System.Data.DataColumn Fecha_horaColumn {
                get {
                    return this.columnFecha_hora;
                }
            }
            
            public global::System.Data.DataColumn Usuario_creacionColumn {
                get {
                    return this.columnUsuario_creacion;
                }
            }
            
            public global::System.Data.DataColumn Usuario_modificacionColumn {
                get {
                    return this.columnUsuario_modificacion;
                }
            }
            
            public global::System.Data.DataColumn Fecha_creacionColumn {
                get {
                    return this.columnFecha_creacion;
                }
            }
            
            public global::System.Data.DataColumn Fecha_modificacionColumn {
                get {
                    return this.columnFecha_modificacion;
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                Facturas_ventaDataTable cln = ((Facturas_ventaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new Facturas_ventaDataTable();
            }
            
            internal void InitVars() {
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnFecha_hora = base.Columns["Fecha_hora"];
                this.columnFecha_hora_real = base.Columns["Fecha_hora_real"];
                this.columnCodigo_cliente = base.Columns["Codigo_cliente"];
                this.columnDivisa = base.Columns["Divisa"];
                this.columnForma_pago = base.Columns["Forma_pago"];
                this.columnForma_envio = base.Columns["Forma_envio"];
                this.columnDia_pago1 = base.Columns["Dia_pago1"];
                this.columnDia_pago2 = base.Columns["Dia_pago2"];
                this.columnDia_pago3 = base.Columns["Dia_pago3"];
                this.columnCodigo_transportista = base.Columns["Codigo_transportista"];
                this.columnMatricula = base.Columns["Matricula"];
                this.columnRepresentante1 = base.Columns["Representante1"];
                this.columnRepresentante2 = base.Columns["Representante2"];
                this.columnDto_pp = base.Columns["Dto_pp"];
                this.columnDto_esp = base.Columns["Dto_esp"];
                this.columnSu_referencia = base.Columns["Su_referencia"];
                this.columnNotas_internas = base.Columns["Notas_internas"];
                this.columnNotas_factura = base.Columns["Notas_factura"];
                this.columnBloqueo = base.Columns["Bloqueo"];
                this.columnPorte = base.Columns["Porte"];
                this.columnIvas_modificados = base.Columns["Ivas_modificados"];
                this.columnImpuestos_modificados = base.Columns["Impuestos_modificados"];
                this.columnTotal_factura = base.Columns["Total_factura"];
                this.columnTotal_cobrar_pagar = base.Columns["Total_cobrar_pagar"];
                this.columnCodigo_direccion_fiscal = base.Columns["Codigo_direccion_fiscal"];
                this.columnCodigo_direccion_envio = base.Columns["Codigo_direccion_envio"];
                this.columnUltima_fecha_impresion = base.Columns["Ultima_fecha_impresion"];
                this.columnFk_centro = base.Columns["Fk_centro"];
                this.columnDev_serie = base.Columns["Dev_serie"];
                this.columnDev_numero = base.Columns["Dev_numero"];
                this.columnDev_descripcion = base.Columns["Dev_descripcion"];
                this.columnFk_mot_devolucion = base.Columns["Fk_mot_devolucion"];
                this.columnFecha_integracion = base.Columns["Fecha_integracion"];
                this.columnFk_c_contable_integrada = base.Columns["Fk_c_contable_integrada"];
                this.columnContador = base.Columns["Contador"];
                this.columnDev_fecha = base.Columns["Dev_fecha"];
                this.columnFk_cuenta_banco_empresa = base.Columns["Fk_cuenta_banco_empresa"];
                this.columnFecha_cierre_inv = base.Columns["Fecha_cierre_inv"];
                this.columnId = base.Columns["Id"];
                this.columnCae = base.Columns["Cae"];
                this.columnUsuario_creacion = base.Columns["Usuario_creacion"];
                this.columnUsuario_modificacion = base.Columns["Usuario_modificacion"];
                this.columnFecha_creacion = base.Columns["Fecha_creacion"];
                this.columnFk_incoterm = base.Columns["Fk_incoterm"];
                this.columnPeso_bruto = base.Columns["Peso_bruto"];
                this.columnPeso_neto = base.Columns["Peso_neto"];
                this.columnCae_destinatario = base.Columns["Cae_destinatario"];
                this.columnFk_destinatario = base.Columns["Fk_destinatario"];
                this.columnFk_direccion_destinatario = base.Columns["Fk_direccion_destinatario"];
                this.columnTarifa = base.Columns["Tarifa"];
                this.columnImporte_entrega_cuenta = base.Columns["Importe_entrega_cuenta"];
                this.columnSerie_factura_final = base.Columns["Serie_factura_final"];
                this.columnNumero_factura_final = base.Columns["Numero_factura_final"];
                this.columnFactura_cobro_anticipado = base.Columns["Factura_cobro_anticipado"];
                this.columnTarifa_iva_incluido = base.Columns["Tarifa_iva_incluido"];
                this.columnFecha_consolidacion_inventario = base.Columns["Fecha_consolidacion_inventario"];
                this.columnHorario_entrega = base.Columns["Horario_entrega"];
                this.columnFecha_recogida = base.Columns["Fecha_recogida"];
                this.columnFecha_limite_entrega = base.Columns["Fecha_limite_entrega"];
                this.columnFecha_entrega_concreta = base.Columns["Fecha_entrega_concreta"];
                this.columnDias_entrega = base.Columns["Dias_entrega"];
                this.columnRef_alternativa = base.Columns["Ref_alternativa"];
                this.columnFk_empresa = base.Columns["Fk_empresa"];
                this.columnDesc_incoterm_extension = base.Columns["Desc_incoterm_extension"];
                this.columnContenedores = base.Columns["Contenedores"];
                this.columnPrecintos = base.Columns["Precintos"];
                this.columnTotal_pales = base.Columns["Total_pales"];
                this.columnTotal_bultos = base.Columns["Total_bultos"];
                this.columnTotal_cantidad = base.Columns["Total_cantidad"];
                this.columnnum_carnet_aplicador = base.Columns["num_carnet_aplicador"];
                this.columnDni_propietario_carnet_aplicador = base.Columns["Dni_propietario_carnet_aplicador"];
                this.columnNombre_cliente = base.Columns["Nombre_cliente"];
                this.columnIdentificacion_cliente = base.Columns["Identificacion_cliente"];
                this.columnDireccion_completa = base.Columns["Direccion_completa"];
                this.columnMunicipio = base.Columns["Municipio"];
                this.columnCodigo_postal = base.Columns["Codigo_postal"];
                this.columnProvincia = base.Columns["Provincia"];
                this.columnPais = base.Columns["Pais"];
                this.columnContenido_neto = base.Columns["Contenido_neto"];
                this.columnNumero_EMCS = base.Columns["Numero_EMCS"];
                this.columnFecha_modificacion = base.Columns["Fecha_modificacion"];
                this.columnFecha_operacion = base.Columns["Fecha_operacion"];
                this.columnFecha_ultimo_envio = base.Columns["Fecha_ultimo_envio"];
                this.columnIva_criterio_caja = base.Columns["Iva_criterio_caja"];
                this.columnPersona_contacto = base.Columns["Persona_contacto"];
                this.columnFk_buzon_documentos = base.Columns["Fk_buzon_documentos"];
                this.columnSerieTipoDoc_link = base.Columns["SerieTipoDoc_link"];
                this.columnSerie_link = base.Columns["Serie_link"];
                this.columnNumero_link = base.Columns["Numero_link"];
                this.columnFk_campana = base.Columns["Fk_campana"];
                this.columnNumero_remesa = base.Columns["Numero_remesa"];
                this.columnFecha_validar_integracion = base.Columns["Fecha_validar_integracion"];
                this.columnId_filtro = base.Columns["Id_filtro"];
                this.columnPeso_bruto_arc = base.Columns["Peso_bruto_arc"];
                this.columnGen_otra_empresa = base.Columns["Gen_otra_empresa"];
                this.columnCodigo_ropo = base.Columns["Codigo_ropo"];
                this.columnFk_seccion = base.Columns["Fk_seccion"];
                this.columnFk_divisa_cliente = base.Columns["Fk_divisa_cliente"];
                this.columnCambio_divisa_cliente = base.Columns["Cambio_divisa_cliente"];
                this.columnPendiente_firma_web = base.Columns["Pendiente_firma_web"];
                this.columnFecha_firma_web = base.Columns["Fecha_firma_web"];
                this.columnSII_Fecha = base.Columns["SII_Fecha"];
                this.columnSII_CSV = base.Columns["SII_CSV"];
                this.columnSII_Estado = base.Columns["SII_Estado"];
                this.columnFecha_envio_seres = base.Columns["Fecha_envio_seres"];
                this.columnTipo_cambio_local = base.Columns["Tipo_cambio_local"];
                this.columnRepresentante3 = base.Columns["Representante3"];
                this.columnRepresentante4 = base.Columns["Representante4"];
                this.columnRepresentante5 = base.Columns["Representante5"];
                this.columnFito_num_carnet_aplicador = base.Columns["Fito_num_carnet_aplicador"];
                this.columnFito_dni_propietario_carnet = base.Columns["Fito_dni_propietario_carnet"];
                this.columnFito_codigo_ropo = base.Columns["Fito_codigo_ropo"];
                this.columnFito_fecha_caducidad_carnet = base.Columns["Fito_fecha_caducidad_carnet"];
                this.columnFk_finca = base.Columns["Fk_finca"];
                this.columnFk_articulo_actuacion = base.Columns["Fk_articulo_actuacion"];
                this.columnFk_escandallo = base.Columns["Fk_escandallo"];
                this.columnCantidad_base_escandallo = base.Columns["Cantidad_base_escandallo"];
                this.columnSerie_fs = base.Columns["Serie_fs"];
                this.columnNumero_fs_desde = base.Columns["Numero_fs_desde"];
                this.columnNumero_fs_hasta = base.Columns["Numero_fs_hasta"];
                this.columnFiscal_razon_social = base.Columns["Fiscal_razon_social"];
                this.columnFiscal_identificacion = base.Columns["Fiscal_identificacion"];
                this.columnFiscal_tipo_identificacion = base.Columns["Fiscal_tipo_identificacion"];
                this.columnFiscal_vat = base.Columns["Fiscal_vat"];
                this.columnFiscal_dir_descripcion = base.Columns["Fiscal_dir_descripcion"];
                this.columnFiscal_via_publica = base.Columns["Fiscal_via_publica"];
                this.columnFiscal_direccion = base.Columns["Fiscal_direccion"];
                this.columnFiscal_numero = base.Columns["Fiscal_numero"];
                this.columnFiscal_piso = base.Columns["Fiscal_piso"];
                this.columnFiscal_puerta = base.Columns["Fiscal_puerta"];
                this.columnFiscal_bloque = base.Columns["Fiscal_bloque"];
                this.columnFiscal_escalera = base.Columns["Fiscal_escalera"];
                this.columnFiscal_direccion2 = base.Columns["Fiscal_direccion2"];
                this.columnFiscal_codigo_postal = base.Columns["Fiscal_codigo_postal"];
                this.columnFiscal_municipio = base.Columns["Fiscal_municipio"];
                this.columnFiscal_fk_municipio = base.Columns["Fiscal_fk_municipio"];
                this.columnFiscal_provincia = base.Columns["Fiscal_provincia"];
                this.columnFiscal_fk_provincia = base.Columns["Fiscal_fk_provincia"];
                this.columnFiscal_pais = base.Columns["Fiscal_pais"];
                this.columnFiscal_fk_pais = base.Columns["Fiscal_fk_pais"];
                this.columnFiscal_telefono = base.Columns["Fiscal_telefono"];
                this.columnFiscal_email = base.Columns["Fiscal_email"];
                this.columnFiscal_cae = base.Columns["Fiscal_cae"];
                this.columnFiscal_rc = base.Columns["Fiscal_rc"];
                this.columnFiscal_warehouse = base.Columns["Fiscal_warehouse"];
                this.columnFiscal_direccion_completa = base.Columns["Fiscal_direccion_completa"];
                this.columnEnvio_dir_descripcion = base.Columns["Envio_dir_descripcion"];
                this.columnEnvio_via_publica = base.Columns["Envio_via_publica"];
                this.columnEnvio_direccion = base.Columns["Envio_direccion"];
                this.columnEnvio_numero = base.Columns["Envio_numero"];
                this.columnEnvio_piso = base.Columns["Envio_piso"];
                this.columnEnvio_puerta = base.Columns["Envio_puerta"];
                this.columnEnvio_bloque = base.Columns["Envio_bloque"];
                this.columnEnvio_escalera = base.Columns["Envio_escalera"];
                this.columnEnvio_direccion2 = base.Columns["Envio_direccion2"];
                this.columnEnvio_codigo_postal = base.Columns["Envio_codigo_postal"];
                this.columnEnvio_municipio = base.Columns["Envio_municipio"];
                this.columnEnvio_fk_municipio = base.Columns["Envio_fk_municipio"];
                this.columnEnvio_provincia = base.Columns["Envio_provincia"];
                this.columnEnvio_fk_provincia = base.Columns["Envio_fk_provincia"];
                this.columnEnvio_pais = base.Columns["Envio_pais"];
                this.columnEnvio_fk_pais = base.Columns["Envio_fk_pais"];
                this.columnEnvio_telefono = base.Columns["Envio_telefono"];
                this.columnEnvio_email = base.Columns["Envio_email"];
                this.columnEnvio_cae = base.Columns["Envio_cae"];
                this.columnEnvio_rc = base.Columns["Envio_rc"];
                this.columnEnvio_warehouse = base.Columns["Envio_warehouse"];
                this.columnEnvio_vat = base.Columns["Envio_vat"];
                this.columnEnvio_horario_entrega = base.Columns["Envio_horario_entrega"];
                this.columnEnvio_gln_receptor = base.Columns["Envio_gln_receptor"];
                this.columnEnvio_codigo_chep = base.Columns["Envio_codigo_chep"];
                this.columnEnvio_direccion_completa = base.Columns["Envio_direccion_completa"];
                this.columnFito_nombre_propietario = base.Columns["Fito_nombre_propietario"];
                this.columnFito_identificacion_explotacion = base.Columns["Fito_identificacion_explotacion"];
                this.columnFito_dir_descripcion = base.Columns["Fito_dir_descripcion"];
                this.columnFito_via_publica = base.Columns["Fito_via_publica"];
                this.columnFito_direccion = base.Columns["Fito_direccion"];
                this.columnFito_numero = base.Columns["Fito_numero"];
                this.columnFito_piso = base.Columns["Fito_piso"];
                this.columnFito_puerta = base.Columns["Fito_puerta"];
                this.columnFito_bloque = base.Columns["Fito_bloque"];
                this.columnFito_escalera = base.Columns["Fito_escalera"];
                this.columnFito_direccion2 = base.Columns["Fito_direccion2"];
                this.columnFito_codigo_postal = base.Columns["Fito_codigo_postal"];
                this.columnFito_municipio = base.Columns["Fito_municipio"];
                this.columnFito_fk_municipio = base.Columns["Fito_fk_municipio"];
                this.columnFito_provincia = base.Columns["Fito_provincia"];
                this.columnFito_fk_provincia = base.Columns["Fito_fk_provincia"];
                this.columnFito_pais = base.Columns["Fito_pais"];
                this.columnFito_fk_pais = base.Columns["Fito_fk_pais"];
                this.columnFito_telefono = base.Columns["Fito_telefono"];
                this.columnFito_email = base.Columns["Fito_email"];
                this.columnFito_direccion_completa = base.Columns["Fito_direccion_completa"];
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Facturas_ventaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Facturas_ventaRow);
            }
            
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSListados ds = new DSListados();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "Facturas_ventaDataTable");
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Facturas_venta_lineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Facturas_venta_lineasDataTable() {
                this.TableName = "Facturas_venta_lineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Facturas_venta_lineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Facturas_venta_lineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Facturas_venta_lineasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Fincas_etiquetas_pol_par_auxDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Fincas_etiquetas_pol_par_auxDataTable() {
                this.TableName = "Fincas_etiquetas_pol_par_aux";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Fincas_etiquetas_pol_par_auxDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Fincas_etiquetas_pol_par_auxRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Fincas_etiquetas_pol_par_auxRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Firmas_documentosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Firmas_documentosDataTable() {
                this.TableName = "Firmas_documentos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Firmas_documentosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Firmas_documentosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Firmas_documentosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Formas_de_pagoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Formas_de_pagoDataTable() {
                this.TableName = "Formas_de_pago";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Formas_de_pagoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Formas_de_pagoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Formas_de_pagoRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class InventarioDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public InventarioDataTable() {
                this.TableName = "Inventario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal InventarioDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InventarioRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InventarioRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class InventarioPorMesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public InventarioPorMesDataTable() {
                this.TableName = "InventarioPorMes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal InventarioPorMesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InventarioPorMesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InventarioPorMesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class IvasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public IvasDataTable() {
                this.TableName = "Ivas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal IvasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IvasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(IvasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class LogoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public LogoDataTable() {
                this.TableName = "Logo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal LogoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LogoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(LogoRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class MarcaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public MarcaDataTable() {
                this.TableName = "Marca";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal MarcaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MarcaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(MarcaRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class MensajeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public MensajeDataTable() {
                this.TableName = "Mensaje";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal MensajeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MensajeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(MensajeRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class OP_control_pesos_lineaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public OP_control_pesos_lineaDataTable() {
                this.TableName = "OP_control_pesos_linea";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal OP_control_pesos_lineaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OP_control_pesos_lineaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(OP_control_pesos_lineaRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class OperariosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public OperariosDataTable() {
                this.TableName = "Operarios";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal OperariosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OperariosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(OperariosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class OperariosAñosMesesDiasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public OperariosAñosMesesDiasDataTable() {
                this.TableName = "OperariosAñosMesesDias";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal OperariosAñosMesesDiasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OperariosAñosMesesDiasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(OperariosAñosMesesDiasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class OperariosHorasxDiasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public OperariosHorasxDiasDataTable() {
                this.TableName = "OperariosHorasxDias";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal OperariosHorasxDiasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OperariosHorasxDiasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(OperariosHorasxDiasRow);
            }
            
        }
        
        public partial class ParametrosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public ParametrosDataTable() {
                this.TableName = "Parametros";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal ParametrosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected ParametrosDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn CodigoColumn {
                get {
                    return this.columnCodigo;
                }
            }
            
            public global::System.Data.DataColumn DescripcionColumn {
                get {
                    return this.columnDescripcion;
                }
            }
            
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                ParametrosDataTable cln = ((ParametrosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ParametrosDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ParametrosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ParametrosRow);
            }
            
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSListados ds = new DSListados();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "ParametrosDataTable");
            }
            
        }
        
        public partial class PedidosVentaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PedidosVentaDataTable() {
                this.TableName = "PedidosVenta";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PedidosVentaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected PedidosVentaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn SerieColumn {
                get {
                    return this.columnSerie;
                }
            }
            
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            public global::System.Data.DataColumn Fecha_horaColumn {
                get {
                    return this.columnFecha_hora;
                }
            }
            
            public global::System.Data.DataColumn Fecha_modificacionColumn {
                get {
                    return this.columnFecha_modificacion;
                }
            }
            
            public global::System.Data.DataColumn Usuario_modificacionColumn {
                get {
                    return this.columnUsuario_modificacion;
                }
            }
            
            public global::System.Data.DataColumn Usuario_creacionColumn {
                get {
                    return this.columnUsuario_creacion;
                }
            }
            
            public global::System.Data.DataColumn Fecha_creacionColumn {
                get {
                    return this.columnFecha_creacion;
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                PedidosVentaDataTable cln = ((PedidosVentaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PedidosVentaDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PedidosVentaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PedidosVentaRow);
            }
            
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSListados ds = new DSListados();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "PedidosVentaDataTable");
            }
            
        }
        
        [global::System.Serializable()]
        public partial class PedidosVentaIvasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PedidosVentaIvasDataTable() {
                this.TableName = "PedidosVentaIvas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PedidosVentaIvasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PedidosVentaIvasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PedidosVentaIvasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class PedidosVentaLineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PedidosVentaLineasDataTable() {
                this.TableName = "PedidosVentaLineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PedidosVentaLineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PedidosVentaLineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PedidosVentaLineasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class PedidosVentaLineasLotesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PedidosVentaLineasLotesDataTable() {
                this.TableName = "PedidosVentaLineasLotes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PedidosVentaLineasLotesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PedidosVentaLineasLotesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PedidosVentaLineasLotesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Perfiles_jornadasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Perfiles_jornadasDataTable() {
                this.TableName = "Perfiles_jornadas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Perfiles_jornadasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Perfiles_jornadasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Perfiles_jornadasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Personas_direccionesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Personas_direccionesDataTable() {
                this.TableName = "Personas_direcciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Personas_direccionesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Personas_direccionesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Personas_direccionesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class PropuestaAmortizacionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public PropuestaAmortizacionDataTable() {
                this.TableName = "PropuestaAmortizacion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PropuestaAmortizacionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PropuestaAmortizacionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PropuestaAmortizacionRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class Ps_calidad_albsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public Ps_calidad_albsDataTable() {
                this.TableName = "Ps_calidad_albs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal Ps_calidad_albsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Ps_calidad_albsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Ps_calidad_albsRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class RepartosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public RepartosDataTable() {
                this.TableName = "Repartos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal RepartosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RepartosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RepartosRow);
            }
            
        }
        
        public partial class V_ActivosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCodigo;
            
            private global::System.Data.DataColumn columnDescripcion;
            
            private global::System.Data.DataColumn columnTipo_activo;
            
            private global::System.Data.DataColumn columnFk_familia;
            
            private global::System.Data.DataColumn columnDesc_familia;
            
            private global::System.Data.DataColumn columnSerie_doc;
            
            private global::System.Data.DataColumn columnNum_doc;
            
            private global::System.Data.DataColumn columnFecha_doc;
            
            private global::System.Data.DataColumn columnFecha_compra;
            
            private global::System.Data.DataColumn columnFecha_alta;
            
            private global::System.Data.DataColumn columnFecha_baja;
            
            private global::System.Data.DataColumn columnValor_compra;
            
            private global::System.Data.DataColumn columnValor_regularizado;
            
            private global::System.Data.DataColumn columnTipo_amortizacion;
            
            private global::System.Data.DataColumn columnCuenta_activo;
            
            private global::System.Data.DataColumn columnCuenta_amort_acumulada;
            
            private global::System.Data.DataColumn columnCuenta_dotacion_amort;
            
            private global::System.Data.DataColumn columnCuenta_beneficio_amort;
            
            private global::System.Data.DataColumn columnVida_util;
            
            private global::System.Data.DataColumn columnHoras_turno;
            
            private global::System.Data.DataColumn columnTurnos;
            
            private global::System.Data.DataColumn columnTasa_minima;
            
            private global::System.Data.DataColumn columnTasa_maxima;
            
            private global::System.Data.DataColumn columnTasa_actual;
            
            private global::System.Data.DataColumn columnEn_curso;
            
            private global::System.Data.DataColumn columnObservaciones;
            
            private global::System.Data.DataColumn columnTags;
            
            private global::System.Data.DataColumn columnBloqueo;
            
            private global::System.Data.DataColumn columnTipo_activo_mobiliario;
            
            private global::System.Data.DataColumn columnTipo_activo_inmobiliario;
            
            private global::System.Data.DataColumn columnCodigo_isin;
            
            private global::System.Data.DataColumn columnPeriodo_liquidacion_intereses;
            
            private global::System.Data.DataColumn columnFecha_vencimiento;
            
            private global::System.Data.DataColumn columnTipo_calculo;
            
            private global::System.Data.DataColumn columnFk_divisa_origen;
            
            private global::System.Data.DataColumn columnPrecio_compra;
            
            private global::System.Data.DataColumn columnPrecio_nominal;
            
            private global::System.Data.DataColumn columnCantidad;
            
            private global::System.Data.DataColumn columnValor_nominal;
            
            private global::System.Data.DataColumn columnImporte_amortizado;
            
            private global::System.Data.DataColumn columnImporte_pendiente;
            
            private global::System.Data.DataColumn columnF_ultima_amortizacion;
            
            private global::System.Data.DataColumn columnF_primera_amortizacion;
            
            private global::System.Data.DataColumn columnFk_persona;
            
            private global::System.Data.DataColumn columnNumero_vencimientos;
            
            private global::System.Data.DataColumn columnFk_centro;
            
            private global::System.Data.DataColumn columnFk_empresa;
            
            private global::System.Data.DataColumn columnFk_serie_libro;
            
            private global::System.Data.DataColumn columnFk_numero_libro;
            
            private global::System.Data.DataColumn columnNombreCompleto;
            
            private global::System.Data.DataColumn columnDesc_cc_activo;
            
            private global::System.Data.DataColumn columnDesc_cc_amort_acumulada;
            
            private global::System.Data.DataColumn columnDesc_cc_dotacion_amort;
            
            private global::System.Data.DataColumn columnDesc_cc_beneficio_amort;
            
            private global::System.Data.DataColumn columnDesc_tipo_activo;
            
            private global::System.Data.DataColumn columnDesc_divisa;
            
            private global::System.Data.DataColumn columnDesc_empresa;
            
            private global::System.Data.DataColumn columnDesc_centro;
            
            private global::System.Data.DataColumn columnDesc_tipo_activo_mobiliario;
            
            private global::System.Data.DataColumn columnDesc_tipo_activo_inmobiliario;
            
            private global::System.Data.DataColumn columnDesc_tipo_calculo;
            
            private global::System.Data.DataColumn columnFk_activo_relacionado;
            
            private global::System.Data.DataColumn columnImporte_maximo_subvencionable;
            
            private global::System.Data.DataColumn columnporcentaje_subvencion;
            
            private global::System.Data.DataColumn columnId_activo_destino_subvencion;
            
            private global::System.Data.DataColumn columnDescActivoDestinoSubvencion;
            
            private global::System.Data.DataColumn columnEntidad_ordenante_subvencion;
            
            private global::System.Data.DataColumn columnDescEntidadOrdenanteSubvencion;
            
            private global::System.Data.DataColumn columnUsuario_creacion;
            
            private global::System.Data.DataColumn columnUsuario_modificacion;
            
            private global::System.Data.DataColumn columnFecha_creacion;
            
            private global::System.Data.DataColumn columnFecha_modificacion;
            
            public V_ActivosDataTable() {
                this.TableName = "V_Activos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ActivosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected V_ActivosDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn CodigoColumn {
                get {
                    return this.columnCodigo;
                }
            }
            
            public global::System.Data.DataColumn DescripcionColumn {
                get {
                    return this.columnDescripcion;
                }
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ActivosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ActivosRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.V_ActivosRowChanged != null)) {
                    this.V_ActivosRowChanged(this, new V_ActivosRowChangeEvent(((V_ActivosRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.V_ActivosRowChanging != null)) {
                    this.V_ActivosRowChanging(this, new V_ActivosRowChangeEvent(((V_ActivosRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.V_ActivosRowDeleted != null)) {
                    this.V_ActivosRowDeleted(this, new V_ActivosRowChangeEvent(((V_ActivosRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.V_ActivosRowDeleting != null)) {
                    this.V_ActivosRowDeleting(this, new V_ActivosRowChangeEvent(((V_ActivosRow)(e.Row)), e.Action));
                }
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ActivosRepartosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ActivosRepartosDataTable() {
                this.TableName = "V_ActivosRepartos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ActivosRepartosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ActivosRepartosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ActivosRepartosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_Albs_raeeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_Albs_raeeDataTable() {
                this.TableName = "V_Albs_raee";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_Albs_raeeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_Albs_raeeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_Albs_raeeRow);
            }
            
        }
        
        public partial class V_ArticulosNombreDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCodigo;
            
            private global::System.Data.DataColumn columnDescripcion;
            
            private global::System.Data.DataColumn columnDescripcion_abreviada;
            
            private global::System.Data.DataColumn columnTipo_seccion;
            
            private global::System.Data.DataColumn columnDesc_tipo_seccion;
            
            private global::System.Data.DataColumn columnEstado_inventario;
            
            private global::System.Data.DataColumn columnEstado;
            
            private global::System.Data.DataColumn columnEstado_tpv;
            
            private global::System.Data.DataColumn columnSafata;
            
            private global::System.Data.DataColumn columnFecha_alta;
            
            private global::System.Data.DataColumn columnFecha_baja;
            
            private global::System.Data.DataColumn columnPeso_neto;
            
            private global::System.Data.DataColumn columnPeso_bruto;
            
            private global::System.Data.DataColumn columnFk_articulo_tipo;
            
            private global::System.Data.DataColumn columnDesc_tipo_articulo;
            
            private global::System.Data.DataColumn columnFk_envase;
            
            private global::System.Data.DataColumn columnDesc_envase;
            
            private global::System.Data.DataColumn columnCapacidad;
            
            private global::System.Data.DataColumn columnSeleccion_lotes;
            
            private global::System.Data.DataColumn columnOpciones_fifo;
            
            private global::System.Data.DataColumn columnTags;
            
            private global::System.Data.DataColumn columnCantidad_por_bulto;
            
            private global::System.Data.DataColumn columnAltura;
            
            private global::System.Data.DataColumn columnLongitud;
            
            private global::System.Data.DataColumn columnAnchura;
            
            private global::System.Data.DataColumn columnDiametro;
            
            private global::System.Data.DataColumn columnGrupo_iva_emitido;
            
            private global::System.Data.DataColumn columnGrupo_iva_recibido;
            
            private global::System.Data.DataColumn columnPeso_minimo;
            
            private global::System.Data.DataColumn columnTara_teorica;
            
            private global::System.Data.DataColumn columnPeso_teorico;
            
            private global::System.Data.DataColumn columnFk_proveedor_habitual;
            
            private global::System.Data.DataColumn columnNomProveedorHabitual;
            
            private global::System.Data.DataColumn columnFk_cliente_habitual;
            
            private global::System.Data.DataColumn columnNomClienteHabitual;
            
            private global::System.Data.DataColumn columnProvisionamiento_habitual;
            
            private global::System.Data.DataColumn columnFk_grupo_dto_ventas;
            
            private global::System.Data.DataColumn columnFk_grupo_dto_compras;
            
            private global::System.Data.DataColumn columnDesc_grupo_dto_ventas;
            
            private global::System.Data.DataColumn columnDesc_grupo_dto_compras;
            
            private global::System.Data.DataColumn columnFk_grupo_comisiones_ventas;
            
            private global::System.Data.DataColumn columnFk_grupo_comisiones_compras;
            
            private global::System.Data.DataColumn columnUnidades_optimas_produccion;
            
            private global::System.Data.DataColumn columnDias_bloqueo_utilizacion;
            
            private global::System.Data.DataColumn columnFito_categoria;
            
            private global::System.Data.DataColumn columnDesc_cat_fitosanitaria;
            
            private global::System.Data.DataColumn columnFito_registro;
            
            private global::System.Data.DataColumn columnFk_cuenta_compras;
            
            private global::System.Data.DataColumn columnFk_cuenta_ventas;
            
            private global::System.Data.DataColumn columnSeleccion_lotes_compras;
            
            private global::System.Data.DataColumn columnLote_por_defecto_compras;
            
            private global::System.Data.DataColumn columnFk_almacen_entradas;
            
            private global::System.Data.DataColumn columnFk_almacen_salidas;
            
            private global::System.Data.DataColumn columnTipo_recuperacion_precio;
            
            private global::System.Data.DataColumn columnTipo_recuperacion_precio_inv;
            
            private global::System.Data.DataColumn columnTipo_recuperacion_precio_ventas;
            
            private global::System.Data.DataColumn columnArticulo_deposito;
            
            private global::System.Data.DataColumn columnSistema_Control_Lotes;
            
            private global::System.Data.DataColumn columnFk_codigo_arancelario;
            
            private global::System.Data.DataColumn columnTipologia;
            
            private global::System.Data.DataColumn columnArticulo_cosecha;
            
            private global::System.Data.DataColumn columnArticulo_libros;
            
            private global::System.Data.DataColumn columnPerm_modif_desc_docs;
            
            private global::System.Data.DataColumn columnDesc_unidad;
            
            private global::System.Data.DataColumn columnDesc_unidad_breve;
            
            private global::System.Data.DataColumn columnClasificacion_coste;
            
            private global::System.Data.DataColumn columnCte_transformacion;
            
            private global::System.Data.DataColumn columnTipo_articulo_libros;
            
            private global::System.Data.DataColumn columnTipo_formato;
            
            private global::System.Data.DataColumn columnFk_articulo_agrupacion;
            
            private global::System.Data.DataColumn columnDesc_articulo_agrupacion;
            
            private global::System.Data.DataColumn columnFk_do;
            
            private global::System.Data.DataColumn columnDesc_do;
            
            private global::System.Data.DataColumn columnAux_codigo;
            
            private global::System.Data.DataColumn columnFk_color;
            
            private global::System.Data.DataColumn columnGrado_alcoholico;
            
            private global::System.Data.DataColumn columnFk_unidad_salida;
            
            private global::System.Data.DataColumn columnCodigo_secundario;
            
            private global::System.Data.DataColumn columnTarifa1;
            
            private global::System.Data.DataColumn columnTarifa2;
            
            private global::System.Data.DataColumn columnTarifa3;
            
            private global::System.Data.DataColumn columnTarifa4;
            
            private global::System.Data.DataColumn columnTarifa5;
            
            private global::System.Data.DataColumn columnTarifa6;
            
            private global::System.Data.DataColumn columnTarifa7;
            
            private global::System.Data.DataColumn columnTarifa8;
            
            private global::System.Data.DataColumn columnTarifa9;
            
            private global::System.Data.DataColumn columnTarifa10;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa1;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa2;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa3;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa4;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa5;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa6;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa7;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa8;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa9;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa10;
            
            private global::System.Data.DataColumn columnNo_cantidad_en_estadisticas;
            
            private global::System.Data.DataColumn columnOpciones_fifo_prod;
            
            private global::System.Data.DataColumn columnSeleccion_lotes_prod;
            
            private global::System.Data.DataColumn columnDesc_color;
            
            private global::System.Data.DataColumn columnUsuario;
            
            private global::System.Data.DataColumn columnFecha_modificacion;
            
            private global::System.Data.DataColumn columnCodigo_CN;
            
            private global::System.Data.DataColumn columnEpigrafe_IIEE;
            
            private global::System.Data.DataColumn columnSubepigrafe_clave_IIEE;
            
            private global::System.Data.DataColumn columnDias_caducidad;
            
            private global::System.Data.DataColumn columnDias_consumo_preferente;
            
            private global::System.Data.DataColumn columnClasificacion_ECO;
            
            private global::System.Data.DataColumn columnFk_marca;
            
            private global::System.Data.DataColumn columnDesc_marca;
            
            private global::System.Data.DataColumn columnProducto_supervisor;
            
            private global::System.Data.DataColumn columnVariedad_cava;
            
            private global::System.Data.DataColumn columnArt_sello_do;
            
            private global::System.Data.DataColumn columnEstoc_maximo;
            
            private global::System.Data.DataColumn columnEstoc_minimo;
            
            private global::System.Data.DataColumn columnNo_sumar_cantidades_en_copages;
            
            private global::System.Data.DataColumn columnPc_mermas_ops;
            
            private global::System.Data.DataColumn columnCajas_por_palet;
            
            private global::System.Data.DataColumn columnNo_imprimir_caducidad_docs;
            
            private global::System.Data.DataColumn columnNo_mostrar_añada_en_docs;
            
            private global::System.Data.DataColumn columnNo_incluir_pesos_listados;
            
            private global::System.Data.DataColumn columnCoste_minimo;
            
            private global::System.Data.DataColumn columnCoste_maximo;
            
            private global::System.Data.DataColumn columnFk_categoria_libro_habitual;
            
            private global::System.Data.DataColumn columnDesc_categoria_libro_habitual;
            
            private global::System.Data.DataColumn columnFk_libro_habitual;
            
            private global::System.Data.DataColumn columnDesc_libro_habitual;
            
            private global::System.Data.DataColumn columnSeleccion_lotes_tpv;
            
            private global::System.Data.DataColumn columnOpciones_fifo_tpv;
            
            private global::System.Data.DataColumn columnPedidos_web;
            
            private global::System.Data.DataColumn columnRedondeo;
            
            private global::System.Data.DataColumn columnNotas_internas;
            
            private global::System.Data.DataColumn columnNotas;
            
            private global::System.Data.DataColumn columnFk_art_agrup_autoconsumo;
            
            private global::System.Data.DataColumn columnFk_grupo_iva_autoconsumo;
            
            private global::System.Data.DataColumn columnCodigo_grupo_habitual;
            
            private global::System.Data.DataColumn columnDesc_grupo_habitual;
            
            private global::System.Data.DataColumn columnUlt_precio_compra_alb;
            
            private global::System.Data.DataColumn columnUlt_precio_compra_alb_fecha;
            
            private global::System.Data.DataColumn columnNo_incluir_en_cuadro_necesidades;
            
            private global::System.Data.DataColumn columnFk_centro_habitual;
            
            private global::System.Data.DataColumn columnDecimales_pvp;
            
            private global::System.Data.DataColumn columnDescripcion_caja;
            
            private global::System.Data.DataColumn columnCoste_produccion;
            
            private global::System.Data.DataColumn columnPrecio_suma_desglose;
            
            private global::System.Data.DataColumn columnPrecio_kit_es_desglose_fijo;
            
            private global::System.Data.DataColumn columnArticulo_kit;
            
            private global::System.Data.DataColumn columnDesc_tipologia;
            
            private global::System.Data.DataColumn columnTipo_control_pesos_generar;
            
            private global::System.Data.DataColumn columnImprimir_lote_fac_simpl;
            
            private global::System.Data.DataColumn columnFk_articulo_referencia_coste;
            
            private global::System.Data.DataColumn columnSilicie_clave_producto;
            
            private global::System.Data.DataColumn columnSilicie_epigrafe_producto;
            
            private global::System.Data.DataColumn columnPrecio_autoconsumo_1;
            
            private global::System.Data.DataColumn columnPrecio_autoconsumo_excedido_1;
            
            private global::System.Data.DataColumn columnPrecio_autoconsumo_2;
            
            private global::System.Data.DataColumn columnPrecio_autoconsumo_excedido_2;
            
            private global::System.Data.DataColumn columnRegularizacion_maxima;
            
            private global::System.Data.DataColumn columnFk_unidad_c_neta_corregida;
            
            private global::System.Data.DataColumn columnDesc_unidad_c_neta_corregida;
            
            private global::System.Data.DataColumn columnDesc_centro_habitual;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa1;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa2;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa3;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa4;
            
            private global::System.Data.DataColumn columnFormato_fruta_seca;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa5;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa6;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa7;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa8;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa9;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa10;
            
            private global::System.Data.DataColumn columnMargen_absoluto1;
            
            private global::System.Data.DataColumn columnMargen_absoluto2;
            
            private global::System.Data.DataColumn columnMargen_absoluto3;
            
            private global::System.Data.DataColumn columnMargen_absoluto4;
            
            private global::System.Data.DataColumn columnMargen_absoluto5;
            
            private global::System.Data.DataColumn columnMargen_absoluto6;
            
            private global::System.Data.DataColumn columnMargen_absoluto7;
            
            private global::System.Data.DataColumn columnMargen_absoluto8;
            
            private global::System.Data.DataColumn columnMargen_absoluto9;
            
            private global::System.Data.DataColumn columnMargen_absoluto10;
            
            private global::System.Data.DataColumn columnNo_imprimir_cant_precios_componentes;
            
            private global::System.Data.DataColumn columnNo_imprimir_componentes;
            
            private global::System.Data.DataColumn columnTarifa11;
            
            private global::System.Data.DataColumn columnTarifa12;
            
            private global::System.Data.DataColumn columnTarifa13;
            
            private global::System.Data.DataColumn columnTarifa14;
            
            private global::System.Data.DataColumn columnTarifa15;
            
            private global::System.Data.DataColumn columnTarifa16;
            
            private global::System.Data.DataColumn columnTarifa17;
            
            private global::System.Data.DataColumn columnTarifa18;
            
            private global::System.Data.DataColumn columnTarifa19;
            
            private global::System.Data.DataColumn columnTarifa20;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa11;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa12;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa13;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa14;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa15;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa16;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa17;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa18;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa19;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa20;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa11;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa12;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa13;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa14;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa15;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa16;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa17;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa18;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa19;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa20;
            
            private global::System.Data.DataColumn columnMargen_absoluto11;
            
            private global::System.Data.DataColumn columnMargen_absoluto12;
            
            private global::System.Data.DataColumn columnMargen_absoluto13;
            
            private global::System.Data.DataColumn columnMargen_absoluto14;
            
            private global::System.Data.DataColumn columnMargen_absoluto15;
            
            private global::System.Data.DataColumn columnMargen_absoluto16;
            
            private global::System.Data.DataColumn columnMargen_absoluto17;
            
            private global::System.Data.DataColumn columnMargen_absoluto18;
            
            private global::System.Data.DataColumn columnMargen_absoluto19;
            
            private global::System.Data.DataColumn columnMargen_absoluto20;
            
            private global::System.Data.DataColumn columnFk_cc_existencias;
            
            private global::System.Data.DataColumn columnTarifa1_anterior;
            
            private global::System.Data.DataColumn columnTarifa2_anterior;
            
            private global::System.Data.DataColumn columnTarifa3_anterior;
            
            private global::System.Data.DataColumn columnTarifa4_anterior;
            
            private global::System.Data.DataColumn columnTarifa5_anterior;
            
            private global::System.Data.DataColumn columnTarifa6_anterior;
            
            private global::System.Data.DataColumn columnTarifa7_anterior;
            
            private global::System.Data.DataColumn columnTarifa8_anterior;
            
            private global::System.Data.DataColumn columnTarifa9_anterior;
            
            private global::System.Data.DataColumn columnTarifa10_anterior;
            
            private global::System.Data.DataColumn columnTarifa11_anterior;
            
            private global::System.Data.DataColumn columnTarifa12_anterior;
            
            private global::System.Data.DataColumn columnTarifa13_anterior;
            
            private global::System.Data.DataColumn columnTarifa14_anterior;
            
            private global::System.Data.DataColumn columnTarifa15_anterior;
            
            private global::System.Data.DataColumn columnTarifa16_anterior;
            
            private global::System.Data.DataColumn columnTarifa17_anterior;
            
            private global::System.Data.DataColumn columnTarifa18_anterior;
            
            private global::System.Data.DataColumn columnTarifa19_anterior;
            
            private global::System.Data.DataColumn columnTarifa20_anterior;
            
            private global::System.Data.DataColumn columnEntrada_web;
            
            private global::System.Data.DataColumn columnFk_seccion_obligada;
            
            private global::System.Data.DataColumn columnMarcador_emcs_obligatorio;
            
            private global::System.Data.DataColumn columnGruposArticulo;
            
            private global::System.Data.DataColumn columnNombresGruposArticulos;
            
            private global::System.Data.DataColumn columnImpuestos;
            
            private global::System.Data.DataColumn columnDias_cobertura_estoc_max;
            
            private global::System.Data.DataColumn columnDesc_clasificacion_Eco;
            
            private global::System.Data.DataColumn columndisponible_est_repre;
            
            private global::System.Data.DataColumn columnEmcs_epigrafe;
            
            private global::System.Data.DataColumn columnEmcs_codigo_nc;
            
            private global::System.Data.DataColumn columnEmcs_desc_comercial;
            
            private global::System.Data.DataColumn columnEmcs_categoria_vino;
            
            private global::System.Data.DataColumn columnEmcs_emp_externo_tipo_emb;
            
            private global::System.Data.DataColumn columnEmcs_emp_interno_tipo_emb;
            
            private global::System.Data.DataColumn columnEmcs_emp_externo_tipo_emb_exp;
            
            private global::System.Data.DataColumn columnEmcs_codigo_fiscal_producto_exp;
            
            private global::System.Data.DataColumn columnEmcs_codigo_nc_exp;
            
            private global::System.Data.DataColumn columnEmcs_zona_vinicola;
            
            private global::System.Data.DataColumn columnEmcs_operacion_vino_1;
            
            private global::System.Data.DataColumn columnWebPuestasDisposicion;
            
            private global::System.Data.DataColumn columnEs_articulo_merma;
            
            private global::System.Data.DataColumn columnReto_formulado;
            
            private global::System.Data.DataColumn columnReto_fecha_cancelacion;
            
            private global::System.Data.DataColumn columnReto_fecha_limite_venta;
            
            private global::System.Data.DataColumn columnReto_denominacion_comun;
            
            private global::System.Data.DataColumn columnReto_fecha_limite_almacenamiento;
            
            private global::System.Data.DataColumn columnReto_nombre_oficial;
            
            private global::System.Data.DataColumn columnReto_titular;
            
            private global::System.Data.DataColumn columnCerrar_op_sin_lote;
            
            private global::System.Data.DataColumn columnNo_anotar_en_libros;
            
            private global::System.Data.DataColumn columnFk_serie_copage_desde_cosechas;
            
            private global::System.Data.DataColumn columnAsignar_precio_cosecha_segun_plant_precio;
            
            private global::System.Data.DataColumn columnTipo_mosto;
            
            private global::System.Data.DataColumn columnClasif_calidad;
            
            private global::System.Data.DataColumn columnFk_serie_ped_venta;
            
            private global::System.Data.DataColumn columnControl_añada_variedad_compras;
            
            private global::System.Data.DataColumn columnRuta_hc;
            
            private global::System.Data.DataColumn columnNo_incluir_packing_list;
            
            private global::System.Data.DataColumn columnRecoger_peso_bascula;
            
            private global::System.Data.DataColumn columnDesc_tipo_prod_etiq_caja;
            
            private global::System.Data.DataColumn columnOcultar_carga_componentes_intranet;
            
            private global::System.Data.DataColumn columnTarifa1_compra;
            
            private global::System.Data.DataColumn columnTarifa2_compra;
            
            private global::System.Data.DataColumn columnTipo_pistacho;
            
            private global::System.Data.DataColumn columnEspecie;
            
            private global::System.Data.DataColumn columnTexto_alb_fac;
            
            private global::System.Data.DataColumn columnEstadistica_powerbi;
            
            private global::System.Data.DataColumn columnRef_articulo_proveedor;
            
            private global::System.Data.DataColumn columnDesc_ref_articulo_proveedor;
            
            private global::System.Data.DataColumn columnKm0;
            
            private global::System.Data.DataColumn columnDesglose_salida_copage_con_entrada;
            
            private global::System.Data.DataColumn columnSAP;
            
            private global::System.Data.DataColumn columnDesc_SAP;
            
            private global::System.Data.DataColumn columnObligatorio_lote_ref_salida_copage;
            
            private global::System.Data.DataColumn columnNo_intercompany;
            
            private global::System.Data.DataColumn columnTipo_precio_sobre_cantidad_liq;
            
            private global::System.Data.DataColumn columnPorcent_desviacion_prod;
            
            private global::System.Data.DataColumn columnPorcent_desviacion_prod_inferior;
            
            private global::System.Data.DataColumn columnReto_carta_portes;
            
            private global::System.Data.DataColumn columnReto_categoria_transporte_adr;
            
            private global::System.Data.DataColumn columnReto_carga_maxima_vehiculo;
            
            private global::System.Data.DataColumn columnReto_codigo_UN;
            
            private global::System.Data.DataColumn columnReto_grupo_embalaje;
            
            private global::System.Data.DataColumn columnReto_cantidad_1_1_3_6;
            
            private global::System.Data.DataColumn columnunidades_venta;
            
            private global::System.Data.DataColumn columnPorcent_nitrogeno;
            
            private global::System.Data.DataColumn columnTpv_no_vender_sin_estoc;
            
            public V_ArticulosNombreDataTable() {
                this.TableName = "V_ArticulosNombre";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ArticulosNombreDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected V_ArticulosNombreDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn CodigoColumn {
                get {
                    return this.columnCodigo;
                }
            }
            
            public global::System.Data.DataColumn DescripcionColumn {
                get {
                    return this.columnDescripcion;
                }
            }
            
            public global::System.Data.DataColumn Tipo_seccionColumn {
                get {
                    return this.columnTipo_seccion;
                }
            }
            
            public global::System.Data.DataColumn Fecha_modificacionColumn {
                get {
                    return this.columnFecha_modificacion;
                }
            }
            
            public global::System.Data.DataColumn Fk_centro_habitualColumn {
                get {
                    return this.columnFk_centro_habitual;
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                V_ArticulosNombreDataTable cln = ((V_ArticulosNombreDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_ArticulosNombreDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ArticulosNombreRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ArticulosNombreRow);
            }
            
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSListados ds = new DSListados();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "V_ArticulosNombreDataTable");
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_AutoConsumosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_AutoConsumosDataTable() {
                this.TableName = "V_AutoConsumos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_AutoConsumosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_AutoConsumosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_AutoConsumosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_CalendariosOperariosLineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_CalendariosOperariosLineasDataTable() {
                this.TableName = "V_CalendariosOperariosLineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_CalendariosOperariosLineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_CalendariosOperariosLineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_CalendariosOperariosLineasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_CalendariosOperariosPerfilesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_CalendariosOperariosPerfilesDataTable() {
                this.TableName = "V_CalendariosOperariosPerfiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_CalendariosOperariosPerfilesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_CalendariosOperariosPerfilesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_CalendariosOperariosPerfilesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_CalidadDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_CalidadDataTable() {
                this.TableName = "V_Calidad";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_CalidadDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_CalidadRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_CalidadRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_CalidadLineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_CalidadLineasDataTable() {
                this.TableName = "V_CalidadLineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_CalidadLineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_CalidadLineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_CalidadLineasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_CargaDescargaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_CargaDescargaDataTable() {
                this.TableName = "V_CargaDescarga";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_CargaDescargaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_CargaDescargaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_CargaDescargaRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_CartaPortesFitosCabAlbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_CartaPortesFitosCabAlbDataTable() {
                this.TableName = "V_CartaPortesFitosCabAlb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_CartaPortesFitosCabAlbDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_CartaPortesFitosCabAlbRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_CartaPortesFitosCabAlbRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_CartaPortesFitosanitariosLineasAlbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_CartaPortesFitosanitariosLineasAlbDataTable() {
                this.TableName = "V_CartaPortesFitosanitariosLineasAlb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_CartaPortesFitosanitariosLineasAlbDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_CartaPortesFitosanitariosLineasAlbRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_CartaPortesFitosanitariosLineasAlbRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ClientesDatosPedidosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ClientesDatosPedidosDataTable() {
                this.TableName = "V_ClientesDatosPedidos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ClientesDatosPedidosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ClientesDatosPedidosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ClientesDatosPedidosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ClientesVentasArticulosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ClientesVentasArticulosDataTable() {
                this.TableName = "V_ClientesVentasArticulos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ClientesVentasArticulosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ClientesVentasArticulosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ClientesVentasArticulosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_CopagesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_CopagesDataTable() {
                this.TableName = "V_Copages";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_CopagesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_CopagesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_CopagesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_CopagesLineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_CopagesLineasDataTable() {
                this.TableName = "V_CopagesLineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_CopagesLineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_CopagesLineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_CopagesLineasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_DavDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_DavDataTable() {
                this.TableName = "V_Dav";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_DavDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_DavRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_DavRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_DavLineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_DavLineasDataTable() {
                this.TableName = "V_DavLineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_DavLineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_DavLineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_DavLineasRow);
            }
            
        }
        
        public partial class V_Declaracio_resum_collitaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnNomEntitat_no_elabora_ven;
            
            private global::System.Data.DataColumn columnNomEntitat_reb;
            
            private global::System.Data.DataColumn columnDesc_campanya;
            
            private global::System.Data.DataColumn columnNomEntitat;
            
            private global::System.Data.DataColumn columnNomAltra_entitat;
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnEntitat;
            
            private global::System.Data.DataColumn columnPregunta_15;
            
            private global::System.Data.DataColumn columnPregunta_16;
            
            private global::System.Data.DataColumn columnPregunta_17;
            
            private global::System.Data.DataColumn columnPregunta_18;
            
            private global::System.Data.DataColumn columnPregunta_19;
            
            private global::System.Data.DataColumn columnPregunta_20;
            
            private global::System.Data.DataColumn columnPregunta_21;
            
            private global::System.Data.DataColumn columncomentaris;
            
            private global::System.Data.DataColumn columnProvisional;
            
            private global::System.Data.DataColumn columnAltres_UE_VE_com;
            
            private global::System.Data.DataColumn columnAltres_UE_aux1_com;
            
            private global::System.Data.DataColumn columnAltres_UE_aux2_com;
            
            private global::System.Data.DataColumn columnAltres_UE_total;
            
            private global::System.Data.DataColumn columnAltres_UE_VE_preu;
            
            private global::System.Data.DataColumn columnAltres_UE_aux1_preu;
            
            private global::System.Data.DataColumn columnAltres_UE_aux2_preu;
            
            private global::System.Data.DataColumn columnTotal_oli_entregat_no_inscrita;
            
            private global::System.Data.DataColumn columnTotal_olives_entregades_no_inscrita;
            
            private global::System.Data.DataColumn columnComerciat_No_UE;
            
            private global::System.Data.DataColumn columnComerciat_UE;
            
            private global::System.Data.DataColumn columnVenut_envasat_3l;
            
            private global::System.Data.DataColumn columnVenut_envasat_250ml;
            
            private global::System.Data.DataColumn columnCampaña;
            
            private global::System.Data.DataColumn columnVenut_envasat_altres_format;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnTotal_kg_entrats_moli;
            
            private global::System.Data.DataColumn columnProduccio_total_oli;
            
            private global::System.Data.DataColumn columnProduccio_total_primera_declaracio;
            
            private global::System.Data.DataColumn columnMotu_diferencia_primera;
            
            private global::System.Data.DataColumn columnProduccio_total_oli_certificada;
            
            private global::System.Data.DataColumn columnOli_maquina;
            
            private global::System.Data.DataColumn columnOli_premsa;
            
            private global::System.Data.DataColumn columnOli_bassetes;
            
            private global::System.Data.DataColumn columnAcidesa_mitja_maquina;
            
            private global::System.Data.DataColumn columnAcidesa_mitja_premsa;
            
            private global::System.Data.DataColumn columnVenut_dojo;
            
            private global::System.Data.DataColumn columnVenut_envasat_productors;
            
            private global::System.Data.DataColumn columnVenut_envasat_clients;
            
            private global::System.Data.DataColumn columnVenut_envasat_5l;
            
            private global::System.Data.DataColumn columnVenut_envasat_2l;
            
            private global::System.Data.DataColumn columnVenut_envasat_1l;
            
            private global::System.Data.DataColumn columnVenut_envasat_750ml;
            
            private global::System.Data.DataColumn columnVenut_envasat_750ml_DOP;
            
            private global::System.Data.DataColumn columnVenut_envasat_500ml;
            
            private global::System.Data.DataColumn columnVenut_envasat_altres;
            
            private global::System.Data.DataColumn columnVenut_envasat_total;
            
            private global::System.Data.DataColumn columnExistencies_oli;
            
            private global::System.Data.DataColumn columnSegells_utilitzats;
            
            private global::System.Data.DataColumn columnSegells_pendents;
            
            private global::System.Data.DataColumn columnTotal_olives_entregades;
            
            private global::System.Data.DataColumn columnTotal_olives_rebudes;
            
            private global::System.Data.DataColumn columnTotal_oli_entregat_envasat;
            
            private global::System.Data.DataColumn columnTotal_oli_rebut;
            
            private global::System.Data.DataColumn columnEntitat_reb;
            
            private global::System.Data.DataColumn columnNo_elabora_pero_ven;
            
            private global::System.Data.DataColumn columnEntitat_no_elabora_ven;
            
            private global::System.Data.DataColumn columnQuantitat_no_elavora_pero_ven;
            
            private global::System.Data.DataColumn columnInclou_oli_altra_entitat;
            
            private global::System.Data.DataColumn columnQuantitat_altra_entitat;
            
            private global::System.Data.DataColumn columnAltra_entitat;
            
            private global::System.Data.DataColumn columnDE_VE_com;
            
            private global::System.Data.DataColumn columnDE_aux1_com;
            
            private global::System.Data.DataColumn columnDE_aux2_com;
            
            private global::System.Data.DataColumn columnDE_total;
            
            private global::System.Data.DataColumn columnAT_VE_com;
            
            private global::System.Data.DataColumn columnAT_aux1_com;
            
            private global::System.Data.DataColumn columnAT_aux2_com;
            
            private global::System.Data.DataColumn columnAT_total;
            
            private global::System.Data.DataColumn columnBE_VE_com;
            
            private global::System.Data.DataColumn columnBE_aux1_com;
            
            private global::System.Data.DataColumn columnBE_aux2_com;
            
            private global::System.Data.DataColumn columnBE_total;
            
            private global::System.Data.DataColumn columnDK_VE_com;
            
            private global::System.Data.DataColumn columnDK_aux1_com;
            
            private global::System.Data.DataColumn columnDK_aux2_com;
            
            private global::System.Data.DataColumn columnDK_total;
            
            private global::System.Data.DataColumn columnFI_VE_com;
            
            private global::System.Data.DataColumn columnFI_aux1_com;
            
            private global::System.Data.DataColumn columnFI_aux2_com;
            
            private global::System.Data.DataColumn columnFI_total;
            
            private global::System.Data.DataColumn columnFR_VE_com;
            
            private global::System.Data.DataColumn columnFR_aux1_com;
            
            private global::System.Data.DataColumn columnFR_aux2_com;
            
            private global::System.Data.DataColumn columnFR_total;
            
            private global::System.Data.DataColumn columnGR_VE_com;
            
            private global::System.Data.DataColumn columnGR_aux1_com;
            
            private global::System.Data.DataColumn columnGR_aux2_com;
            
            private global::System.Data.DataColumn columnGR_total;
            
            private global::System.Data.DataColumn columnNL_VE_com;
            
            private global::System.Data.DataColumn columnNL_aux1_com;
            
            private global::System.Data.DataColumn columnNL_aux2_com;
            
            private global::System.Data.DataColumn columnNL_total;
            
            private global::System.Data.DataColumn columnIE_VE_com;
            
            private global::System.Data.DataColumn columnIE_aux1_com;
            
            private global::System.Data.DataColumn columnIE_aux2_com;
            
            private global::System.Data.DataColumn columnIE_total;
            
            private global::System.Data.DataColumn columnIT_VE_com;
            
            private global::System.Data.DataColumn columnIT_aux1_com;
            
            private global::System.Data.DataColumn columnIT_aux2_com;
            
            private global::System.Data.DataColumn columnIT_total;
            
            private global::System.Data.DataColumn columnLU_VE_com;
            
            private global::System.Data.DataColumn columnLU_aux1_com;
            
            private global::System.Data.DataColumn columnLU_aux2_com;
            
            private global::System.Data.DataColumn columnLU_total;
            
            private global::System.Data.DataColumn columnPT_VE_com;
            
            private global::System.Data.DataColumn columnPT_aux1_com;
            
            private global::System.Data.DataColumn columnPT_aux2_com;
            
            private global::System.Data.DataColumn columnPT_total;
            
            private global::System.Data.DataColumn columnGB_VE_com;
            
            private global::System.Data.DataColumn columnGB_aux1_com;
            
            private global::System.Data.DataColumn columnGB_aux2_com;
            
            private global::System.Data.DataColumn columnGB_total;
            
            private global::System.Data.DataColumn columnSE_VE_com;
            
            private global::System.Data.DataColumn columnSE_aux1_com;
            
            private global::System.Data.DataColumn columnSE_aux2_com;
            
            private global::System.Data.DataColumn columnSE_total;
            
            private global::System.Data.DataColumn columnUE_VE_com;
            
            private global::System.Data.DataColumn columnUE_aux1_com;
            
            private global::System.Data.DataColumn columnUE_aux2_com;
            
            private global::System.Data.DataColumn columnUE_total;
            
            private global::System.Data.DataColumn columnNO_VE_com;
            
            private global::System.Data.DataColumn columnNO_aux1_com;
            
            private global::System.Data.DataColumn columnNO_aux2_com;
            
            private global::System.Data.DataColumn columnNO_total;
            
            private global::System.Data.DataColumn columnCH_VE_com;
            
            private global::System.Data.DataColumn columnCH_aux1_com;
            
            private global::System.Data.DataColumn columnCH_aux2_com;
            
            private global::System.Data.DataColumn columnCH_total;
            
            private global::System.Data.DataColumn columnRU_VE_com;
            
            private global::System.Data.DataColumn columnRU_aux1_com;
            
            private global::System.Data.DataColumn columnRU_aux2_com;
            
            private global::System.Data.DataColumn columnRU_total;
            
            private global::System.Data.DataColumn columnResta_UE_VE_com;
            
            private global::System.Data.DataColumn columnResta_UE_aux1_com;
            
            private global::System.Data.DataColumn columnResta_UE_aux2_com;
            
            private global::System.Data.DataColumn columnResta_UE_total;
            
            private global::System.Data.DataColumn columnAR_VE_com;
            
            private global::System.Data.DataColumn columnAR_aux1_com;
            
            private global::System.Data.DataColumn columnAR_aux2_com;
            
            private global::System.Data.DataColumn columnAR_total;
            
            private global::System.Data.DataColumn columnBR_VE_com;
            
            private global::System.Data.DataColumn columnBR_aux1_com;
            
            private global::System.Data.DataColumn columnBR_aux2_com;
            
            private global::System.Data.DataColumn columnBR_total;
            
            private global::System.Data.DataColumn columnCA_VE_com;
            
            private global::System.Data.DataColumn columnCA_aux1_com;
            
            private global::System.Data.DataColumn columnCA_aux2_com;
            
            private global::System.Data.DataColumn columnMX_VE_com;
            
            private global::System.Data.DataColumn columnMX_aux1_com;
            
            private global::System.Data.DataColumn columnMX_aux2_com;
            
            private global::System.Data.DataColumn columnMX_total;
            
            private global::System.Data.DataColumn columnResta_America_VE_com;
            
            private global::System.Data.DataColumn columnResta_America_aux1_com;
            
            private global::System.Data.DataColumn columnResta_America_aux2_com;
            
            private global::System.Data.DataColumn columnResta_America_total;
            
            private global::System.Data.DataColumn columnTW_VE_com;
            
            private global::System.Data.DataColumn columnTW_aux1_com;
            
            private global::System.Data.DataColumn columnTW_aux2_com;
            
            private global::System.Data.DataColumn columnTW_total;
            
            private global::System.Data.DataColumn columnCN_VE_com;
            
            private global::System.Data.DataColumn columnCN_aux1_com;
            
            private global::System.Data.DataColumn columnCN_aux2_com;
            
            private global::System.Data.DataColumn columnCN_total;
            
            private global::System.Data.DataColumn columnResta_Asia_VE_com;
            
            private global::System.Data.DataColumn columnResta_Asia_aux1_com;
            
            private global::System.Data.DataColumn columnResta_Asia_aux2_com;
            
            private global::System.Data.DataColumn columnResta_Asia_total;
            
            private global::System.Data.DataColumn columnAU_VE_com;
            
            private global::System.Data.DataColumn columnAU_aux1_com;
            
            private global::System.Data.DataColumn columnAU_aux2_com;
            
            private global::System.Data.DataColumn columnAU_total;
            
            private global::System.Data.DataColumn columnResta_Oceania_VE_com;
            
            private global::System.Data.DataColumn columnResta_Oceania_aux1_com;
            
            private global::System.Data.DataColumn columnResta_Oceania_aux2_com;
            
            private global::System.Data.DataColumn columnResta_Oceania_total;
            
            private global::System.Data.DataColumn columnAltres_VE_com;
            
            private global::System.Data.DataColumn columnAltres_aux1_com;
            
            private global::System.Data.DataColumn columnAltres_aux2_com;
            
            private global::System.Data.DataColumn columnAltres_total;
            
            private global::System.Data.DataColumn columnDE_VE_preu;
            
            private global::System.Data.DataColumn columnDE_aux1_preu;
            
            private global::System.Data.DataColumn columnDE_aux2_preu;
            
            private global::System.Data.DataColumn columnAT_VE_preu;
            
            private global::System.Data.DataColumn columnAT_aux1_preu;
            
            private global::System.Data.DataColumn columnAT_aux2_preu;
            
            private global::System.Data.DataColumn columnBE_VE_preu;
            
            private global::System.Data.DataColumn columnBE_aux1_preu;
            
            private global::System.Data.DataColumn columnBE_aux2_preu;
            
            private global::System.Data.DataColumn columnDK_VE_preu;
            
            private global::System.Data.DataColumn columnDK_aux1_preu;
            
            private global::System.Data.DataColumn columnDK_aux2_preu;
            
            private global::System.Data.DataColumn columnFI_VE_preu;
            
            private global::System.Data.DataColumn columnFI_aux1_preu;
            
            private global::System.Data.DataColumn columnFI_aux2_preu;
            
            private global::System.Data.DataColumn columnFR_VE_preu;
            
            private global::System.Data.DataColumn columnFR_aux1_preu;
            
            private global::System.Data.DataColumn columnFR_aux2_preu;
            
            private global::System.Data.DataColumn columnGR_VE_preu;
            
            private global::System.Data.DataColumn columnGR_aux1_preu;
            
            private global::System.Data.DataColumn columnGR_aux2_preu;
            
            private global::System.Data.DataColumn columnNL_VE_preu;
            
            private global::System.Data.DataColumn columnNL_aux1_preu;
            
            private global::System.Data.DataColumn columnNL_aux2_preu;
            
            private global::System.Data.DataColumn columnIE_VE_preu;
            
            private global::System.Data.DataColumn columnIE_aux1_preu;
            
            private global::System.Data.DataColumn columnIE_aux2_preu;
            
            private global::System.Data.DataColumn columnIT_VE_preu;
            
            private global::System.Data.DataColumn columnIT_aux1_preu;
            
            private global::System.Data.DataColumn columnIT_aux2_preu;
            
            private global::System.Data.DataColumn columnLU_VE_preu;
            
            private global::System.Data.DataColumn columnLU_aux1_preu;
            
            private global::System.Data.DataColumn columnLU_aux2_preu;
            
            private global::System.Data.DataColumn columnPT_VE_preu;
            
            private global::System.Data.DataColumn columnPT_aux1_preu;
            
            private global::System.Data.DataColumn columnPT_aux2_preu;
            
            private global::System.Data.DataColumn columnGB_VE_preu;
            
            private global::System.Data.DataColumn columnGB_aux1_preu;
            
            private global::System.Data.DataColumn columnGB_aux2_preu;
            
            private global::System.Data.DataColumn columnSE_VE_preu;
            
            private global::System.Data.DataColumn columnSE_aux1_preu;
            
            private global::System.Data.DataColumn columnSE_aux2_preu;
            
            private global::System.Data.DataColumn columnUE_VE_preu;
            
            private global::System.Data.DataColumn columnUE_aux1_preu;
            
            private global::System.Data.DataColumn columnUE_aux2_preu;
            
            private global::System.Data.DataColumn columnNO_VE_preu;
            
            private global::System.Data.DataColumn columnNO_aux1_preu;
            
            private global::System.Data.DataColumn columnNO_aux2_preu;
            
            private global::System.Data.DataColumn columnCH_VE_preu;
            
            private global::System.Data.DataColumn columnCH_aux1_preu;
            
            private global::System.Data.DataColumn columnCH_aux2_preu;
            
            private global::System.Data.DataColumn columnRU_VE_preu;
            
            private global::System.Data.DataColumn columnRU_aux1_preu;
            
            private global::System.Data.DataColumn columnRU_aux2_preu;
            
            private global::System.Data.DataColumn columnResta_UE_VE_preu;
            
            private global::System.Data.DataColumn columnResta_UE_aux1_preu;
            
            private global::System.Data.DataColumn columnResta_UE_aux2_preu;
            
            private global::System.Data.DataColumn columnAR_VE_preu;
            
            private global::System.Data.DataColumn columnAR_aux1_preu;
            
            private global::System.Data.DataColumn columnAR_aux2_preu;
            
            private global::System.Data.DataColumn columnBR_VE_preu;
            
            private global::System.Data.DataColumn columnBR_aux1_preu;
            
            private global::System.Data.DataColumn columnBR_aux2_preu;
            
            private global::System.Data.DataColumn columnCA_VE_preu;
            
            private global::System.Data.DataColumn columnCA_aux1_preu;
            
            private global::System.Data.DataColumn columnCA_aux2_preu;
            
            private global::System.Data.DataColumn columnMX_VE_preu;
            
            private global::System.Data.DataColumn columnMX_aux1_preu;
            
            private global::System.Data.DataColumn columnMX_aux2_preu;
            
            private global::System.Data.DataColumn columnResta_America_VE_preu;
            
            private global::System.Data.DataColumn columnResta_America_aux1_preu;
            
            private global::System.Data.DataColumn columnResta_America_aux2_preu;
            
            private global::System.Data.DataColumn columnTW_VE_preu;
            
            private global::System.Data.DataColumn columnTW_aux1_preu;
            
            private global::System.Data.DataColumn columnTW_aux2_preu;
            
            private global::System.Data.DataColumn columnCN_VE_preu;
            
            private global::System.Data.DataColumn columnCN_aux1_preu;
            
            private global::System.Data.DataColumn columnCN_aux2_preu;
            
            private global::System.Data.DataColumn columnResta_Asia_VE_preu;
            
            private global::System.Data.DataColumn columnResta_Asia_aux1_preu;
            
            private global::System.Data.DataColumn columnResta_Asia_aux2_preu;
            
            private global::System.Data.DataColumn columnAU_VE_preu;
            
            private global::System.Data.DataColumn columnAU_aux1_preu;
            
            private global::System.Data.DataColumn columnAU_aux2_preu;
            
            private global::System.Data.DataColumn columnResta_Oceania_VE_preu;
            
            private global::System.Data.DataColumn columnResta_Oceania_aux1_preu;
            
            private global::System.Data.DataColumn columnResta_Oceania_aux2_preu;
            
            private global::System.Data.DataColumn columnAltres_VE_preu;
            
            private global::System.Data.DataColumn columnAltres_aux1_preu;
            
            private global::System.Data.DataColumn columnAltres_aux2_preu;
            
            private global::System.Data.DataColumn columnJP_VE_com;
            
            private global::System.Data.DataColumn columnJP_aux1_com;
            
            private global::System.Data.DataColumn columnJP_aux2_com;
            
            private global::System.Data.DataColumn columnJP_VE_preu;
            
            private global::System.Data.DataColumn columnJP_aux1_preu;
            
            private global::System.Data.DataColumn columnJP_aux2_preu;
            
            private global::System.Data.DataColumn columnData_validacio;
            
            private global::System.Data.DataColumn columnDireccion;
            
            private global::System.Data.DataColumn columnDescripcion;
            
            private global::System.Data.DataColumn columnCodigo_postal;
            
            private global::System.Data.DataColumn columnMunicipio;
            
            private global::System.Data.DataColumn columnNumero;
            
            public V_Declaracio_resum_collitaDataTable() {
                this.TableName = "V_Declaracio_resum_collita";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_Declaracio_resum_collitaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected V_Declaracio_resum_collitaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
            
            public global::System.Data.DataColumn DescripcionColumn {
                get {
                    return this.columnDescripcion;
                }
            }
            
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_Declaracio_resum_collitaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_Declaracio_resum_collitaRow);
            }
            
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSListados ds = new DSListados();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "V_Declaracio_resum_collitaDataTable");
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_DeclaracionCosechaPrimeraDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_DeclaracionCosechaPrimeraDataTable() {
                this.TableName = "V_DeclaracionCosechaPrimera";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_DeclaracionCosechaPrimeraDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_DeclaracionCosechaPrimeraRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_DeclaracionCosechaPrimeraRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_DocLinEstadosPedVentaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_DocLinEstadosPedVentaDataTable() {
                this.TableName = "V_DocLinEstadosPedVenta";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_DocLinEstadosPedVentaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_DocLinEstadosPedVentaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_DocLinEstadosPedVentaRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_EntidadesCensoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_EntidadesCensoDataTable() {
                this.TableName = "V_EntidadesCenso";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_EntidadesCensoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_EntidadesCensoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_EntidadesCensoRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_EscandallosCabeceraDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_EscandallosCabeceraDataTable() {
                this.TableName = "V_EscandallosCabecera";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_EscandallosCabeceraDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_EscandallosCabeceraRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_EscandallosCabeceraRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_EscandallosLineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_EscandallosLineasDataTable() {
                this.TableName = "V_EscandallosLineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_EscandallosLineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_EscandallosLineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_EscandallosLineasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_EscandallosOperacionesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_EscandallosOperacionesDataTable() {
                this.TableName = "V_EscandallosOperaciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_EscandallosOperacionesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_EscandallosOperacionesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_EscandallosOperacionesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_EscandallosOperacionesComponentesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_EscandallosOperacionesComponentesDataTable() {
                this.TableName = "V_EscandallosOperacionesComponentes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_EscandallosOperacionesComponentesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_EscandallosOperacionesComponentesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_EscandallosOperacionesComponentesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ExpedientesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ExpedientesDataTable() {
                this.TableName = "V_Expedientes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ExpedientesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ExpedientesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ExpedientesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ExpedientesDOsActividadesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ExpedientesDOsActividadesDataTable() {
                this.TableName = "V_ExpedientesDOsActividades";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ExpedientesDOsActividadesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ExpedientesDOsActividadesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ExpedientesDOsActividadesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ExpedientesDireccionesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ExpedientesDireccionesDataTable() {
                this.TableName = "V_ExpedientesDirecciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ExpedientesDireccionesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ExpedientesDireccionesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ExpedientesDireccionesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ExpedientesMarcasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ExpedientesMarcasDataTable() {
                this.TableName = "V_ExpedientesMarcas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ExpedientesMarcasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ExpedientesMarcasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ExpedientesMarcasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ExpedientesTareasEstadoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ExpedientesTareasEstadoDataTable() {
                this.TableName = "V_ExpedientesTareasEstado";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ExpedientesTareasEstadoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ExpedientesTareasEstadoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ExpedientesTareasEstadoRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_FT_PackagingInformationDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_FT_PackagingInformationDataTable() {
                this.TableName = "V_FT_PackagingInformation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_FT_PackagingInformationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_FT_PackagingInformationRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_FT_PackagingInformationRow);
            }
            
        }
        
        public partial class V_FacturasSimplCabeceraDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCon_fitosanitarios;
            
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnDesc_centro;
            
            private global::System.Data.DataColumn columnUsuario;
            
            private global::System.Data.DataColumn columnFecha_hora;
            
            private global::System.Data.DataColumn columnFecha;
            
            private global::System.Data.DataColumn columnHora;
            
            private global::System.Data.DataColumn columnFk_cliente;
            
            private global::System.Data.DataColumn columnTotal_factura;
            
            private global::System.Data.DataColumn columnCerrado_tpv;
            
            private global::System.Data.DataColumn columnFk_cierre_caja;
            
            private global::System.Data.DataColumn columnNombreCompleto;
            
            private global::System.Data.DataColumn columnTerminal;
            
            private global::System.Data.DataColumn columnFk_centro;
            
            private global::System.Data.DataColumn columnFecha_operacion;
            
            private global::System.Data.DataColumn columnFk_persona_tpv;
            
            private global::System.Data.DataColumn columnFk_numero_relacionada;
            
            private global::System.Data.DataColumn columnFk_serie_relacionada;
            
            private global::System.Data.DataColumn columnFecha_modificacion;
            
            private global::System.Data.DataColumn columnUsuario_modificacion;
            
            private global::System.Data.DataColumn columnImporte_total_entregado;
            
            private global::System.Data.DataColumn columnCambio_entregar;
            
            private global::System.Data.DataColumn columnTPV_codigo_postal;
            
            private global::System.Data.DataColumn columnTPV_direccion;
            
            private global::System.Data.DataColumn columnTPV_municipio;
            
            private global::System.Data.DataColumn columnTPV_nombre;
            
            private global::System.Data.DataColumn columnCliente_generico_tpv;
            
            private global::System.Data.DataColumn columnidentificacion_ficha_cliente;
            
            private global::System.Data.DataColumn columnTipo_identificacion_ficha_cliente;
            
            private global::System.Data.DataColumn columnFiscal_comarca;
            
            private global::System.Data.DataColumn columnEsRectificativa;
            
            private global::System.Data.DataColumn columnTarifa;
            
            private global::System.Data.DataColumn columnIva_incluido;
            
            private global::System.Data.DataColumn columnFk_divisa;
            
            private global::System.Data.DataColumn columnFk_representante1;
            
            private global::System.Data.DataColumn columnFk_representante2;
            
            private global::System.Data.DataColumn columnFk_representante3;
            
            private global::System.Data.DataColumn columnFk_representante4;
            
            private global::System.Data.DataColumn columnFk_representante5;
            
            private global::System.Data.DataColumn columnDto_pp;
            
            private global::System.Data.DataColumn columnDto_esp;
            
            private global::System.Data.DataColumn columnSu_referencia;
            
            private global::System.Data.DataColumn columnNotas_internas;
            
            private global::System.Data.DataColumn columnNotas_factura;
            
            private global::System.Data.DataColumn columnDev_serie;
            
            private global::System.Data.DataColumn columnDev_numero;
            
            private global::System.Data.DataColumn columnDev_descripcion;
            
            private global::System.Data.DataColumn columnFk_mot_devolucion;
            
            private global::System.Data.DataColumn columnFecha_cierre_inv;
            
            private global::System.Data.DataColumn columnSerie_factura;
            
            private global::System.Data.DataColumn columnNumero_factura;
            
            private global::System.Data.DataColumn columnFecha_factura;
            
            private global::System.Data.DataColumn columnNombre_representante1;
            
            private global::System.Data.DataColumn columnNombre_representante2;
            
            private global::System.Data.DataColumn columnNombre_representante3;
            
            private global::System.Data.DataColumn columnNombre_representante4;
            
            private global::System.Data.DataColumn columnNombre_representante5;
            
            private global::System.Data.DataColumn columnCliente_interno;
            
            private global::System.Data.DataColumn columnVales_desde;
            
            private global::System.Data.DataColumn columnVales_hasta;
            
            private global::System.Data.DataColumn columnFk_grupo_tpv;
            
            private global::System.Data.DataColumn columnDesc_grupo_tpv;
            
            private global::System.Data.DataColumn columnImporte_base;
            
            private global::System.Data.DataColumn columnFormas_pago;
            
            private global::System.Data.DataColumn columnProvincia_centro;
            
            private global::System.Data.DataColumn columnDireccion_centro;
            
            private global::System.Data.DataColumn columnCP_centro;
            
            private global::System.Data.DataColumn columnVia_publica;
            
            private global::System.Data.DataColumn columnTelefono_centro;
            
            private global::System.Data.DataColumn columnEmail_centro;
            
            private global::System.Data.DataColumn columnMunicipio_centro;
            
            private global::System.Data.DataColumn columnTelefono_ticket;
            
            private global::System.Data.DataColumn columnOtros;
            
            private global::System.Data.DataColumn columnIdioma_reportes;
            
            private global::System.Data.DataColumn columnC_puntual_codigo_postal;
            
            private global::System.Data.DataColumn columnC_puntual_direccion;
            
            private global::System.Data.DataColumn columnC_puntual_municipio;
            
            private global::System.Data.DataColumn columnC_puntual_nombre;
            
            private global::System.Data.DataColumn columnFecha_cierre_caja;
            
            private global::System.Data.DataColumn columnFk_empresa;
            
            private global::System.Data.DataColumn columnSII_Fecha;
            
            private global::System.Data.DataColumn columnSII_CSV;
            
            private global::System.Data.DataColumn columnSII_Estado;
            
            private global::System.Data.DataColumn columnCIF_SII;
            
            private global::System.Data.DataColumn columnFiscal_razon_social;
            
            private global::System.Data.DataColumn columnFiscal_identificacion;
            
            private global::System.Data.DataColumn columnFiscal_tipo_identificacion;
            
            private global::System.Data.DataColumn columnFiscal_vat;
            
            private global::System.Data.DataColumn columnFiscal_dir_descripcion;
            
            private global::System.Data.DataColumn columnFiscal_via_publica;
            
            private global::System.Data.DataColumn columnFiscal_direccion;
            
            private global::System.Data.DataColumn columnFiscal_numero;
            
            private global::System.Data.DataColumn columnFiscal_piso;
            
            private global::System.Data.DataColumn columnFiscal_puerta;
            
            private global::System.Data.DataColumn columnFiscal_bloque;
            
            private global::System.Data.DataColumn columnFiscal_escalera;
            
            private global::System.Data.DataColumn columnFiscal_direccion2;
            
            private global::System.Data.DataColumn columnFiscal_codigo_postal;
            
            private global::System.Data.DataColumn columnFiscal_municipio;
            
            private global::System.Data.DataColumn columnFiscal_fk_municipio;
            
            private global::System.Data.DataColumn columnFiscal_provincia;
            
            private global::System.Data.DataColumn columnFiscal_fk_provincia;
            
            private global::System.Data.DataColumn columnFiscal_pais;
            
            private global::System.Data.DataColumn columnFiscal_fk_pais;
            
            private global::System.Data.DataColumn columnFiscal_telefono;
            
            private global::System.Data.DataColumn columnFiscal_email;
            
            private global::System.Data.DataColumn columnFiscal_cae;
            
            private global::System.Data.DataColumn columnFiscal_rc;
            
            private global::System.Data.DataColumn columnFiscal_warehouse;
            
            private global::System.Data.DataColumn columnFiscal_direccion_completa;
            
            private global::System.Data.DataColumn columnEnvio_dir_descripcion;
            
            private global::System.Data.DataColumn columnEnvio_via_publica;
            
            private global::System.Data.DataColumn columnEnvio_direccion;
            
            private global::System.Data.DataColumn columnEnvio_numero;
            
            private global::System.Data.DataColumn columnEnvio_piso;
            
            private global::System.Data.DataColumn columnEnvio_puerta;
            
            private global::System.Data.DataColumn columnEnvio_bloque;
            
            private global::System.Data.DataColumn columnEnvio_escalera;
            
            private global::System.Data.DataColumn columnEnvio_direccion2;
            
            private global::System.Data.DataColumn columnEnvio_codigo_postal;
            
            private global::System.Data.DataColumn columnEnvio_municipio;
            
            private global::System.Data.DataColumn columnEnvio_fk_municipio;
            
            private global::System.Data.DataColumn columnEnvio_provincia;
            
            private global::System.Data.DataColumn columnEnvio_fk_provincia;
            
            private global::System.Data.DataColumn columnEnvio_pais;
            
            private global::System.Data.DataColumn columnEnvio_fk_pais;
            
            private global::System.Data.DataColumn columnEnvio_telefono;
            
            private global::System.Data.DataColumn columnEnvio_email;
            
            private global::System.Data.DataColumn columnEnvio_cae;
            
            private global::System.Data.DataColumn columnEnvio_rc;
            
            private global::System.Data.DataColumn columnEnvio_warehouse;
            
            private global::System.Data.DataColumn columnEnvio_vat;
            
            private global::System.Data.DataColumn columnEnvio_horario_entrega;
            
            private global::System.Data.DataColumn columnEnvio_gln_receptor;
            
            private global::System.Data.DataColumn columnEnvio_codigo_chep;
            
            private global::System.Data.DataColumn columnEnvio_direccion_completa;
            
            private global::System.Data.DataColumn columnFito_num_carnet_aplicador;
            
            private global::System.Data.DataColumn columnFito_dni_propietario_carnet;
            
            private global::System.Data.DataColumn columnFito_codigo_ropo;
            
            private global::System.Data.DataColumn columnFito_fecha_reto;
            
            private global::System.Data.DataColumn columnFito_fecha_exp_anawin;
            
            private global::System.Data.DataColumn columnFito_fecha_caducidad_carnet;
            
            private global::System.Data.DataColumn columnFito_nombre_propietario;
            
            private global::System.Data.DataColumn columnFito_identificacion_explotacion;
            
            private global::System.Data.DataColumn columnFito_dir_descripcion;
            
            private global::System.Data.DataColumn columnFito_via_publica;
            
            private global::System.Data.DataColumn columnFito_direccion;
            
            private global::System.Data.DataColumn columnFito_numero;
            
            private global::System.Data.DataColumn columnFito_piso;
            
            private global::System.Data.DataColumn columnFito_puerta;
            
            private global::System.Data.DataColumn columnFito_bloque;
            
            private global::System.Data.DataColumn columnFito_escalera;
            
            private global::System.Data.DataColumn columnFito_direccion2;
            
            private global::System.Data.DataColumn columnFito_codigo_postal;
            
            private global::System.Data.DataColumn columnFito_municipio;
            
            private global::System.Data.DataColumn columnFito_fk_municipio;
            
            private global::System.Data.DataColumn columnFito_provincia;
            
            private global::System.Data.DataColumn columnFito_fk_provincia;
            
            private global::System.Data.DataColumn columnFito_pais;
            
            private global::System.Data.DataColumn columnFito_fk_pais;
            
            private global::System.Data.DataColumn columnFito_telefono;
            
            private global::System.Data.DataColumn columnFito_email;
            
            private global::System.Data.DataColumn columnFito_direccion_completa;
            
            public V_FacturasSimplCabeceraDataTable() {
                this.TableName = "V_FacturasSimplCabecera";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_FacturasSimplCabeceraDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected V_FacturasSimplCabeceraDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn SerieColumn {
                get {
                    return this.columnSerie;
                }
            }
            
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            public global::System.Data.DataColumn Fecha_horaColumn {
                get {
                    return this.columnFecha_hora;
                }
            }
            
            public global::System.Data.DataColumn Fecha_modificacionColumn {
                get {
                    return this.columnFecha_modificacion;
                }
            }
            
            public global::System.Data.DataColumn Usuario_modificacionColumn {
                get {
                    return this.columnUsuario_modificacion;
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                V_FacturasSimplCabeceraDataTable cln = ((V_FacturasSimplCabeceraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_FacturasSimplCabeceraDataTable();
            }
            
            internal void InitVars() {
                this.columnCon_fitosanitarios = base.Columns["Con_fitosanitarios"];
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnDesc_centro = base.Columns["Desc_centro"];
                this.columnUsuario = base.Columns["Usuario"];
                this.columnFecha_hora = base.Columns["Fecha_hora"];
                this.columnFecha = base.Columns["Fecha"];
                this.columnHora = base.Columns["Hora"];
                this.columnFk_cliente = base.Columns["Fk_cliente"];
                this.columnTotal_factura = base.Columns["Total_factura"];
                this.columnCerrado_tpv = base.Columns["Cerrado_tpv"];
                this.columnFk_cierre_caja = base.Columns["Fk_cierre_caja"];
                this.columnNombreCompleto = base.Columns["NombreCompleto"];
                this.columnTerminal = base.Columns["Terminal"];
                this.columnFk_centro = base.Columns["Fk_centro"];
                this.columnFecha_operacion = base.Columns["Fecha_operacion"];
                this.columnFk_persona_tpv = base.Columns["Fk_persona_tpv"];
                this.columnFk_numero_relacionada = base.Columns["Fk_numero_relacionada"];
                this.columnFk_serie_relacionada = base.Columns["Fk_serie_relacionada"];
                this.columnFecha_modificacion = base.Columns["Fecha_modificacion"];
                this.columnUsuario_modificacion = base.Columns["Usuario_modificacion"];
                this.columnImporte_total_entregado = base.Columns["Importe_total_entregado"];
                this.columnCambio_entregar = base.Columns["Cambio_entregar"];
                this.columnTPV_codigo_postal = base.Columns["TPV_codigo_postal"];
                this.columnTPV_direccion = base.Columns["TPV_direccion"];
                this.columnTPV_municipio = base.Columns["TPV_municipio"];
                this.columnTPV_nombre = base.Columns["TPV_nombre"];
                this.columnCliente_generico_tpv = base.Columns["Cliente_generico_tpv"];
                this.columnidentificacion_ficha_cliente = base.Columns["identificacion_ficha_cliente"];
                this.columnTipo_identificacion_ficha_cliente = base.Columns["Tipo_identificacion_ficha_cliente"];
                this.columnFiscal_comarca = base.Columns["Fiscal_comarca"];
                this.columnEsRectificativa = base.Columns["EsRectificativa"];
                this.columnTarifa = base.Columns["Tarifa"];
                this.columnIva_incluido = base.Columns["Iva_incluido"];
                this.columnFk_divisa = base.Columns["Fk_divisa"];
                this.columnFk_representante1 = base.Columns["Fk_representante1"];
                this.columnFk_representante2 = base.Columns["Fk_representante2"];
                this.columnFk_representante3 = base.Columns["Fk_representante3"];
                this.columnFk_representante4 = base.Columns["Fk_representante4"];
                this.columnFk_representante5 = base.Columns["Fk_representante5"];
                this.columnDto_pp = base.Columns["Dto_pp"];
                this.columnDto_esp = base.Columns["Dto_esp"];
                this.columnSu_referencia = base.Columns["Su_referencia"];
                this.columnNotas_internas = base.Columns["Notas_internas"];
                this.columnNotas_factura = base.Columns["Notas_factura"];
                this.columnDev_serie = base.Columns["Dev_serie"];
                this.columnDev_numero = base.Columns["Dev_numero"];
                this.columnDev_descripcion = base.Columns["Dev_descripcion"];
                this.columnFk_mot_devolucion = base.Columns["Fk_mot_devolucion"];
                this.columnFecha_cierre_inv = base.Columns["Fecha_cierre_inv"];
                this.columnSerie_factura = base.Columns["Serie_factura"];
                this.columnNumero_factura = base.Columns["Numero_factura"];
                this.columnFecha_factura = base.Columns["Fecha_factura"];
                this.columnNombre_representante1 = base.Columns["Nombre_representante1"];
                this.columnNombre_representante2 = base.Columns["Nombre_representante2"];
                this.columnNombre_representante3 = base.Columns["Nombre_representante3"];
                this.columnNombre_representante4 = base.Columns["Nombre_representante4"];
                this.columnNombre_representante5 = base.Columns["Nombre_representante5"];
                this.columnCliente_interno = base.Columns["Cliente_interno"];
                this.columnVales_desde = base.Columns["Vales_desde"];
                this.columnVales_hasta = base.Columns["Vales_hasta"];
                this.columnFk_grupo_tpv = base.Columns["Fk_grupo_tpv"];
                this.columnDesc_grupo_tpv = base.Columns["Desc_grupo_tpv"];
                this.columnImporte_base = base.Columns["Importe_base"];
                this.columnFormas_pago = base.Columns["Formas_pago"];
                this.columnProvincia_centro = base.Columns["Provincia_centro"];
                this.columnDireccion_centro = base.Columns["Direccion_centro"];
                this.columnCP_centro = base.Columns["CP_centro"];
                this.columnVia_publica = base.Columns["Via_publica"];
                this.columnTelefono_centro = base.Columns["Telefono_centro"];
                this.columnEmail_centro = base.Columns["Email_centro"];
                this.columnMunicipio_centro = base.Columns["Municipio_centro"];
                this.columnTelefono_ticket = base.Columns["Telefono_ticket"];
                this.columnOtros = base.Columns["Otros"];
                this.columnIdioma_reportes = base.Columns["Idioma_reportes"];
                this.columnC_puntual_codigo_postal = base.Columns["C_puntual_codigo_postal"];
                this.columnC_puntual_direccion = base.Columns["C_puntual_direccion"];
                this.columnC_puntual_municipio = base.Columns["C_puntual_municipio"];
                this.columnC_puntual_nombre = base.Columns["C_puntual_nombre"];
                this.columnFecha_cierre_caja = base.Columns["Fecha_cierre_caja"];
                this.columnFk_empresa = base.Columns["Fk_empresa"];
                this.columnSII_Fecha = base.Columns["SII_Fecha"];
                this.columnSII_CSV = base.Columns["SII_CSV"];
                this.columnSII_Estado = base.Columns["SII_Estado"];
                this.columnCIF_SII = base.Columns["CIF_SII"];
                this.columnFiscal_razon_social = base.Columns["Fiscal_razon_social"];
                this.columnFiscal_identificacion = base.Columns["Fiscal_identificacion"];
                this.columnFiscal_tipo_identificacion = base.Columns["Fiscal_tipo_identificacion"];
                this.columnFiscal_vat = base.Columns["Fiscal_vat"];
                this.columnFiscal_dir_descripcion = base.Columns["Fiscal_dir_descripcion"];
                this.columnFiscal_via_publica = base.Columns["Fiscal_via_publica"];
                this.columnFiscal_direccion = base.Columns["Fiscal_direccion"];
                this.columnFiscal_numero = base.Columns["Fiscal_numero"];
                this.columnFiscal_piso = base.Columns["Fiscal_piso"];
                this.columnFiscal_puerta = base.Columns["Fiscal_puerta"];
                this.columnFiscal_bloque = base.Columns["Fiscal_bloque"];
                this.columnFiscal_escalera = base.Columns["Fiscal_escalera"];
                this.columnFiscal_direccion2 = base.Columns["Fiscal_direccion2"];
                this.columnFiscal_codigo_postal = base.Columns["Fiscal_codigo_postal"];
                this.columnFiscal_municipio = base.Columns["Fiscal_municipio"];
                this.columnFiscal_fk_municipio = base.Columns["Fiscal_fk_municipio"];
                this.columnFiscal_provincia = base.Columns["Fiscal_provincia"];
                this.columnFiscal_fk_provincia = base.Columns["Fiscal_fk_provincia"];
                this.columnFiscal_pais = base.Columns["Fiscal_pais"];
                this.columnFiscal_fk_pais = base.Columns["Fiscal_fk_pais"];
                this.columnFiscal_telefono = base.Columns["Fiscal_telefono"];
                this.columnFiscal_email = base.Columns["Fiscal_email"];
                this.columnFiscal_cae = base.Columns["Fiscal_cae"];
                this.columnFiscal_rc = base.Columns["Fiscal_rc"];
                this.columnFiscal_warehouse = base.Columns["Fiscal_warehouse"];
                this.columnFiscal_direccion_completa = base.Columns["Fiscal_direccion_completa"];
                this.columnEnvio_dir_descripcion = base.Columns["Envio_dir_descripcion"];
                this.columnEnvio_via_publica = base.Columns["Envio_via_publica"];
                this.columnEnvio_direccion = base.Columns["Envio_direccion"];
                this.columnEnvio_numero = base.Columns["Envio_numero"];
                this.columnEnvio_piso = base.Columns["Envio_piso"];
                this.columnEnvio_puerta = base.Columns["Envio_puerta"];
                this.columnEnvio_bloque = base.Columns["Envio_bloque"];
                this.columnEnvio_escalera = base.Columns["Envio_escalera"];
                this.columnEnvio_direccion2 = base.Columns["Envio_direccion2"];
                this.columnEnvio_codigo_postal = base.Columns["Envio_codigo_postal"];
                this.columnEnvio_municipio = base.Columns["Envio_municipio"];
                this.columnEnvio_fk_municipio = base.Columns["Envio_fk_municipio"];
                this.columnEnvio_provincia = base.Columns["Envio_provincia"];
                this.columnEnvio_fk_provincia = base.Columns["Envio_fk_provincia"];
                this.columnEnvio_pais = base.Columns["Envio_pais"];
                this.columnEnvio_fk_pais = base.Columns["Envio_fk_pais"];
                this.columnEnvio_telefono = base.Columns["Envio_telefono"];
                this.columnEnvio_email = base.Columns["Envio_email"];
                this.columnEnvio_cae = base.Columns["Envio_cae"];
                this.columnEnvio_rc = base.Columns["Envio_rc"];
                this.columnEnvio_warehouse = base.Columns["Envio_warehouse"];
                this.columnEnvio_vat = base.Columns["Envio_vat"];
                this.columnEnvio_horario_entrega = base.Columns["Envio_horario_entrega"];
                this.columnEnvio_gln_receptor = base.Columns["Envio_gln_receptor"];
                this.columnEnvio_codigo_chep = base.Columns["Envio_codigo_chep"];
                this.columnEnvio_direccion_completa = base.Columns["Envio_direccion_completa"];
                this.columnFito_num_carnet_aplicador = base.Columns["Fito_num_carnet_aplicador"];
                this.columnFito_dni_propietario_carnet = base.Columns["Fito_dni_propietario_carnet"];
                this.columnFito_codigo_ropo = base.Columns["Fito_codigo_ropo"];
                this.columnFito_fecha_reto = base.Columns["Fito_fecha_reto"];
                this.columnFito_fecha_exp_anawin = base.Columns["Fito_fecha_exp_anawin"];
                this.columnFito_fecha_caducidad_carnet = base.Columns["Fito_fecha_caducidad_carnet"];
                this.columnFito_nombre_propietario = base.Columns["Fito_nombre_propietario"];
                this.columnFito_identificacion_explotacion = base.Columns["Fito_identificacion_explotacion"];
                this.columnFito_dir_descripcion = base.Columns["Fito_dir_descripcion"];
                this.columnFito_via_publica = base.Columns["Fito_via_publica"];
                this.columnFito_direccion = base.Columns["Fito_direccion"];
                this.columnFito_numero = base.Columns["Fito_numero"];
                this.columnFito_piso = base.Columns["Fito_piso"];
                this.columnFito_puerta = base.Columns["Fito_puerta"];
                this.columnFito_bloque = base.Columns["Fito_bloque"];
                this.columnFito_escalera = base.Columns["Fito_escalera"];
                this.columnFito_direccion2 = base.Columns["Fito_direccion2"];
                this.columnFito_codigo_postal = base.Columns["Fito_codigo_postal"];
                this.columnFito_municipio = base.Columns["Fito_municipio"];
                this.columnFito_fk_municipio = base.Columns["Fito_fk_municipio"];
                this.columnFito_provincia = base.Columns["Fito_provincia"];
                this.columnFito_fk_provincia = base.Columns["Fito_fk_provincia"];
                this.columnFito_pais = base.Columns["Fito_pais"];
                this.columnFito_fk_pais = base.Columns["Fito_fk_pais"];
                this.columnFito_telefono = base.Columns["Fito_telefono"];
                this.columnFito_email = base.Columns["Fito_email"];
                this.columnFito_direccion_completa = base.Columns["Fito_direccion_completa"];
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_FacturasSimplCabeceraRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_FacturasSimplCabeceraRow);
            }
            
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSListados ds = new DSListados();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "V_FacturasSimplCabeceraDataTable");
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_FichajesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_FichajesDataTable() {
                this.TableName = "V_Fichajes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_FichajesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_FichajesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_FichajesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_FichajesHorasDiaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_FichajesHorasDiaDataTable() {
                this.TableName = "V_FichajesHorasDia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_FichajesHorasDiaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_FichajesHorasDiaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_FichajesHorasDiaRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_FincasPersonasTercerosEntidadDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_FincasPersonasTercerosEntidadDataTable() {
                this.TableName = "V_FincasPersonasTercerosEntidad";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_FincasPersonasTercerosEntidadDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_FincasPersonasTercerosEntidadRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_FincasPersonasTercerosEntidadRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_FincasPropuestasModificacionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_FincasPropuestasModificacionDataTable() {
                this.TableName = "V_FincasPropuestasModificacion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_FincasPropuestasModificacionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_FincasPropuestasModificacionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_FincasPropuestasModificacionRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_HojasCargaCabeceraDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_HojasCargaCabeceraDataTable() {
                this.TableName = "V_HojasCargaCabecera";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_HojasCargaCabeceraDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_HojasCargaCabeceraRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_HojasCargaCabeceraRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_HojasCargaLineaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_HojasCargaLineaDataTable() {
                this.TableName = "V_HojasCargaLinea";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_HojasCargaLineaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_HojasCargaLineaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_HojasCargaLineaRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_IncidenciasDescripcionesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_IncidenciasDescripcionesDataTable() {
                this.TableName = "V_IncidenciasDescripciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_IncidenciasDescripcionesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_IncidenciasDescripcionesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_IncidenciasDescripcionesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_LibrosGrupoMovDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_LibrosGrupoMovDataTable() {
                this.TableName = "V_LibrosGrupoMov";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_LibrosGrupoMovDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_LibrosGrupoMovRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_LibrosGrupoMovRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_LibrosMovimientosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_LibrosMovimientosDataTable() {
                this.TableName = "V_LibrosMovimientos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_LibrosMovimientosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_LibrosMovimientosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_LibrosMovimientosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_LiqPlantillasLineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_LiqPlantillasLineasDataTable() {
                this.TableName = "V_LiqPlantillasLineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_LiqPlantillasLineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_LiqPlantillasLineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_LiqPlantillasLineasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_LotesVariedadesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_LotesVariedadesDataTable() {
                this.TableName = "V_LotesVariedades";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_LotesVariedadesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_LotesVariedadesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_LotesVariedadesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_MarcajesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_MarcajesDataTable() {
                this.TableName = "V_Marcajes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_MarcajesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_MarcajesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_MarcajesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_Marcajes_2DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_Marcajes_2DataTable() {
                this.TableName = "V_Marcajes_2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_Marcajes_2DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_Marcajes_2Row(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_Marcajes_2Row);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_MovsInmovilizadoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_MovsInmovilizadoDataTable() {
                this.TableName = "V_MovsInmovilizado";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_MovsInmovilizadoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_MovsInmovilizadoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_MovsInmovilizadoRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_MovsInmovilizadoRepartosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_MovsInmovilizadoRepartosDataTable() {
                this.TableName = "V_MovsInmovilizadoRepartos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_MovsInmovilizadoRepartosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_MovsInmovilizadoRepartosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_MovsInmovilizadoRepartosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_OP_control_pesos_cabeceraDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_OP_control_pesos_cabeceraDataTable() {
                this.TableName = "V_OP_control_pesos_cabecera";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_OP_control_pesos_cabeceraDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_OP_control_pesos_cabeceraRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_OP_control_pesos_cabeceraRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_OfertasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_OfertasDataTable() {
                this.TableName = "V_Ofertas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_OfertasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_OfertasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_OfertasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_OfertasLineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_OfertasLineasDataTable() {
                this.TableName = "V_OfertasLineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_OfertasLineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_OfertasLineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_OfertasLineasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_OpDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_OpDataTable() {
                this.TableName = "V_Op";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_OpDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_OpRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_OpRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_OpCierresDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_OpCierresDataTable() {
                this.TableName = "V_OpCierres";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_OpCierresDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_OpCierresRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_OpCierresRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_OpComponentesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_OpComponentesDataTable() {
                this.TableName = "V_OpComponentes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_OpComponentesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_OpComponentesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_OpComponentesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_OpComponentesLotesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_OpComponentesLotesDataTable() {
                this.TableName = "V_OpComponentesLotes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_OpComponentesLotesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_OpComponentesLotesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_OpComponentesLotesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_OpComponentesLotesRealesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_OpComponentesLotesRealesDataTable() {
                this.TableName = "V_OpComponentesLotesReales";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_OpComponentesLotesRealesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_OpComponentesLotesRealesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_OpComponentesLotesRealesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_OpControlMermasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_OpControlMermasDataTable() {
                this.TableName = "V_OpControlMermas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_OpControlMermasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_OpControlMermasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_OpControlMermasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_OpOperacionesEstadoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_OpOperacionesEstadoDataTable() {
                this.TableName = "V_OpOperacionesEstado";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_OpOperacionesEstadoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_OpOperacionesEstadoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_OpOperacionesEstadoRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_OpOperacionesOperariosEstadoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_OpOperacionesOperariosEstadoDataTable() {
                this.TableName = "V_OpOperacionesOperariosEstado";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_OpOperacionesOperariosEstadoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_OpOperacionesOperariosEstadoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_OpOperacionesOperariosEstadoRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PaletsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PaletsDataTable() {
                this.TableName = "V_Palets";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PaletsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PaletsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PaletsRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_Ped_venta_previoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_Ped_venta_previoDataTable() {
                this.TableName = "V_Ped_venta_previo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_Ped_venta_previoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_Ped_venta_previoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_Ped_venta_previoRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_Ped_venta_previo_lineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_Ped_venta_previo_lineasDataTable() {
                this.TableName = "V_Ped_venta_previo_lineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_Ped_venta_previo_lineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_Ped_venta_previo_lineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_Ped_venta_previo_lineasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PersDirFiscalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PersDirFiscalDataTable() {
                this.TableName = "V_PersDirFiscal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PersDirFiscalDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PersDirFiscalRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PersDirFiscalRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PersonaInformacionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PersonaInformacionDataTable() {
                this.TableName = "V_PersonaInformacion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PersonaInformacionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PersonaInformacionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PersonaInformacionRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PersonaSocioDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PersonaSocioDataTable() {
                this.TableName = "V_PersonaSocio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PersonaSocioDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PersonaSocioRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PersonaSocioRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PersonasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PersonasDataTable() {
                this.TableName = "V_Personas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PersonasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PersonasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PersonasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PersonasContactosCargosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PersonasContactosCargosDataTable() {
                this.TableName = "V_PersonasContactosCargos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PersonasContactosCargosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PersonasContactosCargosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PersonasContactosCargosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PersonasDireccionEnvioHabitualDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PersonasDireccionEnvioHabitualDataTable() {
                this.TableName = "V_PersonasDireccionEnvioHabitual";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PersonasDireccionEnvioHabitualDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PersonasDireccionEnvioHabitualRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PersonasDireccionEnvioHabitualRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PersonasDireccionFiscalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PersonasDireccionFiscalDataTable() {
                this.TableName = "V_PersonasDireccionFiscal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PersonasDireccionFiscalDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PersonasDireccionFiscalRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PersonasDireccionFiscalRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PersonasDireccionPostalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PersonasDireccionPostalDataTable() {
                this.TableName = "V_PersonasDireccionPostal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PersonasDireccionPostalDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PersonasDireccionPostalRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PersonasDireccionPostalRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PersonasDireccionesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PersonasDireccionesDataTable() {
                this.TableName = "V_PersonasDirecciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PersonasDireccionesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PersonasDireccionesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PersonasDireccionesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PersonasSoloNombreDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PersonasSoloNombreDataTable() {
                this.TableName = "V_PersonasSoloNombre";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PersonasSoloNombreDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PersonasSoloNombreRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PersonasSoloNombreRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ProyectosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ProyectosDataTable() {
                this.TableName = "V_Proyectos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ProyectosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ProyectosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ProyectosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ProyectosArticulosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ProyectosArticulosDataTable() {
                this.TableName = "V_ProyectosArticulos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ProyectosArticulosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ProyectosArticulosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ProyectosArticulosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ProyectosPersonasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ProyectosPersonasDataTable() {
                this.TableName = "V_ProyectosPersonas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ProyectosPersonasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ProyectosPersonasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ProyectosPersonasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PsCalidadDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PsCalidadDataTable() {
                this.TableName = "V_PsCalidad";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PsCalidadDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PsCalidadRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PsCalidadRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_PsCalidadLineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_PsCalidadLineasDataTable() {
                this.TableName = "V_PsCalidadLineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_PsCalidadLineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_PsCalidadLineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_PsCalidadLineasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_RetencionesComprasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_RetencionesComprasDataTable() {
                this.TableName = "V_RetencionesCompras";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_RetencionesComprasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_RetencionesComprasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_RetencionesComprasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_SalidasAceiteGranelOPVentasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_SalidasAceiteGranelOPVentasDataTable() {
                this.TableName = "V_SalidasAceiteGranelOPVentas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_SalidasAceiteGranelOPVentasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_SalidasAceiteGranelOPVentasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_SalidasAceiteGranelOPVentasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_SegurosClientesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_SegurosClientesDataTable() {
                this.TableName = "V_SegurosClientes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_SegurosClientesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_SegurosClientesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_SegurosClientesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ServiciosRepartidorDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ServiciosRepartidorDataTable() {
                this.TableName = "V_ServiciosRepartidor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ServiciosRepartidorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ServiciosRepartidorRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ServiciosRepartidorRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_ServiciosRepartidorLineaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_ServiciosRepartidorLineaDataTable() {
                this.TableName = "V_ServiciosRepartidorLinea";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_ServiciosRepartidorLineaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_ServiciosRepartidorLineaRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_ServiciosRepartidorLineaRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_SociosCensoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_SociosCensoDataTable() {
                this.TableName = "V_SociosCenso";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_SociosCensoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_SociosCensoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_SociosCensoRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_TarifasParametrosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_TarifasParametrosDataTable() {
                this.TableName = "V_TarifasParametros";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_TarifasParametrosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_TarifasParametrosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_TarifasParametrosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_TraspasosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_TraspasosDataTable() {
                this.TableName = "V_Traspasos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_TraspasosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_TraspasosRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_TraspasosRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_TraspasosLineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_TraspasosLineasDataTable() {
                this.TableName = "V_TraspasosLineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_TraspasosLineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_TraspasosLineasRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_TraspasosLineasRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_VencimientosDescripcionesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_VencimientosDescripcionesDataTable() {
                this.TableName = "V_VencimientosDescripciones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_VencimientosDescripcionesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_VencimientosDescripcionesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_VencimientosDescripcionesRow);
            }
            
        }
        
        [global::System.Serializable()]
        public partial class V_estoc_articuloDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public V_estoc_articuloDataTable() {
                this.TableName = "V_estoc_articulo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal V_estoc_articuloDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            private void InitClass() {
                // Ninguna pieza declara las columnas de esta tabla: llegan con los datos.
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new V_estoc_articuloRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(V_estoc_articuloRow);
            }
            
        }
        
        public partial class Activos_amort_cotizRow : global::System.Data.DataRow {
            
            internal Activos_amort_cotizRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class AlbaranesVentaRow : global::System.Data.DataRow {
            
            internal AlbaranesVentaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class ArticulosRow : global::System.Data.DataRow {
            
            internal ArticulosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Articulos_gruposRow : global::System.Data.DataRow {
            
            internal Articulos_gruposRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Calendarios_operariosRow : global::System.Data.DataRow {
            
            internal Calendarios_operariosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class CentrosRow : global::System.Data.DataRow {
            
            internal CentrosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class ContratosCompraLineasDiarioRow : global::System.Data.DataRow {
            
            internal ContratosCompraLineasDiarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class DatosActivosRow : global::System.Data.DataRow {
            
            internal DatosActivosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Denom_origenRow : global::System.Data.DataRow {
            
            internal Denom_origenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Documentos_raeeRow : global::System.Data.DataRow {
            
            internal Documentos_raeeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Documentos_raee_lineasRow : global::System.Data.DataRow {
            
            internal Documentos_raee_lineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class EmpresasRow : global::System.Data.DataRow {
            
            internal EmpresasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class EtiquetasPaletsRow : global::System.Data.DataRow {
            
            internal EtiquetasPaletsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Etiquetas_safataRow : global::System.Data.DataRow {
            
            internal Etiquetas_safataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Expediente_no_conformidadRow : global::System.Data.DataRow {
            
            internal Expediente_no_conformidadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Expediente_no_conformidad_accion_correctoraRow : global::System.Data.DataRow {
            
            internal Expediente_no_conformidad_accion_correctoraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FT_CustServRow : global::System.Data.DataRow {
            
            internal FT_CustServRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FT_DescripcionRow : global::System.Data.DataRow {
            
            internal FT_DescripcionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FT_articulo_canalRow : global::System.Data.DataRow {
            
            internal FT_articulo_canalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FT_articulo_custServRow : global::System.Data.DataRow {
            
            internal FT_articulo_custServRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FT_articulosRow : global::System.Data.DataRow {
            
            internal FT_articulosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FT_canalesRow : global::System.Data.DataRow {
            
            internal FT_canalesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FT_com_onsRow : global::System.Data.DataRow {
            
            internal FT_com_onsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FacturasCompraRow : global::System.Data.DataRow {
            
            internal FacturasCompraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FacturasCompraLineasRepartosRow : global::System.Data.DataRow {
            
            internal FacturasCompraLineasRepartosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FacturasVentaRow : global::System.Data.DataRow {
            
            internal FacturasVentaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FacturasVentaLineasRepartosRow : global::System.Data.DataRow {
            
            internal FacturasVentaLineasRepartosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Facturas_simpl_lineasRow : global::System.Data.DataRow {
            
            internal Facturas_simpl_lineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Facturas_ventaRow : global::System.Data.DataRow {
            
            internal Facturas_ventaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Facturas_venta_lineasRow : global::System.Data.DataRow {
            
            internal Facturas_venta_lineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Fincas_etiquetas_pol_par_auxRow : global::System.Data.DataRow {
            
            internal Fincas_etiquetas_pol_par_auxRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Firmas_documentosRow : global::System.Data.DataRow {
            
            internal Firmas_documentosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Formas_de_pagoRow : global::System.Data.DataRow {
            
            internal Formas_de_pagoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class InventarioRow : global::System.Data.DataRow {
            
            internal InventarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class InventarioPorMesRow : global::System.Data.DataRow {
            
            internal InventarioPorMesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class IvasRow : global::System.Data.DataRow {
            
            internal IvasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class LogoRow : global::System.Data.DataRow {
            
            internal LogoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class MarcaRow : global::System.Data.DataRow {
            
            internal MarcaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class MensajeRow : global::System.Data.DataRow {
            
            internal MensajeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class OP_control_pesos_lineaRow : global::System.Data.DataRow {
            
            internal OP_control_pesos_lineaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class OperariosRow : global::System.Data.DataRow {
            
            internal OperariosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class OperariosAñosMesesDiasRow : global::System.Data.DataRow {
            
            internal OperariosAñosMesesDiasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class OperariosHorasxDiasRow : global::System.Data.DataRow {
            
            internal OperariosHorasxDiasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class ParametrosRow : global::System.Data.DataRow {
            
            internal ParametrosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class PedidosVentaRow : global::System.Data.DataRow {
            
            internal PedidosVentaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class PedidosVentaIvasRow : global::System.Data.DataRow {
            
            internal PedidosVentaIvasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class PedidosVentaLineasRow : global::System.Data.DataRow {
            
            internal PedidosVentaLineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class PedidosVentaLineasLotesRow : global::System.Data.DataRow {
            
            internal PedidosVentaLineasLotesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Perfiles_jornadasRow : global::System.Data.DataRow {
            
            internal Perfiles_jornadasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Personas_direccionesRow : global::System.Data.DataRow {
            
            internal Personas_direccionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class PropuestaAmortizacionRow : global::System.Data.DataRow {
            
            internal PropuestaAmortizacionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Ps_calidad_albsRow : global::System.Data.DataRow {
            
            internal Ps_calidad_albsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class RepartosRow : global::System.Data.DataRow {
            
            internal RepartosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ActivosRow : global::System.Data.DataRow {
            
            internal V_ActivosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ActivosRepartosRow : global::System.Data.DataRow {
            
            internal V_ActivosRepartosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_Albs_raeeRow : global::System.Data.DataRow {
            
            internal V_Albs_raeeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ArticulosNombreRow : global::System.Data.DataRow {
            
            internal V_ArticulosNombreRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_AutoConsumosRow : global::System.Data.DataRow {
            
            internal V_AutoConsumosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_CalendariosOperariosLineasRow : global::System.Data.DataRow {
            
            internal V_CalendariosOperariosLineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_CalendariosOperariosPerfilesRow : global::System.Data.DataRow {
            
            internal V_CalendariosOperariosPerfilesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_CalidadRow : global::System.Data.DataRow {
            
            internal V_CalidadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_CalidadLineasRow : global::System.Data.DataRow {
            
            internal V_CalidadLineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_CargaDescargaRow : global::System.Data.DataRow {
            
            internal V_CargaDescargaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_CartaPortesFitosCabAlbRow : global::System.Data.DataRow {
            
            internal V_CartaPortesFitosCabAlbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_CartaPortesFitosanitariosLineasAlbRow : global::System.Data.DataRow {
            
            internal V_CartaPortesFitosanitariosLineasAlbRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ClientesDatosPedidosRow : global::System.Data.DataRow {
            
            internal V_ClientesDatosPedidosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ClientesVentasArticulosRow : global::System.Data.DataRow {
            
            internal V_ClientesVentasArticulosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_CopagesRow : global::System.Data.DataRow {
            
            internal V_CopagesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_CopagesLineasRow : global::System.Data.DataRow {
            
            internal V_CopagesLineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_DavRow : global::System.Data.DataRow {
            
            internal V_DavRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_DavLineasRow : global::System.Data.DataRow {
            
            internal V_DavLineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_Declaracio_resum_collitaRow : global::System.Data.DataRow {
            
            internal V_Declaracio_resum_collitaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_DeclaracionCosechaPrimeraRow : global::System.Data.DataRow {
            
            internal V_DeclaracionCosechaPrimeraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_DocLinEstadosPedVentaRow : global::System.Data.DataRow {
            
            internal V_DocLinEstadosPedVentaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_EntidadesCensoRow : global::System.Data.DataRow {
            
            internal V_EntidadesCensoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_EscandallosCabeceraRow : global::System.Data.DataRow {
            
            internal V_EscandallosCabeceraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_EscandallosLineasRow : global::System.Data.DataRow {
            
            internal V_EscandallosLineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_EscandallosOperacionesRow : global::System.Data.DataRow {
            
            internal V_EscandallosOperacionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_EscandallosOperacionesComponentesRow : global::System.Data.DataRow {
            
            internal V_EscandallosOperacionesComponentesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ExpedientesRow : global::System.Data.DataRow {
            
            internal V_ExpedientesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ExpedientesDOsActividadesRow : global::System.Data.DataRow {
            
            internal V_ExpedientesDOsActividadesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ExpedientesDireccionesRow : global::System.Data.DataRow {
            
            internal V_ExpedientesDireccionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ExpedientesMarcasRow : global::System.Data.DataRow {
            
            internal V_ExpedientesMarcasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ExpedientesTareasEstadoRow : global::System.Data.DataRow {
            
            internal V_ExpedientesTareasEstadoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_FT_PackagingInformationRow : global::System.Data.DataRow {
            
            internal V_FT_PackagingInformationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_FacturasSimplCabeceraRow : global::System.Data.DataRow {
            
            internal V_FacturasSimplCabeceraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_FichajesRow : global::System.Data.DataRow {
            
            internal V_FichajesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_FichajesHorasDiaRow : global::System.Data.DataRow {
            
            internal V_FichajesHorasDiaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_FincasPersonasTercerosEntidadRow : global::System.Data.DataRow {
            
            internal V_FincasPersonasTercerosEntidadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_FincasPropuestasModificacionRow : global::System.Data.DataRow {
            
            internal V_FincasPropuestasModificacionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_HojasCargaCabeceraRow : global::System.Data.DataRow {
            
            internal V_HojasCargaCabeceraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_HojasCargaLineaRow : global::System.Data.DataRow {
            
            internal V_HojasCargaLineaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_IncidenciasDescripcionesRow : global::System.Data.DataRow {
            
            internal V_IncidenciasDescripcionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_LibrosGrupoMovRow : global::System.Data.DataRow {
            
            internal V_LibrosGrupoMovRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_LibrosMovimientosRow : global::System.Data.DataRow {
            
            internal V_LibrosMovimientosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_LiqPlantillasLineasRow : global::System.Data.DataRow {
            
            internal V_LiqPlantillasLineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_LotesVariedadesRow : global::System.Data.DataRow {
            
            internal V_LotesVariedadesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_MarcajesRow : global::System.Data.DataRow {
            
            internal V_MarcajesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_Marcajes_2Row : global::System.Data.DataRow {
            
            internal V_Marcajes_2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_MovsInmovilizadoRow : global::System.Data.DataRow {
            
            internal V_MovsInmovilizadoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_MovsInmovilizadoRepartosRow : global::System.Data.DataRow {
            
            internal V_MovsInmovilizadoRepartosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_OP_control_pesos_cabeceraRow : global::System.Data.DataRow {
            
            internal V_OP_control_pesos_cabeceraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_OfertasRow : global::System.Data.DataRow {
            
            internal V_OfertasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_OfertasLineasRow : global::System.Data.DataRow {
            
            internal V_OfertasLineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_OpRow : global::System.Data.DataRow {
            
            internal V_OpRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_OpCierresRow : global::System.Data.DataRow {
            
            internal V_OpCierresRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_OpComponentesRow : global::System.Data.DataRow {
            
            internal V_OpComponentesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_OpComponentesLotesRow : global::System.Data.DataRow {
            
            internal V_OpComponentesLotesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_OpComponentesLotesRealesRow : global::System.Data.DataRow {
            
            internal V_OpComponentesLotesRealesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_OpControlMermasRow : global::System.Data.DataRow {
            
            internal V_OpControlMermasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_OpOperacionesEstadoRow : global::System.Data.DataRow {
            
            internal V_OpOperacionesEstadoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_OpOperacionesOperariosEstadoRow : global::System.Data.DataRow {
            
            internal V_OpOperacionesOperariosEstadoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PaletsRow : global::System.Data.DataRow {
            
            internal V_PaletsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_Ped_venta_previoRow : global::System.Data.DataRow {
            
            internal V_Ped_venta_previoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_Ped_venta_previo_lineasRow : global::System.Data.DataRow {
            
            internal V_Ped_venta_previo_lineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PersDirFiscalRow : global::System.Data.DataRow {
            
            internal V_PersDirFiscalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PersonaInformacionRow : global::System.Data.DataRow {
            
            internal V_PersonaInformacionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PersonaSocioRow : global::System.Data.DataRow {
            
            internal V_PersonaSocioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PersonasRow : global::System.Data.DataRow {
            
            internal V_PersonasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PersonasContactosCargosRow : global::System.Data.DataRow {
            
            internal V_PersonasContactosCargosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PersonasDireccionEnvioHabitualRow : global::System.Data.DataRow {
            
            internal V_PersonasDireccionEnvioHabitualRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PersonasDireccionFiscalRow : global::System.Data.DataRow {
            
            internal V_PersonasDireccionFiscalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PersonasDireccionPostalRow : global::System.Data.DataRow {
            
            internal V_PersonasDireccionPostalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PersonasDireccionesRow : global::System.Data.DataRow {
            
            internal V_PersonasDireccionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PersonasSoloNombreRow : global::System.Data.DataRow {
            
            internal V_PersonasSoloNombreRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ProyectosRow : global::System.Data.DataRow {
            
            internal V_ProyectosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ProyectosArticulosRow : global::System.Data.DataRow {
            
            internal V_ProyectosArticulosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ProyectosPersonasRow : global::System.Data.DataRow {
            
            internal V_ProyectosPersonasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PsCalidadRow : global::System.Data.DataRow {
            
            internal V_PsCalidadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_PsCalidadLineasRow : global::System.Data.DataRow {
            
            internal V_PsCalidadLineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_RetencionesComprasRow : global::System.Data.DataRow {
            
            internal V_RetencionesComprasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_SalidasAceiteGranelOPVentasRow : global::System.Data.DataRow {
            
            internal V_SalidasAceiteGranelOPVentasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_SegurosClientesRow : global::System.Data.DataRow {
            
            internal V_SegurosClientesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ServiciosRepartidorRow : global::System.Data.DataRow {
            
            internal V_ServiciosRepartidorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_ServiciosRepartidorLineaRow : global::System.Data.DataRow {
            
            internal V_ServiciosRepartidorLineaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_SociosCensoRow : global::System.Data.DataRow {
            
            internal V_SociosCensoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_TarifasParametrosRow : global::System.Data.DataRow {
            
            internal V_TarifasParametrosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_TraspasosRow : global::System.Data.DataRow {
            
            internal V_TraspasosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_TraspasosLineasRow : global::System.Data.DataRow {
            
            internal V_TraspasosLineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_VencimientosDescripcionesRow : global::System.Data.DataRow {
            
            internal V_VencimientosDescripcionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class V_estoc_articuloRow : global::System.Data.DataRow {
            
            internal V_estoc_articuloRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public class AlbaranesVentaRowChangeEvent : global::System.EventArgs {
            
            private AlbaranesVentaRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public AlbaranesVentaRowChangeEvent(AlbaranesVentaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public AlbaranesVentaRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class EmpresasRowChangeEvent : global::System.EventArgs {
            
            private EmpresasRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public EmpresasRowChangeEvent(EmpresasRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public EmpresasRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class FT_articulosRowChangeEvent : global::System.EventArgs {
            
            private FT_articulosRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public FT_articulosRowChangeEvent(FT_articulosRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public FT_articulosRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class FacturasCompraRowChangeEvent : global::System.EventArgs {
            
            private FacturasCompraRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public FacturasCompraRowChangeEvent(FacturasCompraRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public FacturasCompraRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class FacturasCompraLineasRepartosRowChangeEvent : global::System.EventArgs {
            
            private FacturasCompraLineasRepartosRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public FacturasCompraLineasRepartosRowChangeEvent(FacturasCompraLineasRepartosRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public FacturasCompraLineasRepartosRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class Facturas_simpl_lineasRowChangeEvent : global::System.EventArgs {
            
            private Facturas_simpl_lineasRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public Facturas_simpl_lineasRowChangeEvent(Facturas_simpl_lineasRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public Facturas_simpl_lineasRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class V_ActivosRowChangeEvent : global::System.EventArgs {
            
            private V_ActivosRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public V_ActivosRowChangeEvent(V_ActivosRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public V_ActivosRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
    }
}
#pragma warning restore 1591
