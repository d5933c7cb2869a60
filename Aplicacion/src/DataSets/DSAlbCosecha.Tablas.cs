// Partes del DataSet tipado DSAlbCosecha que ninguna de sus piezas (dsAlbCosecha.Designer.cs) contiene y que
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
    [global::System.Xml.Serialization.XmlRootAttribute("DSAlbCosecha")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSAlbCosecha : global::System.Data.DataSet {
        /// <summary>
        /// Typed handles on the two tables held in base.Tables. InitVars re-reads them by table
        /// name, so they follow the tables after deserialization, Clone, ReadXmlSerializable or a
        /// table removal, and they are null when no table of that name is present.
        /// </summary>
        private LineasDataTable tableLineas;
        
        private ParticionesDataTable tableParticiones;
        
        /// <summary>
        /// Defaults to IncludeSchema, so serialization writes the schema along with the data. The
        /// deserializing constructor and ReadXmlSerializable check which mode was used to decide
        /// how the tables are rebuilt.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds both typed tables inside BeginInit/EndInit, then hooks SchemaChanged on the table
        /// and relation collections. Once hooked, any later removal from either collection re-binds
        /// the typed fields.
        /// </summary>
        public DSAlbCosecha() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Passing false tells the base DataSet not to build the schema from info itself. This
        /// constructor then chooses between the binary form and the XML form and builds the typed
        /// tables accordingly.
        /// </summary>
        protected DSAlbCosecha(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary form: the tables come back through their own serialization constructors,
            // which already call InitVars (see LineasDataTable), so InitVars(false) only binds
            // this set's table fields and skips the per-table column binding.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // XML form: the schema travels as one string stored under the "XmlSchema" key of info.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first read into a plain DataSet. Each known table
            // is then wrapped in its typed class, and Merge with MissingSchemaAction.Add copies
            // the columns, plus any extra tables or columns present in the stream.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only tables named exactly "Lineas" and "Particiones" become typed. A table
                // absent from the schema is not added, so its field stays null after InitVars.
                if ((ds.Tables["Lineas"] != null)) {
                    // The copying constructor takes only table-level settings and no columns, so
                    // this typed table starts empty of columns until the Merge below fills them
                    // in.
                    base.Tables.Add(new LineasDataTable(ds.Tables["Lineas"]));
                }
                if ((ds.Tables["Particiones"] != null)) {
                    base.Tables.Add(new ParticionesDataTable(ds.Tables["Particiones"]));
                }
                // Copies the set-wide settings from the incoming schema, so the rebuilt set
                // reports the same name, prefix, namespace, locale, case rule and constraint
                // setting that were serialized.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // At this point ds holds schema only, because ReadXmlSchema loads no rows. This
                // Merge therefore adds columns, tables and relations; preserveChanges is false.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the table fields and, through each table's InitVars, their column fields,
                // now that Merge has created the columns.
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are restored only here, after the tables and columns exist, from the data
            // stored in info.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Backed by a private field rather than the base, so the value set in InitClass and copied
        /// in Clone is the one this getter returns.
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
        /// Re-declared only to hide it from designer serialization. It returns the very same
        /// collection as base.Tables, and Relations below does the same.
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
        /// Overrides the base hook with the same two-table setup as the public constructor. It does
        /// not hook SchemaChanged.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone copies the schema, without rows, into a new instance of this type. InitVars
        /// then binds the copy's fields to the tables it actually holds. The serialization mode is
        /// copied by hand because it lives in this class's own field.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            DSAlbCosecha cln = ((DSAlbCosecha)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps Tables and Relations out of designer code serialization. The
        /// tables are recreated by InitClass instead.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// In IncludeSchema mode the set is cleared and rebuilt much like the deserializing
        /// constructor, but ReadXml loads rows as well, so Merge brings in both schema and data. In
        /// the other mode the XML is read into the existing tables, and the fields are re-bound
        /// afterwards.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the tables that InitClass created. Without it, adding new "Lineas"
                // or "Particiones" tables below would hit a DuplicateNameException from the table
                // collection.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Lineas"] != null)) {
                    base.Tables.Add(new LineasDataTable(ds.Tables["Lineas"]));
                }
                if ((ds.Tables["Particiones"] != null)) {
                    base.Tables.Add(new ParticionesDataTable(ds.Tables["Particiones"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Unlike the constructor path, ds here also holds rows, so this Merge copies data
                // along with any missing schema.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Writes this set's schema into memory and parses it back as an XmlSchema. Resetting
        /// Position to 0 matters: otherwise the reader would start at the end of what was just
        /// written.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Full re-bind, used after Clone, Merge, ReadXml and table removals. It also refreshes
        /// every table's column fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// initTable is false only on the binary path, where the tables already bound their
        /// columns. The cast throws InvalidCastException if a table named "Lineas" is not a
        /// LineasDataTable, while a missing table gives null, since the collection's name indexer
        /// returns null.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableLineas = ((LineasDataTable)(base.Tables["Lineas"]));
            if ((initTable == true)) {
                if ((this.tableLineas != null)) {
                    this.tableLineas.InitVars();
                }
            }
            this.tableParticiones = ((ParticionesDataTable)(base.Tables["Particiones"]));
            if ((initTable == true)) {
                if ((this.tableParticiones != null)) {
                    this.tableParticiones.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Schema of a fresh set: name "DSAlbCosecha", empty prefix, constraints enforced, schema
        /// included when serializing, and the two typed tables added in a fixed order.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DSAlbCosecha";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // LineasDataTable's parameterless constructor names the table and runs its own
            // InitClass inside BeginInit/EndInit before the table joins this set.
            this.tableLineas = new LineasDataTable();
            base.Tables.Add(this.tableLineas);
            this.tableParticiones = new ParticionesDataTable();
            base.Tables.Add(this.tableParticiones);
        }
        
        /// <summary>
        /// Only removals are acted on. After a table or relation leaves its collection, InitVars
        /// re-reads the tables by name, so a removed "Lineas" sets tableLineas to null instead of
        /// leaving it pointing at a detached table. Additions are ignored, so a table added later
        /// is picked up only at the next InitVars.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Named by the XmlSchemaProvider attribute on the class. It builds a throwaway instance to
        /// obtain the serialized schema and namespace, and passes them with the schema set to
        /// EsquemaTipado.DataSetTipado, whose result is returned.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DSAlbCosecha ds = new DSAlbCosecha();
            return EsquemaTipado.DataSetTipado(xs, ds.GetSchemaSerializable(), ds.Namespace);
        }
        
        /// <summary>
        /// Signature of the typed per-row events. Handlers receive the typed row and the
        /// DataRowAction rather than a plain DataRowChangeEventArgs.
        /// </summary>
        public delegate void LineasRowChangeEventHandler(object sender, LineasRowChangeEvent e);
        
        public delegate void ParticionesRowChangeEventHandler(object sender, ParticionesRowChangeEvent e);
        
        public partial class LineasDataTable : global::System.Data.TypedTableBase<LineasRow> {
            
            /// <summary>
            /// Column handles, bound by InitVars. Each one is null when the table has no column of
            /// that name, so code that reads a handle directly must allow for null. Only Serie,
            /// Numero, Linea, Cantidad_bruta and Cantidad_neta are exposed through properties.
            /// </summary>
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnLinea;
            
            private global::System.Data.DataColumn columnArticulo;
            
            private global::System.Data.DataColumn columnDesc_articulo;
            
            private global::System.Data.DataColumn columnCantidad_con_tara;
            
            private global::System.Data.DataColumn columnCantidad_tara;
            
            private global::System.Data.DataColumn columnCantidad_bruta;
            
            private global::System.Data.DataColumn columnCantidad_neta;
            
            private global::System.Data.DataColumn columnFinca;
            
            private global::System.Data.DataColumn columnDesc_finca;
            
            private global::System.Data.DataColumn columnDesc_parcela;
            
            private global::System.Data.DataColumn columnParcela;
            
            private global::System.Data.DataColumn columnCantidad_finca_1;
            
            private global::System.Data.DataColumn columnFinca2;
            
            private global::System.Data.DataColumn columnCantidad_finca_2;
            
            private global::System.Data.DataColumn columnDesc_finca2;
            
            private global::System.Data.DataColumn columnParcela2;
            
            private global::System.Data.DataColumn columnDesc_parcela2;
            
            private global::System.Data.DataColumn columnFinca3;
            
            private global::System.Data.DataColumn columnDesc_finca3;
            
            private global::System.Data.DataColumn columnCantidad_finca_3;
            
            private global::System.Data.DataColumn columnParcela3;
            
            private global::System.Data.DataColumn columnDesc_parcela3;
            
            private global::System.Data.DataColumn columnFinca4;
            
            private global::System.Data.DataColumn columnDesc_finca4;
            
            private global::System.Data.DataColumn columnCantidad_finca_4;
            
            private global::System.Data.DataColumn columnParcela4;
            
            private global::System.Data.DataColumn columnDesc_parcela4;
            
            private global::System.Data.DataColumn columnDesc_unidad_breve;
            
            private global::System.Data.DataColumn columnPoligono1;
            
            private global::System.Data.DataColumn columnPoligono2;
            
            private global::System.Data.DataColumn columnPoligono3;
            
            private global::System.Data.DataColumn columnPoligono4;
            
            private global::System.Data.DataColumn columnPrecio;
            
            private global::System.Data.DataColumn columnParaje;
            
            private global::System.Data.DataColumn columnBultos;
            
            private global::System.Data.DataColumn columnLote;
            
            private global::System.Data.DataColumn columnDesc_envase;
            
            private global::System.Data.DataColumn columnDesc_almacen;
            
            private global::System.Data.DataColumn columnDesc_centro;
            
            private global::System.Data.DataColumn columnEnvase;
            
            private global::System.Data.DataColumn columnAlmacen;
            
            private global::System.Data.DataColumn columnParcela_f1;
            
            private global::System.Data.DataColumn columnParcela_f2;
            
            private global::System.Data.DataColumn columnParcela_f3;
            
            private global::System.Data.DataColumn columnParcela_f4;
            
            private global::System.Data.DataColumn columnRecinto_f1;
            
            private global::System.Data.DataColumn columnRecinto_f2;
            
            private global::System.Data.DataColumn columnRecinto_f3;
            
            private global::System.Data.DataColumn columnRecinto_f4;
            
            private global::System.Data.DataColumn columnCodigo_pv_rvc_f1;
            
            private global::System.Data.DataColumn columnCodigo_pv_rvc_f2;
            
            private global::System.Data.DataColumn columnCodigo_pv_rvc_f3;
            
            private global::System.Data.DataColumn columnCodigo_pv_rvc_f4;
            
            private global::System.Data.DataColumn columnCodigo_pv_rvc_p1;
            
            private global::System.Data.DataColumn columnCodigo_pv_rvc_p2;
            
            private global::System.Data.DataColumn columnCodigo_pv_rvc_p3;
            
            private global::System.Data.DataColumn columnCodigo_pv_rvc_p4;
            
            private global::System.Data.DataColumn columnId_finca1;
            
            private global::System.Data.DataColumn columnId_finca2;
            
            private global::System.Data.DataColumn columnId_finca3;
            
            private global::System.Data.DataColumn columnId_finca4;
            
            private global::System.Data.DataColumn columnObservaciones;
            
            private global::System.Data.DataColumn columnC_postal;
            
            private global::System.Data.DataColumn columnClasificacion_ECO;
            
            public LineasDataTable() {
                this.TableName = "Lineas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings, never columns or rows; the Merge that follows its
            /// use supplies the columns. The source table must belong to a DataSet, because its
            /// DataSet's settings are read. Case rule, locale and namespace are copied only when
            /// they differ from that set's, otherwise the table takes them from the set it joins.
            /// </summary>
            internal LineasDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture name, so two distinct CultureInfo objects
                // for the same culture count as equal and nothing is copied.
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
            /// Binary deserialization: the base restores the columns from info, then InitVars binds
            /// the column fields to them.
            /// </summary>
            protected LineasDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the handle bound by InitVars, or null when the table lacks a "Serie" column;
            /// the other Column properties behave the same way.
            /// </summary>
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
            
            public global::System.Data.DataColumn LineaColumn {
                get {
                    return this.columnLinea;
                }
            }
            
            public global::System.Data.DataColumn Cantidad_brutaColumn {
                get {
                    return this.columnCantidad_bruta;
                }
            }
            
            public global::System.Data.DataColumn Cantidad_netaColumn {
                get {
                    return this.columnCantidad_neta;
                }
            }
            
            public event LineasRowChangeEventHandler LineasRowChanging;
            
            public event LineasRowChangeEventHandler LineasRowChanged;
            
            public event LineasRowChangeEventHandler LineasRowDeleting;
            
            public event LineasRowChangeEventHandler LineasRowDeleted;
            
            /// <summary>
            /// DataTable.Clone creates the copy through CreateInstance, so cln really is a
            /// LineasDataTable, but its column fields start unbound until InitVars runs.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                LineasDataTable cln = ((LineasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new LineasDataTable();
            }
            
            /// <summary>
            /// Looks each column up by name. A missing column leaves its field null rather than
            /// failing, so a table whose columns came from Fill, Load or Merge works with whichever
            /// columns that data brought.
            /// </summary>
            internal void InitVars() {
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnLinea = base.Columns["Linea"];
                this.columnArticulo = base.Columns["Articulo"];
                this.columnDesc_articulo = base.Columns["Desc_articulo"];
                this.columnCantidad_con_tara = base.Columns["Cantidad_con_tara"];
                this.columnCantidad_tara = base.Columns["Cantidad_tara"];
                this.columnCantidad_bruta = base.Columns["Cantidad_bruta"];
                this.columnCantidad_neta = base.Columns["Cantidad_neta"];
                this.columnFinca = base.Columns["Finca"];
                this.columnDesc_finca = base.Columns["Desc_finca"];
                this.columnDesc_parcela = base.Columns["Desc_parcela"];
                this.columnParcela = base.Columns["Parcela"];
                this.columnCantidad_finca_1 = base.Columns["Cantidad_finca_1"];
                this.columnFinca2 = base.Columns["Finca2"];
                this.columnCantidad_finca_2 = base.Columns["Cantidad_finca_2"];
                this.columnDesc_finca2 = base.Columns["Desc_finca2"];
                this.columnParcela2 = base.Columns["Parcela2"];
                this.columnDesc_parcela2 = base.Columns["Desc_parcela2"];
                this.columnFinca3 = base.Columns["Finca3"];
                this.columnDesc_finca3 = base.Columns["Desc_finca3"];
                this.columnCantidad_finca_3 = base.Columns["Cantidad_finca_3"];
                this.columnParcela3 = base.Columns["Parcela3"];
                this.columnDesc_parcela3 = base.Columns["Desc_parcela3"];
                this.columnFinca4 = base.Columns["Finca4"];
                this.columnDesc_finca4 = base.Columns["Desc_finca4"];
                this.columnCantidad_finca_4 = base.Columns["Cantidad_finca_4"];
                this.columnParcela4 = base.Columns["Parcela4"];
                this.columnDesc_parcela4 = base.Columns["Desc_parcela4"];
                this.columnDesc_unidad_breve = base.Columns["Desc_unidad_breve"];
                this.columnPoligono1 = base.Columns["Poligono1"];
                this.columnPoligono2 = base.Columns["Poligono2"];
                this.columnPoligono3 = base.Columns["Poligono3"];
                this.columnPoligono4 = base.Columns["Poligono4"];
                this.columnPrecio = base.Columns["Precio"];
                this.columnParaje = base.Columns["Paraje"];
                this.columnBultos = base.Columns["Bultos"];
                this.columnLote = base.Columns["Lote"];
                this.columnDesc_envase = base.Columns["Desc_envase"];
                this.columnDesc_almacen = base.Columns["Desc_almacen"];
                this.columnDesc_centro = base.Columns["Desc_centro"];
                this.columnEnvase = base.Columns["Envase"];
                this.columnAlmacen = base.Columns["Almacen"];
                this.columnParcela_f1 = base.Columns["Parcela_f1"];
                this.columnParcela_f2 = base.Columns["Parcela_f2"];
                this.columnParcela_f3 = base.Columns["Parcela_f3"];
                this.columnParcela_f4 = base.Columns["Parcela_f4"];
                this.columnRecinto_f1 = base.Columns["Recinto_f1"];
                this.columnRecinto_f2 = base.Columns["Recinto_f2"];
                this.columnRecinto_f3 = base.Columns["Recinto_f3"];
                this.columnRecinto_f4 = base.Columns["Recinto_f4"];
                this.columnCodigo_pv_rvc_f1 = base.Columns["Codigo_pv_rvc_f1"];
                this.columnCodigo_pv_rvc_f2 = base.Columns["Codigo_pv_rvc_f2"];
                this.columnCodigo_pv_rvc_f3 = base.Columns["Codigo_pv_rvc_f3"];
                this.columnCodigo_pv_rvc_f4 = base.Columns["Codigo_pv_rvc_f4"];
                this.columnCodigo_pv_rvc_p1 = base.Columns["Codigo_pv_rvc_p1"];
                this.columnCodigo_pv_rvc_p2 = base.Columns["Codigo_pv_rvc_p2"];
                this.columnCodigo_pv_rvc_p3 = base.Columns["Codigo_pv_rvc_p3"];
                this.columnCodigo_pv_rvc_p4 = base.Columns["Codigo_pv_rvc_p4"];
                this.columnId_finca1 = base.Columns["Id_finca1"];
                this.columnId_finca2 = base.Columns["Id_finca2"];
                this.columnId_finca3 = base.Columns["Id_finca3"];
                this.columnId_finca4 = base.Columns["Id_finca4"];
                this.columnObservaciones = base.Columns["Observaciones"];
                this.columnC_postal = base.Columns["C_postal"];
                this.columnClasificacion_ECO = base.Columns["Clasificacion_ECO"];
            }
            
        }
        
        public partial class ParticionesDataTable : global::System.Data.TypedTableBase<ParticionesRow> {
            
            /// <summary>
            /// Same pattern as LineasDataTable.Clone: CreateInstance yields the typed copy, and
            /// InitVars binds its column fields.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ParticionesDataTable cln = ((ParticionesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ParticionesDataTable();
            }
            
            /// <summary>
            /// Re-binds the handles by name after Clone or Merge. The names match the ones
            /// InitClass creates, so on a table built by InitClass every field is found.
            /// </summary>
            internal void InitVars() {
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnLinea = base.Columns["Linea"];
                this.columnPersona = base.Columns["Persona"];
                this.columnParticion = base.Columns["Particion"];
                this.columnNombreCompleto = base.Columns["NombreCompleto"];
                this.columnIdentificacion = base.Columns["Identificacion"];
                this.columnOp_agricultura_eco = base.Columns["Op_agricultura_eco"];
                this.columnCantidad_bruta = base.Columns["Cantidad_bruta"];
                this.columnCantidad_neta = base.Columns["Cantidad_neta"];
                this.columnIdioma_reportes = base.Columns["Idioma_reportes"];
                this.columnCodigo_autorizacion_eco = base.Columns["Codigo_autorizacion_eco"];
                this.columnFis_descripcion = base.Columns["Fis_descripcion"];
                this.columnFis_codigo = base.Columns["Fis_codigo"];
                this.columnFis_direccion = base.Columns["Fis_direccion"];
                this.columnFis_numero = base.Columns["Fis_numero"];
                this.columnFis_piso = base.Columns["Fis_piso"];
                this.columnFis_puerta = base.Columns["Fis_puerta"];
                this.columnFis_municipio = base.Columns["Fis_municipio"];
                this.columnFis_pais = base.Columns["Fis_pais"];
                this.columnFis_codigo_postal = base.Columns["Fis_codigo_postal"];
                this.columnTelefono1 = base.Columns["Telefono1"];
                this.columnTelefono2 = base.Columns["Telefono2"];
                this.columnMovil = base.Columns["Movil"];
                this.columnFis_provincia = base.Columns["Fis_provincia"];
            }
            
            /// <summary>
            /// Fixed schema of 25 columns. Numero is long, Linea is int, Particion and both
            /// Cantidad columns are decimal, Idioma_reportes is byte, and the rest are string. No
            /// keys or null rules are set here, and values that can't convert to a column's type
            /// are rejected on assignment.
            /// </summary>
            private void InitClass() {
                this.columnSerie = new global::System.Data.DataColumn("Serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie);
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnLinea = new global::System.Data.DataColumn("Linea", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinea);
                this.columnPersona = new global::System.Data.DataColumn("Persona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPersona);
                this.columnParticion = new global::System.Data.DataColumn("Particion", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParticion);
                this.columnNombreCompleto = new global::System.Data.DataColumn("NombreCompleto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombreCompleto);
                this.columnIdentificacion = new global::System.Data.DataColumn("Identificacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdentificacion);
                this.columnOp_agricultura_eco = new global::System.Data.DataColumn("Op_agricultura_eco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOp_agricultura_eco);
                this.columnCantidad_bruta = new global::System.Data.DataColumn("Cantidad_bruta", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_bruta);
                this.columnCantidad_neta = new global::System.Data.DataColumn("Cantidad_neta", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_neta);
                // A byte column holds 0 to 255, so storing 300 in Idioma_reportes fails on
                // assignment instead of being truncated.
                this.columnIdioma_reportes = new global::System.Data.DataColumn("Idioma_reportes", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdioma_reportes);
                this.columnCodigo_autorizacion_eco = new global::System.Data.DataColumn("Codigo_autorizacion_eco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_autorizacion_eco);
                this.columnFis_descripcion = new global::System.Data.DataColumn("Fis_descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFis_descripcion);
                this.columnFis_codigo = new global::System.Data.DataColumn("Fis_codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFis_codigo);
                this.columnFis_direccion = new global::System.Data.DataColumn("Fis_direccion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFis_direccion);
                // Kept as string, so a house number such as "12B" fits where a numeric column
                // would reject it.
                this.columnFis_numero = new global::System.Data.DataColumn("Fis_numero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFis_numero);
                this.columnFis_piso = new global::System.Data.DataColumn("Fis_piso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFis_piso);
                this.columnFis_puerta = new global::System.Data.DataColumn("Fis_puerta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFis_puerta);
                this.columnFis_municipio = new global::System.Data.DataColumn("Fis_municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFis_municipio);
                this.columnFis_pais = new global::System.Data.DataColumn("Fis_pais", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFis_pais);
                this.columnFis_codigo_postal = new global::System.Data.DataColumn("Fis_codigo_postal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFis_codigo_postal);
                this.columnTelefono1 = new global::System.Data.DataColumn("Telefono1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefono1);
                this.columnTelefono2 = new global::System.Data.DataColumn("Telefono2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefono2);
                this.columnMovil = new global::System.Data.DataColumn("Movil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMovil);
                this.columnFis_provincia = new global::System.Data.DataColumn("Fis_provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFis_provincia);
            }
            
            /// <summary>
            /// Makes NewRow, Fill and Merge create ParticionesRow objects, which is why the casts
            /// of e.Row in the OnRow overrides below hold.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ParticionesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ParticionesRow);
            }
            
            /// <summary>
            /// The base is called first, so DataTable's untyped RowChanged fires before the typed
            /// ParticionesRowChanged. The typed event is raised only when it has subscribers.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ParticionesRowChanged != null)) {
                    this.ParticionesRowChanged(this, new ParticionesRowChangeEvent(((ParticionesRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is committed to the row. A handler that throws here stops
            /// the change, as the untyped RowChanging does.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ParticionesRowChanging != null)) {
                    this.ParticionesRowChanging(this, new ParticionesRowChangeEvent(((ParticionesRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before a row is deleted, after the untyped RowDeleting.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ParticionesRowDeleting != null)) {
                    this.ParticionesRowDeleting(this, new ParticionesRowChangeEvent(((ParticionesRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Schema hook for this table alone. Like GetTypedDataSetSchema it builds a throwaway
            /// set, and it also passes the type name "ParticionesDataTable" to
            /// EsquemaTipado.TablaTipada.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                DSAlbCosecha ds = new DSAlbCosecha();
                return EsquemaTipado.TablaTipada(xs, ds.GetSchemaSerializable(), ds.Namespace, "ParticionesDataTable");
            }
            
        }
        
        public partial class LineasRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal, and built only from a DataRowBuilder, so rows come from the table's own
            /// row creation rather than from outside code.
            /// </summary>
            internal LineasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        public partial class ParticionesRow : global::System.Data.DataRow {
            
            internal ParticionesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
        /// <summary>
        /// Carries the typed row and the action, such as Add, Change, Delete or Commit, reported by
        /// the Lineas row events. Both values are fixed at construction.
        /// </summary>
        public class LineasRowChangeEvent : global::System.EventArgs {
            
            private LineasRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public LineasRowChangeEvent(LineasRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public LineasRow Row {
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
        /// Same pair for the Particiones events. Row is the row already cast by the table's OnRow
        /// overrides.
        /// </summary>
        public class ParticionesRowChangeEvent : global::System.EventArgs {
            
            private ParticionesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public ParticionesRowChangeEvent(ParticionesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ParticionesRow Row {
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
