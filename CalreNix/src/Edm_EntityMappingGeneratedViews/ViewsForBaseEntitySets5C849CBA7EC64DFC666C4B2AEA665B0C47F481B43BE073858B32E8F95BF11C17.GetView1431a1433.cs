/*
 * Supplies Entity SQL mapping views as pairs of a set name and query text, through three private
 * methods on a class derived from System.Data.Mapping.EntityViewContainer. Two of the methods read
 * a store set and build conceptual entities, one for V_ExpDir and one for V_Dav. The third runs
 * the V_Dav mapping the other way, turning the entity set back into store rows. The methods take
 * no arguments and share no fields, so each returns an equal pair on every call, and they can be
 * called in any order. Entity and store V_Dav use the same column names, so the two V_Dav views
 * differ only in their FROM source and in the type they construct.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents a view generated for a base entity set.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Query view for the Entities.V_ExpDir entity set. Entity SQL reads the store set
        /// SolrelorModelStoreContainer.V_ExpDir and builds one SolrelorModel.V_ExpDir per row. The
        /// pair's key is the container-qualified set name the mapping looks the view up by. The
        /// value is the Entity SQL text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1431()
        {
            // The constructor arguments are positional. Entity SQL matches them to the properties
            // of SolrelorModel.V_ExpDir in declaration order, not by the [V_ExpDir.X] alias.
            // Reordering the list, or adding a model property without adding it here in the same
            // place, fills the wrong properties or fails when the view is loaded. The inner SELECT
            // has no WHERE clause, so every row of the store view becomes one entity. Nulls and
            // values pass through with no conversion.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                    "Entities.V_ExpDir",
                    @"
    SELECT VALUE -- Constructing V_ExpDir
        [SolrelorModel.V_ExpDir](T1.[V_ExpDir.Id], T1.[V_ExpDir.Fk_expediente], T1.[V_ExpDir.Usuario_alta], T1.[V_ExpDir.Fecha_alta], T1.[V_ExpDir.Usuario_baja], T1.[V_ExpDir.Fecha_baja], T1.[V_ExpDir.Codigo], T1.[V_ExpDir.Codigo_persona], T1.[V_ExpDir.Descripcion], T1.[V_ExpDir.Via_publica], T1.[V_ExpDir.Direccion], T1.[V_ExpDir.Numero], T1.[V_ExpDir.Piso], T1.[V_ExpDir.Puerta], T1.[V_ExpDir.Municipio], T1.[V_ExpDir.Codigo_postal], T1.[V_ExpDir.Comarca], T1.[V_ExpDir.Provincia], T1.[V_ExpDir.Pais], T1.[V_ExpDir.Fiscal_habitual], T1.[V_ExpDir.Envio_habitual], T1.[V_ExpDir.Predeterminada], T1.[V_ExpDir.fk_comarca], T1.[V_ExpDir.fk_provincia], T1.[V_ExpDir.fk_pais], T1.[V_ExpDir.fk_municipio], T1.[V_ExpDir.Cae], T1.[V_ExpDir.Telefono], T1.[V_ExpDir.email], T1.[V_ExpDir.Notas], T1.[V_ExpDir.Direccion2], T1.[V_ExpDir.Descripcion2], T1.[V_ExpDir.Warehouse], T1.[V_ExpDir.Rc], T1.[V_ExpDir.Tipo_direccion], T1.[V_ExpDir.Vat], T1.[V_ExpDir.Inactiva], T1.[V_ExpDir.Dir_postal_facturas], T1.[V_ExpDir.Id_auxiliar], T1.[V_ExpDir.Codigo_chep], T1.[V_ExpDir.Id_numero], T1.[V_ExpDir.Codigos_ean], T1.[V_ExpDir.Estado], T1.[V_ExpDir.Fecha_estado], T1.[V_ExpDir.Usuario_estado], T1.[V_ExpDir.Actividades], T1.[V_ExpDir.DOs])
    FROM (
        SELECT 
            T.Id AS [V_ExpDir.Id], 
            T.Fk_expediente AS [V_ExpDir.Fk_expediente], 
            T.Usuario_alta AS [V_ExpDir.Usuario_alta], 
            T.Fecha_alta AS [V_ExpDir.Fecha_alta], 
            T.Usuario_baja AS [V_ExpDir.Usuario_baja], 
            T.Fecha_baja AS [V_ExpDir.Fecha_baja], 
            T.Codigo AS [V_ExpDir.Codigo], 
            T.Codigo_persona AS [V_ExpDir.Codigo_persona], 
            T.Descripcion AS [V_ExpDir.Descripcion], 
            T.Via_publica AS [V_ExpDir.Via_publica], 
            T.Direccion AS [V_ExpDir.Direccion], 
            T.Numero AS [V_ExpDir.Numero], 
            T.Piso AS [V_ExpDir.Piso], 
            T.Puerta AS [V_ExpDir.Puerta], 
            T.Municipio AS [V_ExpDir.Municipio], 
            T.Codigo_postal AS [V_ExpDir.Codigo_postal], 
            T.Comarca AS [V_ExpDir.Comarca], 
            T.Provincia AS [V_ExpDir.Provincia], 
            T.Pais AS [V_ExpDir.Pais], 
            T.Fiscal_habitual AS [V_ExpDir.Fiscal_habitual], 
            T.Envio_habitual AS [V_ExpDir.Envio_habitual], 
            T.Predeterminada AS [V_ExpDir.Predeterminada], 
            T.fk_comarca AS [V_ExpDir.fk_comarca], 
            T.fk_provincia AS [V_ExpDir.fk_provincia], 
            T.fk_pais AS [V_ExpDir.fk_pais], 
            T.fk_municipio AS [V_ExpDir.fk_municipio], 
            T.Cae AS [V_ExpDir.Cae], 
            T.Telefono AS [V_ExpDir.Telefono], 
            T.email AS [V_ExpDir.email], 
            T.Notas AS [V_ExpDir.Notas], 
            T.Direccion2 AS [V_ExpDir.Direccion2], 
            T.Descripcion2 AS [V_ExpDir.Descripcion2], 
            T.Warehouse AS [V_ExpDir.Warehouse], 
            T.Rc AS [V_ExpDir.Rc], 
            T.Tipo_direccion AS [V_ExpDir.Tipo_direccion], 
            T.Vat AS [V_ExpDir.Vat], 
            T.Inactiva AS [V_ExpDir.Inactiva], 
            T.Dir_postal_facturas AS [V_ExpDir.Dir_postal_facturas], 
            T.Id_auxiliar AS [V_ExpDir.Id_auxiliar], 
            T.Codigo_chep AS [V_ExpDir.Codigo_chep], 
            T.Id_numero AS [V_ExpDir.Id_numero], 
            T.Codigos_ean AS [V_ExpDir.Codigos_ean], 
            T.Estado AS [V_ExpDir.Estado], 
            T.Fecha_estado AS [V_ExpDir.Fecha_estado], 
            T.Usuario_estado AS [V_ExpDir.Usuario_estado], 
            T.Actividades AS [V_ExpDir.Actividades], 
            T.DOs AS [V_ExpDir.DOs], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ExpDir AS T
    ) AS T1");
        }
        
        /// <summary>
        /// View for the store set SolrelorModelStoreContainer.V_Dav, built from the entity set
        /// rather than from the database.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1432()
        {
            // Entity SQL fills SolrelorModel.Store.V_Dav by position, so this argument list has to
            // follow the store type's column order, just as GetView1433 follows the entity type's
            // order. The two V_Dav views list the same columns in the same sequence. A column
            // added to V_Dav, or moved within it, therefore has to change in both strings to keep
            // reads and writes in step. There is no WHERE clause here, so each entity in
            // Entities.V_Dav becomes exactly one store row, with values copied unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                    "SolrelorModelStoreContainer.V_Dav",
                    @"
    SELECT VALUE -- Constructing V_Dav
        [SolrelorModel.Store.V_Dav](T1.[V_Dav.Id], T1.[V_Dav.Serie], T1.[V_Dav.Numero_referencia], T1.[V_Dav.Usuario_creacion], T1.[V_Dav.Usuario_modificacion], T1.[V_Dav.Fecha_creacion], T1.[V_Dav.Fecha_modificacion], T1.[V_Dav.Fecha_expedicion], T1.[V_Dav.Fk_centro_salida], T1.[V_Dav.Fk_destinatario], T1.[V_Dav.Fk_transportista], T1.[V_Dav.Indicaciones_transportista], T1.[V_Dav.Lugar_de_entrega], T1.[V_Dav.Autoridad_competente_lugar_salida], T1.[V_Dav.Datos_complementarios_ac], T1.[V_Dav.Certificados], T1.[V_Dav.Controles_ac], T1.[V_Dav.Fk_empresa], T1.[V_Dav.Firma_nombre], T1.[V_Dav.Firma_fecha], T1.[V_Dav.Firma_localidad], T1.[V_Dav.Autorizado_por], T1.[V_Dav.Numero_autorizacion], T1.[V_Dav.Empresa_descripcion], T1.[V_Dav.Empresa_telefono], T1.[V_Dav.Empresa_cif], T1.[V_Dav.Nombre_transportista], T1.[V_Dav.Transportista_nif], T1.[V_Dav.Desc_centro], T1.[V_Dav.Centro_cae], T1.[V_Dav.Centro_direccion], T1.[V_Dav.Centro_municipio], T1.[V_Dav.Centro_cp], T1.[V_Dav.Dest_nif], T1.[V_Dav.Dest_nombre], T1.[V_Dav.Dest_cae], T1.[V_Dav.Dest_dir], T1.[V_Dav.Dest_municipio], T1.[V_Dav.Dest_cp], T1.[V_Dav.Medio_transporte], T1.[V_Dav.Matricula], T1.[V_Dav.SerieTipoDoc], T1.[V_Dav.Serie_documento], T1.[V_Dav.Numero_documento])
    FROM (
        SELECT 
            T.Id AS [V_Dav.Id], 
            T.Serie AS [V_Dav.Serie], 
            T.Numero_referencia AS [V_Dav.Numero_referencia], 
            T.Usuario_creacion AS [V_Dav.Usuario_creacion], 
            T.Usuario_modificacion AS [V_Dav.Usuario_modificacion], 
            T.Fecha_creacion AS [V_Dav.Fecha_creacion], 
            T.Fecha_modificacion AS [V_Dav.Fecha_modificacion], 
            T.Fecha_expedicion AS [V_Dav.Fecha_expedicion], 
            T.Fk_centro_salida AS [V_Dav.Fk_centro_salida], 
            T.Fk_destinatario AS [V_Dav.Fk_destinatario], 
            T.Fk_transportista AS [V_Dav.Fk_transportista], 
            T.Indicaciones_transportista AS [V_Dav.Indicaciones_transportista], 
            T.Lugar_de_entrega AS [V_Dav.Lugar_de_entrega], 
            T.Autoridad_competente_lugar_salida AS [V_Dav.Autoridad_competente_lugar_salida], 
            T.Datos_complementarios_ac AS [V_Dav.Datos_complementarios_ac], 
            T.Certificados AS [V_Dav.Certificados], 
            T.Controles_ac AS [V_Dav.Controles_ac], 
            T.Fk_empresa AS [V_Dav.Fk_empresa], 
            T.Firma_nombre AS [V_Dav.Firma_nombre], 
            T.Firma_fecha AS [V_Dav.Firma_fecha], 
            T.Firma_localidad AS [V_Dav.Firma_localidad], 
            T.Autorizado_por AS [V_Dav.Autorizado_por], 
            T.Numero_autorizacion AS [V_Dav.Numero_autorizacion], 
            T.Empresa_descripcion AS [V_Dav.Empresa_descripcion], 
            T.Empresa_telefono AS [V_Dav.Empresa_telefono], 
            T.Empresa_cif AS [V_Dav.Empresa_cif], 
            T.Nombre_transportista AS [V_Dav.Nombre_transportista], 
            T.Transportista_nif AS [V_Dav.Transportista_nif], 
            T.Desc_centro AS [V_Dav.Desc_centro], 
            T.Centro_cae AS [V_Dav.Centro_cae], 
            T.Centro_direccion AS [V_Dav.Centro_direccion], 
            T.Centro_municipio AS [V_Dav.Centro_municipio], 
            T.Centro_cp AS [V_Dav.Centro_cp], 
            T.Dest_nif AS [V_Dav.Dest_nif], 
            T.Dest_nombre AS [V_Dav.Dest_nombre], 
            T.Dest_cae AS [V_Dav.Dest_cae], 
            T.Dest_dir AS [V_Dav.Dest_dir], 
            T.Dest_municipio AS [V_Dav.Dest_municipio], 
            T.Dest_cp AS [V_Dav.Dest_cp], 
            T.Medio_transporte AS [V_Dav.Medio_transporte], 
            T.Matricula AS [V_Dav.Matricula], 
            T.SerieTipoDoc AS [V_Dav.SerieTipoDoc], 
            T.Serie_documento AS [V_Dav.Serie_documento], 
            T.Numero_documento AS [V_Dav.Numero_documento], 
            True AS _from0
        FROM Entities.V_Dav AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Query view for Entities.V_Dav. It builds SolrelorModel.V_Dav entities from the store set
        /// SolrelorModelStoreContainer.V_Dav, the reverse of the view above.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1433()
        {
            // Positional constructor again, in the order of SolrelorModel.V_Dav's properties. The
            // projected set, and the store-to-entity direction, are the ones V_ExpDir uses. The
            // inner SELECT copies each store column to an alias of the same name with no filter or
            // conversion. The _from0 column is true for every row and is not passed to the
            // constructor. It marks that each row comes from this single source, so every row
            // yields one entity.
            return new System.Collections.Generic.KeyValuePair<string, string>(
                    "Entities.V_Dav",
                    @"
    SELECT VALUE -- Constructing V_Dav
        [SolrelorModel.V_Dav](T1.[V_Dav.Id], T1.[V_Dav.Serie], T1.[V_Dav.Numero_referencia], T1.[V_Dav.Usuario_creacion], T1.[V_Dav.Usuario_modificacion], T1.[V_Dav.Fecha_creacion], T1.[V_Dav.Fecha_modificacion], T1.[V_Dav.Fecha_expedicion], T1.[V_Dav.Fk_centro_salida], T1.[V_Dav.Fk_destinatario], T1.[V_Dav.Fk_transportista], T1.[V_Dav.Indicaciones_transportista], T1.[V_Dav.Lugar_de_entrega], T1.[V_Dav.Autoridad_competente_lugar_salida], T1.[V_Dav.Datos_complementarios_ac], T1.[V_Dav.Certificados], T1.[V_Dav.Controles_ac], T1.[V_Dav.Fk_empresa], T1.[V_Dav.Firma_nombre], T1.[V_Dav.Firma_fecha], T1.[V_Dav.Firma_localidad], T1.[V_Dav.Autorizado_por], T1.[V_Dav.Numero_autorizacion], T1.[V_Dav.Empresa_descripcion], T1.[V_Dav.Empresa_telefono], T1.[V_Dav.Empresa_cif], T1.[V_Dav.Nombre_transportista], T1.[V_Dav.Transportista_nif], T1.[V_Dav.Desc_centro], T1.[V_Dav.Centro_cae], T1.[V_Dav.Centro_direccion], T1.[V_Dav.Centro_municipio], T1.[V_Dav.Centro_cp], T1.[V_Dav.Dest_nif], T1.[V_Dav.Dest_nombre], T1.[V_Dav.Dest_cae], T1.[V_Dav.Dest_dir], T1.[V_Dav.Dest_municipio], T1.[V_Dav.Dest_cp], T1.[V_Dav.Medio_transporte], T1.[V_Dav.Matricula], T1.[V_Dav.SerieTipoDoc], T1.[V_Dav.Serie_documento], T1.[V_Dav.Numero_documento])
    FROM (
        SELECT 
            T.Id AS [V_Dav.Id], 
            T.Serie AS [V_Dav.Serie], 
            T.Numero_referencia AS [V_Dav.Numero_referencia], 
            T.Usuario_creacion AS [V_Dav.Usuario_creacion], 
            T.Usuario_modificacion AS [V_Dav.Usuario_modificacion], 
            T.Fecha_creacion AS [V_Dav.Fecha_creacion], 
            T.Fecha_modificacion AS [V_Dav.Fecha_modificacion], 
            T.Fecha_expedicion AS [V_Dav.Fecha_expedicion], 
            T.Fk_centro_salida AS [V_Dav.Fk_centro_salida], 
            T.Fk_destinatario AS [V_Dav.Fk_destinatario], 
            T.Fk_transportista AS [V_Dav.Fk_transportista], 
            T.Indicaciones_transportista AS [V_Dav.Indicaciones_transportista], 
            T.Lugar_de_entrega AS [V_Dav.Lugar_de_entrega], 
            T.Autoridad_competente_lugar_salida AS [V_Dav.Autoridad_competente_lugar_salida], 
            T.Datos_complementarios_ac AS [V_Dav.Datos_complementarios_ac], 
            T.Certificados AS [V_Dav.Certificados], 
            T.Controles_ac AS [V_Dav.Controles_ac], 
            T.Fk_empresa AS [V_Dav.Fk_empresa], 
            T.Firma_nombre AS [V_Dav.Firma_nombre], 
            T.Firma_fecha AS [V_Dav.Firma_fecha], 
            T.Firma_localidad AS [V_Dav.Firma_localidad], 
            T.Autorizado_por AS [V_Dav.Autorizado_por], 
            T.Numero_autorizacion AS [V_Dav.Numero_autorizacion], 
            T.Empresa_descripcion AS [V_Dav.Empresa_descripcion], 
            T.Empresa_telefono AS [V_Dav.Empresa_telefono], 
            T.Empresa_cif AS [V_Dav.Empresa_cif], 
            T.Nombre_transportista AS [V_Dav.Nombre_transportista], 
            T.Transportista_nif AS [V_Dav.Transportista_nif], 
            T.Desc_centro AS [V_Dav.Desc_centro], 
            T.Centro_cae AS [V_Dav.Centro_cae], 
            T.Centro_direccion AS [V_Dav.Centro_direccion], 
            T.Centro_municipio AS [V_Dav.Centro_municipio], 
            T.Centro_cp AS [V_Dav.Centro_cp], 
            T.Dest_nif AS [V_Dav.Dest_nif], 
            T.Dest_nombre AS [V_Dav.Dest_nombre], 
            T.Dest_cae AS [V_Dav.Dest_cae], 
            T.Dest_dir AS [V_Dav.Dest_dir], 
            T.Dest_municipio AS [V_Dav.Dest_municipio], 
            T.Dest_cp AS [V_Dav.Dest_cp], 
            T.Medio_transporte AS [V_Dav.Medio_transporte], 
            T.Matricula AS [V_Dav.Matricula], 
            T.SerieTipoDoc AS [V_Dav.SerieTipoDoc], 
            T.Serie_documento AS [V_Dav.Serie_documento], 
            T.Numero_documento AS [V_Dav.Numero_documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Dav AS T
    ) AS T1");
        }
     }
}
