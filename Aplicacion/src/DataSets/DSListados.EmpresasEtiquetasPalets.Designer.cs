namespace Aplicacion.DataSets {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSListados : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class EmpresasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public EmpresasRow AddEmpresasRow(int Codigo, string Descripcion, string Via_publica, string Direccion, string Numero, string Puerta, string Codigo_municipio, string Municipio, string Codigo_postal, string Codigo_comarca, string Comarca, string Codigo_provincia, string Provincia, short Codigo_pais, string Pais, string Telefono_1, string Telefono_2, string Movil, string Fax, string Email1, string Email2, string Piso, byte[] Logo, byte[] Logo_largo, byte[] Logo_pie_largo, string Datos_registro, string Aragones_num_empresa, string Aragones_codigo_remitente, string Cif, string FDA, string Registro_oficial_materia_vegetal, string Redur_codigo_remitente, string Codigo_autorizacion_eco, string CCPAE, byte[] Logo_etiqueta_palet, string alralia_codigo_empresa, string Num_serie_cert_aeat, string Emcs_autoridad_fiscal, string Sepa_id_acreedor, short Codigo_sage, string Registro_productores_producto, string Codigo_sociedad_SAP, string CIF_SII, string Razon_social_SII, string Verifactu_empresa_id, string Verifactu_nombre_certificado_predeterminado, string Verifactu_nombre_certificado1, string Punto_operacional, string Seres_ftp_host, string Seres_ftp_usuario, string Seres_ftp_password, int Seres_ftp_port, bool No_calcular_otros_impuestos_pv, string Fk_cuenta_banco_empresa, byte Sistema_recuperacion_cebe_ceco_SAP, int Odoo_id_empresa, bool Activo, string Cuenta_contable_liquidaciones_generica, string Face_nombre_certificado, bool Face_entorno_pruebas, string Face_email_notificaciones, string Face_ruta_ficheros) {
                EmpresasRow rowEmpresasRow = ((EmpresasRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Codigo,
                        Descripcion,
                        Via_publica,
                        Direccion,
                        Numero,
                        Puerta,
                        Codigo_municipio,
                        Municipio,
                        Codigo_postal,
                        Codigo_comarca,
                        Comarca,
                        Codigo_provincia,
                        Provincia,
                        Codigo_pais,
                        Pais,
                        Telefono_1,
                        Telefono_2,
                        Movil,
                        Fax,
                        Email1,
                        Email2,
                        Piso,
                        Logo,
                        Logo_largo,
                        Logo_pie_largo,
                        Datos_registro,
                        Aragones_num_empresa,
                        Aragones_codigo_remitente,
                        Cif,
                        FDA,
                        Registro_oficial_materia_vegetal,
                        Redur_codigo_remitente,
                        Codigo_autorizacion_eco,
                        CCPAE,
                        Logo_etiqueta_palet,
                        alralia_codigo_empresa,
                        Num_serie_cert_aeat,
                        Emcs_autoridad_fiscal,
                        Sepa_id_acreedor,
                        Codigo_sage,
                        Registro_productores_producto,
                        Codigo_sociedad_SAP,
                        CIF_SII,
                        Razon_social_SII,
                        Verifactu_empresa_id,
                        Verifactu_nombre_certificado_predeterminado,
                        Verifactu_nombre_certificado1,
                        Punto_operacional,
                        Seres_ftp_host,
                        Seres_ftp_usuario,
                        Seres_ftp_password,
                        Seres_ftp_port,
                        No_calcular_otros_impuestos_pv,
                        Fk_cuenta_banco_empresa,
                        Sistema_recuperacion_cebe_ceco_SAP,
                        Odoo_id_empresa,
                        Activo,
                        Cuenta_contable_liquidaciones_generica,
                        Face_nombre_certificado,
                        Face_entorno_pruebas,
                        Face_email_notificaciones,
                        Face_ruta_ficheros};
                rowEmpresasRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEmpresasRow);
                return rowEmpresasRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                EmpresasDataTable cln = ((EmpresasDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmpresasDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnCodigo = base.Columns["Codigo"];
                this.columnDescripcion = base.Columns["Descripcion"];
                this.columnVia_publica = base.Columns["Via_publica"];
                this.columnDireccion = base.Columns["Direccion"];
                this.columnNumero = base.Columns["Numero"];
                this.columnPuerta = base.Columns["Puerta"];
                this.columnCodigo_municipio = base.Columns["Codigo_municipio"];
                this.columnMunicipio = base.Columns["Municipio"];
                this.columnCodigo_postal = base.Columns["Codigo_postal"];
                this.columnCodigo_comarca = base.Columns["Codigo_comarca"];
                this.columnComarca = base.Columns["Comarca"];
                this.columnCodigo_provincia = base.Columns["Codigo_provincia"];
                this.columnProvincia = base.Columns["Provincia"];
                this.columnCodigo_pais = base.Columns["Codigo_pais"];
                this.columnPais = base.Columns["Pais"];
                this.columnTelefono_1 = base.Columns["Telefono_1"];
                this.columnTelefono_2 = base.Columns["Telefono_2"];
                this.columnMovil = base.Columns["Movil"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail1 = base.Columns["Email1"];
                this.columnEmail2 = base.Columns["Email2"];
                this.columnPiso = base.Columns["Piso"];
                this.columnLogo = base.Columns["Logo"];
                this.columnLogo_largo = base.Columns["Logo_largo"];
                this.columnLogo_pie_largo = base.Columns["Logo_pie_largo"];
                this.columnDatos_registro = base.Columns["Datos_registro"];
                this.columnAragones_num_empresa = base.Columns["Aragones_num_empresa"];
                this.columnAragones_codigo_remitente = base.Columns["Aragones_codigo_remitente"];
                this.columnCif = base.Columns["Cif"];
                this.columnFDA = base.Columns["FDA"];
                this.columnRegistro_oficial_materia_vegetal = base.Columns["Registro_oficial_materia_vegetal"];
                this.columnRedur_codigo_remitente = base.Columns["Redur_codigo_remitente"];
                this.columnCodigo_autorizacion_eco = base.Columns["Codigo_autorizacion_eco"];
                this.columnCCPAE = base.Columns["CCPAE"];
                this.columnLogo_etiqueta_palet = base.Columns["Logo_etiqueta_palet"];
                this.columndatisa_codigo_empresa = base.Columns["alralia_codigo_empresa"];
                this.columnNum_serie_cert_aeat = base.Columns["Num_serie_cert_aeat"];
                this.columnEmcs_autoridad_fiscal = base.Columns["Emcs_autoridad_fiscal"];
                this.columnSepa_id_acreedor = base.Columns["Sepa_id_acreedor"];
                this.columnCodigo_sage = base.Columns["Codigo_sage"];
                this.columnRegistro_productores_producto = base.Columns["Registro_productores_producto"];
                this.columnCodigo_sociedad_SAP = base.Columns["Codigo_sociedad_SAP"];
                this.columnCIF_SII = base.Columns["CIF_SII"];
                this.columnRazon_social_SII = base.Columns["Razon_social_SII"];
                this.columnVerifactu_empresa_id = base.Columns["Verifactu_empresa_id"];
                this.columnVerifactu_nombre_certificado_predeterminado = base.Columns["Verifactu_nombre_certificado_predeterminado"];
                this.columnVerifactu_nombre_certificado1 = base.Columns["Verifactu_nombre_certificado1"];
                this.columnPunto_operacional = base.Columns["Punto_operacional"];
                this.columnSeres_ftp_host = base.Columns["Seres_ftp_host"];
                this.columnSeres_ftp_usuario = base.Columns["Seres_ftp_usuario"];
                this.columnSeres_ftp_password = base.Columns["Seres_ftp_password"];
                this.columnSeres_ftp_port = base.Columns["Seres_ftp_port"];
                this.columnNo_calcular_otros_impuestos_pv = base.Columns["No_calcular_otros_impuestos_pv"];
                this.columnFk_cuenta_banco_empresa = base.Columns["Fk_cuenta_banco_empresa"];
                this.columnSistema_recuperacion_cebe_ceco_SAP = base.Columns["Sistema_recuperacion_cebe_ceco_SAP"];
                this.columnOdoo_id_empresa = base.Columns["Odoo_id_empresa"];
                this.columnActivo = base.Columns["Activo"];
                this.columnCuenta_contable_liquidaciones_generica = base.Columns["Cuenta_contable_liquidaciones_generica"];
                this.columnFace_nombre_certificado = base.Columns["Face_nombre_certificado"];
                this.columnFace_entorno_pruebas = base.Columns["Face_entorno_pruebas"];
                this.columnFace_email_notificaciones = base.Columns["Face_email_notificaciones"];
                this.columnFace_ruta_ficheros = base.Columns["Face_ruta_ficheros"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnCodigo = new global::System.Data.DataColumn("Codigo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo);
                this.columnDescripcion = new global::System.Data.DataColumn("Descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescripcion);
                this.columnVia_publica = new global::System.Data.DataColumn("Via_publica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVia_publica);
                this.columnDireccion = new global::System.Data.DataColumn("Direccion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDireccion);
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnPuerta = new global::System.Data.DataColumn("Puerta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPuerta);
                this.columnCodigo_municipio = new global::System.Data.DataColumn("Codigo_municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_municipio);
                this.columnMunicipio = new global::System.Data.DataColumn("Municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMunicipio);
                this.columnCodigo_postal = new global::System.Data.DataColumn("Codigo_postal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_postal);
                this.columnCodigo_comarca = new global::System.Data.DataColumn("Codigo_comarca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_comarca);
                this.columnComarca = new global::System.Data.DataColumn("Comarca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComarca);
                this.columnCodigo_provincia = new global::System.Data.DataColumn("Codigo_provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_provincia);
                this.columnProvincia = new global::System.Data.DataColumn("Provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvincia);
                this.columnCodigo_pais = new global::System.Data.DataColumn("Codigo_pais", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_pais);
                this.columnPais = new global::System.Data.DataColumn("Pais", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPais);
                this.columnTelefono_1 = new global::System.Data.DataColumn("Telefono_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefono_1);
                this.columnTelefono_2 = new global::System.Data.DataColumn("Telefono_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefono_2);
                this.columnMovil = new global::System.Data.DataColumn("Movil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMovil);
                this.columnFax = new global::System.Data.DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnEmail1 = new global::System.Data.DataColumn("Email1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail1);
                this.columnEmail2 = new global::System.Data.DataColumn("Email2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail2);
                this.columnPiso = new global::System.Data.DataColumn("Piso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPiso);
                this.columnLogo = new global::System.Data.DataColumn("Logo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogo);
                this.columnLogo_largo = new global::System.Data.DataColumn("Logo_largo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogo_largo);
                this.columnLogo_pie_largo = new global::System.Data.DataColumn("Logo_pie_largo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogo_pie_largo);
                this.columnDatos_registro = new global::System.Data.DataColumn("Datos_registro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatos_registro);
                this.columnAragones_num_empresa = new global::System.Data.DataColumn("Aragones_num_empresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAragones_num_empresa);
                this.columnAragones_codigo_remitente = new global::System.Data.DataColumn("Aragones_codigo_remitente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAragones_codigo_remitente);
                this.columnCif = new global::System.Data.DataColumn("Cif", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCif);
                this.columnFDA = new global::System.Data.DataColumn("FDA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFDA);
                this.columnRegistro_oficial_materia_vegetal = new global::System.Data.DataColumn("Registro_oficial_materia_vegetal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistro_oficial_materia_vegetal);
                this.columnRedur_codigo_remitente = new global::System.Data.DataColumn("Redur_codigo_remitente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRedur_codigo_remitente);
                this.columnCodigo_autorizacion_eco = new global::System.Data.DataColumn("Codigo_autorizacion_eco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_autorizacion_eco);
                this.columnCCPAE = new global::System.Data.DataColumn("CCPAE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCPAE);
                this.columnLogo_etiqueta_palet = new global::System.Data.DataColumn("Logo_etiqueta_palet", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogo_etiqueta_palet);
                this.columndatisa_codigo_empresa = new global::System.Data.DataColumn("alralia_codigo_empresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatisa_codigo_empresa);
                this.columnNum_serie_cert_aeat = new global::System.Data.DataColumn("Num_serie_cert_aeat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNum_serie_cert_aeat);
                this.columnEmcs_autoridad_fiscal = new global::System.Data.DataColumn("Emcs_autoridad_fiscal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmcs_autoridad_fiscal);
                this.columnSepa_id_acreedor = new global::System.Data.DataColumn("Sepa_id_acreedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSepa_id_acreedor);
                this.columnCodigo_sage = new global::System.Data.DataColumn("Codigo_sage", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_sage);
                this.columnRegistro_productores_producto = new global::System.Data.DataColumn("Registro_productores_producto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegistro_productores_producto);
                this.columnCodigo_sociedad_SAP = new global::System.Data.DataColumn("Codigo_sociedad_SAP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_sociedad_SAP);
                this.columnCIF_SII = new global::System.Data.DataColumn("CIF_SII", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIF_SII);
                this.columnRazon_social_SII = new global::System.Data.DataColumn("Razon_social_SII", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRazon_social_SII);
                this.columnVerifactu_empresa_id = new global::System.Data.DataColumn("Verifactu_empresa_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVerifactu_empresa_id);
                this.columnVerifactu_nombre_certificado_predeterminado = new global::System.Data.DataColumn("Verifactu_nombre_certificado_predeterminado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVerifactu_nombre_certificado_predeterminado);
                this.columnVerifactu_nombre_certificado1 = new global::System.Data.DataColumn("Verifactu_nombre_certificado1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVerifactu_nombre_certificado1);
                this.columnPunto_operacional = new global::System.Data.DataColumn("Punto_operacional", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPunto_operacional);
                this.columnSeres_ftp_host = new global::System.Data.DataColumn("Seres_ftp_host", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeres_ftp_host);
                this.columnSeres_ftp_usuario = new global::System.Data.DataColumn("Seres_ftp_usuario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeres_ftp_usuario);
                this.columnSeres_ftp_password = new global::System.Data.DataColumn("Seres_ftp_password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeres_ftp_password);
                this.columnSeres_ftp_port = new global::System.Data.DataColumn("Seres_ftp_port", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeres_ftp_port);
                this.columnNo_calcular_otros_impuestos_pv = new global::System.Data.DataColumn("No_calcular_otros_impuestos_pv", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNo_calcular_otros_impuestos_pv);
                this.columnFk_cuenta_banco_empresa = new global::System.Data.DataColumn("Fk_cuenta_banco_empresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_cuenta_banco_empresa);
                this.columnSistema_recuperacion_cebe_ceco_SAP = new global::System.Data.DataColumn("Sistema_recuperacion_cebe_ceco_SAP", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSistema_recuperacion_cebe_ceco_SAP);
                this.columnOdoo_id_empresa = new global::System.Data.DataColumn("Odoo_id_empresa", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdoo_id_empresa);
                this.columnActivo = new global::System.Data.DataColumn("Activo", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivo);
                this.columnCuenta_contable_liquidaciones_generica = new global::System.Data.DataColumn("Cuenta_contable_liquidaciones_generica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCuenta_contable_liquidaciones_generica);
                this.columnFace_nombre_certificado = new global::System.Data.DataColumn("Face_nombre_certificado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFace_nombre_certificado);
                this.columnFace_entorno_pruebas = new global::System.Data.DataColumn("Face_entorno_pruebas", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFace_entorno_pruebas);
                this.columnFace_email_notificaciones = new global::System.Data.DataColumn("Face_email_notificaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFace_email_notificaciones);
                this.columnFace_ruta_ficheros = new global::System.Data.DataColumn("Face_ruta_ficheros", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFace_ruta_ficheros);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public EmpresasRow NewEmpresasRow() {
                return ((EmpresasRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmpresasRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(EmpresasRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EmpresasRowChanged != null)) {
                    this.EmpresasRowChanged(this, new EmpresasRowChangeEvent(((EmpresasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EmpresasRowChanging != null)) {
                    this.EmpresasRowChanging(this, new EmpresasRowChangeEvent(((EmpresasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EmpresasRowDeleted != null)) {
                    this.EmpresasRowDeleted(this, new EmpresasRowChangeEvent(((EmpresasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EmpresasRowDeleting != null)) {
                    this.EmpresasRowDeleting(this, new EmpresasRowChangeEvent(((EmpresasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveEmpresasRow(EmpresasRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSListados ds = new DSListados();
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
                attribute2.FixedValue = "EmpresasDataTable";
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class EtiquetasPaletsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnSSCC;
            
            private global::System.Data.DataColumn columncodigo_articulo;
            
            private global::System.Data.DataColumn columnnombre_articulo;
            
            private global::System.Data.DataColumn columnCodigo_ean;
            
            private global::System.Data.DataColumn columnLote;
            
            private global::System.Data.DataColumn columnFecha_fab;
            
            private global::System.Data.DataColumn columnFecha_cad;
            
            private global::System.Data.DataColumn columnSerieTipoDoc;
            
            private global::System.Data.DataColumn columnSerie_doc;
            
            private global::System.Data.DataColumn columnNumero_doc;
            
            private global::System.Data.DataColumn columnCantidad_doc;
            
            private global::System.Data.DataColumn columnUnidades_medida;
            
            private global::System.Data.DataColumn columnCajas_palet;
            
            private global::System.Data.DataColumn columnCantidad_caja;
            
            private global::System.Data.DataColumn columncodigo1;
            
            private global::System.Data.DataColumn columncodigo1_digitos;
            
            private global::System.Data.DataColumn columncodigo2;
            
            private global::System.Data.DataColumn columncodigo2_digitos;
            
            private global::System.Data.DataColumn columncodigo_gtin14;
            
            private global::System.Data.DataColumn columnTotal_palets_y;
            
            private global::System.Data.DataColumn columnNumero_palet_x_de_y;
            
            private global::System.Data.DataColumn columnCodigo_cliente;
            
            private global::System.Data.DataColumn columnNombre_cliente;
            
            private global::System.Data.DataColumn columnDir_descripcion1;
            
            private global::System.Data.DataColumn columnDir_descripcion2;
            
            private global::System.Data.DataColumn columnDir_direccion;
            
            private global::System.Data.DataColumn columnDir_codigo_postal;
            
            private global::System.Data.DataColumn columnDir_municipio;
            
            private global::System.Data.DataColumn columnDir_emp_direccion;
            
            private global::System.Data.DataColumn columnDir_emp_codigo_postal;
            
            private global::System.Data.DataColumn columnDir_emp_municipio;
            
            private global::System.Data.DataColumn columnEmpresa_nombre;
            
            private global::System.Data.DataColumn columnObservaciones;
            
            private global::System.Data.DataColumn columnFecha_entrega;
            
            private global::System.Data.DataColumn columnHorario_entrega;
            
            private global::System.Data.DataColumn columnCodigo_articulo_cliente;
            
            private global::System.Data.DataColumn columnNombre_articulo_cliente;
            
            private global::System.Data.DataColumn columnHora_fab;
            
            private global::System.Data.DataColumn columnSin_logo;
            
            private global::System.Data.DataColumn columnDesc_articulo2;
            
            private global::System.Data.DataColumn columnPeso_teorico;

            private global::System.Data.DataColumn columnReferencia_cliente;

            private global::System.Data.DataColumn columnDia_juliano;

            private global::System.Data.DataColumn columnFk_empresa;

            private global::System.Data.DataColumn columnPeso_bruto;

            private global::System.Data.DataColumn columnPeso_neto;

            private global::System.Data.DataColumn columnDir_pais;

            private global::System.Data.DataColumn columnNombre_transportista;

            private global::System.Data.DataColumn columnAlmacen_destino;

            private global::System.Data.DataColumn columnLogistica;

            private global::System.Data.DataColumn columnTexto_linea_1;

            private global::System.Data.DataColumn columnLote_etiqueta;

            private global::System.Data.DataColumn columnMultiproducto;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public EtiquetasPaletsDataTable() {
                this.TableName = "EtiquetasPalets";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
    }
}
#pragma warning restore 1591
