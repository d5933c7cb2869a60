/*
 * Maps eleven store tables to conceptual entity sets: each private method returns a key-value pair
 * whose key names an entity set under the Entities container and whose value is an Entity SQL
 * query over the matching AgrocoopModelStoreContainer table. Every query has the same two-level
 * shape. An inner SELECT reads each row of the table and renames every column to an alias, and an
 * outer SELECT VALUE passes those aliases in order to the entity type constructor. The methods
 * share no state and can be called in any order. Three of them build the text in a StringBuilder
 * while the others return a literal; both yield a plain string. The class derives from
 * EntityViewContainer in System.Data.Mapping, the Entity Framework type that holds mapping views.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    
    
    /// <summary>
    /// Coloca aquí las vistas del generador de contenedor de entidades.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : global::System.Data.Mapping.EntityViewContainer
    {
        
        // Vista de contenedor de entidades que define el mapeo al almacén para Representante_visita
        private KeyValuePair<String, String> GetView521()
        {
            // The key Entities.Representante_visita names the entity set this view defines, and
            // the query reads the store table of the same name. The verbatim string keeps its line
            // breaks. That matters because the -- Constructing text is an Entity SQL comment that
            // runs to the end of its line, so joining the constructor onto that line would comment
            // it out. Constructor arguments are positional: T1.[Representante_visita.Fk_cliente],
            // fourth of the eight, fills the type's fourth property, and reordering the list would
            // put values into the wrong properties.
            return new KeyValuePair<String, String>("Entities.Representante_visita", @"
    SELECT VALUE -- Constructing Representante_visita
        [AgrocoopModel.Representante_visita](T1.[Representante_visita.Id], T1.[Representante_visita.Fecha], T1.[Representante_visita.Fk_representante], T1.[Representante_visita.Fk_cliente], T1.[Representante_visita.Realizada], T1.[Representante_visita.Cliente_no_previsto], T1.[Representante_visita.Fk_expediente], T1.[Representante_visita.Es_visita_prevista])
    FROM (
        SELECT 
            T.Id AS [Representante_visita.Id], 
            T.Fecha AS [Representante_visita.Fecha], 
            T.Fk_representante AS [Representante_visita.Fk_representante], 
            T.Fk_cliente AS [Representante_visita.Fk_cliente], 
            T.Realizada AS [Representante_visita.Realizada], 
            T.Cliente_no_previsto AS [Representante_visita.Cliente_no_previsto], 
            T.Fk_expediente AS [Representante_visita.Fk_expediente], 
            T.Es_visita_prevista AS [Representante_visita.Es_visita_prevista], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Representante_visita AS T
    ) AS T1");
        }
        
        // Vista de contenedor de entidades que define el mapeo al almacén para Liquidaciones_parametros
        private KeyValuePair<String, String> GetView522()
        {
            // The 2330 is only the builder's starting buffer size. If the appended text is longer,
            // the builder grows, so the returned string never depends on this value.
            StringBuilder builder = new StringBuilder(2330);
            // Appends the whole query in a single call, so the builder holds exactly this text.
            // Aliases such as [Liquidaciones_parametros.Fk_liquidacion] are bracketed because an
            // unbracketed dot would be read as member access. The outer SELECT must use the same
            // bracketed form through T1 to reach the column. The eighteen arguments follow the
            // order of the inner column list, from Id through Param_texto.
            builder.Append(@"
    SELECT VALUE -- Constructing Liquidaciones_parametros
        [AgrocoopModel.Liquidaciones_parametros](T1.[Liquidaciones_parametros.Id], T1.[Liquidaciones_parametros.Fk_liquidacion], T1.[Liquidaciones_parametros.Linea], T1.[Liquidaciones_parametros.Fk_parametro], T1.[Liquidaciones_parametros.Valor_precio], T1.[Liquidaciones_parametros.Valor], T1.[Liquidaciones_parametros.Descripcion], T1.[Liquidaciones_parametros.Penal_bonif], T1.[Liquidaciones_parametros.Quilos_importe], T1.[Liquidaciones_parametros.Tipo_valor], T1.[Liquidaciones_parametros.Tipo_aplicacion], T1.[Liquidaciones_parametros.Param_desde], T1.[Liquidaciones_parametros.Param_hasta], T1.[Liquidaciones_parametros.Quilos_importe_penal_bonif], T1.[Liquidaciones_parametros.Valor_penal_bonif], T1.[Liquidaciones_parametros.Limite], T1.[Liquidaciones_parametros.Coef_corrector], T1.[Liquidaciones_parametros.Param_texto])
    FROM (
        SELECT 
            T.Id AS [Liquidaciones_parametros.Id], 
            T.Fk_liquidacion AS [Liquidaciones_parametros.Fk_liquidacion], 
            T.Linea AS [Liquidaciones_parametros.Linea], 
            T.Fk_parametro AS [Liquidaciones_parametros.Fk_parametro], 
            T.Valor_precio AS [Liquidaciones_parametros.Valor_precio], 
            T.Valor AS [Liquidaciones_parametros.Valor], 
            T.Descripcion AS [Liquidaciones_parametros.Descripcion], 
            T.Penal_bonif AS [Liquidaciones_parametros.Penal_bonif], 
            T.Quilos_importe AS [Liquidaciones_parametros.Quilos_importe], 
            T.Tipo_valor AS [Liquidaciones_parametros.Tipo_valor], 
            T.Tipo_aplicacion AS [Liquidaciones_parametros.Tipo_aplicacion], 
            T.Param_desde AS [Liquidaciones_parametros.Param_desde], 
            T.Param_hasta AS [Liquidaciones_parametros.Param_hasta], 
            T.Quilos_importe_penal_bonif AS [Liquidaciones_parametros.Quilos_importe_penal_bonif], 
            T.Valor_penal_bonif AS [Liquidaciones_parametros.Valor_penal_bonif], 
            T.Limite AS [Liquidaciones_parametros.Limite], 
            T.Coef_corrector AS [Liquidaciones_parametros.Coef_corrector], 
            T.Param_texto AS [Liquidaciones_parametros.Param_texto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Liquidaciones_parametros AS T
    ) AS T1");
            // ToString produces a new string from the builder's contents, which is paired with the
            // Liquidaciones_parametros set name. The builder is not kept after the method returns.
            return new KeyValuePair<String, String>("Entities.Liquidaciones_parametros", builder.ToString());
        }
        
        // Vista de contenedor de entidades que define el mapeo al almacén para Liquidaciones_lineas_param
        private KeyValuePair<String, String> GetView523()
        {
            // Returns the view for Liquidaciones_lineas_param, whose four arguments are
            // Fk_liquidacion, Linea, Parametro and Valor, in store column order. The query has no
            // WHERE clause, so every row of the store table becomes one entity. Unlike most views
            // here, no Id column appears in either the inner or the outer list.
            return new KeyValuePair<String, String>("Entities.Liquidaciones_lineas_param", @"
    SELECT VALUE -- Constructing Liquidaciones_lineas_param
        [AgrocoopModel.Liquidaciones_lineas_param](T1.[Liquidaciones_lineas_param.Fk_liquidacion], T1.[Liquidaciones_lineas_param.Linea], T1.[Liquidaciones_lineas_param.Parametro], T1.[Liquidaciones_lineas_param.Valor])
    FROM (
        SELECT 
            T.Fk_liquidacion AS [Liquidaciones_lineas_param.Fk_liquidacion], 
            T.Linea AS [Liquidaciones_lineas_param.Linea], 
            T.Parametro AS [Liquidaciones_lineas_param.Parametro], 
            T.Valor AS [Liquidaciones_lineas_param.Valor], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Liquidaciones_lineas_param AS T
    ) AS T1");
        }
        
        // Vista de contenedor de entidades que define el mapeo al almacén para Denom_origen_variedad
        private KeyValuePair<String, String> GetView524()
        {
            // The constructor here takes two arguments. A store row's T.Codigo is renamed to
            // [Denom_origen_variedad.Codigo] and becomes the first argument, and T.Descripcion
            // becomes the second through [Denom_origen_variedad.Descripcion], giving one
            // Denom_origen_variedad per row.
            return new KeyValuePair<String, String>("Entities.Denom_origen_variedad", @"
    SELECT VALUE -- Constructing Denom_origen_variedad
        [AgrocoopModel.Denom_origen_variedad](T1.[Denom_origen_variedad.Codigo], T1.[Denom_origen_variedad.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_variedad.Codigo], 
            T.Descripcion AS [Denom_origen_variedad.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Denom_origen_variedad AS T
    ) AS T1");
        }
        
        // Vista de contenedor de entidades que define el mapeo al almacén para Articulos_desc_idioma
        private KeyValuePair<String, String> GetView525()
        {
            // Maps Articulos_desc_idioma from four columns: Id, Fk_idioma, Fk_articulo and
            // Traduccion. Adding a column to this view takes two matching edits, an aliased column
            // in the inner SELECT and an argument at the right position in the outer list. The
            // number of arguments must still equal the number of properties of
            // AgrocoopModel.Articulos_desc_idioma for the constructor to match.
            return new KeyValuePair<String, String>("Entities.Articulos_desc_idioma", @"
    SELECT VALUE -- Constructing Articulos_desc_idioma
        [AgrocoopModel.Articulos_desc_idioma](T1.[Articulos_desc_idioma.Id], T1.[Articulos_desc_idioma.Fk_idioma], T1.[Articulos_desc_idioma.Fk_articulo], T1.[Articulos_desc_idioma.Traduccion])
    FROM (
        SELECT 
            T.Id AS [Articulos_desc_idioma.Id], 
            T.Fk_idioma AS [Articulos_desc_idioma.Fk_idioma], 
            T.Fk_articulo AS [Articulos_desc_idioma.Fk_articulo], 
            T.Traduccion AS [Articulos_desc_idioma.Traduccion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Articulos_desc_idioma AS T
    ) AS T1");
        }
        
        // Vista de contenedor de entidades que define el mapeo al almacén para Articulos_referencia_persona
        private KeyValuePair<String, String> GetView526()
        {
            // Builds Articulos_referencia_persona from ten store columns. Each inner alias and its
            // outer reference must be spelled identically. For example, the tenth argument
            // T1.[Articulos_referencia_persona.rpt_etiqueta_palet] reads the alias given to store
            // column rpt_etiqueta_palet, so renaming one side alone leaves the outer reference
            // pointing at no column.
            return new KeyValuePair<String, String>("Entities.Articulos_referencia_persona", @"
    SELECT VALUE -- Constructing Articulos_referencia_persona
        [AgrocoopModel.Articulos_referencia_persona](T1.[Articulos_referencia_persona.Id], T1.[Articulos_referencia_persona.Fk_persona], T1.[Articulos_referencia_persona.Fk_articulo], T1.[Articulos_referencia_persona.Ref_articulo_persona], T1.[Articulos_referencia_persona.Desc_ref_articulo_persona], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja], T1.[Articulos_referencia_persona.Nombre_etiqueta_palet], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja_clarisoft], T1.[Articulos_referencia_persona.Nombre_etiqueta_palet_clarisoft], T1.[Articulos_referencia_persona.rpt_etiqueta_palet])
    FROM (
        SELECT 
            T.Id AS [Articulos_referencia_persona.Id], 
            T.Fk_persona AS [Articulos_referencia_persona.Fk_persona], 
            T.Fk_articulo AS [Articulos_referencia_persona.Fk_articulo], 
            T.Ref_articulo_persona AS [Articulos_referencia_persona.Ref_articulo_persona], 
            T.Desc_ref_articulo_persona AS [Articulos_referencia_persona.Desc_ref_articulo_persona], 
            T.Nombre_etiqueta_caja AS [Articulos_referencia_persona.Nombre_etiqueta_caja], 
            T.Nombre_etiqueta_palet AS [Articulos_referencia_persona.Nombre_etiqueta_palet], 
            T.Nombre_etiqueta_caja_clarisoft AS [Articulos_referencia_persona.Nombre_etiqueta_caja_clarisoft], 
            T.Nombre_etiqueta_palet_clarisoft AS [Articulos_referencia_persona.Nombre_etiqueta_palet_clarisoft], 
            T.rpt_etiqueta_palet AS [Articulos_referencia_persona.rpt_etiqueta_palet], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Articulos_referencia_persona AS T
    ) AS T1");
        }
        
        // Vista de contenedor de entidades que define el mapeo al almacén para Expediente_no_conformidad
        private KeyValuePair<String, String> GetView527()
        {
            // As with the other builders, 2124 is an initial capacity and does not limit how long
            // the query text may be.
            StringBuilder builder = new StringBuilder(2124);
            // The fourteen arguments map store columns one to one in the listed order, from Id and
            // Numero down to Fecha_cierre_accion_correctora. The third argument, Fk_expediente,
            // comes from T.Fk_expediente through the alias
            // [Expediente_no_conformidad.Fk_expediente]. Every row of Expediente_no_conformidad is
            // selected, with no filtering.
            builder.Append(@"
    SELECT VALUE -- Constructing Expediente_no_conformidad
        [AgrocoopModel.Expediente_no_conformidad](T1.[Expediente_no_conformidad.Id], T1.[Expediente_no_conformidad.Numero], T1.[Expediente_no_conformidad.Fk_expediente], T1.[Expediente_no_conformidad.Fk_expediente_tarea], T1.[Expediente_no_conformidad.Fk_expediente_accion], T1.[Expediente_no_conformidad.Fecha_creacion], T1.[Expediente_no_conformidad.Tipo_no_conformidad], T1.[Expediente_no_conformidad.Descripcion], T1.[Expediente_no_conformidad.Observaciones], T1.[Expediente_no_conformidad.Observaciones_internas], T1.[Expediente_no_conformidad.Accion_correctora], T1.[Expediente_no_conformidad.Respuesta_accion_correctora], T1.[Expediente_no_conformidad.Fecha_limite_aplicacion], T1.[Expediente_no_conformidad.Fecha_cierre_accion_correctora])
    FROM (
        SELECT 
            T.Id AS [Expediente_no_conformidad.Id], 
            T.Numero AS [Expediente_no_conformidad.Numero], 
            T.Fk_expediente AS [Expediente_no_conformidad.Fk_expediente], 
            T.Fk_expediente_tarea AS [Expediente_no_conformidad.Fk_expediente_tarea], 
            T.Fk_expediente_accion AS [Expediente_no_conformidad.Fk_expediente_accion], 
            T.Fecha_creacion AS [Expediente_no_conformidad.Fecha_creacion], 
            T.Tipo_no_conformidad AS [Expediente_no_conformidad.Tipo_no_conformidad], 
            T.Descripcion AS [Expediente_no_conformidad.Descripcion], 
            T.Observaciones AS [Expediente_no_conformidad.Observaciones], 
            T.Observaciones_internas AS [Expediente_no_conformidad.Observaciones_internas], 
            T.Accion_correctora AS [Expediente_no_conformidad.Accion_correctora], 
            T.Respuesta_accion_correctora AS [Expediente_no_conformidad.Respuesta_accion_correctora], 
            T.Fecha_limite_aplicacion AS [Expediente_no_conformidad.Fecha_limite_aplicacion], 
            T.Fecha_cierre_accion_correctora AS [Expediente_no_conformidad.Fecha_cierre_accion_correctora], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Expediente_no_conformidad AS T
    ) AS T1");
            // Turns the builder's contents into the query string and pairs it with the
            // Entities.Expediente_no_conformidad set name.
            return new KeyValuePair<String, String>("Entities.Expediente_no_conformidad", builder.ToString());
        }
        
        // Vista de contenedor de entidades que define el mapeo al almacén para Empresas
        private KeyValuePair<String, String> GetView528()
        {
            // Starts with room for 6055 characters, the largest initial capacity of the three
            // builders here. The value only sizes the first buffer.
            StringBuilder builder = new StringBuilder(6055);
            // The set is Empresas, but the constructed type is AgrocoopModel.Empresa, so here the
            // set name and the type name differ. Aliases take two forms. Plain identifiers such as
            // Empresa_Codigo need no brackets and are read as T1.Empresa_Codigo. Aliases
            // containing a dot, such as [Empresa.Via_publica], must be bracketed in both places.
            // The outer list names each alias in its exact form and in the type's property order,
            // with Empresa_Codigo first and Empresa_Firma last.
            builder.Append(@"
    SELECT VALUE -- Constructing Empresas
        [AgrocoopModel.Empresa](T1.Empresa_Codigo, T1.Empresa_Descripcion, T1.[Empresa.Via_publica], T1.Empresa_Direccion, T1.Empresa_Numero, T1.Empresa_Puerta, T1.[Empresa.Codigo_municipio], T1.Empresa_Municipio, T1.[Empresa.Codigo_postal], T1.[Empresa.Codigo_comarca], T1.Empresa_Comarca, T1.[Empresa.Codigo_provincia], T1.Empresa_Provincia, T1.[Empresa.Codigo_pais], T1.Empresa_Pais, T1.[Empresa.Telefono_1], T1.[Empresa.Telefono_2], T1.Empresa_Movil, T1.Empresa_Fax, T1.Empresa_Email1, T1.Empresa_Email2, T1.Empresa_Piso, T1.Empresa_Logo, T1.[Empresa.Logo_largo], T1.[Empresa.Logo_pie_largo], T1.[Empresa.Datos_registro], T1.[Empresa.Aragones_num_empresa], T1.[Empresa.Aragones_codigo_remitente], T1.Empresa_Cif, T1.Empresa_FDA, T1.[Empresa.Registro_oficial_materia_vegetal], T1.[Empresa.Redur_codigo_remitente], T1.[Empresa.Codigo_autorizacion_eco], T1.Empresa_CCPAE, T1.[Empresa.Logo_etiqueta_palet], T1.[Empresa.alralia_codigo_empresa], T1.[Empresa.Num_serie_cert_aeat], T1.[Empresa.Emcs_autoridad_fiscal], T1.[Empresa.Sepa_id_acreedor], T1.[Empresa.Codigo_sage], T1.[Empresa.Registro_productores_producto], T1.[Empresa.Codigo_sociedad_SAP], T1.[Empresa.CIF_SII], T1.[Empresa.Razon_social_SII], T1.[Empresa.Verifactu_empresa_id], T1.[Empresa.Verifactu_nombre_certificado_predeterminado], T1.[Empresa.Verifactu_nombre_certificado1], T1.[Empresa.Punto_operacional], T1.[Empresa.Seres_ftp_host], T1.[Empresa.Seres_ftp_usuario], T1.[Empresa.Seres_ftp_password], T1.[Empresa.Seres_ftp_port], T1.[Empresa.No_calcular_otros_impuestos_pv], T1.[Empresa.Fk_cuenta_banco_empresa], T1.[Empresa.Sistema_recuperacion_cebe_ceco_SAP], T1.[Empresa.Odoo_id_empresa], T1.Empresa_Activo, T1.[Empresa.Cuenta_contable_liquidaciones_generica], T1.[Empresa.Face_nombre_certificado], T1.[Empresa.Face_entorno_pruebas], T1.[Empresa.Face_email_notificaciones], T1.[Empresa.Face_ruta_ficheros], T1.[Empresa.Efact_entorno_pruebas], T1.Empresa_Firma)
    FROM (
        SELECT 
            T.Codigo AS Empresa_Codigo, 
            T.Descripcion AS Empresa_Descripcion, 
            T.Via_publica AS [Empresa.Via_publica], 
            T.Direccion AS Empresa_Direccion, 
            T.Numero AS Empresa_Numero, 
            T.Puerta AS Empresa_Puerta, 
            T.Codigo_municipio AS [Empresa.Codigo_municipio], 
            T.Municipio AS Empresa_Municipio, 
            T.Codigo_postal AS [Empresa.Codigo_postal], 
            T.Codigo_comarca AS [Empresa.Codigo_comarca], 
            T.Comarca AS Empresa_Comarca, 
            T.Codigo_provincia AS [Empresa.Codigo_provincia], 
            T.Provincia AS Empresa_Provincia, 
            T.Codigo_pais AS [Empresa.Codigo_pais], 
            T.Pais AS Empresa_Pais, 
            T.Telefono_1 AS [Empresa.Telefono_1], 
            T.Telefono_2 AS [Empresa.Telefono_2], 
            T.Movil AS Empresa_Movil, 
            T.Fax AS Empresa_Fax, 
            T.Email1 AS Empresa_Email1, 
            T.Email2 AS Empresa_Email2, 
            T.Piso AS Empresa_Piso, 
            T.Logo AS Empresa_Logo, 
            T.Logo_largo AS [Empresa.Logo_largo], 
            T.Logo_pie_largo AS [Empresa.Logo_pie_largo], 
            T.Datos_registro AS [Empresa.Datos_registro], 
            T.Aragones_num_empresa AS [Empresa.Aragones_num_empresa], 
            T.Aragones_codigo_remitente AS [Empresa.Aragones_codigo_remitente], 
            T.Cif AS Empresa_Cif, 
            T.FDA AS Empresa_FDA, 
            T.Registro_oficial_materia_vegetal AS [Empresa.Registro_oficial_materia_vegetal], 
            T.Redur_codigo_remitente AS [Empresa.Redur_codigo_remitente], 
            T.Codigo_autorizacion_eco AS [Empresa.Codigo_autorizacion_eco], 
            T.CCPAE AS Empresa_CCPAE, 
            T.Logo_etiqueta_palet AS [Empresa.Logo_etiqueta_palet], 
            T.alralia_codigo_empresa AS [Empresa.alralia_codigo_empresa], 
            T.Num_serie_cert_aeat AS [Empresa.Num_serie_cert_aeat], 
            T.Emcs_autoridad_fiscal AS [Empresa.Emcs_autoridad_fiscal], 
            T.Sepa_id_acreedor AS [Empresa.Sepa_id_acreedor], 
            T.Codigo_sage AS [Empresa.Codigo_sage], 
            T.Registro_productores_producto AS [Empresa.Registro_productores_producto], 
            T.Codigo_sociedad_SAP AS [Empresa.Codigo_sociedad_SAP], 
            T.CIF_SII AS [Empresa.CIF_SII], 
            T.Razon_social_SII AS [Empresa.Razon_social_SII], 
            T.Verifactu_empresa_id AS [Empresa.Verifactu_empresa_id], 
            T.Verifactu_nombre_certificado_predeterminado AS [Empresa.Verifactu_nombre_certificado_predeterminado], 
            T.Verifactu_nombre_certificado1 AS [Empresa.Verifactu_nombre_certificado1], 
            T.Punto_operacional AS [Empresa.Punto_operacional], 
            T.Seres_ftp_host AS [Empresa.Seres_ftp_host], 
            T.Seres_ftp_usuario AS [Empresa.Seres_ftp_usuario], 
            T.Seres_ftp_password AS [Empresa.Seres_ftp_password], 
            T.Seres_ftp_port AS [Empresa.Seres_ftp_port], 
            T.No_calcular_otros_impuestos_pv AS [Empresa.No_calcular_otros_impuestos_pv], 
            T.Fk_cuenta_banco_empresa AS [Empresa.Fk_cuenta_banco_empresa], 
            T.Sistema_recuperacion_cebe_ceco_SAP AS [Empresa.Sistema_recuperacion_cebe_ceco_SAP], 
            T.Odoo_id_empresa AS [Empresa.Odoo_id_empresa], 
            T.Activo AS Empresa_Activo, 
            T.Cuenta_contable_liquidaciones_generica AS [Empresa.Cuenta_contable_liquidaciones_generica], 
            T.Face_nombre_certificado AS [Empresa.Face_nombre_certificado], 
            T.Face_entorno_pruebas AS [Empresa.Face_entorno_pruebas], 
            T.Face_email_notificaciones AS [Empresa.Face_email_notificaciones], 
            T.Face_ruta_ficheros AS [Empresa.Face_ruta_ficheros], 
            T.Efact_entorno_pruebas AS [Empresa.Efact_entorno_pruebas], 
            T.Firma AS Empresa_Firma, 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Empresas AS T
    ) AS T1");
            // Pairs the built text with Entities.Empresas, the set name, rather than the Empresa
            // type name used inside the query.
            return new KeyValuePair<String, String>("Entities.Empresas", builder.ToString());
        }
        
        // Vista de contenedor de entidades que define el mapeo al almacén para Expediente_no_conformidad_accion_correctora
        private KeyValuePair<String, String> GetView529()
        {
            // Maps Expediente_no_conformidad_accion_correctora with nine arguments, from Id to
            // Fecha_validacion. The seventh argument, Fk_expediente_no_conformidad, carries the
            // store column of that name unchanged. The view only renames columns and never
            // computes or converts a value.
            return new KeyValuePair<String, String>("Entities.Expediente_no_conformidad_accion_correctora", @"
    SELECT VALUE -- Constructing Expediente_no_conformidad_accion_correctora
        [AgrocoopModel.Expediente_no_conformidad_accion_correctora](T1.[Expediente_no_conformidad_accion_correctora.Id], T1.[Expediente_no_conformidad_accion_correctora.Propuesta], T1.[Expediente_no_conformidad_accion_correctora.Respuesta], T1.[Expediente_no_conformidad_accion_correctora.Aceptada], T1.[Expediente_no_conformidad_accion_correctora.Fecha_propuesta], T1.[Expediente_no_conformidad_accion_correctora.Fecha_respuesta], T1.[Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad], T1.[Expediente_no_conformidad_accion_correctora.Propuesta_analisis_desviacion], T1.[Expediente_no_conformidad_accion_correctora.Fecha_validacion])
    FROM (
        SELECT 
            T.Id AS [Expediente_no_conformidad_accion_correctora.Id], 
            T.Propuesta AS [Expediente_no_conformidad_accion_correctora.Propuesta], 
            T.Respuesta AS [Expediente_no_conformidad_accion_correctora.Respuesta], 
            T.Aceptada AS [Expediente_no_conformidad_accion_correctora.Aceptada], 
            T.Fecha_propuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_propuesta], 
            T.Fecha_respuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_respuesta], 
            T.Fk_expediente_no_conformidad AS [Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad], 
            T.Propuesta_analisis_desviacion AS [Expediente_no_conformidad_accion_correctora.Propuesta_analisis_desviacion], 
            T.Fecha_validacion AS [Expediente_no_conformidad_accion_correctora.Fecha_validacion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Expediente_no_conformidad_accion_correctora AS T
    ) AS T1");
        }
        
        // Vista de contenedor de entidades que define el mapeo al almacén para Personas_terceros
        private KeyValuePair<String, String> GetView530()
        {
            // Maps Personas_terceros with seven arguments: Id, Fk_persona, Fk_tercero, Fecha_alta,
            // Fecha_baja, Notas and Motivo. Rows are returned whatever Fecha_alta and Fecha_baja
            // hold, because the view itself has no WHERE clause and does not filter on these
            // dates.
            return new KeyValuePair<String, String>("Entities.Personas_terceros", @"
    SELECT VALUE -- Constructing Personas_terceros
        [AgrocoopModel.Personas_terceros](T1.[Personas_terceros.Id], T1.[Personas_terceros.Fk_persona], T1.[Personas_terceros.Fk_tercero], T1.[Personas_terceros.Fecha_alta], T1.[Personas_terceros.Fecha_baja], T1.[Personas_terceros.Notas], T1.[Personas_terceros.Motivo])
    FROM (
        SELECT 
            T.Id AS [Personas_terceros.Id], 
            T.Fk_persona AS [Personas_terceros.Fk_persona], 
            T.Fk_tercero AS [Personas_terceros.Fk_tercero], 
            T.Fecha_alta AS [Personas_terceros.Fecha_alta], 
            T.Fecha_baja AS [Personas_terceros.Fecha_baja], 
            T.Notas AS [Personas_terceros.Notas], 
            T.Motivo AS [Personas_terceros.Motivo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_terceros AS T
    ) AS T1");
        }
        
        // Vista de contenedor de entidades que define el mapeo al almacén para Personas_terceros_articulos
        private KeyValuePair<String, String> GetView531()
        {
            // Maps Personas_terceros_articulos with six arguments: Id, Fk_personas_terceros,
            // Fk_articulo, Cantidad, Fecha_alta and Fecha_baja. As in every view here, each call
            // builds a new pair from constant text, so repeated calls give equal keys and equal
            // query strings.
            return new KeyValuePair<String, String>("Entities.Personas_terceros_articulos", @"
    SELECT VALUE -- Constructing Personas_terceros_articulos
        [AgrocoopModel.Personas_terceros_articulos](T1.[Personas_terceros_articulos.Id], T1.[Personas_terceros_articulos.Fk_personas_terceros], T1.[Personas_terceros_articulos.Fk_articulo], T1.[Personas_terceros_articulos.Cantidad], T1.[Personas_terceros_articulos.Fecha_alta], T1.[Personas_terceros_articulos.Fecha_baja])
    FROM (
        SELECT 
            T.Id AS [Personas_terceros_articulos.Id], 
            T.Fk_personas_terceros AS [Personas_terceros_articulos.Fk_personas_terceros], 
            T.Fk_articulo AS [Personas_terceros_articulos.Fk_articulo], 
            T.Cantidad AS [Personas_terceros_articulos.Cantidad], 
            T.Fecha_alta AS [Personas_terceros_articulos.Fecha_alta], 
            T.Fecha_baja AS [Personas_terceros_articulos.Fecha_baja], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_terceros_articulos AS T
    ) AS T1");
        }
    }
}
