// Partes del DataSet tipado DSDiarioFacturacion que ninguna de sus piezas (DSDiarioFacturacion.Designer.cs) contiene y que
// esas piezas usan: tablas, filas, eventos de fila y miembros del conjunto, escritos como los escribe
// el generador de DataSets tipados, con las columnas que las piezas declaran en InitClass (o, si una
// pieza solo nombra la columna, con el tipo que tiene en la entidad de la misma tabla o en las otras tablas).
// Una tabla que ninguna pieza describe se crea sin columnas: las toma de los datos que la llenan
// (Fill, Load o Merge añaden las columnas que faltan).
#pragma warning disable 1591

namespace Aplicacion.DataSets {
    
    
    public partial class DSDiarioFacturacion : global::System.Data.DataSet {
        private FacturasVentaDataTable tableFacturasVenta;
        
        private Facturas_venta_ivasDataTable tableFacturas_venta_ivas;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Runs InitClass between BeginInit and EndInit so the schema is built as one
        /// initialization step. Only then is SchemaChanged hooked to both Tables and Relations, so
        /// the two Add calls in InitClass never reach it. From here on, removing a table from
        /// either collection makes the typed table fields re-read themselves from base.Tables.
        /// </summary>
        public DSDiarioFacturacion() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The false passed to the base tells DataSet not to build the
        /// schema itself, so this body chooses how the schema is restored: a binary payload or an
        /// XML schema string read from the "XmlSchema" entry.
        /// </summary>
        protected DSDiarioFacturacion(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary case the base constructor has already restored the tables, and each
            // typed table's own serialization constructor has already bound its columns.
            // InitVars(false) therefore only re-reads the two table fields by name and leaves the
            // column fields alone. The handler is hooked before the early return because the
            // shared tail below is skipped.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as one XML string. It is parsed into a scratch DataSet in the
            // IncludeSchema case, or straight into this instance otherwise.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, each known table name found in the scratch DataSet is wrapped by
            // the typed table's copy constructor, which copies only table-level settings. Merge
            // with MissingSchemaAction.Add then brings in the columns and any other tables.
            // InitVars runs last, so the column fields find columns that now exist. If a name is
            // absent from the schema, its typed table is not added and its field stays null.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["FacturasVenta"] != null)) {
                    base.Tables.Add(new FacturasVentaDataTable(ds.Tables["FacturasVenta"]));
                }
                if ((ds.Tables["Facturas_venta_ivas"] != null)) {
                    base.Tables.Add(new Facturas_venta_ivasDataTable(ds.Tables["Facturas_venta_ivas"]));
                }
                // DataSet-level settings are copied before Merge so the merged tables land in a
                // DataSet that already has the incoming locale, case rule and namespace.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the rows carried in info. This must come after the schema setup above because
            // the rows need their tables and columns to be in place.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Holds the value in the backing field. InitClass sets it to IncludeSchema, and Clone
        /// copies it onto the new instance.
        /// </summary>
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
        
        /// <summary>
        /// Redeclared only to hide it from designer serialization; it returns the same collection
        /// object as base.Tables.
        /// </summary>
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
        
