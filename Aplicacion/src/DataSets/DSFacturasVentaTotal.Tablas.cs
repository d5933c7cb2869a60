// Partes del DataSet tipado DSFacturasVentaTotal que ninguna de sus piezas (DSFacturasVentaTotal.Designer.cs) contiene y que
// esas piezas usan: tablas, filas, eventos de fila y miembros del conjunto, escritos como los escribe
// el generador de DataSets tipados, con las columnas que las piezas declaran en InitClass (o, si una
// pieza solo nombra la columna, con el tipo que tiene en la entidad de la misma tabla o en las otras tablas).
// Una tabla que ninguna pieza describe se crea sin columnas: las toma de los datos que la llenan
// (Fill, Load o Merge añaden las columnas que faltan).
#pragma warning disable 1591

namespace Aplicacion.DataSets {
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSFacturasVentaTotal")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSFacturasVentaTotal : global::System.Data.DataSet {
        /// <summary>
        /// Holds invoices and their tax lines in two typed tables, FacturasVenta and
        /// FacturasVentaImpuestos, along with their row classes and a row-change event argument.
        /// The constructors and ReadXmlSerializable build both tables with InitClass, or wrap the
        /// tables of a temporary DataSet and merge its schema and data into them. InitVars then
        /// points the cached fields tableFacturasVenta and tableFacturasVentaImpuestos at whatever
        /// tables Tables now holds. A SchemaChanged handler reruns InitVars when a table or
        /// relation is removed. GetSchemaSerializable supplies the schema that both static
        /// schema-provider methods hand to EsquemaTipado.
        /// </summary>
        private FacturasVentaDataTable tableFacturasVenta;
        
        private FacturasVentaImpuestosDataTable tableFacturasVentaImpuestos;
        
