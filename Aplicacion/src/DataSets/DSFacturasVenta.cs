/*
 * Holds a strongly typed in-memory table of line rows. Each row is keyed by a Guid Id and carries
 * series, number, line, article, price, discount, commission, tax, total and associated-document
 * values. InitClass builds the column set, its ordinal order and its constraints, and InitVars
 * reattaches the column fields to a table's existing columns by name, which Clone relies on after
 * the base copy. Rows are created through NewRow, which goes through NewRowFromBuilder so each row
 * is the typed row class, and are then filled field by field or positionally through the long
 * AddFacturas_venta_lineasRow overload. FindById looks rows up through the primary key on Id, and
 * the OnRow* overrides republish the standard DataTable row events as typed events carrying the
 * typed row.
 */
namespace Aplicacion.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSFacturasVenta")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSFacturasVenta : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class Facturas_venta_lineasDataTable : global::System.Data.TypedTableBase<Facturas_venta_lineasRow> {
            
            /// <summary>
            /// Exposes the decimal Valor_iva column, which is ordinal 40 in the order InitClass
            /// adds columns and so the 41st value of the positional Add overload. It has no
            /// AllowDBNull rule, so rows may hold DBNull in it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Valor_ivaColumn {
                get {
                    // Returns the field as last set by InitClass or InitVars. If InitVars found no
                    // column named "Valor_iva", the DataColumnCollection indexer gives null, and
                    // so does this property.
                    return this.columnValor_iva;
                }
            }
            
            /// <summary>
            /// Decimal column at ordinal 41. Like every column that InitClass leaves without
            /// settings, it accepts DBNull, so a row built with NewFacturas_venta_lineasRow keeps
            /// DBNull here until assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Importe_ivaColumn {
                get {
                    return this.columnImporte_iva;
                }
            }
            
            /// <summary>
            /// Decimal column at ordinal 42. Passing this object rather than the string
            /// "Valor_recargo" to a row's indexer skips the name lookup on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Valor_recargoColumn {
                get {
                    return this.columnValor_recargo;
                }
            }
            
            /// <summary>
            /// Decimal column at ordinal 43, the 44th argument of the positional Add overload.
            /// Swapping arguments there would put this value into a neighbouring decimal column
            /// without any error, because both have the same type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Importe_recargoColumn {
                get {
                    return this.columnImporte_recargo;
                }
            }
            
            /// <summary>
            /// Decimal column at ordinal 44 with no null or range rule; any decimal, negative
            /// values included, is accepted because InitClass sets no constraint on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Valor_irpfColumn {
                get {
                    return this.columnValor_irpf;
                }
            }
            
            /// <summary>
            /// Decimal column at ordinal 45, nullable like the other amount columns next to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Importe_irpfColumn {
                get {
                    return this.columnImporte_irpf;
                }
            }
            
            /// <summary>
            /// Decimal column at ordinal 46. InitClass creates it with a null expression argument,
            /// so it holds stored values rather than being computed from the other amounts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Importe_otros_impuestosColumn {
                get {
                    return this.columnImporte_otros_impuestos;
                }
            }
            
            /// <summary>
            /// Decimal column at ordinal 47. This table doesn't check it against the line's other
            /// amounts, so a total that disagrees with them is stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Importe_total_lineaColumn {
                get {
                    return this.columnImporte_total_linea;
                }
            }
            
            /// <summary>
            /// Int column at ordinal 48. It is nullable, so readers should test for DBNull before
            /// casting the value to int, since casting DBNull throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Centro_analitico1Column {
                get {
                    return this.columnCentro_analitico1;
                }
            }
            
            /// <summary>
            /// Int column at ordinal 49, with the same nullable int rules as
            /// Centro_analitico1Column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Centro_analitico2Column {
                get {
                    return this.columnCentro_analitico2;
                }
            }
            
            /// <summary>
            /// Short column at ordinal 50. The positional Add overload takes it as a short, so an
            /// int variable needs an explicit cast there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Codigo_ivaColumn {
                get {
                    return this.columnCodigo_iva;
                }
            }
            
            /// <summary>
            /// Byte column at ordinal 51, so only values 0 to 255 fit. It is nullable like the
            /// other byte columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Aplicacion_irpfColumn {
                get {
                    return this.columnAplicacion_irpf;
                }
            }
            
            /// <summary>
            /// String column at ordinal 52, limited by InitClass to 3 characters. A longer value is
            /// rejected with an ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Tipo_doc_asociadoColumn {
                get {
                    return this.columnTipo_doc_asociado;
                }
            }
            
            /// <summary>
            /// String column at ordinal 53, limited to 4 characters, the same length as Serie, but
            /// nullable where Serie is not.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Serie_doc_asociadoColumn {
                get {
                    return this.columnSerie_doc_asociado;
                }
            }
            
            /// <summary>
            /// Long column at ordinal 54, the last column and last argument of the positional Add
            /// overload. It is nullable, unlike Numero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Numero_doc_asociadoColumn {
                get {
                    return this.columnNumero_doc_asociado;
                }
            }
            
            /// <summary>
            /// Counts every entry of Rows, which still includes rows marked Deleted until
            /// AcceptChanges or Rows.Remove takes them out.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the entry at the given position to the typed row; the cast holds because
            /// NewRowFromBuilder makes the table's rows. An index outside 0..Count-1 makes
            /// DataRowCollection throw IndexOutOfRangeException, and a Deleted row is still
            /// returned, but reading its current values throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public Facturas_venta_lineasRow this[int index] {
                get {
                    return ((Facturas_venta_lineasRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging, after the base RowChanging event, with the typed row and
            /// the DataRowAction.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public event Facturas_venta_lineasRowChangeEventHandler Facturas_venta_lineasRowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged after a change such as Add, Change or Commit, after the
            /// base RowChanged event has run.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public event Facturas_venta_lineasRowChangeEventHandler Facturas_venta_lineasRowChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting while the row still has readable current values.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public event Facturas_venta_lineasRowChangeEventHandler Facturas_venta_lineasRowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted after the row is marked Deleted, so handlers can no longer
            /// read its current values.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public event Facturas_venta_lineasRowChangeEventHandler Facturas_venta_lineasRowDeleted;
            
            /// <summary>
            /// Appends a row made by NewFacturas_venta_lineasRow. Rows.Add throws if the row
            /// already belongs to this or another table, throws NoNullAllowedException when Id,
            /// Serie, Numero, Linea or No_inventariable is DBNull, and throws ConstraintException
            /// when another row has the same Id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public void AddFacturas_venta_lineasRow(Facturas_venta_lineasRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and appends a complete row in one call from 55 values taken in the column
            /// order of InitClass. Every parameter is a non-nullable value type or a string, so
            /// this overload cannot leave a decimal, int, short, byte or long column DBNull; rows
            /// that need DBNull in such columns must be built with NewFacturas_venta_lineasRow
            /// instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public Facturas_venta_lineasRow AddFacturas_venta_lineasRow(System.Guid Id, string Serie, long Numero, short Linea, int Articulo, string Articulo_descripcion, bool No_inventariable, int Articulo_kit, short Linea_kit, decimal Precio_coste_articulo, decimal Precio_bruto, decimal Precio_neto, int Bultos, decimal Cantidad, decimal Importe_bruto, decimal Imp_dto_pp, decimal Imp_dto_esp, byte Tipo_calculo_dto1, decimal Valor_dto1, decimal Importe_dto1, byte Tipo_calculo_dto2, byte Aplicacion_dto2, decimal Valor_dto2, decimal Importe_dto2, byte Tipo_calculo_comisiones, byte Tipo_calculo_comision2, byte Tipo_calculo_comision3, byte Tipo_calculo_comision4, byte Tipo_calculo_comision5, decimal Valor_comision1, decimal Importe_comision1, decimal Valor_comision2, decimal Importe_comision2, decimal Valor_comision3, decimal Importe_comision3, decimal Valor_comision4, decimal Importe_comision4, decimal Valor_comision5, decimal Importe_comision5, decimal Importe_base, decimal Valor_iva, decimal Importe_iva, decimal Valor_recargo, decimal Importe_recargo, decimal Valor_irpf, decimal Importe_irpf, decimal Importe_otros_impuestos, decimal Importe_total_linea, int Centro_analitico1, int Centro_analitico2, short Codigo_iva, byte Aplicacion_irpf, string Tipo_doc_asociado, string Serie_doc_asociado, long Numero_doc_asociado) {
                // The row comes from NewRow, so it is detached and already shaped like this table;
                // it becomes part of Rows only at the Rows.Add below.
                Facturas_venta_lineasRow rowFacturas_venta_lineasRow = ((Facturas_venta_lineasRow)(this.NewRow()));
                // Values are matched to columns by position, not by name, so this array must
                // follow the Columns.Add order in InitClass exactly: entry 0 is Id, entry 40 is
                // Valor_iva and entry 54 is Numero_doc_asociado.
                object[] columnValuesArray = new object[] {
                        Id,
                        Serie,
                        Numero,
                        Linea,
                        Articulo,
                        Articulo_descripcion,
                        No_inventariable,
                        Articulo_kit,
                        Linea_kit,
                        Precio_coste_articulo,
                        Precio_bruto,
                        Precio_neto,
                        Bultos,
                        Cantidad,
                        Importe_bruto,
                        Imp_dto_pp,
                        Imp_dto_esp,
                        Tipo_calculo_dto1,
                        Valor_dto1,
                        Importe_dto1,
                        Tipo_calculo_dto2,
                        Aplicacion_dto2,
                        Valor_dto2,
                        Importe_dto2,
                        Tipo_calculo_comisiones,
                        Tipo_calculo_comision2,
                        Tipo_calculo_comision3,
                        Tipo_calculo_comision4,
                        Tipo_calculo_comision5,
                        Valor_comision1,
                        Importe_comision1,
                        Valor_comision2,
                        Importe_comision2,
                        Valor_comision3,
                        Importe_comision3,
                        Valor_comision4,
                        Importe_comision4,
                        Valor_comision5,
                        Importe_comision5,
                        Importe_base,
                        Valor_iva,
                        Importe_iva,
                        Valor_recargo,
                        Importe_recargo,
                        Valor_irpf,
                        Importe_irpf,
                        Importe_otros_impuestos,
                        Importe_total_linea,
                        Centro_analitico1,
                        Centro_analitico2,
                        Codigo_iva,
                        Aplicacion_irpf,
                        Tipo_doc_asociado,
                        Serie_doc_asociado,
                        Numero_doc_asociado};
                // The parameters already have the column types, so no conversion is needed here.
                // Length rules still apply: a Serie of "FV001" exceeds MaxLength 4 and makes this
                // method throw ArgumentException, while "FV01" passes.
                rowFacturas_venta_lineasRow.ItemArray = columnValuesArray;
                // Adding runs the table's constraint checks, so a second row with an existing Id
                // throws ConstraintException. On success, OnRowChanging and OnRowChanged fire with
                // DataRowAction.Add.
                this.Rows.Add(rowFacturas_venta_lineasRow);
                // The returned row is in the Added state and stays so until AcceptChanges.
                return rowFacturas_venta_lineasRow;
            }
            
            /// <summary>
            /// Looks up a row by its Guid key through Rows.Find, which depends on the primary key
            /// that InitClass sets on Id. It returns null when no row has that Id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public Facturas_venta_lineasRow FindById(System.Guid Id) {
                return ((Facturas_venta_lineasRow)(this.Rows.Find(new object[] {
                            Id})));
            }
            
            /// <summary>
            /// base.Clone copies the structure and constraints but no rows, and builds the copy
            /// through CreateInstance so the cast succeeds. InitVars then sets the copy's column
            /// fields from the copy's own Columns, so the typed accessors on the copy return
            /// columns that belong to the copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Facturas_venta_lineasDataTable cln = ((Facturas_venta_lineasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base DataTable operations that build a new table, such as Clone, produce this
            /// typed class instead of a plain DataTable; without it the cast in Clone would fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Facturas_venta_lineasDataTable();
            }
            
            /// <summary>
            /// Sets each column field from base.Columns by name, so it works on any instance whose
            /// columns already exist, whatever their ordinals. A name that matches no column leaves
            /// its field null rather than throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            internal void InitVars() {
                // The lookup finds a column whose name matches exactly, or else one that matches
                // ignoring case; a misspelled name gives null, and the matching accessor then
                // returns null.
                this.columnId = base.Columns["Id"];
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnLinea = base.Columns["Linea"];
                this.columnArticulo = base.Columns["Articulo"];
                this.columnArticulo_descripcion = base.Columns["Articulo_descripcion"];
                this.columnNo_inventariable = base.Columns["No_inventariable"];
                this.columnArticulo_kit = base.Columns["Articulo_kit"];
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
                this.columnTipo_calculo_comision2 = base.Columns["Tipo_calculo_comision2"];
                this.columnTipo_calculo_comision3 = base.Columns["Tipo_calculo_comision3"];
                this.columnTipo_calculo_comision4 = base.Columns["Tipo_calculo_comision4"];
                this.columnTipo_calculo_comision5 = base.Columns["Tipo_calculo_comision5"];
                this.columnValor_comision1 = base.Columns["Valor_comision1"];
                this.columnImporte_comision1 = base.Columns["Importe_comision1"];
                this.columnValor_comision2 = base.Columns["Valor_comision2"];
                this.columnImporte_comision2 = base.Columns["Importe_comision2"];
                this.columnValor_comision3 = base.Columns["Valor_comision3"];
                this.columnImporte_comision3 = base.Columns["Importe_comision3"];
                this.columnValor_comision4 = base.Columns["Valor_comision4"];
                this.columnImporte_comision4 = base.Columns["Importe_comision4"];
                this.columnValor_comision5 = base.Columns["Valor_comision5"];
                this.columnImporte_comision5 = base.Columns["Importe_comision5"];
                this.columnImporte_base = base.Columns["Importe_base"];
                this.columnValor_iva = base.Columns["Valor_iva"];
                this.columnImporte_iva = base.Columns["Importe_iva"];
                this.columnValor_recargo = base.Columns["Valor_recargo"];
                this.columnImporte_recargo = base.Columns["Importe_recargo"];
                this.columnValor_irpf = base.Columns["Valor_irpf"];
                this.columnImporte_irpf = base.Columns["Importe_irpf"];
                this.columnImporte_otros_impuestos = base.Columns["Importe_otros_impuestos"];
                this.columnImporte_total_linea = base.Columns["Importe_total_linea"];
                this.columnCentro_analitico1 = base.Columns["Centro_analitico1"];
                this.columnCentro_analitico2 = base.Columns["Centro_analitico2"];
                this.columnCodigo_iva = base.Columns["Codigo_iva"];
                this.columnAplicacion_irpf = base.Columns["Aplicacion_irpf"];
                this.columnTipo_doc_asociado = base.Columns["Tipo_doc_asociado"];
                this.columnSerie_doc_asociado = base.Columns["Serie_doc_asociado"];
                // Last of the 55 fields, matching the last column that InitClass adds.
                this.columnNumero_doc_asociado = base.Columns["Numero_doc_asociado"];
            }
            
            /// <summary>
            /// Creates the 55 columns in a fixed order that sets their ordinals, which the
            /// positional Add overload depends on, then adds the key constraint and the null and
            /// length rules. Each column gets a null expression, so its values are stored rather
            /// than computed, and MappingType.Element, so each is written as an XML element when
            /// the table is serialized to XML.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            private void InitClass() {
                // Id is a Guid that callers must supply, since no default or auto-increment is
                // set, and a new row's Id stays DBNull until assigned.
                this.columnId = new global::System.Data.DataColumn("Id", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                // Serie is the only required string column; its 4-character limit is set with the
                // other rules below.
                this.columnSerie = new global::System.Data.DataColumn("Serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie);
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnLinea = new global::System.Data.DataColumn("Linea", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinea);
                this.columnArticulo = new global::System.Data.DataColumn("Articulo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticulo);
                this.columnArticulo_descripcion = new global::System.Data.DataColumn("Articulo_descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticulo_descripcion);
                // No_inventariable is the only bool column and one of the five required ones.
                this.columnNo_inventariable = new global::System.Data.DataColumn("No_inventariable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNo_inventariable);
                this.columnArticulo_kit = new global::System.Data.DataColumn("Articulo_kit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticulo_kit);
                this.columnLinea_kit = new global::System.Data.DataColumn("Linea_kit", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinea_kit);
                this.columnPrecio_coste_articulo = new global::System.Data.DataColumn("Precio_coste_articulo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecio_coste_articulo);
                this.columnPrecio_bruto = new global::System.Data.DataColumn("Precio_bruto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecio_bruto);
                this.columnPrecio_neto = new global::System.Data.DataColumn("Precio_neto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecio_neto);
                this.columnBultos = new global::System.Data.DataColumn("Bultos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBultos);
                this.columnCantidad = new global::System.Data.DataColumn("Cantidad", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad);
                this.columnImporte_bruto = new global::System.Data.DataColumn("Importe_bruto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_bruto);
                this.columnImp_dto_pp = new global::System.Data.DataColumn("Imp_dto_pp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImp_dto_pp);
                this.columnImp_dto_esp = new global::System.Data.DataColumn("Imp_dto_esp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImp_dto_esp);
                // Tipo_calculo_dto1 is the first byte column. Byte columns hold 0 to 255, and the
                // Add overload takes them as byte.
                this.columnTipo_calculo_dto1 = new global::System.Data.DataColumn("Tipo_calculo_dto1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_calculo_dto1);
                this.columnValor_dto1 = new global::System.Data.DataColumn("Valor_dto1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_dto1);
                this.columnImporte_dto1 = new global::System.Data.DataColumn("Importe_dto1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_dto1);
                this.columnTipo_calculo_dto2 = new global::System.Data.DataColumn("Tipo_calculo_dto2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_calculo_dto2);
                this.columnAplicacion_dto2 = new global::System.Data.DataColumn("Aplicacion_dto2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAplicacion_dto2);
                this.columnValor_dto2 = new global::System.Data.DataColumn("Valor_dto2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_dto2);
                this.columnImporte_dto2 = new global::System.Data.DataColumn("Importe_dto2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_dto2);
                this.columnTipo_calculo_comisiones = new global::System.Data.DataColumn("Tipo_calculo_comisiones", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_calculo_comisiones);
                this.columnTipo_calculo_comision2 = new global::System.Data.DataColumn("Tipo_calculo_comision2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_calculo_comision2);
                this.columnTipo_calculo_comision3 = new global::System.Data.DataColumn("Tipo_calculo_comision3", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_calculo_comision3);
                this.columnTipo_calculo_comision4 = new global::System.Data.DataColumn("Tipo_calculo_comision4", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_calculo_comision4);
                this.columnTipo_calculo_comision5 = new global::System.Data.DataColumn("Tipo_calculo_comision5", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_calculo_comision5);
                this.columnValor_comision1 = new global::System.Data.DataColumn("Valor_comision1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_comision1);
                this.columnImporte_comision1 = new global::System.Data.DataColumn("Importe_comision1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision1);
                this.columnValor_comision2 = new global::System.Data.DataColumn("Valor_comision2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_comision2);
                this.columnImporte_comision2 = new global::System.Data.DataColumn("Importe_comision2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision2);
                this.columnValor_comision3 = new global::System.Data.DataColumn("Valor_comision3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_comision3);
                this.columnImporte_comision3 = new global::System.Data.DataColumn("Importe_comision3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision3);
                this.columnValor_comision4 = new global::System.Data.DataColumn("Valor_comision4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_comision4);
                this.columnImporte_comision4 = new global::System.Data.DataColumn("Importe_comision4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision4);
                this.columnValor_comision5 = new global::System.Data.DataColumn("Valor_comision5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_comision5);
                this.columnImporte_comision5 = new global::System.Data.DataColumn("Importe_comision5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision5);
                // Importe_base sits at ordinal 39, the 40th Add argument, and the tax columns
                // follow it in rate and amount pairs.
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
                this.columnImporte_otros_impuestos = new global::System.Data.DataColumn("Importe_otros_impuestos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_otros_impuestos);
                this.columnImporte_total_linea = new global::System.Data.DataColumn("Importe_total_linea", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_total_linea);
                this.columnCentro_analitico1 = new global::System.Data.DataColumn("Centro_analitico1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCentro_analitico1);
                this.columnCentro_analitico2 = new global::System.Data.DataColumn("Centro_analitico2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCentro_analitico2);
                this.columnCodigo_iva = new global::System.Data.DataColumn("Codigo_iva", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_iva);
                this.columnAplicacion_irpf = new global::System.Data.DataColumn("Aplicacion_irpf", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAplicacion_irpf);
                this.columnTipo_doc_asociado = new global::System.Data.DataColumn("Tipo_doc_asociado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_doc_asociado);
                this.columnSerie_doc_asociado = new global::System.Data.DataColumn("Serie_doc_asociado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie_doc_asociado);
                // Last column, ordinal 54. Adding a column here means updating the Add overload's
                // array, its parameters and InitVars in the same order.
                this.columnNumero_doc_asociado = new global::System.Data.DataColumn("Numero_doc_asociado", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_doc_asociado);
                // The UniqueConstraint's final true argument makes Id the table's primary key,
                // which FindById needs for Rows.Find; without a primary key, Rows.Find throws
                // MissingPrimaryKeyException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                // Id must be present and distinct: adding a row with a DBNull Id throws
                // NoNullAllowedException, and adding one with an Id already in the table throws
                // ConstraintException.
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                // Serie is required and at most 4 characters, so "FV01" is accepted and "FV001" is
                // rejected.
                this.columnSerie.AllowDBNull = false;
                this.columnSerie.MaxLength = 4;
                // Numero and Linea are required as well. Together with Id, Serie and
                // No_inventariable they are the only columns a row must fill before it can be
                // added.
                this.columnNumero.AllowDBNull = false;
                this.columnLinea.AllowDBNull = false;
                // The description may be DBNull, but when present it is capped at 200 characters.
                this.columnArticulo_descripcion.MaxLength = 200;
                // No_inventariable must hold true or false, and DBNull is rejected when the row is
                // added.
                this.columnNo_inventariable.AllowDBNull = false;
                // The associated-document type and series are optional but capped at 3 and 4
                // characters; the associated number has no rule and may be DBNull.
                this.columnTipo_doc_asociado.MaxLength = 3;
                this.columnSerie_doc_asociado.MaxLength = 4;
            }
            
            /// <summary>
            /// Returns a new detached row shaped like this table with every column at its default,
            /// DBNull. It is not in Rows until passed to AddFacturas_venta_lineasRow, and adding it
            /// before Id, Serie, Numero, Linea and No_inventariable are set throws
            /// NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public Facturas_venta_lineasRow NewFacturas_venta_lineasRow() {
                return ((Facturas_venta_lineasRow)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow calls this for each row the table creates, which is why those rows are the
            /// typed row class and the casts in the indexer, the Add methods and the event
            /// overrides succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Facturas_venta_lineasRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the base DataTable, matching the rows
            /// NewRowFromBuilder makes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Facturas_venta_lineasRow);
            }
            
            /// <summary>
            /// Calls the base first, so plain RowChanged subscribers run before typed ones. The
            /// typed event wraps the same row and DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The null check skips raising when nothing has subscribed, since invoking a null
                // delegate would throw NullReferenceException.
                if ((this.Facturas_venta_lineasRowChanged != null)) {
                    this.Facturas_venta_lineasRowChanged(this, new Facturas_venta_lineasRowChangeEvent(((Facturas_venta_lineasRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for RowChanging, which the base raises before a change to the row
            /// completes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Facturas_venta_lineasRowChanging != null)) {
                    this.Facturas_venta_lineasRowChanging(this, new Facturas_venta_lineasRowChangeEvent(((Facturas_venta_lineasRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for RowDeleted. By now the row is Deleted, so handlers reading its
            /// current values get DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Facturas_venta_lineasRowDeleted != null)) {
                    this.Facturas_venta_lineasRowDeleted(this, new Facturas_venta_lineasRowChangeEvent(((Facturas_venta_lineasRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for RowDeleting, raised while the row still has its current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Facturas_venta_lineasRowDeleting != null)) {
                    this.Facturas_venta_lineasRowDeleting(this, new Facturas_venta_lineasRowChangeEvent(((Facturas_venta_lineasRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts that deletion at once, so the row leaves
            /// Rows and Count drops immediately, and a later data adapter update sees no deletion
            /// for it. DataRow.Delete would instead leave a Deleted row behind.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public void RemoveFacturas_venta_lineasRow(Facturas_venta_lineasRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
