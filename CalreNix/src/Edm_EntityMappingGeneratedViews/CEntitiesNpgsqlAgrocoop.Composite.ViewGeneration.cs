namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns a mapping between an extent and a view for a conceptual entity (EntitySet or AssociationSet).
        /// </summary>
        /// <returns>
        /// A key/value pair - Key is a canonical representation of the name of the extent corresponding
        /// to the view (SetName for entity sets/association sets, DefiningQuery for
        /// query views), Value is the actual view.
        /// Returns an empty collection if there are no entity sets/association sets in the mapping.
        /// </returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView357()
        {
    // The key must equal the store container name plus the extent name, exactly as in the storage
    // model. Entity Framework looks views up by this string, and a mismatch makes it ignore the
    // whole container or report that the views are out of date. Each inner column is aliased as
    // "Type.Property" in brackets, because the dot would otherwise be read as member access. The
    // constant column _from0 marks every row as coming from the single source set. The constructor
    // does not use it, so removing it changes nothing in the result. It is kept because every view
    // in this container follows the same shape. The nine Perfiles_jornadas columns pass through
    // unchanged, and the constructor order must match the store type's property order.
    return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Perfiles_jornadas", @"
    SELECT VALUE -- Constructing Perfiles_jornadas
        [AgrocoopModel.Store.Perfiles_jornadas](T1.[Perfiles_jornadas.Id], T1.[Perfiles_jornadas.Descripcion], T1.[Perfiles_jornadas.Color_referencia], T1.[Perfiles_jornadas.Desc_abreviada], T1.[Perfiles_jornadas.Tipo_perfil], T1.[Perfiles_jornadas.Disponible_web], T1.[Perfiles_jornadas.Mostrar_a_usuarios], T1.[Perfiles_jornadas.Desc_4d], T1.[Perfiles_jornadas.Tipo_uso_perfil])
    FROM (
        SELECT 
            T.Id AS [Perfiles_jornadas.Id], 
            T.Descripcion AS [Perfiles_jornadas.Descripcion], 
            T.Color_referencia AS [Perfiles_jornadas.Color_referencia], 
            T.Desc_abreviada AS [Perfiles_jornadas.Desc_abreviada], 
            T.Tipo_perfil AS [Perfiles_jornadas.Tipo_perfil], 
            T.Disponible_web AS [Perfiles_jornadas.Disponible_web], 
            T.Mostrar_a_usuarios AS [Perfiles_jornadas.Mostrar_a_usuarios], 
            T.Desc_4d AS [Perfiles_jornadas.Desc_4d], 
            T.Tipo_uso_perfil AS [Perfiles_jornadas.Tipo_uso_perfil], 
            True AS _from0
        FROM Entities.Perfiles_jornadas AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns a mapping between an extent and a view for a conceptual entity (EntitySet or AssociationSet).
        /// </summary>
        /// <returns>
        /// A key/value pair - Key is a canonical representation of the name of the extent corresponding
        /// to the view (SetName for entity sets/association sets, DefiningQuery for
        /// query views), Value is the actual view.
        /// Returns an empty collection if there are no entity sets/association sets in the mapping.
        /// </returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView358()
        {
    // Paises_grupos maps three columns, with Codigo first, straight through from the conceptual
    // set of the same name. Adding a column to the table requires updating this view. Otherwise
    // the stored views no longer match the mapping, and validation fails when the context starts.
    return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Paises_grupos", @"
    SELECT VALUE -- Constructing Paises_grupos
        [AgrocoopModel.Store.Paises_grupos](T1.[Paises_grupos.Codigo], T1.[Paises_grupos.Descripcion], T1.[Paises_grupos.Notas])
    FROM (
        SELECT 
            T.Codigo AS [Paises_grupos.Codigo], 
            T.Descripcion AS [Paises_grupos.Descripcion], 
            T.Notas AS [Paises_grupos.Notas], 
            True AS _from0
        FROM Entities.Paises_grupos AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns a mapping between an extent and a view for a conceptual entity (EntitySet or AssociationSet).
        /// </summary>
        /// <returns>
        /// A key/value pair - Key is a canonical representation of the name of the extent corresponding
        /// to the view (SetName for entity sets/association sets, DefiningQuery for
        /// query views), Value is the actual view.
        /// Returns an empty collection if there are no entity sets/association sets in the mapping.
        /// </returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView359()
        {
    // This is a straight one-to-one copy of Plantilla_alb_liq_per_sec_camp, with no filtering or
    // conversion. The four Fk_socio_partN and Pc_socio_partN pairs are listed interleaved, as 1,
    // then 2, then 3, then 4. That matches the store type's declared order, so the positions must
    // be kept if a fifth pair is added. Nothing in this view checks the Pc_socio_partN values
    // against each other. Any rule about their total has to be enforced elsewhere.
    return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantilla_alb_liq_per_sec_camp", @"
    SELECT VALUE -- Constructing Plantilla_alb_liq_per_sec_camp
        [AgrocoopModel.Store.Plantilla_alb_liq_per_sec_camp](T1.[Plantilla_alb_liq_per_sec_camp.Id], T1.[Plantilla_alb_liq_per_sec_camp.Fk_persona], T1.[Plantilla_alb_liq_per_sec_camp.Fk_seccion], T1.[Plantilla_alb_liq_per_sec_camp.Fk_campanya], T1.[Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], T1.[Plantilla_alb_liq_per_sec_camp.Tipo_liq], T1.[Plantilla_alb_liq_per_sec_camp.Fk_empresa], T1.[Plantilla_alb_liq_per_sec_camp.Fk_articulo], T1.[Plantilla_alb_liq_per_sec_camp.Fk_finca1], T1.[Plantilla_alb_liq_per_sec_camp.Fk_finca2], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], T1.[Plantilla_alb_liq_per_sec_camp.Notas], T1.[Plantilla_alb_liq_per_sec_camp.Notas_internas])
    FROM (
        SELECT 
            T.Id AS [Plantilla_alb_liq_per_sec_camp.Id], 
            T.Fk_persona AS [Plantilla_alb_liq_per_sec_camp.Fk_persona], 
            T.Fk_seccion AS [Plantilla_alb_liq_per_sec_camp.Fk_seccion], 
            T.Fk_campanya AS [Plantilla_alb_liq_per_sec_camp.Fk_campanya], 
            T.Fk_serie_alb_liq AS [Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], 
            T.Tipo_liq AS [Plantilla_alb_liq_per_sec_camp.Tipo_liq], 
            T.Fk_empresa AS [Plantilla_alb_liq_per_sec_camp.Fk_empresa], 
            T.Fk_articulo AS [Plantilla_alb_liq_per_sec_camp.Fk_articulo], 
            T.Fk_finca1 AS [Plantilla_alb_liq_per_sec_camp.Fk_finca1], 
            T.Fk_finca2 AS [Plantilla_alb_liq_per_sec_camp.Fk_finca2], 
            T.Fk_socio_part1 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], 
            T.Pc_socio_part1 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], 
            T.Fk_socio_part2 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], 
            T.Pc_socio_part2 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], 
            T.Fk_socio_part3 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], 
            T.Pc_socio_part3 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], 
            T.Fk_socio_part4 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], 
            T.Pc_socio_part4 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], 
            T.Notas AS [Plantilla_alb_liq_per_sec_camp.Notas], 
            T.Notas_internas AS [Plantilla_alb_liq_per_sec_camp.Notas_internas], 
            True AS _from0
        FROM Entities.Plantilla_alb_liq_per_sec_camp AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns a mapping between an extent and a view for a conceptual entity (EntitySet or AssociationSet).
        /// </summary>
        /// <returns>
        /// A key/value pair - Key is a canonical representation of the name of the extent corresponding
        /// to the view (SetName for entity sets/association sets, DefiningQuery for
        /// query views), Value is the actual view.
        /// Returns an empty collection if there are no entity sets/association sets in the mapping.
        /// </returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView360()
        {
    // The lowercase column codigos_postales_reparto is referenced with the same casing on both
    // sides. The alias text must match the constructor argument character for character.
    // Dias_reparto and codigos_postales_reparto are copied as they are, without being parsed or
    // split.
    return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Zonas_reparto", @"
    SELECT VALUE -- Constructing Zonas_reparto
        [AgrocoopModel.Store.Zonas_reparto](T1.[Zonas_reparto.Codigo], T1.[Zonas_reparto.Descripcion], T1.[Zonas_reparto.Dias_reparto], T1.[Zonas_reparto.codigos_postales_reparto])
    FROM (
        SELECT 
            T.Codigo AS [Zonas_reparto.Codigo], 
            T.Descripcion AS [Zonas_reparto.Descripcion], 
            T.Dias_reparto AS [Zonas_reparto.Dias_reparto], 
            T.codigos_postales_reparto AS [Zonas_reparto.codigos_postales_reparto], 
            True AS _from0
        FROM Entities.Zonas_reparto AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns a mapping between an extent and a view for a conceptual entity (EntitySet or AssociationSet).
        /// </summary>
        /// <returns>
        /// A key/value pair - Key is a canonical representation of the name of the extent corresponding
        /// to the view (SetName for entity sets/association sets, DefiningQuery for
        /// query views), Value is the actual view.
        /// Returns an empty collection if there are no entity sets/association sets in the mapping.
        /// </returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView361()
        {
    // The store type constructor takes its arguments by position, so the order of T1 columns must
    // match the property order of AgrocoopModel.Store.Documentacion, not the order that seems
    // natural. The aliases do not all follow one pattern. Codigo, Nombre, Descripcion,
    // SerieTipoDoc, Notas, Referencia and Lote use unbracketed underscore names such as
    // Documentacion_Codigo, while the rest use bracketed dotted names. Each name in the outer
    // constructor list must match its alias in the inner SELECT exactly, or the view fails to
    // parse when the mapping is loaded. The conceptual set is Entities.Documentacions, with a
    // trailing "s", while the store extent in the key is Documentacion. Renaming either side means
    // updating both this string and the key.
    return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Documentacion", @"
    SELECT VALUE -- Constructing Documentacion
        [AgrocoopModel.Store.Documentacion](T1.Documentacion_Codigo, T1.[Documentacion.Fk_cliente], T1.[Documentacion.Fk_articulo], T1.[Documentacion.Ruta_parcial], T1.Documentacion_Nombre, T1.[Documentacion.Fecha_documento], T1.[Documentacion.Fecha_subida], T1.[Documentacion.Fk_tipo_documento], T1.Documentacion_Descripcion, T1.[Documentacion.Fk_representante], T1.[Documentacion.Codigo_serie], T1.[Documentacion.Codigo_numero], T1.[Documentacion.Codigo_unique], T1.[Documentacion.Fecha_caducidad], T1.Documentacion_SerieTipoDoc, T1.[Documentacion.Codigo_string], T1.Documentacion_Notas, T1.[Documentacion.Usuario_subida], T1.[Documentacion.Fk_tipo_doc_secundario], T1.Documentacion_Referencia, T1.Documentacion_Lote, T1.[Documentacion.Fk_centro])
    FROM (
        SELECT 
            T.Codigo AS Documentacion_Codigo, 
            T.Fk_cliente AS [Documentacion.Fk_cliente], 
            T.Fk_articulo AS [Documentacion.Fk_articulo], 
            T.Ruta_parcial AS [Documentacion.Ruta_parcial], 
            T.Nombre AS Documentacion_Nombre, 
            T.Fecha_documento AS [Documentacion.Fecha_documento], 
            T.Fecha_subida AS [Documentacion.Fecha_subida], 
            T.Fk_tipo_documento AS [Documentacion.Fk_tipo_documento], 
            T.Descripcion AS Documentacion_Descripcion, 
            T.Fk_representante AS [Documentacion.Fk_representante], 
            T.Codigo_serie AS [Documentacion.Codigo_serie], 
            T.Codigo_numero AS [Documentacion.Codigo_numero], 
            T.Codigo_unique AS [Documentacion.Codigo_unique], 
            T.Fecha_caducidad AS [Documentacion.Fecha_caducidad], 
            T.SerieTipoDoc AS Documentacion_SerieTipoDoc, 
            T.Codigo_string AS [Documentacion.Codigo_string], 
            T.Notas AS Documentacion_Notas, 
            T.Usuario_subida AS [Documentacion.Usuario_subida], 
            T.Fk_tipo_doc_secundario AS [Documentacion.Fk_tipo_doc_secundario], 
            T.Referencia AS Documentacion_Referencia, 
            T.Lote AS Documentacion_Lote, 
            T.Fk_centro AS [Documentacion.Fk_centro], 
            True AS _from0
        FROM Entities.Documentacions AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns a mapping between an extent and a view for a conceptual entity (EntitySet or AssociationSet).
        /// </summary>
        /// <returns>
        /// A key/value pair - Key is a canonical representation of the name of the extent corresponding
        /// to the view (SetName for entity sets/association sets, DefiningQuery for
        /// query views), Value is the actual view.
        /// Returns an empty collection if there are no entity sets/association sets in the mapping.
        /// </returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView362()
        {
    // Fk_documentacion comes before Id here because the store type declares it first. Keep that
    // order, since the constructor binds by position. Like the other views, this one reads every
    // row from Entities.Documentacion_hist_accesos with no WHERE clause. Access history rows are
    // therefore loaded exactly as stored.
    return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Documentacion_hist_accesos", @"
    SELECT VALUE -- Constructing Documentacion_hist_accesos
        [AgrocoopModel.Store.Documentacion_hist_accesos](T1.[Documentacion_hist_accesos.Fk_documentacion], T1.[Documentacion_hist_accesos.Id], T1.[Documentacion_hist_accesos.Usuario], T1.[Documentacion_hist_accesos.Fecha_hora], T1.[Documentacion_hist_accesos.Nombre_equipo])
    FROM (
        SELECT 
            T.Fk_documentacion AS [Documentacion_hist_accesos.Fk_documentacion], 
            T.Id AS [Documentacion_hist_accesos.Id], 
            T.Usuario AS [Documentacion_hist_accesos.Usuario], 
            T.Fecha_hora AS [Documentacion_hist_accesos.Fecha_hora], 
            T.Nombre_equipo AS [Documentacion_hist_accesos.Nombre_equipo], 
            True AS _from0
        FROM Entities.Documentacion_hist_accesos AS T
    ) AS T1");
        }

        /// <summary>
        /// Returns a mapping between an extent and a view for a conceptual entity (EntitySet or AssociationSet).
        /// </summary>
        /// <returns>
        /// A key/value pair - Key is a canonical representation of the name of the extent corresponding
        /// to the view (SetName for entity sets/association sets, DefiningQuery for
        /// query views), Value is the actual view.
        /// Returns an empty collection if there are no entity sets/association sets in the mapping.
        /// </returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView363()
        {
    // Alb_compra has the longest column list here, and the constructor is positional. Id sits in
    // the middle, after Fecha_cierre_inv, because that is where it falls in the store type, not at
    // the head. Adding, removing or reordering a store column means editing the inner SELECT and
    // the outer constructor list in step. If the counts or positions drift apart, values land in
    // the wrong properties when the counts still agree. If they do not agree, the view is
    // rejected. Serie and Numero come first and Id follows later, so any key the store type
    // declares still depends on this same positional order.
    return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_compra", @"
    SELECT VALUE -- Constructing Alb_compra
        [AgrocoopModel.Store.Alb_compra](T1.[Alb_compra.Serie], T1.[Alb_compra.Numero], T1.[Alb_compra.Fecha_hora], T1.[Alb_compra.Fecha_hora_real], T1.[Alb_compra.Codigo_persona], T1.[Alb_compra.Divisa], T1.[Alb_compra.Forma_pago], T1.[Alb_compra.Forma_envio], T1.[Alb_compra.Dia_pago1], T1.[Alb_compra.Dia_pago2], T1.[Alb_compra.Dia_pago3], T1.[Alb_compra.Codigo_transportista], T1.[Alb_compra.Matricula], T1.[Alb_compra.Representante1], T1.[Alb_compra.Representante2], T1.[Alb_compra.Dto_pp], T1.[Alb_compra.Dto_esp], T1.[Alb_compra.Su_referencia], T1.[Alb_compra.Notas_internas], T1.[Alb_compra.Notas_factura], T1.[Alb_compra.Bloqueo], T1.[Alb_compra.Porte], T1.[Alb_compra.Ivas_modificados], T1.[Alb_compra.Impuestos_modificados], T1.[Alb_compra.Total_factura], T1.[Alb_compra.Total_cobrar_pagar], T1.[Alb_compra.Codigo_direccion_fiscal], T1.[Alb_compra.Codigo_direccion_envio], T1.[Alb_compra.Ultima_fecha_impresion], T1.[Alb_compra.Fk_centro], T1.[Alb_compra.Dev_serie], T1.[Alb_compra.Dev_numero], T1.[Alb_compra.Dev_descripcion], T1.[Alb_compra.Fk_mot_devolucion], T1.[Alb_compra.Fecha_cierre_inv], T1.[Alb_compra.Id], T1.[Alb_compra.Cae], T1.[Alb_compra.Usuario_creacion], T1.[Alb_compra.Usuario_modificacion], T1.[Alb_compra.Fecha_creacion], T1.[Alb_compra.Tarifa], T1.[Alb_compra.Estado_facturacion], T1.[Alb_compra.Destino_salida_aceite], T1.[Alb_compra.Tarifa_iva_incluido], T1.[Alb_compra.Fecha_consolidacion_inventario], T1.[Alb_compra.Fk_calidad], T1.[Alb_compra.Acta_m_observaciones], T1.[Alb_compra.Acta_m_rep_vendedor], T1.[Alb_compra.Acta_m_rep_comprador], T1.[Alb_compra.Acta_m_fecha], T1.[Alb_compra.Conductor_nombre], T1.[Alb_compra.Conductor_dni], T1.[Alb_compra.Fecha_modificacion], T1.[Alb_compra.Tipo_precio], T1.[Alb_compra.Fk_alb_compra_previo], T1.[Alb_compra.Fk_carga_descarga], T1.[Alb_compra.Persona_contacto], T1.[Alb_compra.Numero_EMCS], T1.[Alb_compra.Precintos], T1.[Alb_compra.Contenedores], T1.[Alb_compra.Bascula], T1.[Alb_compra.Fecha_alb_proveedor], T1.[Alb_compra.Provisional], T1.[Alb_compra.Fk_empresa], T1.[Alb_compra.Codigo_persona_destino], T1.[Alb_compra.Codigo_direccion_destino], T1.[Alb_compra.Fecha_reto], T1.[Alb_compra.Id_filtro], T1.[Alb_compra.Asociacion_cosecha])
    FROM (
        SELECT 
            T.Serie AS [Alb_compra.Serie], 
            T.Numero AS [Alb_compra.Numero], 
            T.Fecha_hora AS [Alb_compra.Fecha_hora], 
            T.Fecha_hora_real AS [Alb_compra.Fecha_hora_real], 
            T.Codigo_persona AS [Alb_compra.Codigo_persona], 
            T.Divisa AS [Alb_compra.Divisa], 
            T.Forma_pago AS [Alb_compra.Forma_pago], 
            T.Forma_envio AS [Alb_compra.Forma_envio], 
            T.Dia_pago1 AS [Alb_compra.Dia_pago1], 
            T.Dia_pago2 AS [Alb_compra.Dia_pago2], 
            T.Dia_pago3 AS [Alb_compra.Dia_pago3], 
            T.Codigo_transportista AS [Alb_compra.Codigo_transportista], 
            T.Matricula AS [Alb_compra.Matricula], 
            T.Representante1 AS [Alb_compra.Representante1], 
            T.Representante2 AS [Alb_compra.Representante2], 
            T.Dto_pp AS [Alb_compra.Dto_pp], 
            T.Dto_esp AS [Alb_compra.Dto_esp], 
            T.Su_referencia AS [Alb_compra.Su_referencia], 
            T.Notas_internas AS [Alb_compra.Notas_internas], 
            T.Notas_factura AS [Alb_compra.Notas_factura], 
            T.Bloqueo AS [Alb_compra.Bloqueo], 
            T.Porte AS [Alb_compra.Porte], 
            T.Ivas_modificados AS [Alb_compra.Ivas_modificados], 
            T.Impuestos_modificados AS [Alb_compra.Impuestos_modificados], 
            T.Total_factura AS [Alb_compra.Total_factura], 
            T.Total_cobrar_pagar AS [Alb_compra.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Alb_compra.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Alb_compra.Codigo_direccion_envio], 
            T.Ultima_fecha_impresion AS [Alb_compra.Ultima_fecha_impresion], 
            T.Fk_centro AS [Alb_compra.Fk_centro], 
            T.Dev_serie AS [Alb_compra.Dev_serie], 
            T.Dev_numero AS [Alb_compra.Dev_numero], 
            T.Dev_descripcion AS [Alb_compra.Dev_descripcion], 
            T.Fk_mot_devolucion AS [Alb_compra.Fk_mot_devolucion], 
            T.Fecha_cierre_inv AS [Alb_compra.Fecha_cierre_inv], 
            T.Id AS [Alb_compra.Id], 
            T.Cae AS [Alb_compra.Cae], 
            T.Usuario_creacion AS [Alb_compra.Usuario_creacion], 
            T.Usuario_modificacion AS [Alb_compra.Usuario_modificacion], 
            T.Fecha_creacion AS [Alb_compra.Fecha_creacion], 
            T.Tarifa AS [Alb_compra.Tarifa], 
            T.Estado_facturacion AS [Alb_compra.Estado_facturacion], 
            T.Destino_salida_aceite AS [Alb_compra.Destino_salida_aceite], 
            T.Tarifa_iva_incluido AS [Alb_compra.Tarifa_iva_incluido], 
            T.Fecha_consolidacion_inventario AS [Alb_compra.Fecha_consolidacion_inventario], 
            T.Fk_calidad AS [Alb_compra.Fk_calidad], 
            T.Acta_m_observaciones AS [Alb_compra.Acta_m_observaciones], 
            T.Acta_m_rep_vendedor AS [Alb_compra.Acta_m_rep_vendedor], 
            T.Acta_m_rep_comprador AS [Alb_compra.Acta_m_rep_comprador], 
            T.Acta_m_fecha AS [Alb_compra.Acta_m_fecha], 
            T.Conductor_nombre AS [Alb_compra.Conductor_nombre], 
            T.Conductor_dni AS [Alb_compra.Conductor_dni], 
            T.Fecha_modificacion AS [Alb_compra.Fecha_modificacion], 
            T.Tipo_precio AS [Alb_compra.Tipo_precio], 
            T.Fk_alb_compra_previo AS [Alb_compra.Fk_alb_compra_previo], 
            T.Fk_carga_descarga AS [Alb_compra.Fk_carga_descarga], 
            T.Persona_contacto AS [Alb_compra.Persona_contacto], 
            T.Numero_EMCS AS [Alb_compra.Numero_EMCS], 
            T.Precintos AS [Alb_compra.Precintos], 
            T.Contenedores AS [Alb_compra.Contenedores], 
            T.Bascula AS [Alb_compra.Bascula], 
            T.Fecha_alb_proveedor AS [Alb_compra.Fecha_alb_proveedor], 
            T.Provisional AS [Alb_compra.Provisional], 
            T.Fk_empresa AS [Alb_compra.Fk_empresa], 
            T.Codigo_persona_destino AS [Alb_compra.Codigo_persona_destino], 
            T.Codigo_direccion_destino AS [Alb_compra.Codigo_direccion_destino], 
            T.Fecha_reto AS [Alb_compra.Fecha_reto], 
            T.Id_filtro AS [Alb_compra.Id_filtro], 
            T.Asociacion_cosecha AS [Alb_compra.Asociacion_cosecha], 
            True AS _from0
        FROM Entities.Alb_compra AS T
    ) AS T1");
        }
    }
}
