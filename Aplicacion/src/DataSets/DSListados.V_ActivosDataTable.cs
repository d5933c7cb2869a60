#pragma warning disable 1591

namespace Aplicacion.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSListados : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class V_ActivosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Returns the cached field instead of searching Columns by name on each call. The
            /// field is set when InitClass builds the columns and set again whenever InitVars runs.
            /// After InitVars it is null if no column named "Desc_tipo_activo_mobiliario" exists,
            /// so callers get null here rather than an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Desc_tipo_activo_mobiliarioColumn {
                get {
                    return this.columnDesc_tipo_activo_mobiliario;
                }
            }
            
            /// <summary>
            /// String column at ordinal 59, right after Desc_tipo_activo_mobiliario, so it is the
            /// 60th value that the long AddV_ActivosRow overload writes. Both neighbours are
            /// strings, so swapping them in a call compiles and silently exchanges the two texts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Desc_tipo_activo_inmobiliarioColumn {
                get {
                    return this.columnDesc_tipo_activo_inmobiliario;
                }
            }
            
            /// <summary>
            /// String column at ordinal 60. It is stored separately from the byte Tipo_calculo
            /// column at ordinal 33, and nothing in this table keeps the text and the code in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Desc_tipo_calculoColumn {
                get {
                    return this.columnDesc_tipo_calculo;
                }
            }
            
            /// <summary>
            /// String column at ordinal 61. No relation, constraint or AllowDBNull=false is
            /// declared on it here, so any string or DBNull is accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Fk_activo_relacionadoColumn {
                get {
                    return this.columnFk_activo_relacionado;
                }
            }
            
            /// <summary>
            /// Double column at ordinal 62. Values carry binary floating-point rounding: storing
            /// 0.1 + 0.2 keeps 0.30000000000000004, not exactly 0.3.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Importe_maximo_subvencionableColumn {
                get {
                    return this.columnImporte_maximo_subvencionable;
                }
            }
            
            /// <summary>
            /// Named after its column, which itself starts in lowercase as "porcentaje_subvencion";
            /// the backing field is likewise columnporcentaje_subvencion. It is a double column at
            /// ordinal 63.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn porcentaje_subvencionColumn {
                get {
                    return this.columnporcentaje_subvencion;
                }
            }
            
            /// <summary>
            /// String column at ordinal 64, immediately followed by DescActivoDestinoSubvencion at
            /// 65. Because both take strings, argument order is the only thing keeping them apart
            /// in AddV_ActivosRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Id_activo_destino_subvencionColumn {
                get {
                    return this.columnId_activo_destino_subvencion;
                }
            }
            
            /// <summary>
            /// The column name has no underscores ("DescActivoDestinoSubvencion"). InitVars looks
            /// it up with exactly this spelling, so renaming it only in InitClass would leave this
            /// property null after a clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DescActivoDestinoSubvencionColumn {
                get {
                    return this.columnDescActivoDestinoSubvencion;
                }
            }
            
            /// <summary>
            /// String column at ordinal 66, followed by its description column at 67 in the same
            /// id-then-text pattern as the destino pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Entidad_ordenante_subvencionColumn {
                get {
                    return this.columnEntidad_ordenante_subvencion;
                }
            }
            
            /// <summary>
            /// String column at ordinal 67. Its name has no underscores, unlike
            /// Entidad_ordenante_subvencion before it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DescEntidadOrdenanteSubvencionColumn {
                get {
                    return this.columnDescEntidadOrdenanteSubvencion;
                }
            }
            
            /// <summary>
            /// String column at ordinal 68. MaxLength is not set, so it keeps the DataColumn
            /// default of -1 and any length of text is accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Usuario_creacionColumn {
                get {
                    return this.columnUsuario_creacion;
                }
            }
            
            /// <summary>
            /// String column at ordinal 69. Like Usuario_creacion, it has no length limit or null
            /// restriction here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Usuario_modificacionColumn {
                get {
                    return this.columnUsuario_modificacion;
                }
            }
            
            /// <summary>
            /// DateTime column at ordinal 70. DateTimeMode is not set, so it keeps the DataColumn
            /// default UnspecifiedLocal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Fecha_creacionColumn {
                get {
                    return this.columnFecha_creacion;
                }
            }
            
            /// <summary>
            /// Last column, ordinal 71, and so the last element the long AddV_ActivosRow overload
            /// writes. A column added after it in InitClass would need a matching extra argument at
            /// the end of that array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Fecha_modificacionColumn {
                get {
                    return this.columnFecha_modificacion;
                }
            }
            
            /// <summary>
            /// Reads Rows.Count, which includes rows marked Deleted but not yet accepted, because
            /// those stay in Rows until AcceptChanges. With three rows, one of them deleted and
            /// pending, this returns 3. Browsable(false) keeps it out of designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Zero-based position in Rows. An index below 0 or at or above Count makes Rows throw
            /// IndexOutOfRangeException. The cast holds for rows created through NewRow or
            /// NewV_ActivosRow on this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public V_ActivosRow this[int index] {
                get {
                    // A deleted-but-pending row is still returned by this cast. Reading its
                    // current values then throws DeletedRowInaccessibleException.
                    return ((V_ActivosRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The handler type is V_ActivosRowChangeEventHandler, so subscribers receive the typed
            /// row. The event field stays null until a handler subscribes.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event V_ActivosRowChangeEventHandler V_ActivosRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event V_ActivosRowChangeEventHandler V_ActivosRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event V_ActivosRowChangeEventHandler V_ActivosRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event V_ActivosRowChangeEventHandler V_ActivosRowDeleted;
            
            /// <summary>
            /// Attaches a row that already exists, usually one from NewV_ActivosRow whose fields
            /// were set beforehand.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddV_ActivosRow(V_ActivosRow row) {
                // Rows.Add throws ArgumentNullException for null and ArgumentException if the row
                // already belongs to this or another table. Constraint violations also surface
                // here, and a row that throws is not added.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Fills a new row purely by position: each argument lands in the column at the same
            /// ordinal. Every parameter except the strings is a non-nullable value type, so
            /// DateTime, numeric and bool columns cannot be left DBNull through this overload. To
            /// leave any of them empty, create the row with NewV_ActivosRow, set only the wanted
            /// fields, and pass it to the single-argument overload.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public V_ActivosRow AddV_ActivosRow(string Codigo, string Descripcion, byte Tipo_activo, string Fk_familia, string Desc_familia, string Serie_doc, string Num_doc, System.DateTime Fecha_doc, System.DateTime Fecha_compra, System.DateTime Fecha_alta, System.DateTime Fecha_baja, double Valor_compra, double Valor_regularizado, byte Tipo_amortizacion, string Cuenta_activo, string Cuenta_amort_acumulada, string Cuenta_dotacion_amort, string Cuenta_beneficio_amort, int Vida_util, byte Horas_turno, byte Turnos, double Tasa_minima, double Tasa_maxima, double Tasa_actual, bool En_curso, string Observaciones, string Tags, string Bloqueo, byte Tipo_activo_mobiliario, byte Tipo_activo_inmobiliario, string Codigo_isin, byte Periodo_liquidacion_intereses, System.DateTime Fecha_vencimiento, byte Tipo_calculo, short Fk_divisa_origen, double Precio_compra, double Precio_nominal, double Cantidad, double Valor_nominal, double Importe_amortizado, double Importe_pendiente, System.DateTime F_ultima_amortizacion, System.DateTime F_primera_amortizacion, string Fk_persona, int Numero_vencimientos, int Fk_centro, int Fk_empresa, string Fk_serie_libro, double Fk_numero_libro, string NombreCompleto, string Desc_cc_activo, string Desc_cc_amort_acumulada, string Desc_cc_dotacion_amort, string Desc_cc_beneficio_amort, string Desc_tipo_activo, string Desc_divisa, string Desc_empresa, string Desc_centro, string Desc_tipo_activo_mobiliario, string Desc_tipo_activo_inmobiliario, string Desc_tipo_calculo, string Fk_activo_relacionado, double Importe_maximo_subvencionable, double porcentaje_subvencion, string Id_activo_destino_subvencion, string DescActivoDestinoSubvencion, string Entidad_ordenante_subvencion, string DescEntidadOrdenanteSubvencion, string Usuario_creacion, string Usuario_modificacion, System.DateTime Fecha_creacion, System.DateTime Fecha_modificacion) {
                V_ActivosRow rowV_ActivosRow = ((V_ActivosRow)(this.NewRow()));
                // Order must match the column ordinals set in InitClass, with 72 entries for 72
                // columns. For example, Codigo goes to ordinal 0, the byte Tipo_activo to 2,
                // Fecha_alta to 9, Fk_divisa_origen (short) to 34, and Fecha_modificacion to 71.
                // Reordering either list without the other shifts every later value into the wrong
                // column.
                object[] columnValuesArray = new object[] {
                        Codigo,
                        Descripcion,
                        Tipo_activo,
                        Fk_familia,
                        Desc_familia,
                        Serie_doc,
                        Num_doc,
                        Fecha_doc,
                        Fecha_compra,
                        Fecha_alta,
                        Fecha_baja,
                        Valor_compra,
                        Valor_regularizado,
                        Tipo_amortizacion,
                        Cuenta_activo,
                        Cuenta_amort_acumulada,
                        Cuenta_dotacion_amort,
                        Cuenta_beneficio_amort,
                        Vida_util,
                        Horas_turno,
                        Turnos,
                        Tasa_minima,
                        Tasa_maxima,
                        Tasa_actual,
                        En_curso,
                        Observaciones,
                        Tags,
                        Bloqueo,
                        Tipo_activo_mobiliario,
                        Tipo_activo_inmobiliario,
                        Codigo_isin,
                        Periodo_liquidacion_intereses,
                        Fecha_vencimiento,
                        Tipo_calculo,
                        Fk_divisa_origen,
                        Precio_compra,
                        Precio_nominal,
                        Cantidad,
                        Valor_nominal,
                        Importe_amortizado,
                        Importe_pendiente,
                        F_ultima_amortizacion,
                        F_primera_amortizacion,
                        Fk_persona,
                        Numero_vencimientos,
                        Fk_centro,
                        Fk_empresa,
                        Fk_serie_libro,
                        Fk_numero_libro,
                        NombreCompleto,
                        Desc_cc_activo,
                        Desc_cc_amort_acumulada,
                        Desc_cc_dotacion_amort,
                        Desc_cc_beneficio_amort,
                        Desc_tipo_activo,
                        Desc_divisa,
                        Desc_empresa,
                        Desc_centro,
                        Desc_tipo_activo_mobiliario,
                        Desc_tipo_activo_inmobiliario,
                        Desc_tipo_calculo,
                        Fk_activo_relacionado,
                        Importe_maximo_subvencionable,
                        porcentaje_subvencion,
                        Id_activo_destino_subvencion,
                        DescActivoDestinoSubvencion,
                        Entidad_ordenante_subvencion,
                        DescEntidadOrdenanteSubvencion,
                        Usuario_creacion,
                        Usuario_modificacion,
                        Fecha_creacion,
                        Fecha_modificacion};
                rowV_ActivosRow.ItemArray = columnValuesArray;
                // The row is added only after all its values are set, so constraints and
                // row-change handling see the complete row.
                this.Rows.Add(rowV_ActivosRow);
                // Returns the same instance, now attached with RowState Added. Further edits on it
                // are tracked by the table.
                return rowV_ActivosRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // base.Clone obtains the new table through CreateInstance, which is why the cast
                // to V_ActivosDataTable succeeds.
                V_ActivosDataTable cln = ((V_ActivosDataTable)(base.Clone()));
                // Re-reads every column field by name from the clone's own Columns. Without this,
                // the clone's typed properties could return DataColumn objects that are not in its
                // collection, and indexing its rows with them would fail.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new V_ActivosDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // Columns[name] returns null rather than throwing when no column has that name. A
                // misspelt name therefore shows up only later, as a null from the matching
                // property.
                this.columnCodigo = base.Columns["Codigo"];
                this.columnDescripcion = base.Columns["Descripcion"];
                this.columnTipo_activo = base.Columns["Tipo_activo"];
                this.columnFk_familia = base.Columns["Fk_familia"];
                this.columnDesc_familia = base.Columns["Desc_familia"];
                this.columnSerie_doc = base.Columns["Serie_doc"];
                this.columnNum_doc = base.Columns["Num_doc"];
                this.columnFecha_doc = base.Columns["Fecha_doc"];
                this.columnFecha_compra = base.Columns["Fecha_compra"];
                this.columnFecha_alta = base.Columns["Fecha_alta"];
                this.columnFecha_baja = base.Columns["Fecha_baja"];
                this.columnValor_compra = base.Columns["Valor_compra"];
                this.columnValor_regularizado = base.Columns["Valor_regularizado"];
                this.columnTipo_amortizacion = base.Columns["Tipo_amortizacion"];
                this.columnCuenta_activo = base.Columns["Cuenta_activo"];
                this.columnCuenta_amort_acumulada = base.Columns["Cuenta_amort_acumulada"];
                this.columnCuenta_dotacion_amort = base.Columns["Cuenta_dotacion_amort"];
                this.columnCuenta_beneficio_amort = base.Columns["Cuenta_beneficio_amort"];
                this.columnVida_util = base.Columns["Vida_util"];
                this.columnHoras_turno = base.Columns["Horas_turno"];
                this.columnTurnos = base.Columns["Turnos"];
                this.columnTasa_minima = base.Columns["Tasa_minima"];
                this.columnTasa_maxima = base.Columns["Tasa_maxima"];
                this.columnTasa_actual = base.Columns["Tasa_actual"];
                this.columnEn_curso = base.Columns["En_curso"];
                this.columnObservaciones = base.Columns["Observaciones"];
                this.columnTags = base.Columns["Tags"];
                this.columnBloqueo = base.Columns["Bloqueo"];
                this.columnTipo_activo_mobiliario = base.Columns["Tipo_activo_mobiliario"];
                this.columnTipo_activo_inmobiliario = base.Columns["Tipo_activo_inmobiliario"];
                this.columnCodigo_isin = base.Columns["Codigo_isin"];
                this.columnPeriodo_liquidacion_intereses = base.Columns["Periodo_liquidacion_intereses"];
                this.columnFecha_vencimiento = base.Columns["Fecha_vencimiento"];
                this.columnTipo_calculo = base.Columns["Tipo_calculo"];
                this.columnFk_divisa_origen = base.Columns["Fk_divisa_origen"];
                this.columnPrecio_compra = base.Columns["Precio_compra"];
                this.columnPrecio_nominal = base.Columns["Precio_nominal"];
                this.columnCantidad = base.Columns["Cantidad"];
                this.columnValor_nominal = base.Columns["Valor_nominal"];
                this.columnImporte_amortizado = base.Columns["Importe_amortizado"];
                this.columnImporte_pendiente = base.Columns["Importe_pendiente"];
                this.columnF_ultima_amortizacion = base.Columns["F_ultima_amortizacion"];
                this.columnF_primera_amortizacion = base.Columns["F_primera_amortizacion"];
                this.columnFk_persona = base.Columns["Fk_persona"];
                this.columnNumero_vencimientos = base.Columns["Numero_vencimientos"];
                this.columnFk_centro = base.Columns["Fk_centro"];
                this.columnFk_empresa = base.Columns["Fk_empresa"];
                this.columnFk_serie_libro = base.Columns["Fk_serie_libro"];
                this.columnFk_numero_libro = base.Columns["Fk_numero_libro"];
                this.columnNombreCompleto = base.Columns["NombreCompleto"];
                this.columnDesc_cc_activo = base.Columns["Desc_cc_activo"];
                this.columnDesc_cc_amort_acumulada = base.Columns["Desc_cc_amort_acumulada"];
                this.columnDesc_cc_dotacion_amort = base.Columns["Desc_cc_dotacion_amort"];
                this.columnDesc_cc_beneficio_amort = base.Columns["Desc_cc_beneficio_amort"];
                this.columnDesc_tipo_activo = base.Columns["Desc_tipo_activo"];
                this.columnDesc_divisa = base.Columns["Desc_divisa"];
                this.columnDesc_empresa = base.Columns["Desc_empresa"];
                this.columnDesc_centro = base.Columns["Desc_centro"];
                this.columnDesc_tipo_activo_mobiliario = base.Columns["Desc_tipo_activo_mobiliario"];
                this.columnDesc_tipo_activo_inmobiliario = base.Columns["Desc_tipo_activo_inmobiliario"];
                this.columnDesc_tipo_calculo = base.Columns["Desc_tipo_calculo"];
                this.columnFk_activo_relacionado = base.Columns["Fk_activo_relacionado"];
                this.columnImporte_maximo_subvencionable = base.Columns["Importe_maximo_subvencionable"];
                this.columnporcentaje_subvencion = base.Columns["porcentaje_subvencion"];
                this.columnId_activo_destino_subvencion = base.Columns["Id_activo_destino_subvencion"];
                this.columnDescActivoDestinoSubvencion = base.Columns["DescActivoDestinoSubvencion"];
                this.columnEntidad_ordenante_subvencion = base.Columns["Entidad_ordenante_subvencion"];
                this.columnDescEntidadOrdenanteSubvencion = base.Columns["DescEntidadOrdenanteSubvencion"];
                this.columnUsuario_creacion = base.Columns["Usuario_creacion"];
                this.columnUsuario_modificacion = base.Columns["Usuario_modificacion"];
                this.columnFecha_creacion = base.Columns["Fecha_creacion"];
                // This is the last of the 72 lookups. A new column needs a line here as well as
                // one in InitClass, or its field keeps whatever it held before, such as a
                // reference to the original table's column after Clone.
                this.columnFecha_modificacion = base.Columns["Fecha_modificacion"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Ordinal 0. No primary key, Unique or AllowDBNull=false is set on it, so
                // duplicate or DBNull codes are accepted.
                this.columnCodigo = new global::System.Data.DataColumn("Codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo);
                this.columnDescripcion = new global::System.Data.DataColumn("Descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescripcion);
                // Byte columns take 0 to 255. The long AddV_ActivosRow overload enforces that
                // range through its byte parameters, but setting 300 as an object value fails
                // conversion at run time.
                this.columnTipo_activo = new global::System.Data.DataColumn("Tipo_activo", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_activo);
                this.columnFk_familia = new global::System.Data.DataColumn("Fk_familia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_familia);
                this.columnDesc_familia = new global::System.Data.DataColumn("Desc_familia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_familia);
                this.columnSerie_doc = new global::System.Data.DataColumn("Serie_doc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie_doc);
                this.columnNum_doc = new global::System.Data.DataColumn("Num_doc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNum_doc);
                // The first DateTime column (ordinal 7). Together with Fecha_compra, Fecha_alta
                // and Fecha_baja after it, it takes four positional DateTime arguments in a row,
                // so their order in calls matters.
                this.columnFecha_doc = new global::System.Data.DataColumn("Fecha_doc", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_doc);
                this.columnFecha_compra = new global::System.Data.DataColumn("Fecha_compra", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_compra);
                this.columnFecha_alta = new global::System.Data.DataColumn("Fecha_alta", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_alta);
                this.columnFecha_baja = new global::System.Data.DataColumn("Fecha_baja", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_baja);
                this.columnValor_compra = new global::System.Data.DataColumn("Valor_compra", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_compra);
                this.columnValor_regularizado = new global::System.Data.DataColumn("Valor_regularizado", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_regularizado);
                this.columnTipo_amortizacion = new global::System.Data.DataColumn("Tipo_amortizacion", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_amortizacion);
                this.columnCuenta_activo = new global::System.Data.DataColumn("Cuenta_activo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCuenta_activo);
                this.columnCuenta_amort_acumulada = new global::System.Data.DataColumn("Cuenta_amort_acumulada", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCuenta_amort_acumulada);
                this.columnCuenta_dotacion_amort = new global::System.Data.DataColumn("Cuenta_dotacion_amort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCuenta_dotacion_amort);
                this.columnCuenta_beneficio_amort = new global::System.Data.DataColumn("Cuenta_beneficio_amort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCuenta_beneficio_amort);
                // Int column at ordinal 18. Horas_turno and Turnos, which follow it, are bytes,
                // not ints.
                this.columnVida_util = new global::System.Data.DataColumn("Vida_util", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVida_util);
                this.columnHoras_turno = new global::System.Data.DataColumn("Horas_turno", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoras_turno);
                this.columnTurnos = new global::System.Data.DataColumn("Turnos", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTurnos);
                this.columnTasa_minima = new global::System.Data.DataColumn("Tasa_minima", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTasa_minima);
                this.columnTasa_maxima = new global::System.Data.DataColumn("Tasa_maxima", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTasa_maxima);
                this.columnTasa_actual = new global::System.Data.DataColumn("Tasa_actual", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTasa_actual);
                // The only bool column (ordinal 24). When set through ItemArray, values must
                // convert to Boolean.
                this.columnEn_curso = new global::System.Data.DataColumn("En_curso", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEn_curso);
                this.columnObservaciones = new global::System.Data.DataColumn("Observaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObservaciones);
                this.columnTags = new global::System.Data.DataColumn("Tags", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTags);
                this.columnBloqueo = new global::System.Data.DataColumn("Bloqueo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBloqueo);
                this.columnTipo_activo_mobiliario = new global::System.Data.DataColumn("Tipo_activo_mobiliario", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_activo_mobiliario);
                this.columnTipo_activo_inmobiliario = new global::System.Data.DataColumn("Tipo_activo_inmobiliario", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_activo_inmobiliario);
                this.columnCodigo_isin = new global::System.Data.DataColumn("Codigo_isin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_isin);
                this.columnPeriodo_liquidacion_intereses = new global::System.Data.DataColumn("Periodo_liquidacion_intereses", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeriodo_liquidacion_intereses);
                this.columnFecha_vencimiento = new global::System.Data.DataColumn("Fecha_vencimiento", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_vencimiento);
                this.columnTipo_calculo = new global::System.Data.DataColumn("Tipo_calculo", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_calculo);
                // Short column (ordinal 34), range -32768 to 32767. It is narrower than the int
                // Fk_centro and Fk_empresa columns.
                this.columnFk_divisa_origen = new global::System.Data.DataColumn("Fk_divisa_origen", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_divisa_origen);
                this.columnPrecio_compra = new global::System.Data.DataColumn("Precio_compra", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecio_compra);
                this.columnPrecio_nominal = new global::System.Data.DataColumn("Precio_nominal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecio_nominal);
                this.columnCantidad = new global::System.Data.DataColumn("Cantidad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad);
                this.columnValor_nominal = new global::System.Data.DataColumn("Valor_nominal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_nominal);
                this.columnImporte_amortizado = new global::System.Data.DataColumn("Importe_amortizado", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_amortizado);
                this.columnImporte_pendiente = new global::System.Data.DataColumn("Importe_pendiente", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_pendiente);
                this.columnF_ultima_amortizacion = new global::System.Data.DataColumn("F_ultima_amortizacion", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF_ultima_amortizacion);
                this.columnF_primera_amortizacion = new global::System.Data.DataColumn("F_primera_amortizacion", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF_primera_amortizacion);
                this.columnFk_persona = new global::System.Data.DataColumn("Fk_persona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_persona);
                this.columnNumero_vencimientos = new global::System.Data.DataColumn("Numero_vencimientos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_vencimientos);
                this.columnFk_centro = new global::System.Data.DataColumn("Fk_centro", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_centro);
                this.columnFk_empresa = new global::System.Data.DataColumn("Fk_empresa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_empresa);
                this.columnFk_serie_libro = new global::System.Data.DataColumn("Fk_serie_libro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_serie_libro);
                // Double column at ordinal 48, unlike the int Fk_centro and Fk_empresa. A value
                // such as 15 is stored and read back as 15.0.
                this.columnFk_numero_libro = new global::System.Data.DataColumn("Fk_numero_libro", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_numero_libro);
                this.columnNombreCompleto = new global::System.Data.DataColumn("NombreCompleto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombreCompleto);
                this.columnDesc_cc_activo = new global::System.Data.DataColumn("Desc_cc_activo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_cc_activo);
                this.columnDesc_cc_amort_acumulada = new global::System.Data.DataColumn("Desc_cc_amort_acumulada", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_cc_amort_acumulada);
                this.columnDesc_cc_dotacion_amort = new global::System.Data.DataColumn("Desc_cc_dotacion_amort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_cc_dotacion_amort);
                this.columnDesc_cc_beneficio_amort = new global::System.Data.DataColumn("Desc_cc_beneficio_amort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_cc_beneficio_amort);
                this.columnDesc_tipo_activo = new global::System.Data.DataColumn("Desc_tipo_activo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_tipo_activo);
                this.columnDesc_divisa = new global::System.Data.DataColumn("Desc_divisa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_divisa);
                this.columnDesc_empresa = new global::System.Data.DataColumn("Desc_empresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_empresa);
                this.columnDesc_centro = new global::System.Data.DataColumn("Desc_centro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_centro);
                this.columnDesc_tipo_activo_mobiliario = new global::System.Data.DataColumn("Desc_tipo_activo_mobiliario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_tipo_activo_mobiliario);
                this.columnDesc_tipo_activo_inmobiliario = new global::System.Data.DataColumn("Desc_tipo_activo_inmobiliario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_tipo_activo_inmobiliario);
                this.columnDesc_tipo_calculo = new global::System.Data.DataColumn("Desc_tipo_calculo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_tipo_calculo);
                this.columnFk_activo_relacionado = new global::System.Data.DataColumn("Fk_activo_relacionado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_activo_relacionado);
                this.columnImporte_maximo_subvencionable = new global::System.Data.DataColumn("Importe_maximo_subvencionable", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_maximo_subvencionable);
                this.columnporcentaje_subvencion = new global::System.Data.DataColumn("porcentaje_subvencion", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporcentaje_subvencion);
                this.columnId_activo_destino_subvencion = new global::System.Data.DataColumn("Id_activo_destino_subvencion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId_activo_destino_subvencion);
                this.columnDescActivoDestinoSubvencion = new global::System.Data.DataColumn("DescActivoDestinoSubvencion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescActivoDestinoSubvencion);
                this.columnEntidad_ordenante_subvencion = new global::System.Data.DataColumn("Entidad_ordenante_subvencion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEntidad_ordenante_subvencion);
                this.columnDescEntidadOrdenanteSubvencion = new global::System.Data.DataColumn("DescEntidadOrdenanteSubvencion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescEntidadOrdenanteSubvencion);
                this.columnUsuario_creacion = new global::System.Data.DataColumn("Usuario_creacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsuario_creacion);
                this.columnUsuario_modificacion = new global::System.Data.DataColumn("Usuario_modificacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsuario_modificacion);
                this.columnFecha_creacion = new global::System.Data.DataColumn("Fecha_creacion", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_creacion);
                // Last column added, ordinal 71; it must stay in step with the final array element
                // in AddV_ActivosRow.
                this.columnFecha_modificacion = new global::System.Data.DataColumn("Fecha_modificacion", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_modificacion);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public V_ActivosRow NewV_ActivosRow() {
                return ((V_ActivosRow)(this.NewRow()));
            }
        }
    }
}

#pragma warning restore 1591
