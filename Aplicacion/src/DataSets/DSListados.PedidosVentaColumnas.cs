/*
 * Keeps one cached DataColumn reference for each column of the PedidosVenta table and rebinds all
 * of them by name in InitVars. Each private field starts as null and only gets a value when
 * InitVars looks up its name in the table's own Columns collection, so those columns must already
 * be in place before InitVars runs. A name that is not found leaves its field null without raising
 * an error. Later changes to the Columns collection are not reflected until InitVars runs again.
 * Warning 1591, which reports public members that lack XML documentation comments, is turned off
 * for the whole class and restored at the end.
 */
#pragma warning disable 1591

namespace Aplicacion.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSListados")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSListados : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PedidosVentaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each field below holds a reference to one DataColumn of this table. Its name is
            /// "column" followed by the exact string InitVars passes to base.Columns. The field
            /// stores no row data, only a pointer into the Columns collection, so a row value read
            /// through it still comes from the DataRow. Because the fields are plain references,
            /// removing a column from the table does not clear the matching field, which keeps
            /// pointing at the detached column.
            /// </summary>
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnTitulo_report;
            
            private global::System.Data.DataColumn columnLeido;
            
            private global::System.Data.DataColumn columnFecha_produccion;
            
            private global::System.Data.DataColumn columnFecha_hora;
            
            /// <summary>
            /// Fk_empresa, like Fk_centro and Fk_incoterm further down, is looked up exactly like
            /// every other column. Nothing in this class ties these columns to another table or
            /// checks the values stored in them.
            /// </summary>
            private global::System.Data.DataColumn columnFk_empresa;
            
            private global::System.Data.DataColumn columnFecha;
            
            private global::System.Data.DataColumn columnHora;
            
            private global::System.Data.DataColumn columnFecha_hora_real;
            
            private global::System.Data.DataColumn columnCodigo_cliente;
            
            private global::System.Data.DataColumn columnDivisa;
            
            private global::System.Data.DataColumn columnForma_pago;
            
            private global::System.Data.DataColumn columnForma_envio;
            
            private global::System.Data.DataColumn columnDesc_incoterm_extension;
            
            private global::System.Data.DataColumn columnHorario_entrega;
            
            private global::System.Data.DataColumn columnFecha_recogida;
            
            private global::System.Data.DataColumn columnFecha_limite_entrega;
            
            private global::System.Data.DataColumn columnFecha_entrega_concreta;
            
            private global::System.Data.DataColumn columnDias_entrega;
            
            private global::System.Data.DataColumn columnDia_pago1;
            
            private global::System.Data.DataColumn columnDia_pago2;
            
            private global::System.Data.DataColumn columnDia_pago3;
            
            private global::System.Data.DataColumn columnCodigo_direccion_fiscal;
            
            private global::System.Data.DataColumn columnCodigo_direccion_envio;
            
            private global::System.Data.DataColumn columnCodigo_transportista;
            
            /// <summary>
            /// Representante1 through Representante5 are five separate fields, each with its own
            /// lookup. Adding a sixth column of this kind to the table needs both a new field and a
            /// new line in InitVars; without them, no cached reference exists for the new column.
            /// </summary>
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
            
            /// <summary>
            /// columnFiscal_comarca sits apart from the other Fiscal_ fields, and
            /// columnEnvio_comarca sits apart from the Envio_ fields. Where a field is declared has
            /// no effect on binding, because InitVars assigns each field by its own name string
            /// rather than by position.
            /// </summary>
            private global::System.Data.DataColumn columnFiscal_comarca;
            
            private global::System.Data.DataColumn columnDesc_forma_pago;
            
            private global::System.Data.DataColumn columnDesc_divisa;
            
            private global::System.Data.DataColumn columnDesc_forma_envio;
            
            private global::System.Data.DataColumn columnMatricula;
            
            private global::System.Data.DataColumn columnNombre_cliente;
            
            private global::System.Data.DataColumn columnNombre_transportista;
            
            /// <summary>
            /// Nombre_representante1 through Nombre_representante5 match Representante1 through
            /// Representante5 only by the number at the end of their names. Nothing in this code
            /// links the two sets of columns or keeps their values in step.
            /// </summary>
            private global::System.Data.DataColumn columnNombre_representante1;
            
            private global::System.Data.DataColumn columnNombre_representante2;
            
            private global::System.Data.DataColumn columnNombre_representante3;
            
            private global::System.Data.DataColumn columnNombre_representante4;
            
            private global::System.Data.DataColumn columnNombre_representante5;
            
            private global::System.Data.DataColumn columnNombre_consignatario;
            
            /// <summary>
            /// Total_factura is an ordinary cached column like the Importe_ fields. This class
            /// computes no total, so whatever value a row holds in that column is what readers get.
            /// </summary>
            private global::System.Data.DataColumn columnTotal_factura;
            
            private global::System.Data.DataColumn columnTipo_identificacion_cliente;
            
            private global::System.Data.DataColumn columnIdentificacion_cliente;
            
            private global::System.Data.DataColumn columnEnvio_comarca;
            
            private global::System.Data.DataColumn columnNuestro_cod_cliente;
            
            private global::System.Data.DataColumn columnTipo_impresion_documentos;
            
            private global::System.Data.DataColumn columnTags_cliente;
            
            private global::System.Data.DataColumn columnDesc_centro;
            
            private global::System.Data.DataColumn columnDesc_serie;
            
            private global::System.Data.DataColumn columnFk_centro;
            
            private global::System.Data.DataColumn columnDesc_portes;
            
            private global::System.Data.DataColumn columnDesc_incoterm;
            
            private global::System.Data.DataColumn columnPorte;
            
            private global::System.Data.DataColumn columnCae;
            
            private global::System.Data.DataColumn columnFk_incoterm;
            
            private global::System.Data.DataColumn columnPeso_bruto;
            
            private global::System.Data.DataColumn columnPeso_neto;
            
            private global::System.Data.DataColumn columnIban_empresa;
            
            private global::System.Data.DataColumn columnFecha_prevista_entrega;
            
            private global::System.Data.DataColumn columnValorado;
            
            private global::System.Data.DataColumn columnCantidad;
            
            private global::System.Data.DataColumn columnPrecio_medio;
            
            private global::System.Data.DataColumn columnNumero_lineas;
            
            /// <summary>
            /// The Importe_ fields, including the five commission columns numbered 1 to 5, only
            /// reference columns. No sums, discounts or taxes are worked out here. Any relation
            /// between Importe_base, Importe_iva, Importe_recargo, Importe_irpf and Total_factura
            /// must be kept by whatever fills the rows.
            /// </summary>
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
            
            private global::System.Data.DataColumn columnEstado_carga;
            
            private global::System.Data.DataColumn columnEstado_asociado;
            
            private global::System.Data.DataColumn columnDesc_banco_empresa;
            
            private global::System.Data.DataColumn columnRecoger_banco_cliente;
            
            private global::System.Data.DataColumn columnRecoger_banco_empresa;
            
            private global::System.Data.DataColumn columnIban_cliente;
            
            private global::System.Data.DataColumn columnEntidad_bh_cliente;
            
            private global::System.Data.DataColumn columnDesc_entidad_bh_cliente;
            
            private global::System.Data.DataColumn columnDir_entidad_bh_cliente;
            
            private global::System.Data.DataColumn columnMostrar_grado_documentos;
            
            /// <summary>
            /// columnMostrar_añada_documentos contains a non-ASCII letter. The field name and the
            /// lookup string in InitVars must keep that exact letter: a column spelled with a plain
            /// "n" would not match, and the field would stay null.
            /// </summary>
            private global::System.Data.DataColumn columnMostrar_añada_documentos;
            
            private global::System.Data.DataColumn columnMostrar_fecha_cad_documentos;
            
            private global::System.Data.DataColumn columnNuestro_cod_proveedor;
            
            /// <summary>
            /// The Consig_ fields reference a separate set of address-like columns with their own
            /// Cae, Rc and Warehouse entries. Each is bound by name independently of the Fiscal_
            /// and Envio_ sets, so a column present in one set says nothing about whether its
            /// counterpart exists in another.
            /// </summary>
            private global::System.Data.DataColumn columnConsig_dir_descripcion;
            
            private global::System.Data.DataColumn columnConsig_via_publica;
            
            private global::System.Data.DataColumn columnPrioridad;
            
            private global::System.Data.DataColumn columnConsig_direccion;
            
            private global::System.Data.DataColumn columnConsig_codigo_postal;
            
            private global::System.Data.DataColumn columnConsig_municipio;
            
            private global::System.Data.DataColumn columnConsig_comarca;
            
            private global::System.Data.DataColumn columnConsig_provincia;
            
            private global::System.Data.DataColumn columnConsig_pais;
            
            private global::System.Data.DataColumn columnConsig_cae;
            
            private global::System.Data.DataColumn columnConsig_warehouse;
            
            private global::System.Data.DataColumn columnConsig_rc;
            
            private global::System.Data.DataColumn columnTotal_pales;
            
            private global::System.Data.DataColumn columnTotal_bultos;
            
            private global::System.Data.DataColumn columnTotal_cantidad;
            
            /// <summary>
            /// Decimales_precio, Decimales_importes and Decimales_total_doc are cached like any
            /// other column. This class applies no rounding with them, so they only take effect
            /// where other code reads their values.
            /// </summary>
            private global::System.Data.DataColumn columnDecimales_precio;
            
            private global::System.Data.DataColumn columnDecimales_importes;
            
            private global::System.Data.DataColumn columnDecimales_total_doc;
            
            private global::System.Data.DataColumn columnNumero_EMCS;
            
            private global::System.Data.DataColumn columnRecogida_cliente;
            
            private global::System.Data.DataColumn columnFecha_modificacion;
            
            private global::System.Data.DataColumn columnUsuario_modificacion;
            
            private global::System.Data.DataColumn columnIdioma_reportes;
            
            private global::System.Data.DataColumn columnActa_m_observaciones;
            
            private global::System.Data.DataColumn columnActa_m_rep_vendedor;
            
            private global::System.Data.DataColumn columnActa_m_rep_comprador;
            
            private global::System.Data.DataColumn columnActa_m_fecha;
            
            private global::System.Data.DataColumn columnConductor_nombre;
            
            private global::System.Data.DataColumn columnConductor_dni;
            
            private global::System.Data.DataColumn columnNo_mostrar_lotes;
            
            private global::System.Data.DataColumn columnPersona_contacto;
            
            private global::System.Data.DataColumn columnUsuario_creacion;
            
            private global::System.Data.DataColumn columnFecha_creacion;
            
            private global::System.Data.DataColumn columnNo_facturar;
            
            /// <summary>
            /// The Fiscal_ block pairs text columns with fk_ columns for municipio, provincia and
            /// pais. Each of the two is looked up separately, and nothing here checks that a row's
            /// Fiscal_pais text agrees with its Fiscal_fk_pais value.
            /// </summary>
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
            
            /// <summary>
            /// Fiscal_direccion_completa is a column in its own right. This class does not build it
            /// from Fiscal_direccion, Fiscal_numero, Fiscal_piso or the other parts, so it may
            /// differ from them if the rows were filled that way.
            /// </summary>
            private global::System.Data.DataColumn columnFiscal_direccion_completa;
            
            /// <summary>
            /// The Envio_ block repeats the Fiscal_ layout and adds Envio_vat,
            /// Envio_horario_entrega, Envio_gln_receptor and Envio_codigo_chep.
            /// Envio_horario_entrega is bound separately from the standalone Horario_entrega
            /// column, and nothing here relates the two.
            /// </summary>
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
            
            /// <summary>
            /// Envio_direccion_completa, like its Fiscal_ counterpart, is stored in its own column
            /// rather than assembled from the Envio_ parts.
            /// </summary>
            private global::System.Data.DataColumn columnEnvio_direccion_completa;
            
            /// <summary>
            /// InitVars is internal, so only code in the same assembly can call it to rebind the
            /// fields. DebuggerNonUserCode makes a debugger that uses Just My Code step over its
            /// body, so breakpoints set inside it may not be hit in that mode.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // Name lookups on DataColumnCollection return null rather than throwing when no
                // column matches. If the table has no "Id" column, columnId becomes null here, and
                // the failure only shows up later, where the field is used. The lookup also falls
                // back to a case-insensitive match, so a column named "id" would still be found
                // when no column is named exactly "Id".
                this.columnId = base.Columns["Id"];
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnTitulo_report = base.Columns["Titulo_report"];
                this.columnLeido = base.Columns["Leido"];
                this.columnFecha_produccion = base.Columns["Fecha_produccion"];
                // Fecha_hora, Fecha, Hora and Fecha_hora_real are four independent lookups.
                // Nothing here derives one from the others, so a row can hold values in them that
                // disagree.
                this.columnFecha_hora = base.Columns["Fecha_hora"];
                this.columnFk_empresa = base.Columns["Fk_empresa"];
                this.columnFecha = base.Columns["Fecha"];
                this.columnHora = base.Columns["Hora"];
                this.columnFecha_hora_real = base.Columns["Fecha_hora_real"];
                this.columnCodigo_cliente = base.Columns["Codigo_cliente"];
                this.columnDivisa = base.Columns["Divisa"];
                this.columnForma_pago = base.Columns["Forma_pago"];
                this.columnForma_envio = base.Columns["Forma_envio"];
                this.columnDesc_incoterm_extension = base.Columns["Desc_incoterm_extension"];
                this.columnHorario_entrega = base.Columns["Horario_entrega"];
                this.columnFecha_recogida = base.Columns["Fecha_recogida"];
                this.columnFecha_limite_entrega = base.Columns["Fecha_limite_entrega"];
                this.columnFecha_entrega_concreta = base.Columns["Fecha_entrega_concreta"];
                this.columnDias_entrega = base.Columns["Dias_entrega"];
                // Dia_pago1, Dia_pago2 and Dia_pago3 are bound one by one. If only the first two
                // exist in the table, columnDia_pago3 ends up null while the other two hold valid
                // references.
                this.columnDia_pago1 = base.Columns["Dia_pago1"];
                this.columnDia_pago2 = base.Columns["Dia_pago2"];
                this.columnDia_pago3 = base.Columns["Dia_pago3"];
                this.columnCodigo_direccion_fiscal = base.Columns["Codigo_direccion_fiscal"];
                this.columnCodigo_direccion_envio = base.Columns["Codigo_direccion_envio"];
                this.columnCodigo_transportista = base.Columns["Codigo_transportista"];
                // Every line from here on has the same shape and depends on no earlier line.
                // Reordering them changes nothing, and if one name is missing, only that one field
                // is left null while the rest still bind.
                this.columnRepresentante1 = base.Columns["Representante1"];
                this.columnRepresentante2 = base.Columns["Representante2"];
                this.columnRepresentante3 = base.Columns["Representante3"];
                this.columnRepresentante4 = base.Columns["Representante4"];
                this.columnRepresentante5 = base.Columns["Representante5"];
                // Dto_pp and Dto_esp are cached as they are. No discount is applied to the
                // Importe_ columns in this method.
                this.columnDto_pp = base.Columns["Dto_pp"];
                this.columnDto_esp = base.Columns["Dto_esp"];
                this.columnSu_referencia = base.Columns["Su_referencia"];
                this.columnNotas_internas = base.Columns["Notas_internas"];
                this.columnNotas_factura = base.Columns["Notas_factura"];
                this.columnBloqueo = base.Columns["Bloqueo"];
                this.columnFiscal_comarca = base.Columns["Fiscal_comarca"];
                this.columnDesc_forma_pago = base.Columns["Desc_forma_pago"];
                this.columnDesc_divisa = base.Columns["Desc_divisa"];
                this.columnDesc_forma_envio = base.Columns["Desc_forma_envio"];
                this.columnMatricula = base.Columns["Matricula"];
                this.columnNombre_cliente = base.Columns["Nombre_cliente"];
                this.columnNombre_transportista = base.Columns["Nombre_transportista"];
                this.columnNombre_representante1 = base.Columns["Nombre_representante1"];
                this.columnNombre_representante2 = base.Columns["Nombre_representante2"];
                this.columnNombre_representante3 = base.Columns["Nombre_representante3"];
                this.columnNombre_representante4 = base.Columns["Nombre_representante4"];
                this.columnNombre_representante5 = base.Columns["Nombre_representante5"];
                this.columnNombre_consignatario = base.Columns["Nombre_consignatario"];
                // Total_factura is read from the collection under this exact name. If the column
                // were renamed to "Total", the field would become null here, and the table's other
                // columns would still bind normally.
                this.columnTotal_factura = base.Columns["Total_factura"];
                this.columnTipo_identificacion_cliente = base.Columns["Tipo_identificacion_cliente"];
                this.columnIdentificacion_cliente = base.Columns["Identificacion_cliente"];
                this.columnEnvio_comarca = base.Columns["Envio_comarca"];
                this.columnNuestro_cod_cliente = base.Columns["Nuestro_cod_cliente"];
                this.columnTipo_impresion_documentos = base.Columns["Tipo_impresion_documentos"];
                this.columnTags_cliente = base.Columns["Tags_cliente"];
                this.columnDesc_centro = base.Columns["Desc_centro"];
                this.columnDesc_serie = base.Columns["Desc_serie"];
                this.columnFk_centro = base.Columns["Fk_centro"];
                this.columnDesc_portes = base.Columns["Desc_portes"];
                this.columnDesc_incoterm = base.Columns["Desc_incoterm"];
                this.columnPorte = base.Columns["Porte"];
                this.columnCae = base.Columns["Cae"];
                this.columnFk_incoterm = base.Columns["Fk_incoterm"];
                this.columnPeso_bruto = base.Columns["Peso_bruto"];
                this.columnPeso_neto = base.Columns["Peso_neto"];
                this.columnIban_empresa = base.Columns["Iban_empresa"];
                this.columnFecha_prevista_entrega = base.Columns["Fecha_prevista_entrega"];
                // Valorado, Cantidad, Precio_medio and Numero_lineas are bound without regard to
                // their data types. A column with an unexpected type is still assigned, so type
                // mismatches show up only when values are read.
                this.columnValorado = base.Columns["Valorado"];
                this.columnCantidad = base.Columns["Cantidad"];
                this.columnPrecio_medio = base.Columns["Precio_medio"];
                this.columnNumero_lineas = base.Columns["Numero_lineas"];
                // The Importe_ lookups run one per line in the same order as the fields are
                // declared. That order is only for readability, since each assignment targets its
                // own field by name.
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
                this.columnEstado_carga = base.Columns["Estado_carga"];
                this.columnEstado_asociado = base.Columns["Estado_asociado"];
                this.columnDesc_banco_empresa = base.Columns["Desc_banco_empresa"];
                this.columnRecoger_banco_cliente = base.Columns["Recoger_banco_cliente"];
                this.columnRecoger_banco_empresa = base.Columns["Recoger_banco_empresa"];
                this.columnIban_cliente = base.Columns["Iban_cliente"];
                this.columnEntidad_bh_cliente = base.Columns["Entidad_bh_cliente"];
                this.columnDesc_entidad_bh_cliente = base.Columns["Desc_entidad_bh_cliente"];
                this.columnDir_entidad_bh_cliente = base.Columns["Dir_entidad_bh_cliente"];
                this.columnMostrar_grado_documentos = base.Columns["Mostrar_grado_documentos"];
                // This lookup string has to match the column name exactly, including the non-ASCII
                // letter. The case-insensitive fallback does not treat that letter as equal to a
                // plain "n".
                this.columnMostrar_añada_documentos = base.Columns["Mostrar_añada_documentos"];
                this.columnMostrar_fecha_cad_documentos = base.Columns["Mostrar_fecha_cad_documentos"];
                this.columnNuestro_cod_proveedor = base.Columns["Nuestro_cod_proveedor"];
                this.columnConsig_dir_descripcion = base.Columns["Consig_dir_descripcion"];
                this.columnConsig_via_publica = base.Columns["Consig_via_publica"];
                // Prioridad is looked up between Consig_via_publica and Consig_direccion, even
                // though it is not part of the Consig_ set. Its position here has no effect on
                // binding.
                this.columnPrioridad = base.Columns["Prioridad"];
                this.columnConsig_direccion = base.Columns["Consig_direccion"];
                this.columnConsig_codigo_postal = base.Columns["Consig_codigo_postal"];
                this.columnConsig_municipio = base.Columns["Consig_municipio"];
                this.columnConsig_comarca = base.Columns["Consig_comarca"];
                this.columnConsig_provincia = base.Columns["Consig_provincia"];
                this.columnConsig_pais = base.Columns["Consig_pais"];
                this.columnConsig_cae = base.Columns["Consig_cae"];
                this.columnConsig_warehouse = base.Columns["Consig_warehouse"];
                this.columnConsig_rc = base.Columns["Consig_rc"];
                // Total_pales, Total_bultos and Total_cantidad are looked up as stored values.
                // They are not recomputed from Cantidad or Numero_lineas anywhere in this method.
                this.columnTotal_pales = base.Columns["Total_pales"];
                this.columnTotal_bultos = base.Columns["Total_bultos"];
                this.columnTotal_cantidad = base.Columns["Total_cantidad"];
                this.columnDecimales_precio = base.Columns["Decimales_precio"];
                this.columnDecimales_importes = base.Columns["Decimales_importes"];
                this.columnDecimales_total_doc = base.Columns["Decimales_total_doc"];
                // Numero_EMCS is bound by this mixed-case name. Because the lookup falls back to a
                // case-insensitive match, a column named "numero_emcs" would also be found when no
                // column has the exact name.
                this.columnNumero_EMCS = base.Columns["Numero_EMCS"];
                this.columnRecogida_cliente = base.Columns["Recogida_cliente"];
                // Fecha_modificacion and Usuario_modificacion, and further down Usuario_creacion
                // and Fecha_creacion, are only referenced. This class does not stamp them when
                // rows change.
                this.columnFecha_modificacion = base.Columns["Fecha_modificacion"];
                this.columnUsuario_modificacion = base.Columns["Usuario_modificacion"];
                this.columnIdioma_reportes = base.Columns["Idioma_reportes"];
                this.columnActa_m_observaciones = base.Columns["Acta_m_observaciones"];
                this.columnActa_m_rep_vendedor = base.Columns["Acta_m_rep_vendedor"];
                this.columnActa_m_rep_comprador = base.Columns["Acta_m_rep_comprador"];
                this.columnActa_m_fecha = base.Columns["Acta_m_fecha"];
                this.columnConductor_nombre = base.Columns["Conductor_nombre"];
                this.columnConductor_dni = base.Columns["Conductor_dni"];
                this.columnNo_mostrar_lotes = base.Columns["No_mostrar_lotes"];
                this.columnPersona_contacto = base.Columns["Persona_contacto"];
                this.columnUsuario_creacion = base.Columns["Usuario_creacion"];
                this.columnFecha_creacion = base.Columns["Fecha_creacion"];
                this.columnNo_facturar = base.Columns["No_facturar"];
                // The Fiscal_ lookups start here. If a table comes from a schema without fiscal
                // address columns, every field in this run stays null while the earlier fields
                // still bind.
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
                // Fiscal_direccion_completa is bound like any other column, with no check that it
                // is consistent with the Fiscal_ part columns bound above.
                this.columnFiscal_direccion_completa = base.Columns["Fiscal_direccion_completa"];
                // The Envio_ lookups mirror the Fiscal_ ones line for line, then add a few extra
                // names at the end. Each is still a separate lookup that can succeed or fail
                // independently.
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
                // Envio_horario_entrega, Envio_gln_receptor and Envio_codigo_chep have no Fiscal_
                // counterpart. Missing any of them nulls only its own field.
                this.columnEnvio_horario_entrega = base.Columns["Envio_horario_entrega"];
                this.columnEnvio_gln_receptor = base.Columns["Envio_gln_receptor"];
                this.columnEnvio_codigo_chep = base.Columns["Envio_codigo_chep"];
                // After this last assignment, every field refers to whatever column currently
                // carries its name, or is null. Calling InitVars again after columns are added,
                // removed or replaced is the only way these cached references get updated.
                this.columnEnvio_direccion_completa = base.Columns["Envio_direccion_completa"];
            }
        }
    }
}

#pragma warning restore 1591
