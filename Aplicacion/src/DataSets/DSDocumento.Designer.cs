namespace Aplicacion.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSDocumento")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSDocumento : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CabeceraDataTable : global::System.Data.TypedTableBase<CabeceraRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            internal void InitVars() {
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnFecha_hora = base.Columns["Fecha_hora"];
                this.columnCodigo_persona = base.Columns["Codigo_persona"];
                this.columnNombreCompleto = base.Columns["NombreCompleto"];
                this.columnCodigo_transportista = base.Columns["Codigo_transportista"];
                this.columnNombre_transportista = base.Columns["Nombre_transportista"];
                this.columnMatricula = base.Columns["Matricula"];
                this.columnSu_referencia = base.Columns["Su_referencia"];
                this.columnNotas = base.Columns["Notas"];
                this.columnHorario_entrega = base.Columns["Horario_entrega"];
                this.columnFecha_recogida = base.Columns["Fecha_recogida"];
                this.columnFecha_entrega_concreta = base.Columns["Fecha_entrega_concreta"];
                this.columnDias_entrega = base.Columns["Dias_entrega"];
                this.columnDir_fiscal_desc = base.Columns["Dir_fiscal_desc"];
                this.columnDir_fiscal_direccion = base.Columns["Dir_fiscal_direccion"];
                this.columnDir_fiscal_numero = base.Columns["Dir_fiscal_numero"];
                this.columnDir_fiscal_piso = base.Columns["Dir_fiscal_piso"];
                this.columnDir_fiscal_puerta = base.Columns["Dir_fiscal_puerta"];
                this.columnDir_fiscal_municipio = base.Columns["Dir_fiscal_municipio"];
                this.columnDir_fiscal_provincia = base.Columns["Dir_fiscal_provincia"];
                this.columnDir_fiscal_pais = base.Columns["Dir_fiscal_pais"];
                this.columnDir_fiscal_cp = base.Columns["Dir_fiscal_cp"];
                this.columnDir_envio_via = base.Columns["Dir_envio_via"];
                this.columnDir_envio_direccion = base.Columns["Dir_envio_direccion"];
                this.columnDir_envio_numero = base.Columns["Dir_envio_numero"];
                this.columnDir_envio_piso = base.Columns["Dir_envio_piso"];
                this.columnDir_envio_puerta = base.Columns["Dir_envio_puerta"];
                this.columnDir_envio_municipio = base.Columns["Dir_envio_municipio"];
                this.columnDir_envio_provincia = base.Columns["Dir_envio_provincia"];
                this.columnDir_envio_pais = base.Columns["Dir_envio_pais"];
                this.columnDir_envio_cp = base.Columns["Dir_envio_cp"];
                this.columnDir_envio_telefono = base.Columns["Dir_envio_telefono"];
                this.columnDir_envio_warehouse = base.Columns["Dir_envio_warehouse"];
                this.columnDir_envio_rc = base.Columns["Dir_envio_rc"];
                this.columnDir_envio_vat = base.Columns["Dir_envio_vat"];
                this.columnDir_envio_cae = base.Columns["Dir_envio_cae"];
                this.columnDir_envio_horario_entrega = base.Columns["Dir_envio_horario_entrega"];
                this.columnDesc_forma_pago = base.Columns["Desc_forma_pago"];
                this.columnDesc_forma_envio = base.Columns["Desc_forma_envio"];
                this.columnNum_carnet_aplicador_ficha_persona = base.Columns["Num_carnet_aplicador_ficha_persona"];
                this.columnTotal_documento = base.Columns["Total_documento"];
                this.columnIdentificacion_persona = base.Columns["Identificacion_persona"];
                this.columnFk_Centro = base.Columns["Fk_Centro"];
                this.columnDesc_centro = base.Columns["Desc_centro"];
                this.columnDesc_serie = base.Columns["Desc_serie"];
                this.columnDev_numero = base.Columns["Dev_numero"];
                this.columnDesc_portes = base.Columns["Desc_portes"];
                this.columnCae = base.Columns["Cae"];
                this.columnDesc_incoterm = base.Columns["Desc_incoterm"];
                this.columnPeso_bruto = base.Columns["Peso_bruto"];
                this.columnPeso_neto = base.Columns["Peso_neto"];
                this.columnValorado = base.Columns["Valorado"];
                this.columnDni_propietario_Carnet_aplicador = base.Columns["Dni_propietario_Carnet_aplicador"];
                this.columnNum_carnet_aplicador = base.Columns["Num_carnet_aplicador"];
                this.columnIdioma_reportes = base.Columns["Idioma_reportes"];
                this.columnNo_mostrar_lotes = base.Columns["No_mostrar_lotes"];
                this.columnHayFitosanitarios = base.Columns["HayFitosanitarios"];
                this.columnNecesitaCarnetFito = base.Columns["NecesitaCarnetFito"];
                this.columnId = base.Columns["Id"];
                this.columnMostrar_añada_documentos = base.Columns["Mostrar_añada_documentos"];
                this.columnMostrar_grado_documentos = base.Columns["Mostrar_grado_documentos"];
                this.columnDir_envio_desc = base.Columns["Dir_envio_desc"];
                this.columnFecha_limite_entrega = base.Columns["Fecha_limite_entrega"];
                this.columnSerie_hoja_carga = base.Columns["Serie_hoja_carga"];
                this.columnNumero_hoja_carga = base.Columns["Numero_hoja_carga"];
                this.columnDir_fiscal_warehouse = base.Columns["Dir_fiscal_warehouse"];
                this.columnDir_fiscal_rc = base.Columns["Dir_fiscal_rc"];
                this.columnDir_fiscal_cae = base.Columns["Dir_fiscal_cae"];
                this.columnDesc_divisa = base.Columns["Desc_divisa"];
                this.columnTipo_identificacion_cliente = base.Columns["Tipo_identificacion_cliente"];
                this.columnRepresentante1 = base.Columns["Representante1"];
                this.columnRepresentante2 = base.Columns["Representante2"];
                this.columnRepresentante3 = base.Columns["Representante3"];
                this.columnRepresentante4 = base.Columns["Representante4"];
                this.columnRepresentante5 = base.Columns["Representante5"];
                this.columnNombre_representante1 = base.Columns["Nombre_representante1"];
                this.columnDir_fiscal_via = base.Columns["Dir_fiscal_via"];
                this.columnContenedores = base.Columns["Contenedores"];
                this.columnPrecintos = base.Columns["Precintos"];
                this.columnDesc_incoterm_extension = base.Columns["Desc_incoterm_extension"];
                this.columnFk_empresa = base.Columns["Fk_empresa"];
                this.columnCodigo_chep = base.Columns["Codigo_chep"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            private void InitClass() {
                this.columnSerie = new global::System.Data.DataColumn("Serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie);
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnFecha_hora = new global::System.Data.DataColumn("Fecha_hora", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_hora);
                this.columnCodigo_persona = new global::System.Data.DataColumn("Codigo_persona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_persona);
                this.columnNombreCompleto = new global::System.Data.DataColumn("NombreCompleto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombreCompleto);
                this.columnCodigo_transportista = new global::System.Data.DataColumn("Codigo_transportista", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_transportista);
                this.columnNombre_transportista = new global::System.Data.DataColumn("Nombre_transportista", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_transportista);
                this.columnMatricula = new global::System.Data.DataColumn("Matricula", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatricula);
                this.columnSu_referencia = new global::System.Data.DataColumn("Su_referencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSu_referencia);
                this.columnNotas = new global::System.Data.DataColumn("Notas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotas);
                this.columnHorario_entrega = new global::System.Data.DataColumn("Horario_entrega", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHorario_entrega);
                this.columnFecha_recogida = new global::System.Data.DataColumn("Fecha_recogida", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_recogida);
                this.columnFecha_entrega_concreta = new global::System.Data.DataColumn("Fecha_entrega_concreta", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_entrega_concreta);
                this.columnDias_entrega = new global::System.Data.DataColumn("Dias_entrega", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDias_entrega);
                this.columnDir_fiscal_desc = new global::System.Data.DataColumn("Dir_fiscal_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_desc);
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
                this.columnDir_fiscal_provincia = new global::System.Data.DataColumn("Dir_fiscal_provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_provincia);
                this.columnDir_fiscal_pais = new global::System.Data.DataColumn("Dir_fiscal_pais", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_pais);
                this.columnDir_fiscal_cp = new global::System.Data.DataColumn("Dir_fiscal_cp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_cp);
                this.columnDir_envio_via = new global::System.Data.DataColumn("Dir_envio_via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_via);
                this.columnDir_envio_direccion = new global::System.Data.DataColumn("Dir_envio_direccion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_direccion);
                this.columnDir_envio_numero = new global::System.Data.DataColumn("Dir_envio_numero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_numero);
                this.columnDir_envio_piso = new global::System.Data.DataColumn("Dir_envio_piso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_piso);
                this.columnDir_envio_puerta = new global::System.Data.DataColumn("Dir_envio_puerta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_puerta);
                this.columnDir_envio_municipio = new global::System.Data.DataColumn("Dir_envio_municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_municipio);
                this.columnDir_envio_provincia = new global::System.Data.DataColumn("Dir_envio_provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_provincia);
                this.columnDir_envio_pais = new global::System.Data.DataColumn("Dir_envio_pais", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_pais);
                this.columnDir_envio_cp = new global::System.Data.DataColumn("Dir_envio_cp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_cp);
                this.columnDir_envio_telefono = new global::System.Data.DataColumn("Dir_envio_telefono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_telefono);
                this.columnDir_envio_warehouse = new global::System.Data.DataColumn("Dir_envio_warehouse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_warehouse);
                this.columnDir_envio_rc = new global::System.Data.DataColumn("Dir_envio_rc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_rc);
                this.columnDir_envio_vat = new global::System.Data.DataColumn("Dir_envio_vat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_vat);
                this.columnDir_envio_cae = new global::System.Data.DataColumn("Dir_envio_cae", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_cae);
                this.columnDir_envio_horario_entrega = new global::System.Data.DataColumn("Dir_envio_horario_entrega", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_horario_entrega);
                this.columnDesc_forma_pago = new global::System.Data.DataColumn("Desc_forma_pago", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_forma_pago);
                this.columnDesc_forma_envio = new global::System.Data.DataColumn("Desc_forma_envio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_forma_envio);
                this.columnNum_carnet_aplicador_ficha_persona = new global::System.Data.DataColumn("Num_carnet_aplicador_ficha_persona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNum_carnet_aplicador_ficha_persona);
                this.columnTotal_documento = new global::System.Data.DataColumn("Total_documento", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_documento);
                this.columnIdentificacion_persona = new global::System.Data.DataColumn("Identificacion_persona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdentificacion_persona);
                this.columnFk_Centro = new global::System.Data.DataColumn("Fk_Centro", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_Centro);
                this.columnDesc_centro = new global::System.Data.DataColumn("Desc_centro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_centro);
                this.columnDesc_serie = new global::System.Data.DataColumn("Desc_serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_serie);
                this.columnDev_numero = new global::System.Data.DataColumn("Dev_numero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDev_numero);
                this.columnDesc_portes = new global::System.Data.DataColumn("Desc_portes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_portes);
                this.columnCae = new global::System.Data.DataColumn("Cae", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCae);
                this.columnDesc_incoterm = new global::System.Data.DataColumn("Desc_incoterm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_incoterm);
                this.columnPeso_bruto = new global::System.Data.DataColumn("Peso_bruto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeso_bruto);
                this.columnPeso_neto = new global::System.Data.DataColumn("Peso_neto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeso_neto);
                this.columnValorado = new global::System.Data.DataColumn("Valorado", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValorado);
                this.columnDni_propietario_Carnet_aplicador = new global::System.Data.DataColumn("Dni_propietario_Carnet_aplicador", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDni_propietario_Carnet_aplicador);
                this.columnNum_carnet_aplicador = new global::System.Data.DataColumn("Num_carnet_aplicador", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNum_carnet_aplicador);
                this.columnIdioma_reportes = new global::System.Data.DataColumn("Idioma_reportes", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdioma_reportes);
                this.columnNo_mostrar_lotes = new global::System.Data.DataColumn("No_mostrar_lotes", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNo_mostrar_lotes);
                this.columnHayFitosanitarios = new global::System.Data.DataColumn("HayFitosanitarios", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHayFitosanitarios);
                this.columnNecesitaCarnetFito = new global::System.Data.DataColumn("NecesitaCarnetFito", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNecesitaCarnetFito);
                this.columnId = new global::System.Data.DataColumn("Id", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnMostrar_añada_documentos = new global::System.Data.DataColumn("Mostrar_añada_documentos", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMostrar_añada_documentos);
                this.columnMostrar_grado_documentos = new global::System.Data.DataColumn("Mostrar_grado_documentos", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMostrar_grado_documentos);
                this.columnDir_envio_desc = new global::System.Data.DataColumn("Dir_envio_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_desc);
                this.columnFecha_limite_entrega = new global::System.Data.DataColumn("Fecha_limite_entrega", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_limite_entrega);
                this.columnSerie_hoja_carga = new global::System.Data.DataColumn("Serie_hoja_carga", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie_hoja_carga);
                this.columnNumero_hoja_carga = new global::System.Data.DataColumn("Numero_hoja_carga", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_hoja_carga);
                this.columnDir_fiscal_warehouse = new global::System.Data.DataColumn("Dir_fiscal_warehouse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_warehouse);
                this.columnDir_fiscal_rc = new global::System.Data.DataColumn("Dir_fiscal_rc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_rc);
                this.columnDir_fiscal_cae = new global::System.Data.DataColumn("Dir_fiscal_cae", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_cae);
                this.columnDesc_divisa = new global::System.Data.DataColumn("Desc_divisa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_divisa);
                this.columnTipo_identificacion_cliente = new global::System.Data.DataColumn("Tipo_identificacion_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_identificacion_cliente);
                this.columnRepresentante1 = new global::System.Data.DataColumn("Representante1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante1);
                this.columnRepresentante2 = new global::System.Data.DataColumn("Representante2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante2);
                this.columnRepresentante3 = new global::System.Data.DataColumn("Representante3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante3);
                this.columnRepresentante4 = new global::System.Data.DataColumn("Representante4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante4);
                this.columnRepresentante5 = new global::System.Data.DataColumn("Representante5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante5);
                this.columnNombre_representante1 = new global::System.Data.DataColumn("Nombre_representante1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_representante1);
                this.columnDir_fiscal_via = new global::System.Data.DataColumn("Dir_fiscal_via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_via);
                this.columnContenedores = new global::System.Data.DataColumn("Contenedores", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContenedores);
                this.columnPrecintos = new global::System.Data.DataColumn("Precintos", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecintos);
                this.columnDesc_incoterm_extension = new global::System.Data.DataColumn("Desc_incoterm_extension", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_incoterm_extension);
                this.columnFk_empresa = new global::System.Data.DataColumn("Fk_empresa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_empresa);
                this.columnCodigo_chep = new global::System.Data.DataColumn("Codigo_chep", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_chep);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public CabeceraRow NewCabeceraRow() {
                return ((CabeceraRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CabeceraRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(CabeceraRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CabeceraRowChanged != null)) {
                    this.CabeceraRowChanged(this, new CabeceraRowChangeEvent(((CabeceraRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CabeceraRowChanging != null)) {
                    this.CabeceraRowChanging(this, new CabeceraRowChangeEvent(((CabeceraRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CabeceraRowDeleted != null)) {
                    this.CabeceraRowDeleted(this, new CabeceraRowChangeEvent(((CabeceraRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CabeceraRowDeleting != null)) {
                    this.CabeceraRowDeleting(this, new CabeceraRowChangeEvent(((CabeceraRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public void RemoveCabeceraRow(CabeceraRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSDocumento ds = new DSDocumento();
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
                attribute2.FixedValue = "CabeceraDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
    }
}
#pragma warning restore 1591
