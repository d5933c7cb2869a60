// Partes del DataSet tipado DSFacturasVenta que ninguna de sus piezas (DSFacturasVenta.cs, DSFacturasVenta.FACTURASVENTADataTable.cs) contiene y que
// esas piezas usan: tablas, filas, eventos de fila y miembros del conjunto, escritos como los escribe
// el generador de DataSets tipados, con las columnas que las piezas declaran en InitClass (o, si una
// pieza solo nombra la columna, con el tipo que tiene en la entidad de la misma tabla o en las otras tablas).
// Una tabla que ninguna pieza describe se crea sin columnas: las toma de los datos que la llenan
// (Fill, Load o Merge añaden las columnas que faltan).
#pragma warning disable 1591

namespace Aplicacion.DataSets {
    
    
    public partial class DSFacturasVenta : global::System.Data.DataSet {
        /// <summary>
        /// Typed handle on the invoice line table. InitVars reassigns it from Tables by name
        /// whenever the tables are rebuilt or one is removed, so it does not go on pointing at a
        /// detached table.
        /// </summary>
        private Facturas_venta_lineasDataTable tableFacturas_venta_lineas;
        
        /// <summary>
        /// Typed handle on the invoice header table. InitVars refreshes it by name in the same way
        /// as the line table field.
        /// </summary>
        private FACTURASVENTADataTable tableFACTURASVENTA;
        