        /// <summary>
        /// DataSet calls this hook when a derived instance must build its own schema. It runs the
        /// same InitClass sequence as the public constructor, without hooking SchemaChanged.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone copies the schema but no rows, and it creates an instance of the runtime
        /// type, which is why the cast holds. InitVars then points the clone's typed fields at the
        /// tables in the clone's own collection. The serialization mode is copied by hand.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            DSDiarioFacturacion cln = ((DSDiarioFacturacion)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the Tables collection out of property serialization; the tables
        /// travel inside the XML schema instead.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as ShouldSerializeTables: relations are carried by the schema, not written as a
        /// property.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML reading entry point. With IncludeSchema, Reset first empties this instance. The
        /// reader's schema and data go into a scratch DataSet, are wrapped into the typed tables,
        /// get the DataSet settings copied, and are merged in. Otherwise the XML is read straight
        /// into this instance. Both paths end with InitVars, so the typed fields match what was
        /// read.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["FacturasVenta"] != null)) {
                    base.Tables.Add(new FacturasVentaDataTable(ds.Tables["FacturasVenta"]));
                }
                if ((ds.Tables["Facturas_venta_ivas"] != null)) {
                    base.Tables.Add(new Facturas_venta_ivasDataTable(ds.Tables["Facturas_venta_ivas"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Writes the schema into memory and parses it back as an XmlSchema. The null encoding
        /// makes XmlTextWriter emit UTF-8. Resetting Position to 0 is required: without it the
        /// reader would start at the end of the stream and find no schema.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full refresh: rebinds both table fields and then each table's column fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks up each table by name; the indexer returns null for an absent name, and the field
        /// then stays null. Column fields are refreshed only when initTable is true and the table
        /// exists. The binary deserialization path passes false because its tables already bound
        /// their columns.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableFacturasVenta = ((FacturasVentaDataTable)(base.Tables["FacturasVenta"]));
            if ((initTable == true)) {
                if ((this.tableFacturasVenta != null)) {
                    this.tableFacturasVenta.InitVars();
                }
            }
            this.tableFacturas_venta_ivas = ((Facturas_venta_ivasDataTable)(base.Tables["Facturas_venta_ivas"]));
            if ((initTable == true)) {
                if ((this.tableFacturas_venta_ivas != null)) {
                    this.tableFacturas_venta_ivas.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Builds the default schema. EnforceConstraints is true, so constraints are checked as
        /// rows change. The two tables are added in this order, which makes FacturasVenta index 0
        /// and Facturas_venta_ivas index 1 in Tables.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DSDiarioFacturacion";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableFacturasVenta = new FacturasVentaDataTable();
            base.Tables.Add(this.tableFacturasVenta);
            this.tableFacturas_venta_ivas = new Facturas_venta_ivasDataTable();
            base.Tables.Add(this.tableFacturas_venta_ivas);
        }
        
        /// <summary>
        /// Reacts only to removals. For example, after Tables.Remove("Facturas_venta_ivas") the
        /// matching field becomes null. Adds and refreshes are ignored, so a table added later by
        /// name is bound only when InitVars runs by some other path.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Creates a throwaway instance only to obtain its serialized schema and namespace. Both
        /// are passed to EsquemaTipado.DataSetTipado along with the caller's schema set, and
        /// whatever that call returns is handed back.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DSDiarioFacturacion ds = new DSDiarioFacturacion();
            return EsquemaTipado.DataSetTipado(xs, ds.GetSchemaSerializable(), ds.Namespace);
        }
        
        /// <summary>
        /// Handlers receive a FacturasVentaRowChangeEvent holding the typed row and the
        /// DataRowAction.
        /// </summary>
        public delegate void FacturasVentaRowChangeEventHandler(object sender, FacturasVentaRowChangeEvent e);
        
        public partial class FacturasVentaDataTable : global::System.Data.TypedTableBase<FacturasVentaRow> {
            
            /// <summary>
            /// Each column field caches the DataColumn of the same name, and InitVars re-reads them
            /// all from Columns. A field stays null when the table has no column of that name, for
            /// example in a table made by the copy constructor before Merge has added its columns.
            /// </summary>
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnFecha_hora;
            
            private global::System.Data.DataColumn columnFecha_hora_real;
            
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
            
            private global::System.Data.DataColumn columnDir_fiscal_desc;
            
            private global::System.Data.DataColumn columnDir_fiscal_via;
            
            private global::System.Data.DataColumn columnDir_fiscal_direccion;
            
            private global::System.Data.DataColumn columnDir_fiscal_numero;
            
            private global::System.Data.DataColumn columnDir_fiscal_piso;
            
            private global::System.Data.DataColumn columnDir_fiscal_puerta;
            
            private global::System.Data.DataColumn columnDir_fiscal_municipio;
            
            private global::System.Data.DataColumn columnDir_fiscal_cp;
            
            private global::System.Data.DataColumn columnDir_fiscal_comarca;
            
            private global::System.Data.DataColumn columnDir_fiscal_provincia;
            
            private global::System.Data.DataColumn columnDir_fiscal_pais;
            
            private global::System.Data.DataColumn columnDesc_forma_pago;
            
            private global::System.Data.DataColumn columnCantidad;
            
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
            
            private global::System.Data.DataColumn columnIdentificacion_cliente;
            
            private global::System.Data.DataColumn columnTotal_cobrar_pagar;
            
            private global::System.Data.DataColumn columnDir_envio_desc;
            
            private global::System.Data.DataColumn columnDir_envio_via;
            
            private global::System.Data.DataColumn columnDireccion_envio;
            
            private global::System.Data.DataColumn columnDir_envio_numero;
            
            private global::System.Data.DataColumn columnDir_envio_piso;
            
            private global::System.Data.DataColumn columnDir_envio_puerta;
            
            private global::System.Data.DataColumn columnDir_envio_cp;
            
            private global::System.Data.DataColumn columnDir_envio_municipio;
            
            private global::System.Data.DataColumn columnDir_envio_comarca;
            
            private global::System.Data.DataColumn columnDir_envio_provincia;
            
            private global::System.Data.DataColumn columnDir_envio_pais;
            
            /// <summary>
            /// TableName is set before InitClass so the table already has its name when its schema
            /// is built inside BeginInit and EndInit.
            /// </summary>
            public FacturasVentaDataTable() {
                this.TableName = "FacturasVenta";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings and no columns or rows; the columns arrive later
            /// through Merge. CaseSensitive, Locale and Namespace are copied only when the source
            /// table differs from its own DataSet, so an equal value keeps being inherited from
            /// whichever DataSet this table joins. For example, a source table with locale es-ES in
            /// an en-US DataSet keeps es-ES here. Locales are compared by their ToString names,
            /// while Prefix and MinimumCapacity are always copied.
            /// </summary>
            internal FacturasVentaDataTable(global::System.Data.DataTable table) {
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
            
            /// <summary>
            /// The base constructor restores the columns and rows from info. InitVars then binds
            /// the column fields to them, which is why the DataSet's binary path can call
            /// InitVars(false).
            /// </summary>
            protected FacturasVentaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the cached column, which is null until InitClass or InitVars has found a
            /// column named Serie.
            /// </summary>
            public global::System.Data.DataColumn SerieColumn {
                get {
                    return this.columnSerie;
                }
            }
            
            /// <summary>
            /// Returns the cached Numero column, or null when InitVars found none.
            /// </summary>
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            /// <summary>
            /// Returns the cached Importe_bruto column, or null when InitVars found none.
            /// </summary>
            public global::System.Data.DataColumn Importe_brutoColumn {
                get {
                    return this.columnImporte_bruto;
                }
            }
            
            /// <summary>
            /// Row events for this table; subscribers receive a FacturasVentaRowChangeEvent with
            /// the typed row and its DataRowAction.
            /// </summary>
            public event FacturasVentaRowChangeEventHandler FacturasVentaRowChanging;
            
            public event FacturasVentaRowChangeEventHandler FacturasVentaRowChanged;
            
            public event FacturasVentaRowChangeEventHandler FacturasVentaRowDeleting;
            
            public event FacturasVentaRowChangeEventHandler FacturasVentaRowDeleted;
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, which is why the cast to the
            /// typed table holds. InitVars then rebinds every column field to the clone's own
            /// columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                FacturasVentaDataTable cln = ((FacturasVentaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a fresh instance, as in Clone, so copies keep
            /// the typed class rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new FacturasVentaDataTable();
            }
            
            /// <summary>
            /// Binds every column field by exact column name. Renaming a column elsewhere without
            /// changing the matching string here leaves that field null, and the matching accessor
            /// then returns null.
            /// </summary>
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
                this.columnRepresentante3 = base.Columns["Representante3"];
                this.columnRepresentante4 = base.Columns["Representante4"];
                this.columnRepresentante5 = base.Columns["Representante5"];
                this.columnDto_pp = base.Columns["Dto_pp"];
                this.columnDto_esp = base.Columns["Dto_esp"];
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
            }
            
        }
        
        public partial class Facturas_venta_ivasDataTable : global::System.Data.TypedTableBase<Facturas_venta_ivasRow> {
            
            /// <summary>
            /// Same as the other table's Clone: the typed copy comes from CreateInstance, and
            /// InitVars rebinds the fifteen column fields to the clone's columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                Facturas_venta_ivasDataTable cln = ((Facturas_venta_ivasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Gives DataTable a typed blank instance for Clone and similar copies.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new Facturas_venta_ivasDataTable();
            }
            
            /// <summary>
            /// Rebinds all fifteen column fields by name after Clone or deserialization; any name
            /// not present in Columns leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnCodigo_iva = base.Columns["Codigo_iva"];
                this.columnImporte_bruto = base.Columns["Importe_bruto"];
                this.columnImp_dto_pp = base.Columns["Imp_dto_pp"];
                this.columnImp_dto_esp = base.Columns["Imp_dto_esp"];
                this.columnImporte_base = base.Columns["Importe_base"];
                this.columnValor_iva = base.Columns["Valor_iva"];
                this.columnImporte_iva = base.Columns["Importe_iva"];
                this.columnValor_recargo = base.Columns["Valor_recargo"];
                this.columnImporte_recargo = base.Columns["Importe_recargo"];
                this.columnValor_irpf = base.Columns["Valor_irpf"];
                this.columnImporte_irpf = base.Columns["Importe_irpf"];
                this.columnImporte_total = base.Columns["Importe_total"];
            }
            
            /// <summary>
            /// Defines fifteen columns whose ordinals follow this Add order, from Id at 0 to
            /// Importe_total at 14. Id is a Guid, Serie a string, Numero a long and Codigo_iva a
            /// short, and every amount and rate is a decimal. No expression is given, so none is
            /// computed. MappingType.Element writes each value as a child element when the table is
            /// serialized to XML.
            /// </summary>
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnSerie = new global::System.Data.DataColumn("Serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie);
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnCodigo_iva = new global::System.Data.DataColumn("Codigo_iva", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_iva);
                this.columnImporte_bruto = new global::System.Data.DataColumn("Importe_bruto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_bruto);
                this.columnImp_dto_pp = new global::System.Data.DataColumn("Imp_dto_pp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImp_dto_pp);
                this.columnImp_dto_esp = new global::System.Data.DataColumn("Imp_dto_esp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImp_dto_esp);
                this.columnImporte_base = new global::System.Data.DataColumn("Importe_base", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_base);
                this.columnValor_iva = new global::System.Data.DataColumn("Valor_iva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_iva);
                this.columnImporte_iva = new global::System.Data.DataColumn("Importe_iva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_iva);
                this.columnValor_recargo = new global::System.Data.DataColumn("Valor_recargo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_recargo);
                this.columnImporte_recargo = new global::System.Data.DataColumn("Importe_recargo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_recargo);
                this.columnValor_irpf = new global::System.Data.DataColumn("Valor_irpf", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_irpf);
                this.columnImporte_irpf = new global::System.Data.DataColumn("Importe_irpf", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_irpf);
                this.columnImporte_total = new global::System.Data.DataColumn("Importe_total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_total);
            }
            
            /// <summary>
            /// Called by DataTable when it creates a row, as in NewRow or while loading data, so
            /// every row in this table is a Facturas_venta_ivasRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Facturas_venta_ivasRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row class this table holds, for example when it builds row
            /// arrays.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(Facturas_venta_ivasRow);
            }
            
            /// <summary>
            /// Like GetTypedDataSetSchema, but it also passes the table's type name, so
            /// EsquemaTipado.TablaTipada receives this table's name together with the whole DataSet
            /// schema and namespace.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSDiarioFacturacion ds = new DSDiarioFacturacion();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "Facturas_venta_ivasDataTable");
            }
            
        }
        
        public partial class FacturasVentaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal, so rows come only through a DataRowBuilder supplied by the table; the base
            /// constructor links the row to the table's columns.
            /// </summary>
            internal FacturasVentaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class Facturas_venta_ivasRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Same as FacturasVentaRow: only the owning table can create it, through
            /// NewRowFromBuilder.
            /// </summary>
            internal Facturas_venta_ivasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        /// <summary>
        /// Event data for FacturasVenta row events. The row and the action are fixed in the
        /// constructor and exposed read-only.
        /// </summary>
        public class FacturasVentaRowChangeEvent : global::System.EventArgs {
            
            private FacturasVentaRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values as given; a null row is accepted and then returned by Row.
            /// </summary>
            public FacturasVentaRowChangeEvent(FacturasVentaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The typed row that the event refers to.
            /// </summary>
            public FacturasVentaRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// What happened to the row, such as Add, Change or Delete.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
    }
}
#pragma warning restore 1591