        /// <summary>
        /// Backing field for the SchemaSerializationMode override; InitClass assigns IncludeSchema
        /// again, and Clone copies it explicitly because the base class does not keep this value.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        public DSFacturasVentaTotal() {
            // InitClass runs between BeginInit and EndInit, so both tables are complete before
            // initialization ends.
            this.BeginInit();
            this.InitClass();
            // The handler is attached only after InitClass has added the tables, so those two Add
            // calls never reach SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Passing false tells the base constructor not to build the schema, so this set starts
        /// with no tables and the branches below can add the typed tables without a name clash.
        /// </summary>
        protected DSFacturasVentaTotal(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary format the base constructor has already restored tables and rows, so
            // only the table fields need reassigning; InitVars(false) leaves the column fields of
            // each table untouched.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The serialized schema comes as one XML string under the key XmlSchema and is read
            // back differently depending on the serialization mode.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // A throwaway DataSet parses the schema so that each known table name can be
                // replaced by a typed table of this class before any columns arrive.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Tables are matched by name; a name missing from the schema leaves that table out
                // and its field null after InitVars.
                if ((ds.Tables["FacturasVenta"] != null)) {
                    base.Tables.Add(new FacturasVentaDataTable(ds.Tables["FacturasVenta"]));
                }
                if ((ds.Tables["FacturasVentaImpuestos"] != null)) {
                    base.Tables.Add(new FacturasVentaImpuestosDataTable(ds.Tables["FacturasVentaImpuestos"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // The copy constructor gives each typed table no columns; Merge with
                // MissingSchemaAction.Add copies the columns, and anything else in ds, into them,
                // and preserveChanges false lets ds values win.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge so that the column fields find the columns Merge just added.
                this.InitVars();
            }
            else {
                // Without the schema in the stream, the XML schema string is read straight into
                // this set instead of going through a temporary DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are read only now, after the tables and columns they belong to exist.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// The value set here is what the deserialization paths check through
        /// DetermineSchemaSerializationMode.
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
        /// Hidden from designer serialization; it returns the same collection as base.Tables, so
        /// the tables built by InitClass are not written out again as designer code.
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
        /// Builds the same two tables as the public constructor through InitClass, but attaches no
        /// SchemaChanged handler.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public override global::System.Data.DataSet Clone() {
            // The base clone copies the schema into a new instance of this class; InitVars then
            // points the typed fields at the clone's own tables and columns.
            DSFacturasVentaTotal cln = ((DSFacturasVentaTotal)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the designer from serializing the tables, which InitClass already
        /// creates.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// IncludeSchema in the stream means the XML holds schema and data together; otherwise the
        /// data is read against the schema this set already has.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables first, because adding a second table with the
                // same name to Tables would throw a DuplicateNameException.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the temporary set loads both the inline schema and the rows, so the
                // Merge below brings columns and data in one step.
                ds.ReadXml(reader);
                if ((ds.Tables["FacturasVenta"] != null)) {
                    base.Tables.Add(new FacturasVentaDataTable(ds.Tables["FacturasVenta"]));
                }
                if ((ds.Tables["FacturasVentaImpuestos"] != null)) {
                    base.Tables.Add(new FacturasVentaImpuestosDataTable(ds.Tables["FacturasVentaImpuestos"]));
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
                // InitVars follows ReadXml so that the typed fields match any tables or columns
                // the read created.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8, which is how the reader below
            // decodes it.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound, because after writing its position is at the end and the
            // reader would find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Tables are looked up by name and cast to the typed classes: a missing name yields null,
        /// while a table with that name of another type makes the cast throw InvalidCastException.
        /// initTable false skips the per-table InitVars and only reassigns the two table fields.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableFacturasVenta = ((FacturasVentaDataTable)(base.Tables["FacturasVenta"]));
            if ((initTable == true)) {
                if ((this.tableFacturasVenta != null)) {
                    this.tableFacturasVenta.InitVars();
                }
            }
            this.tableFacturasVentaImpuestos = ((FacturasVentaImpuestosDataTable)(base.Tables["FacturasVentaImpuestos"]));
            if ((initTable == true)) {
                if ((this.tableFacturasVentaImpuestos != null)) {
                    this.tableFacturasVentaImpuestos.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Sets the identity of the set and creates both typed tables; EnforceConstraints true
        /// makes any constraints on the tables apply as rows are added.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DSFacturasVentaTotal";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableFacturasVenta = new FacturasVentaDataTable();
            base.Tables.Add(this.tableFacturasVenta);
            this.tableFacturasVentaImpuestos = new FacturasVentaImpuestosDataTable();
            base.Tables.Add(this.tableFacturasVentaImpuestos);
        }
        
        /// <summary>
        /// Additions are ignored, so a table added later is not picked up by the typed fields;
        /// after a removal InitVars resets the field of the removed table to null.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Named by the XmlSchemaProvider attribute on the class; it builds a new instance only to
        /// obtain its schema and namespace, and passes those with the schema set to
        /// EsquemaTipado.DataSetTipado, whose result it returns.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DSFacturasVentaTotal ds = new DSFacturasVentaTotal();
            return EsquemaTipado.DataSetTipado(xs, ds.GetSchemaSerializable(), ds.Namespace);
        }
        
        /// <summary>
        /// Signature shared by the four row events of FacturasVentaDataTable, whose handlers
        /// receive a FacturasVentaRowChangeEvent.
        /// </summary>
        public delegate void FacturasVentaRowChangeEventHandler(object sender, FacturasVentaRowChangeEvent e);
        
        public partial class FacturasVentaDataTable : global::System.Data.TypedTableBase<FacturasVentaRow> {
            
            /// <summary>
            /// Each column field refers to the column of the same name in this table; SerieColumn
            /// exposes columnSerie.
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
            
            /// <summary>
            /// TableName is set before InitClass, so the table is named FacturasVenta from the
            /// start of initialization.
            /// </summary>
            public FacturasVentaDataTable() {
                this.TableName = "FacturasVenta";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings and no columns or rows; Merge adds those later.
            /// CaseSensitive, Locale and Namespace are copied only when they differ from the
            /// source's DataSet, so matching values stay inherited from the owning set. The source
            /// table must belong to a DataSet, since table.DataSet is dereferenced.
            /// </summary>
            internal FacturasVentaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their names, so two culture objects with the same
                // name count as equal.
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
            /// The base constructor restores columns and rows; InitVars then points the column
            /// fields at them.
            /// </summary>
            protected FacturasVentaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn SerieColumn {
                get {
                    return this.columnSerie;
                }
            }
            
            public event FacturasVentaRowChangeEventHandler FacturasVentaRowChanging;
            
            public event FacturasVentaRowChangeEventHandler FacturasVentaRowChanged;
            
            public event FacturasVentaRowChangeEventHandler FacturasVentaRowDeleting;
            
            public event FacturasVentaRowChangeEventHandler FacturasVentaRowDeleted;
            
            /// <summary>
            /// After the base clone, InitVars points the clone's column fields at its own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                FacturasVentaDataTable cln = ((FacturasVentaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base clone and copy operations use this to create a FacturasVentaDataTable
            /// rather than a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new FacturasVentaDataTable();
            }
            
        }
        
        public partial class FacturasVentaImpuestosDataTable : global::System.Data.TypedTableBase<FacturasVentaImpuestosRow> {
            
            /// <summary>
            /// InitVars repoints the column fields at the clone's own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                FacturasVentaImpuestosDataTable cln = ((FacturasVentaImpuestosDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base cloning produce a FacturasVentaImpuestosDataTable instead of a plain
            /// DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new FacturasVentaImpuestosDataTable();
            }
            
            /// <summary>
            /// Each column is looked up by name; a missing column leaves its field null, because
            /// the string indexer of DataColumnCollection returns null for an unknown name. These
            /// names must match the ones InitClass uses.
            /// </summary>
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnCodigo_impuesto = base.Columns["Codigo_impuesto"];
                this.columnImporte_base = base.Columns["Importe_base"];
                this.columnValor_iva = base.Columns["Valor_iva"];
                this.columnImporte_iva = base.Columns["Importe_iva"];
                this.columnValor_recargo = base.Columns["Valor_recargo"];
                this.columnImporte_recargo = base.Columns["Importe_recargo"];
                this.columnValor_irpf = base.Columns["Valor_irpf"];
                this.columnImporte_irpf = base.Columns["Importe_irpf"];
                this.columnImporte_total = base.Columns["Importe_total"];
                this.columnDesc_impuesto = base.Columns["Desc_impuesto"];
                this.columnTipo_impuesto = base.Columns["Tipo_impuesto"];
                this.columnDesc_tipo_impuesto = base.Columns["Desc_tipo_impuesto"];
                this.columnRepercutir_total_documento = base.Columns["Repercutir_total_documento"];
                this.columnNo_imprimir_en_documentos = base.Columns["No_imprimir_en_documentos"];
            }
            
            /// <summary>
            /// Adds the 17 columns in a fixed order: Id as Guid, Numero as long, Codigo_impuesto
            /// and Tipo_impuesto as short, the amounts and rates as decimal, the descriptions and
            /// Serie as string, and the two flags as bool. No key, default or AllowDBNull setting
            /// is made, so every column accepts DBNull.
            /// </summary>
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnSerie = new global::System.Data.DataColumn("Serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie);
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnCodigo_impuesto = new global::System.Data.DataColumn("Codigo_impuesto", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_impuesto);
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
                this.columnDesc_impuesto = new global::System.Data.DataColumn("Desc_impuesto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_impuesto);
                this.columnTipo_impuesto = new global::System.Data.DataColumn("Tipo_impuesto", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_impuesto);
                this.columnDesc_tipo_impuesto = new global::System.Data.DataColumn("Desc_tipo_impuesto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_tipo_impuesto);
                this.columnRepercutir_total_documento = new global::System.Data.DataColumn("Repercutir_total_documento", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepercutir_total_documento);
                this.columnNo_imprimir_en_documentos = new global::System.Data.DataColumn("No_imprimir_en_documentos", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNo_imprimir_en_documentos);
            }
            
            /// <summary>
            /// NewRow and loading call this, so every row in this table is a
            /// FacturasVentaImpuestosRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FacturasVentaImpuestosRow(builder);
            }
            
            /// <summary>
            /// Tells TypedTableBase the row class, which must match the one NewRowFromBuilder
            /// creates.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(FacturasVentaImpuestosRow);
            }
            
            /// <summary>
            /// Builds a whole DSFacturasVentaTotal to get the set's schema, then passes the table
            /// class name to EsquemaTipado.TablaTipada, whose result it returns.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSFacturasVentaTotal ds = new DSFacturasVentaTotal();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "FacturasVentaImpuestosDataTable");
            }
            
        }
        
        public partial class FacturasVentaRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal, so outside code gets rows only through the table, which supplies the
            /// builder.
            /// </summary>
            internal FacturasVentaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FacturasVentaImpuestosRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Rows are created only through FacturasVentaImpuestosDataTable.NewRowFromBuilder,
            /// which passes the builder.
            /// </summary>
            internal FacturasVentaImpuestosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        /// <summary>
        /// Carries the row and the action taken on it; both are set once in the constructor and
        /// exposed read-only.
        /// </summary>
        public class FacturasVentaRowChangeEvent : global::System.EventArgs {
            
            private FacturasVentaRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public FacturasVentaRowChangeEvent(FacturasVentaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public FacturasVentaRow Row {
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
