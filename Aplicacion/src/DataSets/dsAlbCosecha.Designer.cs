namespace Aplicacion.DataSets {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSAlbCosecha : global::System.Data.DataSet {

        public partial class LineasDataTable {

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnSerie = new global::System.Data.DataColumn("Serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie);
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnLinea = new global::System.Data.DataColumn("Linea", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinea);
                this.columnArticulo = new global::System.Data.DataColumn("Articulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticulo);
                this.columnDesc_articulo = new global::System.Data.DataColumn("Desc_articulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_articulo);
                this.columnCantidad_con_tara = new global::System.Data.DataColumn("Cantidad_con_tara", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_con_tara);
                this.columnCantidad_tara = new global::System.Data.DataColumn("Cantidad_tara", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_tara);
                this.columnCantidad_bruta = new global::System.Data.DataColumn("Cantidad_bruta", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_bruta);
                this.columnCantidad_neta = new global::System.Data.DataColumn("Cantidad_neta", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_neta);
                this.columnFinca = new global::System.Data.DataColumn("Finca", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinca);
                this.columnDesc_finca = new global::System.Data.DataColumn("Desc_finca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_finca);
                this.columnDesc_parcela = new global::System.Data.DataColumn("Desc_parcela", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_parcela);
                this.columnParcela = new global::System.Data.DataColumn("Parcela", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParcela);
                this.columnCantidad_finca_1 = new global::System.Data.DataColumn("Cantidad_finca_1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_finca_1);
                this.columnFinca2 = new global::System.Data.DataColumn("Finca2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinca2);
                this.columnCantidad_finca_2 = new global::System.Data.DataColumn("Cantidad_finca_2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_finca_2);
                this.columnDesc_finca2 = new global::System.Data.DataColumn("Desc_finca2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_finca2);
                this.columnParcela2 = new global::System.Data.DataColumn("Parcela2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParcela2);
                this.columnDesc_parcela2 = new global::System.Data.DataColumn("Desc_parcela2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_parcela2);
                this.columnFinca3 = new global::System.Data.DataColumn("Finca3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinca3);
                this.columnDesc_finca3 = new global::System.Data.DataColumn("Desc_finca3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_finca3);
                this.columnCantidad_finca_3 = new global::System.Data.DataColumn("Cantidad_finca_3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_finca_3);
                this.columnParcela3 = new global::System.Data.DataColumn("Parcela3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParcela3);
                this.columnDesc_parcela3 = new global::System.Data.DataColumn("Desc_parcela3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_parcela3);
                this.columnFinca4 = new global::System.Data.DataColumn("Finca4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinca4);
                this.columnDesc_finca4 = new global::System.Data.DataColumn("Desc_finca4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_finca4);
                this.columnCantidad_finca_4 = new global::System.Data.DataColumn("Cantidad_finca_4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_finca_4);
                this.columnParcela4 = new global::System.Data.DataColumn("Parcela4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParcela4);
                this.columnDesc_parcela4 = new global::System.Data.DataColumn("Desc_parcela4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_parcela4);
                this.columnDesc_unidad_breve = new global::System.Data.DataColumn("Desc_unidad_breve", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_unidad_breve);
                this.columnPoligono1 = new global::System.Data.DataColumn("Poligono1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoligono1);
                this.columnPoligono2 = new global::System.Data.DataColumn("Poligono2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoligono2);
                this.columnPoligono3 = new global::System.Data.DataColumn("Poligono3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoligono3);
                this.columnPoligono4 = new global::System.Data.DataColumn("Poligono4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoligono4);
                this.columnPrecio = new global::System.Data.DataColumn("Precio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecio);
                this.columnParaje = new global::System.Data.DataColumn("Paraje", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParaje);
                this.columnBultos = new global::System.Data.DataColumn("Bultos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBultos);
                this.columnLote = new global::System.Data.DataColumn("Lote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLote);
                this.columnDesc_envase = new global::System.Data.DataColumn("Desc_envase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_envase);
                this.columnDesc_almacen = new global::System.Data.DataColumn("Desc_almacen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_almacen);
                this.columnDesc_centro = new global::System.Data.DataColumn("Desc_centro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_centro);
                this.columnEnvase = new global::System.Data.DataColumn("Envase", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnvase);
                this.columnAlmacen = new global::System.Data.DataColumn("Almacen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlmacen);
                this.columnParcela_f1 = new global::System.Data.DataColumn("Parcela_f1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParcela_f1);
                this.columnParcela_f2 = new global::System.Data.DataColumn("Parcela_f2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParcela_f2);
                this.columnParcela_f3 = new global::System.Data.DataColumn("Parcela_f3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParcela_f3);
                this.columnParcela_f4 = new global::System.Data.DataColumn("Parcela_f4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParcela_f4);
                this.columnRecinto_f1 = new global::System.Data.DataColumn("Recinto_f1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecinto_f1);
                this.columnRecinto_f2 = new global::System.Data.DataColumn("Recinto_f2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecinto_f2);
                this.columnRecinto_f3 = new global::System.Data.DataColumn("Recinto_f3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecinto_f3);
                this.columnRecinto_f4 = new global::System.Data.DataColumn("Recinto_f4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecinto_f4);
                this.columnCodigo_pv_rvc_f1 = new global::System.Data.DataColumn("Codigo_pv_rvc_f1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_pv_rvc_f1);
                this.columnCodigo_pv_rvc_f2 = new global::System.Data.DataColumn("Codigo_pv_rvc_f2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_pv_rvc_f2);
                this.columnCodigo_pv_rvc_f3 = new global::System.Data.DataColumn("Codigo_pv_rvc_f3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_pv_rvc_f3);
                this.columnCodigo_pv_rvc_f4 = new global::System.Data.DataColumn("Codigo_pv_rvc_f4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_pv_rvc_f4);
                this.columnCodigo_pv_rvc_p1 = new global::System.Data.DataColumn("Codigo_pv_rvc_p1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_pv_rvc_p1);
                this.columnCodigo_pv_rvc_p2 = new global::System.Data.DataColumn("Codigo_pv_rvc_p2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_pv_rvc_p2);
                this.columnCodigo_pv_rvc_p3 = new global::System.Data.DataColumn("Codigo_pv_rvc_p3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_pv_rvc_p3);
                this.columnCodigo_pv_rvc_p4 = new global::System.Data.DataColumn("Codigo_pv_rvc_p4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_pv_rvc_p4);
                this.columnId_finca1 = new global::System.Data.DataColumn("Id_finca1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId_finca1);
                this.columnId_finca2 = new global::System.Data.DataColumn("Id_finca2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId_finca2);
                this.columnId_finca3 = new global::System.Data.DataColumn("Id_finca3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId_finca3);
                this.columnId_finca4 = new global::System.Data.DataColumn("Id_finca4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId_finca4);
                this.columnObservaciones = new global::System.Data.DataColumn("Observaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObservaciones);
                this.columnC_postal = new global::System.Data.DataColumn("C_postal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC_postal);
                this.columnClasificacion_ECO = new global::System.Data.DataColumn("Clasificacion_ECO", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClasificacion_ECO);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DSAlbCosecha.LineasRow NewLineasRow() {
                return ((DSAlbCosecha.LineasRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LineasRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(DSAlbCosecha.LineasRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LineasRowChanged != null)) {
                    this.LineasRowChanged(this, new LineasRowChangeEvent(((DSAlbCosecha.LineasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LineasRowChanging != null)) {
                    this.LineasRowChanging(this, new LineasRowChangeEvent(((DSAlbCosecha.LineasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LineasRowDeleted != null)) {
                    this.LineasRowDeleted(this, new LineasRowChangeEvent(((DSAlbCosecha.LineasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LineasRowDeleting != null)) {
                    this.LineasRowDeleting(this, new LineasRowChangeEvent(((DSAlbCosecha.LineasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveLineasRow(DSAlbCosecha.LineasRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSAlbCosecha ds = new DSAlbCosecha();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "LineasDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

            /// <summary>
            ///Represents the strongly named DataTable class.
            ///</summary>
            [global::System.Serializable()]
            [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
            public partial class ParticionesDataTable : global::System.Data.TypedTableBase<ParticionesRow> {
            
                private global::System.Data.DataColumn columnSerie;
                
                private global::System.Data.DataColumn columnNumero;
                
                private global::System.Data.DataColumn columnLinea;
                
                private global::System.Data.DataColumn columnPersona;
                
                private global::System.Data.DataColumn columnParticion;
                
                private global::System.Data.DataColumn columnNombreCompleto;
                
                private global::System.Data.DataColumn columnIdentificacion;
                
                private global::System.Data.DataColumn columnOp_agricultura_eco;
                
                private global::System.Data.DataColumn columnCantidad_bruta;
                
                private global::System.Data.DataColumn columnCantidad_neta;
                
                private global::System.Data.DataColumn columnIdioma_reportes;
                
                private global::System.Data.DataColumn columnCodigo_autorizacion_eco;
                
                private global::System.Data.DataColumn columnFis_descripcion;
                
                private global::System.Data.DataColumn columnFis_codigo;
                
                private global::System.Data.DataColumn columnFis_direccion;
                
                private global::System.Data.DataColumn columnFis_numero;
                
                private global::System.Data.DataColumn columnFis_piso;
                
                private global::System.Data.DataColumn columnFis_puerta;
                
                private global::System.Data.DataColumn columnFis_municipio;
                
                private global::System.Data.DataColumn columnFis_pais;
                
                private global::System.Data.DataColumn columnFis_codigo_postal;
                
                private global::System.Data.DataColumn columnTelefono1;
                
                private global::System.Data.DataColumn columnTelefono2;
                
                private global::System.Data.DataColumn columnMovil;
                
                private global::System.Data.DataColumn columnFis_provincia;
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public ParticionesDataTable() {
                    this.TableName = "Particiones";
                    this.BeginInit();
                    this.InitClass();
                    this.EndInit();
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                internal ParticionesDataTable(global::System.Data.DataTable table) {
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
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                protected ParticionesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                        base(info, context) {
                    this.InitVars();
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn SerieColumn {
                    get {
                        return this.columnSerie;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn NumeroColumn {
                    get {
                        return this.columnNumero;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn LineaColumn {
                    get {
                        return this.columnLinea;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn PersonaColumn {
                    get {
                        return this.columnPersona;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn ParticionColumn {
                    get {
                        return this.columnParticion;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn NombreCompletoColumn {
                    get {
                        return this.columnNombreCompleto;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn IdentificacionColumn {
                    get {
                        return this.columnIdentificacion;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Op_agricultura_ecoColumn {
                    get {
                        return this.columnOp_agricultura_eco;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Cantidad_brutaColumn {
                    get {
                        return this.columnCantidad_bruta;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Cantidad_netaColumn {
                    get {
                        return this.columnCantidad_neta;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Idioma_reportesColumn {
                    get {
                        return this.columnIdioma_reportes;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Codigo_autorizacion_ecoColumn {
                    get {
                        return this.columnCodigo_autorizacion_eco;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Fis_descripcionColumn {
                    get {
                        return this.columnFis_descripcion;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Fis_codigoColumn {
                    get {
                        return this.columnFis_codigo;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Fis_direccionColumn {
                    get {
                        return this.columnFis_direccion;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Fis_numeroColumn {
                    get {
                        return this.columnFis_numero;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Fis_pisoColumn {
                    get {
                        return this.columnFis_piso;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Fis_puertaColumn {
                    get {
                        return this.columnFis_puerta;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Fis_municipioColumn {
                    get {
                        return this.columnFis_municipio;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Fis_paisColumn {
                    get {
                        return this.columnFis_pais;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Fis_codigo_postalColumn {
                    get {
                        return this.columnFis_codigo_postal;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Telefono1Column {
                    get {
                        return this.columnTelefono1;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Telefono2Column {
                    get {
                        return this.columnTelefono2;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn MovilColumn {
                    get {
                        return this.columnMovil;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public global::System.Data.DataColumn Fis_provinciaColumn {
                    get {
                        return this.columnFis_provincia;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                [global::System.ComponentModel.Browsable(false)]
                public int Count {
                    get {
                        return this.Rows.Count;
                    }
                }
                
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public ParticionesRow this[int index] {
                    get {
                        return ((ParticionesRow)(this.Rows[index]));
                    }
                }
                
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public event ParticionesRowChangeEventHandler ParticionesRowChanging;
                
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public event ParticionesRowChangeEventHandler ParticionesRowChanged;
                
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
                public event ParticionesRowChangeEventHandler ParticionesRowDeleting;
            }
        }
}
