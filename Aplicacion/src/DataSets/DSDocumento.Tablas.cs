// Partes del DataSet tipado DSDocumento que ninguna de sus piezas (DSDocumento.Designer.cs, DSDocumento.CabeceraRow.Designer.cs) contiene y que
// esas piezas usan: tablas, filas, eventos de fila y miembros del conjunto, escritos como los escribe
// el generador de DataSets tipados, con las columnas que las piezas declaran en InitClass (o, si una
// pieza solo nombra la columna, con el tipo que tiene en la entidad de la misma tabla o en las otras tablas).
// Una tabla que ninguna pieza describe se crea sin columnas: las toma de los datos que la llenan
// (Fill, Load o Merge añaden las columnas que faltan).
#pragma warning disable 1591

namespace Aplicacion.DataSets {
    
    
    public partial class DSDocumento : global::System.Data.DataSet {
        /// <summary>
        /// Typed reference to the "Cabecera" table. InitClass sets it when the set is built from
        /// scratch. InitVars sets it again from base.Tables["Cabecera"] after deserialization,
        /// cloning, reading XML or a removal from the collections. It is null when no table of that
        /// name exists at that moment, and the cast throws if that table is not a
        /// CabeceraDataTable.
        /// </summary>
        private CabeceraDataTable tableCabecera;
        