        /// <summary>
        /// Starts as IncludeSchema and is set to IncludeSchema again in InitClass. The property
        /// below only stores and returns it, and Clone copies it across because the base clone does
        /// not carry this field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// BeginInit and EndInit bracket InitClass, so both tables are added as one initialization
        /// step. The schema handler is attached only after InitClass, so adding those two tables
        /// never triggers InitVars.
        /// </summary>
        public DSFacturasVenta() {
            this.BeginInit();
            this.InitClass();
            // A single handler is shared by the table and relation collections. SchemaChanged acts
            // only on removals, so later additions leave the typed fields unchanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base keeps it from building the schema
        /// itself, so the branches below decide how tables are created.
        /// </summary>
        protected DSFacturasVenta(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary format the base has already restored the tables. InitVars(false) only
            // re-reads the two table fields and does not call each table's InitVars.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The serialized schema is read as a string stored under the key XmlSchema. Both
            // branches below parse that string with an XmlTextReader.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the schema is parsed into a scratch set first. Then a typed
            // wrapper is added for each known table that the schema names. For example, a schema
            // that holds only FACTURASVENTA adds only that wrapper, and tableFacturas_venta_lineas
            // ends up null after InitVars.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Facturas_venta_lineas"] != null)) {
                    base.Tables.Add(new Facturas_venta_lineasDataTable(ds.Tables["Facturas_venta_lineas"]));
                }
                if ((ds.Tables["FACTURASVENTA"] != null)) {
                    base.Tables.Add(new FACTURASVENTADataTable(ds.Tables["FACTURASVENTA"]));
                }
                // The scratch set's set-level settings are copied before Merge, so the merged
                // tables and constraints take on this set's locale, case rules and constraint
                // checking.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // The typed wrappers were created without columns. Merge with
                // MissingSchemaAction.Add copies the scratch set's columns and constraints into
                // them, and any other table in the schema is added as a plain DataTable.
                // preserveChanges is false.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge, so the fields point at the merged tables and each table binds
                // its column fields to the columns Merge has just added.
                this.InitVars();
            }
            else {
                // With ExcludeSchema, the schema string is read straight into this set, without
                // the scratch set or the typed wrappers.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows. It must run after the schema steps above, because the
            // rows need the tables and columns to exist.
            this.GetSerializationData(info, context);
            // The handler is attached last, so the table additions made during deserialization do
            // not fire it.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Visible to the designer and persisted by it. The value is kept only in
        /// _schemaSerializationMode.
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
        /// Hidden from designer serialization, like Relations below. Together with
        /// ShouldSerializeTables returning false, the designer does not write the collection out,
        /// because InitClass rebuilds it.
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
        /// Performs the same BeginInit, InitClass and EndInit sequence as the public constructor,
        /// but does not attach SchemaChanged.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone produces a DSFacturasVenta with a copy of the schema. InitVars then points
        /// the clone's fields at the clone's own tables rather than this set's, and the schema mode
        /// is copied because it lives in a private field.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            DSFacturasVenta cln = ((DSFacturasVenta)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Reports the Tables collection as not to be persisted, because the schema comes from
        /// InitClass.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same as ShouldSerializeTables, for the Relations collection.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// XML read path. With IncludeSchema, Reset first drops the tables InitClass created.
        /// ReadXml then loads both schema and rows into a scratch set, and the same wrap, copy
        /// settings and Merge steps as the deserialization constructor rebuild this set. The rows
        /// arrive through Merge.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Facturas_venta_lineas"] != null)) {
                    base.Tables.Add(new Facturas_venta_lineasDataTable(ds.Tables["Facturas_venta_lineas"]));
                }
                if ((ds.Tables["FACTURASVENTA"] != null)) {
                    base.Tables.Add(new FACTURASVENTADataTable(ds.Tables["FACTURASVENTA"]));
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
                // Without an included schema, the XML is read into the tables this set already
                // has. InitVars then rebinds the fields and the tables' column fields.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Writes the schema to a memory stream and parses it back as an XmlSchema. The
        /// XmlTextWriter gets a null encoding. Without resetting Position to 0, XmlSchema.Read
        /// would start at the end of the stream and find nothing.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand that also runs each table's own InitVars.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Tables are looked up by the names InitClass gives them. A missing table yields null, so
        /// the field becomes null and that table's InitVars is skipped. When initTable is false,
        /// only the two fields are refreshed.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableFacturas_venta_lineas = ((Facturas_venta_lineasDataTable)(base.Tables["Facturas_venta_lineas"]));
            if ((initTable == true)) {
                if ((this.tableFacturas_venta_lineas != null)) {
                    this.tableFacturas_venta_lineas.InitVars();
                }
            }
            this.tableFACTURASVENTA = ((FACTURASVENTADataTable)(base.Tables["FACTURASVENTA"]));
            if ((initTable == true)) {
                if ((this.tableFACTURASVENTA != null)) {
                    this.tableFACTURASVENTA.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Sets the set-level properties, then creates and adds both tables. The line table is
        /// added first, so it comes first in Tables. The table names must stay in step with the
        /// names used by InitVars and the deserialization paths.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DSFacturasVenta";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableFacturas_venta_lineas = new Facturas_venta_lineasDataTable();
            base.Tables.Add(this.tableFacturas_venta_lineas);
            this.tableFACTURASVENTA = new FACTURASVENTADataTable();
            base.Tables.Add(this.tableFACTURASVENTA);
        }
        
        /// <summary>
        /// Only Remove triggers rebinding; Add and Refresh are ignored. For example, removing
        /// FACTURASVENTA from Tables runs InitVars, which sets tableFACTURASVENTA to null.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Builds a fresh instance only to obtain its schema, then hands that schema, the caller's
        /// schema set and the namespace to EsquemaTipado.DataSetTipado.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DSFacturasVenta ds = new DSFacturasVenta();
            return EsquemaTipado.DataSetTipado(xs, ds.GetSchemaSerializable(), ds.Namespace);
        }
        
        /// <summary>
        /// Handler signature for row-change events that carry a typed line row.
        /// </summary>
        public delegate void Facturas_venta_lineasRowChangeEventHandler(object sender, Facturas_venta_lineasRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for row-change events that carry a typed header row.
        /// </summary>
        public delegate void FACTURASVENTARowChangeEventHandler(object sender, FACTURASVENTARowChangeEvent e);
        
        public partial class Facturas_venta_lineasDataTable : global::System.Data.TypedTableBase<Facturas_venta_lineasRow> {
            
            /// <summary>
            /// One private field per line column. Only members of this partial class can assign
            /// them, so each one holds a column only after the table's InitClass or InitVars,
            /// called from the constructors below, has set it.
            /// </summary>
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnLinea;
            
            private global::System.Data.DataColumn columnArticulo;
            
            private global::System.Data.DataColumn columnArticulo_descripcion;
            
            private global::System.Data.DataColumn columnNo_inventariable;
            
            private global::System.Data.DataColumn columnArticulo_kit;
            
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
            
            private global::System.Data.DataColumn columnTipo_calculo_comision2;
            
            private global::System.Data.DataColumn columnTipo_calculo_comision3;
            
            private global::System.Data.DataColumn columnTipo_calculo_comision4;
            
            private global::System.Data.DataColumn columnTipo_calculo_comision5;
            
            private global::System.Data.DataColumn columnValor_comision1;
            
            private global::System.Data.DataColumn columnImporte_comision1;
            
            private global::System.Data.DataColumn columnValor_comision2;
            
            private global::System.Data.DataColumn columnImporte_comision2;
            
            private global::System.Data.DataColumn columnValor_comision3;
            
            private global::System.Data.DataColumn columnImporte_comision3;
            
            private global::System.Data.DataColumn columnValor_comision4;
            
            private global::System.Data.DataColumn columnImporte_comision4;
            
            private global::System.Data.DataColumn columnValor_comision5;
            
            private global::System.Data.DataColumn columnImporte_comision5;
            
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
            
            /// <summary>
            /// TableName is set before InitClass builds the columns. BeginInit and EndInit bracket
            /// that build.
            /// </summary>
            public Facturas_venta_lineasDataTable() {
                this.TableName = "Facturas_venta_lineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used by the deserialization and XML read paths with a table taken from a scratch
            /// set. Case sensitivity, locale and namespace are copied only when they differ from
            /// that table's DataSet, so matching values stay inherited from this set. Locales are
            /// compared by their ToString text; for example, es-ES on the table against en-US on
            /// the set is copied. No columns are created here; the later Merge supplies them.
            /// </summary>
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
            
            /// <summary>
            /// The base restores the columns and rows from the serialized data. InitVars then binds
            /// this table's column fields to them.
            /// </summary>
            protected Facturas_venta_lineasDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Creates a whole DSFacturasVenta to obtain the set schema. It passes the table type
            /// name to EsquemaTipado.TablaTipada along with the caller's schema set and the
            /// namespace.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSFacturasVenta ds = new DSFacturasVenta();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "Facturas_venta_lineasDataTable");
            }
            
        }
        
        public partial class FACTURASVENTADataTable : global::System.Data.TypedTableBase<FACTURASVENTARow> {
            
            /// <summary>
            /// One private field per header column. Like the line table's fields, they are set only
            /// by this class's own InitClass or InitVars.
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
            
            private global::System.Data.DataColumn columnCodigo_direccion;
            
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
            
            private global::System.Data.DataColumn columnDescEmpresa;
            
            private global::System.Data.DataColumn columnViaEmpresa;
            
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
            /// Same construction order as the line table: the name first, then InitClass inside
            /// BeginInit and EndInit.
            /// </summary>
            public FACTURASVENTADataTable() {
                this.TableName = "FACTURASVENTA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from a scratch-set table, under the same rules as
            /// the line table. Merge later adds the columns.
            /// </summary>
            internal FACTURASVENTADataTable(global::System.Data.DataTable table) {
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
            /// The base restores the schema and rows. InitVars then rebinds the column fields.
            /// </summary>
            protected FACTURASVENTADataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns whatever the field holds. Before the table binds its columns, this is null.
            /// </summary>
            public global::System.Data.DataColumn Importe_ivaColumn {
                get {
                    return this.columnImporte_iva;
                }
            }
            
            /// <summary>
            /// Same as Importe_ivaColumn: returns the stored column field, which is null until
            /// bound.
            /// </summary>
            public global::System.Data.DataColumn Importe_recargoColumn {
                get {
                    return this.columnImporte_recargo;
                }
            }
            
            /// <summary>
            /// Same as Importe_ivaColumn: returns the stored column field, which is null until
            /// bound.
            /// </summary>
            public global::System.Data.DataColumn Importe_irpfColumn {
                get {
                    return this.columnImporte_irpf;
                }
            }
            
        }
        
        public partial class Facturas_venta_lineasRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal constructor. A row is built from the DataRowBuilder that its table
            /// supplies, not created by callers on their own.
            /// </summary>
            internal Facturas_venta_lineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class FACTURASVENTARow : global::System.Data.DataRow {
            
            /// <summary>
            /// Header row, created through its table's DataRowBuilder in the same way as line rows.
            /// </summary>
            internal FACTURASVENTARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        /// <summary>
        /// Carries the typed line row and the action that triggered the change. Both are fixed at
        /// construction and exposed read-only.
        /// </summary>
        public class Facturas_venta_lineasRowChangeEvent : global::System.EventArgs {
            
            private Facturas_venta_lineasRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public Facturas_venta_lineasRowChangeEvent(Facturas_venta_lineasRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public Facturas_venta_lineasRow Row {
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
        
        /// <summary>
        /// Header counterpart of the line-row event arguments, carrying the typed header row and
        /// its DataRowAction.
        /// </summary>
        public class FACTURASVENTARowChangeEvent : global::System.EventArgs {
            
            private FACTURASVENTARow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public FACTURASVENTARowChangeEvent(FACTURASVENTARow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public FACTURASVENTARow Row {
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
