namespace Aplicacion.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSDocumento : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CabeceraRow : global::System.Data.DataRow {

            public System.String Representante3 {
                get {
                    try {
                        return ((string)(this[this.tableCabecera.Representante3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Representante3\' de la tabla \'Cabecera\' es DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableCabecera.Representante3Column] = value;
                }
            }
            
            public System.String Representante4 {
                get {
                    try {
                        return ((string)(this[this.tableCabecera.Representante4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Representante4\' de la tabla \'Cabecera\' es DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableCabecera.Representante4Column] = value;
                }
            }
            
            public System.String Representante5 {
                get {
                    try {
                        return ((string)(this[this.tableCabecera.Representante5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Representante5\' de la tabla \'Cabecera\' es DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableCabecera.Representante5Column] = value;
                }
            }
            
            public System.String Nombre_representante1 {
                get {
                    try {
                        return ((string)(this[this.tableCabecera.Nombre_representante1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Nombre_representante1\' de la tabla \'Cabecera\' es" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableCabecera.Nombre_representante1Column] = value;
                }
            }

            public System.String Dir_fiscal_via {
                get {
                    try {
                        return ((string)(this[this.tableCabecera.Dir_fiscal_viaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Dir_fiscal_via\' de la tabla \'Cabecera\' es DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableCabecera.Dir_fiscal_viaColumn] = value;
                }
            }
            
            public System.String Contenedores {
                get {
                    try {
                        return ((string)(this[this.tableCabecera.ContenedoresColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Contenedores\' de la tabla \'Cabecera\' es DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableCabecera.ContenedoresColumn] = value;
                }
            }
            
            public System.String Precintos {
                get {
                    try {
                        return ((string)(this[this.tableCabecera.PrecintosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Precintos\' de la tabla \'Cabecera\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableCabecera.PrecintosColumn] = value;
                }
            }
            
            public System.String Desc_incoterm_extension {
                get {
                    try {
                        return ((string)(this[this.tableCabecera.Desc_incoterm_extensionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Desc_incoterm_extension\' de la tabla \'Cabecera\' " +
                                "es DBNull.", e);
                    }
                }
                set {
                    this[this.tableCabecera.Desc_incoterm_extensionColumn] = value;
                }
            }
            
            public int Fk_empresa {
                get {
                    try {
                        return ((int)(this[this.tableCabecera.Fk_empresaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Fk_empresa\' de la tabla \'Cabecera\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableCabecera.Fk_empresaColumn] = value;
                }
            }
            
            public System.String Codigo_chep {
                get {
                    try {
                        return ((string)(this[this.tableCabecera.Codigo_chepColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("El valor de la columna \'Codigo_chep\' de la tabla \'Cabecera\' es DBNull.", e);
                    }
                }
                set {
                    this[this.tableCabecera.Codigo_chepColumn] = value;
                }
            }
            
            public bool IsSerieNull() {
                return this.IsNull(this.tableCabecera.SerieColumn);
            }
            
            public void SetSerieNull() {
                this[this.tableCabecera.SerieColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNumeroNull() {
                return this.IsNull(this.tableCabecera.NumeroColumn);
            }
            
            public void SetNumeroNull() {
                this[this.tableCabecera.NumeroColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFecha_horaNull() {
                return this.IsNull(this.tableCabecera.Fecha_horaColumn);
            }
            
            public void SetFecha_horaNull() {
                this[this.tableCabecera.Fecha_horaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCodigo_personaNull() {
                return this.IsNull(this.tableCabecera.Codigo_personaColumn);
            }
            
            public void SetCodigo_personaNull() {
                this[this.tableCabecera.Codigo_personaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNombreCompletoNull() {
                return this.IsNull(this.tableCabecera.NombreCompletoColumn);
            }
            
            public void SetNombreCompletoNull() {
                this[this.tableCabecera.NombreCompletoColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCodigo_transportistaNull() {
                return this.IsNull(this.tableCabecera.Codigo_transportistaColumn);
            }
            
            public void SetCodigo_transportistaNull() {
                this[this.tableCabecera.Codigo_transportistaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNombre_transportistaNull() {
                return this.IsNull(this.tableCabecera.Nombre_transportistaColumn);
            }
            
            public void SetNombre_transportistaNull() {
                this[this.tableCabecera.Nombre_transportistaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMatriculaNull() {
                return this.IsNull(this.tableCabecera.MatriculaColumn);
            }
            
            public void SetMatriculaNull() {
                this[this.tableCabecera.MatriculaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSu_referenciaNull() {
                return this.IsNull(this.tableCabecera.Su_referenciaColumn);
            }
            
            public void SetSu_referenciaNull() {
                this[this.tableCabecera.Su_referenciaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNotasNull() {
                return this.IsNull(this.tableCabecera.NotasColumn);
            }
            
            public void SetNotasNull() {
                this[this.tableCabecera.NotasColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHorario_entregaNull() {
                return this.IsNull(this.tableCabecera.Horario_entregaColumn);
            }
            
            public void SetHorario_entregaNull() {
                this[this.tableCabecera.Horario_entregaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFecha_recogidaNull() {
                return this.IsNull(this.tableCabecera.Fecha_recogidaColumn);
            }
            
            public void SetFecha_recogidaNull() {
                this[this.tableCabecera.Fecha_recogidaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFecha_entrega_concretaNull() {
                return this.IsNull(this.tableCabecera.Fecha_entrega_concretaColumn);
            }
            
            public void SetFecha_entrega_concretaNull() {
                this[this.tableCabecera.Fecha_entrega_concretaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDias_entregaNull() {
                return this.IsNull(this.tableCabecera.Dias_entregaColumn);
            }
            
            public void SetDias_entregaNull() {
                this[this.tableCabecera.Dias_entregaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_fiscal_descNull() {
                return this.IsNull(this.tableCabecera.Dir_fiscal_descColumn);
            }
            
            public void SetDir_fiscal_descNull() {
                this[this.tableCabecera.Dir_fiscal_descColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_fiscal_direccionNull() {
                return this.IsNull(this.tableCabecera.Dir_fiscal_direccionColumn);
            }
            
            public void SetDir_fiscal_direccionNull() {
                this[this.tableCabecera.Dir_fiscal_direccionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_fiscal_numeroNull() {
                return this.IsNull(this.tableCabecera.Dir_fiscal_numeroColumn);
            }
            
            public void SetDir_fiscal_numeroNull() {
                this[this.tableCabecera.Dir_fiscal_numeroColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_fiscal_pisoNull() {
                return this.IsNull(this.tableCabecera.Dir_fiscal_pisoColumn);
            }
            
            public void SetDir_fiscal_pisoNull() {
                this[this.tableCabecera.Dir_fiscal_pisoColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_fiscal_puertaNull() {
                return this.IsNull(this.tableCabecera.Dir_fiscal_puertaColumn);
            }
            
            public void SetDir_fiscal_puertaNull() {
                this[this.tableCabecera.Dir_fiscal_puertaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_fiscal_municipioNull() {
                return this.IsNull(this.tableCabecera.Dir_fiscal_municipioColumn);
            }
            
            public void SetDir_fiscal_municipioNull() {
                this[this.tableCabecera.Dir_fiscal_municipioColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_fiscal_provinciaNull() {
                return this.IsNull(this.tableCabecera.Dir_fiscal_provinciaColumn);
            }
            
            public void SetDir_fiscal_provinciaNull() {
                this[this.tableCabecera.Dir_fiscal_provinciaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_fiscal_paisNull() {
                return this.IsNull(this.tableCabecera.Dir_fiscal_paisColumn);
            }
            
            public void SetDir_fiscal_paisNull() {
                this[this.tableCabecera.Dir_fiscal_paisColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_fiscal_cpNull() {
                return this.IsNull(this.tableCabecera.Dir_fiscal_cpColumn);
            }
            
            public void SetDir_fiscal_cpNull() {
                this[this.tableCabecera.Dir_fiscal_cpColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_viaNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_viaColumn);
            }
            
            public void SetDir_envio_viaNull() {
                this[this.tableCabecera.Dir_envio_viaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_direccionNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_direccionColumn);
            }
            
            public void SetDir_envio_direccionNull() {
                this[this.tableCabecera.Dir_envio_direccionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_numeroNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_numeroColumn);
            }
            
            public void SetDir_envio_numeroNull() {
                this[this.tableCabecera.Dir_envio_numeroColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_pisoNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_pisoColumn);
            }
            
            public void SetDir_envio_pisoNull() {
                this[this.tableCabecera.Dir_envio_pisoColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_puertaNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_puertaColumn);
            }
            
            public void SetDir_envio_puertaNull() {
                this[this.tableCabecera.Dir_envio_puertaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_municipioNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_municipioColumn);
            }
            
            public void SetDir_envio_municipioNull() {
                this[this.tableCabecera.Dir_envio_municipioColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_provinciaNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_provinciaColumn);
            }
            
            public void SetDir_envio_provinciaNull() {
                this[this.tableCabecera.Dir_envio_provinciaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_paisNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_paisColumn);
            }
            
            public void SetDir_envio_paisNull() {
                this[this.tableCabecera.Dir_envio_paisColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_cpNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_cpColumn);
            }
            
            public void SetDir_envio_cpNull() {
                this[this.tableCabecera.Dir_envio_cpColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_telefonoNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_telefonoColumn);
            }
            
            public void SetDir_envio_telefonoNull() {
                this[this.tableCabecera.Dir_envio_telefonoColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_warehouseNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_warehouseColumn);
            }
            
            public void SetDir_envio_warehouseNull() {
                this[this.tableCabecera.Dir_envio_warehouseColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_rcNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_rcColumn);
            }
            
            public void SetDir_envio_rcNull() {
                this[this.tableCabecera.Dir_envio_rcColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_vatNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_vatColumn);
            }
            
            public void SetDir_envio_vatNull() {
                this[this.tableCabecera.Dir_envio_vatColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_caeNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_caeColumn);
            }
            
            public void SetDir_envio_caeNull() {
                this[this.tableCabecera.Dir_envio_caeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDir_envio_horario_entregaNull() {
                return this.IsNull(this.tableCabecera.Dir_envio_horario_entregaColumn);
            }
            
            public void SetDir_envio_horario_entregaNull() {
                this[this.tableCabecera.Dir_envio_horario_entregaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDesc_forma_pagoNull() {
                return this.IsNull(this.tableCabecera.Desc_forma_pagoColumn);
            }
            
            public void SetDesc_forma_pagoNull() {
                this[this.tableCabecera.Desc_forma_pagoColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDesc_forma_envioNull() {
                return this.IsNull(this.tableCabecera.Desc_forma_envioColumn);
            }
        }
    }
}