        /// <summary>
        /// Backing store for the SchemaSerializationMode override. It starts as IncludeSchema, and
        /// InitClass assigns that same value again, so a freshly built set always reports
        /// IncludeSchema until someone changes it.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// The schema is built inside BeginInit/EndInit, and only after that is SchemaChanged
        /// hooked to both collections. Adding the Cabecera table in InitClass therefore raises
        /// nothing, and SchemaChanged ignores additions anyway.
        /// </summary>
        public DSDocumento() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both Tables and Relations, so removing a table or a
            // relation leads to the same refresh of the cached table reference.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Passing false as the third base argument means the base constructor does not read the
        /// XML schema from the payload, so this body has to rebuild the schema itself before the
        /// rows are loaded. In the binary format the base constructor restores tables and rows on
        /// its own.
        /// </summary>
        protected DSDocumento(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payload: the tables already exist, so only the cached reference is re-read.
            // The table's own InitVars is skipped (false), and the handlers are attached before
            // the early return so later removals still refresh the cache.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // In the XML format the schema travels as a single string stored under the "XmlSchema"
            // key. Every branch below parses it with an XmlTextReader over a StringReader.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema: the schema is parsed into a scratch DataSet first. That way Cabecera
            // can be recreated as a typed CabeceraDataTable before the merge, instead of arriving
            // as a plain DataTable.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // A name lookup that returns null when the payload has no "Cabecera" table. In
                // that case no typed table is added, and tableCabecera ends up null after
                // InitVars.
                if ((ds.Tables["Cabecera"] != null)) {
                    base.Tables.Add(new CabeceraDataTable(ds.Tables["Cabecera"]));
                }
                // The set-level properties are copied before Merge, so the merge runs under the
                // payload's own case sensitivity, locale and constraint setting rather than the
                // defaults.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false, and MissingSchemaAction.Add brings in the columns the
                // typed Cabecera shell lacks plus any other tables as plain DataTables. For
                // example, a payload with Cabecera and one extra table ends with a typed Cabecera
                // and an untyped second table.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // This must follow the merge: InitVars(true) also runs the table's own InitVars,
                // and it can only find columns once Merge has added them.
                this.InitVars();
            }
            else {
                // ExcludeSchema: the schema string is read straight into this set. The base
                // constructor has already built the typed schema through InitializeDerivedDataSet,
                // so the string only adds to what is already there.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Rows are loaded from the payload only now, because they need the schema set up by
            // whichever branch ran above.
            this.GetSerializationData(info, context);
            // The handlers are attached last, so the table added during rebuilding does not fire
            // them.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// A plain stored property with no validation. Clone copies it to the new set explicitly,
        /// and InitClass resets it to IncludeSchema.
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
        /// Hides the base Tables property from designer serialization. It returns the same
        /// collection, so callers see no difference in content.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same as Tables: hidden from designer serialization, and returns the base Relations
        /// collection unchanged.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// DataSet calls this hook when it needs the typed schema rebuilt, for instance when the
        /// payload excludes the schema. It repeats the default constructor's build without
        /// attaching the SchemaChanged handlers.
        /// </summary>
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The clone's tables are new objects, so InitVars rebinds the clone's cached table
        /// reference and the table's column fields to them. Without it the clone would keep
        /// references that do not belong to its own tables. SchemaSerializationMode is copied by
        /// hand.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            DSDocumento cln = ((DSDocumento)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the Tables collection out of property serialization. The schema is
        /// carried instead by the XmlSchema string or rebuilt by InitClass.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same for Relations: they are not serialized as a property, only through the schema.
        /// </summary>
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// The XML-serializable read path. Unlike the constructor, it works on an already-built
        /// instance, so in IncludeSchema mode Reset clears the existing tables before the payload
        /// is parsed into a scratch DataSet.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                // This mirrors the deserialization constructor: the typed shell is recreated
                // first, set properties are copied, then Merge adds the columns, any extra tables
                // and the rows.
                if ((ds.Tables["Cabecera"] != null)) {
                    base.Tables.Add(new CabeceraDataTable(ds.Tables["Cabecera"]));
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
                // ExcludeSchema: the XML is read into the existing typed schema, and InitVars then
                // refreshes the cached table and column references.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// The schema is written to an in-memory stream and read back as an XmlSchema object. A
        /// null encoding gives the XmlTextWriter's default encoding.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound to 0 after writing, otherwise XmlSchema.Read would start
            // at the end of the stream and find nothing to parse.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand used by every path except binary deserialization. It always refreshes both the
        /// set's cached table and that table's own variables.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// initTable is false only in the binary deserialization branch. A missing table is
        /// tolerated: the field becomes null and the table refresh is skipped.
        /// </summary>
        internal void InitVars(bool initTable) {
            this.tableCabecera = ((CabeceraDataTable)(base.Tables["Cabecera"]));
            if ((initTable == true)) {
                if ((this.tableCabecera != null)) {
                    this.tableCabecera.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Builds the fixed schema: name "DSDocumento", empty prefix, constraints on,
        /// IncludeSchema, and a single typed Cabecera table. It is called by both the default
        /// constructor and InitializeDerivedDataSet.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DSDocumento";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableCabecera = new CabeceraDataTable();
            base.Tables.Add(this.tableCabecera);
        }
        
        /// <summary>
        /// Only Remove actions trigger a refresh; additions and refreshes of the collections are
        /// ignored. Example: Tables.Remove("Cabecera") raises Remove, InitVars runs, and
        /// tableCabecera becomes null.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Each call builds a throwaway DSDocumento only to obtain its serializable schema and
        /// namespace. It then returns whatever EsquemaTipado.DataSetTipado produces for the given
        /// schema set.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DSDocumento ds = new DSDocumento();
            return EsquemaTipado.DataSetTipado(xs, ds.GetSchemaSerializable(), ds.Namespace);
        }
        
        /// <summary>
        /// Signature of the four Cabecera row events. The argument carries the typed row and the
        /// DataRowAction.
        /// </summary>
        public delegate void CabeceraRowChangeEventHandler(object sender, CabeceraRowChangeEvent e);
        
        public partial class CabeceraDataTable : global::System.Data.TypedTableBase<CabeceraRow> {
            
            /// <summary>
            /// Cached DataColumn references, one per column of the table. The ...Column properties
            /// below expose them, so callers avoid looking columns up by name.
            /// </summary>
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnFecha_hora;
            
            private global::System.Data.DataColumn columnCodigo_persona;
            
            private global::System.Data.DataColumn columnNombreCompleto;
            
            private global::System.Data.DataColumn columnCodigo_transportista;
            
            private global::System.Data.DataColumn columnNombre_transportista;
            
            private global::System.Data.DataColumn columnMatricula;
            
            private global::System.Data.DataColumn columnSu_referencia;
            
            private global::System.Data.DataColumn columnNotas;
            
            private global::System.Data.DataColumn columnHorario_entrega;
            
            private global::System.Data.DataColumn columnFecha_recogida;
            
            private global::System.Data.DataColumn columnFecha_entrega_concreta;
            
            private global::System.Data.DataColumn columnDias_entrega;
            
            private global::System.Data.DataColumn columnDir_fiscal_desc;
            
            private global::System.Data.DataColumn columnDir_fiscal_direccion;
            
            private global::System.Data.DataColumn columnDir_fiscal_numero;
            
            private global::System.Data.DataColumn columnDir_fiscal_piso;
            
            private global::System.Data.DataColumn columnDir_fiscal_puerta;
            
            private global::System.Data.DataColumn columnDir_fiscal_municipio;
            
            private global::System.Data.DataColumn columnDir_fiscal_provincia;
            
            private global::System.Data.DataColumn columnDir_fiscal_pais;
            
            private global::System.Data.DataColumn columnDir_fiscal_cp;
            
            private global::System.Data.DataColumn columnDir_envio_via;
            
            private global::System.Data.DataColumn columnDir_envio_direccion;
            
            private global::System.Data.DataColumn columnDir_envio_numero;
            
            private global::System.Data.DataColumn columnDir_envio_piso;
            
            private global::System.Data.DataColumn columnDir_envio_puerta;
            
            private global::System.Data.DataColumn columnDir_envio_municipio;
            
            private global::System.Data.DataColumn columnDir_envio_provincia;
            
            private global::System.Data.DataColumn columnDir_envio_pais;
            
            private global::System.Data.DataColumn columnDir_envio_cp;
            
            private global::System.Data.DataColumn columnDir_envio_telefono;
            
            private global::System.Data.DataColumn columnDir_envio_warehouse;
            
            private global::System.Data.DataColumn columnDir_envio_rc;
            
            private global::System.Data.DataColumn columnDir_envio_vat;
            
            private global::System.Data.DataColumn columnDir_envio_cae;
            
            private global::System.Data.DataColumn columnDir_envio_horario_entrega;
            
            private global::System.Data.DataColumn columnDesc_forma_pago;
            
            private global::System.Data.DataColumn columnDesc_forma_envio;
            
            private global::System.Data.DataColumn columnNum_carnet_aplicador_ficha_persona;
            
            private global::System.Data.DataColumn columnTotal_documento;
            
            private global::System.Data.DataColumn columnIdentificacion_persona;
            
            private global::System.Data.DataColumn columnFk_Centro;
            
            private global::System.Data.DataColumn columnDesc_centro;
            
            private global::System.Data.DataColumn columnDesc_serie;
            
            private global::System.Data.DataColumn columnDev_numero;
            
            private global::System.Data.DataColumn columnDesc_portes;
            
            private global::System.Data.DataColumn columnCae;
            
            private global::System.Data.DataColumn columnDesc_incoterm;
            
            private global::System.Data.DataColumn columnPeso_bruto;
            
            private global::System.Data.DataColumn columnPeso_neto;
            
            private global::System.Data.DataColumn columnValorado;
            
            private global::System.Data.DataColumn columnDni_propietario_Carnet_aplicador;
            
            private global::System.Data.DataColumn columnNum_carnet_aplicador;
            
            private global::System.Data.DataColumn columnIdioma_reportes;
            
            private global::System.Data.DataColumn columnNo_mostrar_lotes;
            
            private global::System.Data.DataColumn columnHayFitosanitarios;
            
            private global::System.Data.DataColumn columnNecesitaCarnetFito;
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnMostrar_añada_documentos;
            
            private global::System.Data.DataColumn columnMostrar_grado_documentos;
            
            private global::System.Data.DataColumn columnDir_envio_desc;
            
            private global::System.Data.DataColumn columnFecha_limite_entrega;
            
            private global::System.Data.DataColumn columnSerie_hoja_carga;
            
            private global::System.Data.DataColumn columnNumero_hoja_carga;
            
            private global::System.Data.DataColumn columnDir_fiscal_warehouse;
            
            private global::System.Data.DataColumn columnDir_fiscal_rc;
            
            private global::System.Data.DataColumn columnDir_fiscal_cae;
            
            private global::System.Data.DataColumn columnDesc_divisa;
            
            private global::System.Data.DataColumn columnTipo_identificacion_cliente;
            
            private global::System.Data.DataColumn columnRepresentante1;
            
            private global::System.Data.DataColumn columnRepresentante2;
            
            private global::System.Data.DataColumn columnRepresentante3;
            
            private global::System.Data.DataColumn columnRepresentante4;
            
            private global::System.Data.DataColumn columnRepresentante5;
            
            private global::System.Data.DataColumn columnNombre_representante1;
            
            private global::System.Data.DataColumn columnDir_fiscal_via;
            
            private global::System.Data.DataColumn columnContenedores;
            
            private global::System.Data.DataColumn columnPrecintos;
            
            private global::System.Data.DataColumn columnDesc_incoterm_extension;
            
            private global::System.Data.DataColumn columnFk_empresa;
            
            private global::System.Data.DataColumn columnCodigo_chep;
            
            /// <summary>
            /// TableName is set before BeginInit and InitClass, so the columns are built on a table
            /// that already carries its final name "Cabecera".
            /// </summary>
            public CabeceraDataTable() {
                this.TableName = "Cabecera";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds a typed shell from a plain table when the schema is rebuilt. It copies no
            /// columns or rows; those arrive later through Merge. The source table must belong to a
            /// DataSet, since its set's properties are read.
            /// </summary>
            internal CabeceraDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when they differ from the
                // owning set's, so in every other case the typed table keeps following the set.
                // Example: set and table both es-ES means Locale is not assigned here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // The locales are compared through ToString, that is, by culture name rather than
                // by object reference.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison to the set's
                // values.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores the table from the payload, and InitVars then binds
            /// the column fields to the restored columns.
            /// </summary>
            protected CabeceraDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Each ...Column property returns its cached field as is. It is null when no column
            /// was bound to that field.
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
            
            public global::System.Data.DataColumn Fecha_horaColumn {
                get {
                    return this.columnFecha_hora;
                }
            }
            
            public global::System.Data.DataColumn Codigo_personaColumn {
                get {
                    return this.columnCodigo_persona;
                }
            }
            
            public global::System.Data.DataColumn NombreCompletoColumn {
                get {
                    return this.columnNombreCompleto;
                }
            }
            
            public global::System.Data.DataColumn Codigo_transportistaColumn {
                get {
                    return this.columnCodigo_transportista;
                }
            }
            
            public global::System.Data.DataColumn Nombre_transportistaColumn {
                get {
                    return this.columnNombre_transportista;
                }
            }
            
            public global::System.Data.DataColumn MatriculaColumn {
                get {
                    return this.columnMatricula;
                }
            }
            
            public global::System.Data.DataColumn Su_referenciaColumn {
                get {
                    return this.columnSu_referencia;
                }
            }
            
            public global::System.Data.DataColumn NotasColumn {
                get {
                    return this.columnNotas;
                }
            }
            
            public global::System.Data.DataColumn Horario_entregaColumn {
                get {
                    return this.columnHorario_entrega;
                }
            }
            
            public global::System.Data.DataColumn Fecha_recogidaColumn {
                get {
                    return this.columnFecha_recogida;
                }
            }
            
            public global::System.Data.DataColumn Fecha_entrega_concretaColumn {
                get {
                    return this.columnFecha_entrega_concreta;
                }
            }
            
            public global::System.Data.DataColumn Dias_entregaColumn {
                get {
                    return this.columnDias_entrega;
                }
            }
            
            public global::System.Data.DataColumn Dir_fiscal_descColumn {
                get {
                    return this.columnDir_fiscal_desc;
                }
            }
            
            public global::System.Data.DataColumn Dir_fiscal_direccionColumn {
                get {
                    return this.columnDir_fiscal_direccion;
                }
            }
            
            public global::System.Data.DataColumn Dir_fiscal_numeroColumn {
                get {
                    return this.columnDir_fiscal_numero;
                }
            }
            
            public global::System.Data.DataColumn Dir_fiscal_pisoColumn {
                get {
                    return this.columnDir_fiscal_piso;
                }
            }
            
            public global::System.Data.DataColumn Dir_fiscal_puertaColumn {
                get {
                    return this.columnDir_fiscal_puerta;
                }
            }
            
            public global::System.Data.DataColumn Dir_fiscal_municipioColumn {
                get {
                    return this.columnDir_fiscal_municipio;
                }
            }
            
            public global::System.Data.DataColumn Dir_fiscal_provinciaColumn {
                get {
                    return this.columnDir_fiscal_provincia;
                }
            }
            
            public global::System.Data.DataColumn Dir_fiscal_paisColumn {
                get {
                    return this.columnDir_fiscal_pais;
                }
            }
            
            public global::System.Data.DataColumn Dir_fiscal_cpColumn {
                get {
                    return this.columnDir_fiscal_cp;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_viaColumn {
                get {
                    return this.columnDir_envio_via;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_direccionColumn {
                get {
                    return this.columnDir_envio_direccion;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_numeroColumn {
                get {
                    return this.columnDir_envio_numero;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_pisoColumn {
                get {
                    return this.columnDir_envio_piso;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_puertaColumn {
                get {
                    return this.columnDir_envio_puerta;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_municipioColumn {
                get {
                    return this.columnDir_envio_municipio;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_provinciaColumn {
                get {
                    return this.columnDir_envio_provincia;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_paisColumn {
                get {
                    return this.columnDir_envio_pais;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_cpColumn {
                get {
                    return this.columnDir_envio_cp;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_telefonoColumn {
                get {
                    return this.columnDir_envio_telefono;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_warehouseColumn {
                get {
                    return this.columnDir_envio_warehouse;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_rcColumn {
                get {
                    return this.columnDir_envio_rc;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_vatColumn {
                get {
                    return this.columnDir_envio_vat;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_caeColumn {
                get {
                    return this.columnDir_envio_cae;
                }
            }
            
            public global::System.Data.DataColumn Dir_envio_horario_entregaColumn {
                get {
                    return this.columnDir_envio_horario_entrega;
                }
            }
            
            public global::System.Data.DataColumn Desc_forma_pagoColumn {
                get {
                    return this.columnDesc_forma_pago;
                }
            }
            
            public global::System.Data.DataColumn Desc_forma_envioColumn {
                get {
                    return this.columnDesc_forma_envio;
                }
            }
            
            public global::System.Data.DataColumn Representante3Column {
                get {
                    return this.columnRepresentante3;
                }
            }
            
            public global::System.Data.DataColumn Representante4Column {
                get {
                    return this.columnRepresentante4;
                }
            }
            
            public global::System.Data.DataColumn Representante5Column {
                get {
                    return this.columnRepresentante5;
                }
            }
            
            public global::System.Data.DataColumn Nombre_representante1Column {
                get {
                    return this.columnNombre_representante1;
                }
            }
            
            public global::System.Data.DataColumn Dir_fiscal_viaColumn {
                get {
                    return this.columnDir_fiscal_via;
                }
            }
            
            public global::System.Data.DataColumn ContenedoresColumn {
                get {
                    return this.columnContenedores;
                }
            }
            
            public global::System.Data.DataColumn PrecintosColumn {
                get {
                    return this.columnPrecintos;
                }
            }
            
            public global::System.Data.DataColumn Desc_incoterm_extensionColumn {
                get {
                    return this.columnDesc_incoterm_extension;
                }
            }
            
            public global::System.Data.DataColumn Fk_empresaColumn {
                get {
                    return this.columnFk_empresa;
                }
            }
            
            public global::System.Data.DataColumn Codigo_chepColumn {
                get {
                    return this.columnCodigo_chep;
                }
            }
            
            /// <summary>
            /// Typed row events. Handlers receive the row as a CabeceraRow instead of a plain
            /// DataRow, together with the action.
            /// </summary>
            public event CabeceraRowChangeEventHandler CabeceraRowChanging;
            
            public event CabeceraRowChangeEventHandler CabeceraRowChanged;
            
            public event CabeceraRowChangeEventHandler CabeceraRowDeleting;
            
            public event CabeceraRowChangeEventHandler CabeceraRowDeleted;
            
            /// <summary>
            /// base.Clone builds the copy through CreateInstance, so the cast holds. InitVars then
            /// points the clone's column fields at its own columns rather than the source table's
            /// columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                CabeceraDataTable cln = ((CabeceraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this when it copies or clones the table. Returning CabeceraDataTable
            /// keeps those copies typed.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new CabeceraDataTable();
            }
            
        }
        
        public partial class CabeceraRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table as a CabeceraDataTable, cached once so the row can reach the typed
            /// column fields without casting each time.
            /// </summary>
            private CabeceraDataTable tableCabecera;
            
            /// <summary>
            /// Rows are created by the table's row-building machinery through the DataRowBuilder.
            /// The cast of Table assumes the row belongs to a CabeceraDataTable and throws
            /// otherwise.
            /// </summary>
            internal CabeceraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCabecera = ((CabeceraDataTable)(this.Table));
            }
            
        }
        
        /// <summary>
        /// Event arguments for the Cabecera row events. They hold the affected row and the
        /// DataRowAction that was applied to it.
        /// </summary>
        public class CabeceraRowChangeEvent : global::System.EventArgs {
            
            private CabeceraRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values as given, with no null check. They are exposed read-only through
            /// Row and Action.
            /// </summary>
            public CabeceraRowChangeEvent(CabeceraRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public CabeceraRow Row {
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
