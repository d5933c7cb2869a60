/*
 * Supplies Entity Framework mapping views for a run of entity sets, with one private method per
 * set. Each method returns a pair whose key is the entity set name qualified by the Entities
 * container and whose value is an Entity SQL query. Every query has the same two-level shape. An
 * inner SELECT reads one store table from AgrocoopModelStoreContainer and renames each column to
 * an alias. An outer SELECT VALUE then passes those aliases to the constructor of the matching
 * AgrocoopModel type. The methods share no state and can be called in any order, and each call
 * builds a new pair.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    /// <summary>
    /// Class representing the Views for a particular EntityContainer.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Maps the Ped_venta_impuestos entity set onto the store table of the same name. All 13
        /// columns pass straight through with no WHERE, join or computed value, so each table row
        /// yields exactly one entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView498() {
            // The key string must equal the entity set name as declared in the Entities container,
            // or the view will not attach to that set. The verbatim literal begins with a newline,
            // which Entity SQL reads as whitespace. The text after "--" is an Entity SQL line
            // comment and does not change the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_impuestos", @"
    SELECT VALUE -- Constructing Ped_venta_impuestos
        [AgrocoopModel.Ped_venta_impuestos](T1.[Ped_venta_impuestos.Id], T1.[Ped_venta_impuestos.Serie], T1.[Ped_venta_impuestos.Numero], T1.[Ped_venta_impuestos.Codigo_impuesto], T1.[Ped_venta_impuestos.Importe_base], T1.[Ped_venta_impuestos.Valor_iva], T1.[Ped_venta_impuestos.Importe_iva], T1.[Ped_venta_impuestos.Valor_recargo], T1.[Ped_venta_impuestos.Importe_recargo], T1.[Ped_venta_impuestos.Valor_irpf], T1.[Ped_venta_impuestos.Importe_irpf], T1.[Ped_venta_impuestos.Importe_total], T1.[Ped_venta_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_impuestos.Id], 
            T.Serie AS [Ped_venta_impuestos.Serie], 
            T.Numero AS [Ped_venta_impuestos.Numero], 
            T.Codigo_impuesto AS [Ped_venta_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Ped_venta_impuestos.Importe_base], 
            T.Valor_iva AS [Ped_venta_impuestos.Valor_iva], 
            T.Importe_iva AS [Ped_venta_impuestos.Importe_iva], 
            T.Valor_recargo AS [Ped_venta_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Ped_venta_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Ped_venta_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Ped_venta_impuestos.Importe_irpf], 
            T.Importe_total AS [Ped_venta_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Ped_venta_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Ped_venta_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Does the same direct projection for Ped_venta_ivas, now with 16 columns, from Id through
        /// Importe_base_irpf. No filtering or arithmetic happens here, so any stored totals reach
        /// the entity exactly as the table holds them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView499() {
            // Each alias such as [Ped_venta_ivas.Importe_neto] needs brackets because it contains
            // a dot. The alias appears twice, once where the inner SELECT defines it and once
            // where the outer constructor reads it, so renaming one side alone leaves the outer
            // reference unresolved.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_ivas", @"
    SELECT VALUE -- Constructing Ped_venta_ivas
        [AgrocoopModel.Ped_venta_ivas](T1.[Ped_venta_ivas.Id], T1.[Ped_venta_ivas.Serie], T1.[Ped_venta_ivas.Numero], T1.[Ped_venta_ivas.Codigo_iva], T1.[Ped_venta_ivas.Imp_dto_pp], T1.[Ped_venta_ivas.Imp_dto_esp], T1.[Ped_venta_ivas.Importe_base], T1.[Ped_venta_ivas.Valor_iva], T1.[Ped_venta_ivas.Importe_iva], T1.[Ped_venta_ivas.Valor_recargo], T1.[Ped_venta_ivas.Importe_recargo], T1.[Ped_venta_ivas.Valor_irpf], T1.[Ped_venta_ivas.Importe_irpf], T1.[Ped_venta_ivas.Importe_total], T1.[Ped_venta_ivas.Importe_neto], T1.[Ped_venta_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_ivas.Id], 
            T.Serie AS [Ped_venta_ivas.Serie], 
            T.Numero AS [Ped_venta_ivas.Numero], 
            T.Codigo_iva AS [Ped_venta_ivas.Codigo_iva], 
            T.Imp_dto_pp AS [Ped_venta_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Ped_venta_ivas.Imp_dto_esp], 
            T.Importe_base AS [Ped_venta_ivas.Importe_base], 
            T.Valor_iva AS [Ped_venta_ivas.Valor_iva], 
            T.Importe_iva AS [Ped_venta_ivas.Importe_iva], 
            T.Valor_recargo AS [Ped_venta_ivas.Valor_recargo], 
            T.Importe_recargo AS [Ped_venta_ivas.Importe_recargo], 
            T.Valor_irpf AS [Ped_venta_ivas.Valor_irpf], 
            T.Importe_irpf AS [Ped_venta_ivas.Importe_irpf], 
            T.Importe_total AS [Ped_venta_ivas.Importe_total], 
            T.Importe_neto AS [Ped_venta_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Ped_venta_ivas.Importe_base_irpf], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Ped_venta_ivas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Ped_venta_lineas_impuestos through all 16 of its columns. Unlike the shorter views,
        /// it assembles the query text in a StringBuilder before wrapping it in the pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView500() {
            // 2157 is only the starting capacity. If the appended text is longer, the builder
            // grows on its own, so editing the query cannot truncate it and at most costs a
            // reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2157);
            // This single Append supplies the whole query, so the builder ends up holding exactly
            // this literal. The constructor arguments bind by position to the declared properties
            // of AgrocoopModel.Ped_venta_lineas_impuestos, not by alias name. For example,
            // fk_Id_linea must stay second, because moving it would feed its value into whichever
            // property is declared second.
            builder.Append(@"
    SELECT VALUE -- Constructing Ped_venta_lineas_impuestos
        [AgrocoopModel.Ped_venta_lineas_impuestos](T1.[Ped_venta_lineas_impuestos.Id], T1.[Ped_venta_lineas_impuestos.fk_Id_linea], T1.[Ped_venta_lineas_impuestos.Codigo_impuesto], T1.[Ped_venta_lineas_impuestos.Cantidad], T1.[Ped_venta_lineas_impuestos.Tipo_valor], T1.[Ped_venta_lineas_impuestos.Valor_impuesto], T1.[Ped_venta_lineas_impuestos.Importe_base], T1.[Ped_venta_lineas_impuestos.Codigo_iva], T1.[Ped_venta_lineas_impuestos.Valor_iva], T1.[Ped_venta_lineas_impuestos.Importe_iva], T1.[Ped_venta_lineas_impuestos.Valor_recargo], T1.[Ped_venta_lineas_impuestos.Importe_recargo], T1.[Ped_venta_lineas_impuestos.Valor_irpf], T1.[Ped_venta_lineas_impuestos.Importe_irpf], T1.[Ped_venta_lineas_impuestos.Aplicacion_irpf], T1.[Ped_venta_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Ped_venta_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Ped_venta_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Ped_venta_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Ped_venta_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Ped_venta_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Ped_venta_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Ped_venta_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Ped_venta_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Ped_venta_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Ped_venta_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Ped_venta_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Ped_venta_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Ped_venta_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Ped_venta_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Ped_venta_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Ped_venta_lineas_impuestos AS T
    ) AS T1");
            // ToString turns the builder's contents into the string used as the pair's value. The
            // key names the entity set, not the type, although the two read the same here.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_lineas_impuestos", builder.ToString());
        }
        
        /// <summary>
        /// Maps Ped_venta_previo, the widest entity in this run at 27 columns, from Id through
        /// Doc_destino. It follows the same builder pattern as the line-tax view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView501() {
            // This capacity of 2912 is the largest initial size used in these methods, matching
            // the longest query text. It remains a hint only, and the builder still expands if the
            // text exceeds it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2912);
            // The constructor receives 27 arguments in the same order the inner SELECT lists them.
            // Adding a property to the model therefore needs a new aliased column in the inner
            // SELECT and a new argument at the matching position here.
            builder.Append(@"
    SELECT VALUE -- Constructing Ped_venta_previo
        [AgrocoopModel.Ped_venta_previo](T1.[Ped_venta_previo.Id], T1.[Ped_venta_previo.Fecha_hora], T1.[Ped_venta_previo.Fk_persona], T1.[Ped_venta_previo.Fk_representante], T1.[Ped_venta_previo.Observaciones], T1.[Ped_venta_previo.Estado], T1.[Ped_venta_previo.Tramitar], T1.[Ped_venta_previo.Pedido_cliente], T1.[Ped_venta_previo.Fecha_entrega], T1.[Ped_venta_previo.Dias_entrega], T1.[Ped_venta_previo.Fk_empresa], T1.[Ped_venta_previo.Tipo_documento], T1.[Ped_venta_previo.Envase], T1.[Ped_venta_previo.Etiqueta], T1.[Ped_venta_previo.Capsula], T1.[Ped_venta_previo.Tap], T1.[Ped_venta_previo.Anyada], T1.[Ped_venta_previo.Lote], T1.[Ped_venta_previo.Fk_contacto_admin], T1.[Ped_venta_previo.Estado_solicitud_recogida], T1.[Ped_venta_previo.Usuario_modificacion], T1.[Ped_venta_previo.Fecha_modificacion], T1.[Ped_venta_previo.Fk_transportista], T1.[Ped_venta_previo.Fecha_recogida], T1.[Ped_venta_previo.Remesa_pre_pedido], T1.[Ped_venta_previo.Notificado], T1.[Ped_venta_previo.Doc_destino])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_previo.Id], 
            T.Fecha_hora AS [Ped_venta_previo.Fecha_hora], 
            T.Fk_persona AS [Ped_venta_previo.Fk_persona], 
            T.Fk_representante AS [Ped_venta_previo.Fk_representante], 
            T.Observaciones AS [Ped_venta_previo.Observaciones], 
            T.Estado AS [Ped_venta_previo.Estado], 
            T.Tramitar AS [Ped_venta_previo.Tramitar], 
            T.Pedido_cliente AS [Ped_venta_previo.Pedido_cliente], 
            T.Fecha_entrega AS [Ped_venta_previo.Fecha_entrega], 
            T.Dias_entrega AS [Ped_venta_previo.Dias_entrega], 
            T.Fk_empresa AS [Ped_venta_previo.Fk_empresa], 
            T.Tipo_documento AS [Ped_venta_previo.Tipo_documento], 
            T.Envase AS [Ped_venta_previo.Envase], 
            T.Etiqueta AS [Ped_venta_previo.Etiqueta], 
            T.Capsula AS [Ped_venta_previo.Capsula], 
            T.Tap AS [Ped_venta_previo.Tap], 
            T.Anyada AS [Ped_venta_previo.Anyada], 
            T.Lote AS [Ped_venta_previo.Lote], 
            T.Fk_contacto_admin AS [Ped_venta_previo.Fk_contacto_admin], 
            T.Estado_solicitud_recogida AS [Ped_venta_previo.Estado_solicitud_recogida], 
            T.Usuario_modificacion AS [Ped_venta_previo.Usuario_modificacion], 
            T.Fecha_modificacion AS [Ped_venta_previo.Fecha_modificacion], 
            T.Fk_transportista AS [Ped_venta_previo.Fk_transportista], 
            T.Fecha_recogida AS [Ped_venta_previo.Fecha_recogida], 
            T.Remesa_pre_pedido AS [Ped_venta_previo.Remesa_pre_pedido], 
            T.Notificado AS [Ped_venta_previo.Notificado], 
            T.Doc_destino AS [Ped_venta_previo.Doc_destino], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Ped_venta_previo AS T
    ) AS T1");
            // Pairs the finished text with the Entities.Ped_venta_previo key, and no other
            // processing is applied to the string.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_previo", builder.ToString());
        }
        
        /// <summary>
        /// Maps Ped_venta_previo_lineas through 20 columns, including the four numbered Fk_finca1
        /// to Fk_finca4 columns. It again uses a presized builder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView502() {
            // The starting capacity is 2362, and as in the other builder methods it does not limit
            // the final length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2362);
            // Fk_finca1 to Fk_finca4 are separate columns, each with its own alias and constructor
            // slot. Their relative order in the argument list decides which property each one
            // fills.
            builder.Append(@"
    SELECT VALUE -- Constructing Ped_venta_previo_lineas
        [AgrocoopModel.Ped_venta_previo_lineas](T1.[Ped_venta_previo_lineas.Id], T1.[Ped_venta_previo_lineas.Fk_ped_venta_previo], T1.[Ped_venta_previo_lineas.Fk_articulo], T1.[Ped_venta_previo_lineas.Cantidad], T1.[Ped_venta_previo_lineas.Dto], T1.[Ped_venta_previo_lineas.Observaciones], T1.[Ped_venta_previo_lineas.Precio], T1.[Ped_venta_previo_lineas.Cajas], T1.[Ped_venta_previo_lineas.Promocion], T1.[Ped_venta_previo_lineas.Dto_adic1], T1.[Ped_venta_previo_lineas.Dto_adic2], T1.[Ped_venta_previo_lineas.Num_linea], T1.[Ped_venta_previo_lineas.Precio_neto], T1.[Ped_venta_previo_lineas.Fk_finca1], T1.[Ped_venta_previo_lineas.Fk_finca2], T1.[Ped_venta_previo_lineas.Fk_finca3], T1.[Ped_venta_previo_lineas.Fk_finca4], T1.[Ped_venta_previo_lineas.Pol_parcela], T1.[Ped_venta_previo_lineas.C_postal], T1.[Ped_venta_previo_lineas.Fk_envase])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_previo_lineas.Id], 
            T.Fk_ped_venta_previo AS [Ped_venta_previo_lineas.Fk_ped_venta_previo], 
            T.Fk_articulo AS [Ped_venta_previo_lineas.Fk_articulo], 
            T.Cantidad AS [Ped_venta_previo_lineas.Cantidad], 
            T.Dto AS [Ped_venta_previo_lineas.Dto], 
            T.Observaciones AS [Ped_venta_previo_lineas.Observaciones], 
            T.Precio AS [Ped_venta_previo_lineas.Precio], 
            T.Cajas AS [Ped_venta_previo_lineas.Cajas], 
            T.Promocion AS [Ped_venta_previo_lineas.Promocion], 
            T.Dto_adic1 AS [Ped_venta_previo_lineas.Dto_adic1], 
            T.Dto_adic2 AS [Ped_venta_previo_lineas.Dto_adic2], 
            T.Num_linea AS [Ped_venta_previo_lineas.Num_linea], 
            T.Precio_neto AS [Ped_venta_previo_lineas.Precio_neto], 
            T.Fk_finca1 AS [Ped_venta_previo_lineas.Fk_finca1], 
            T.Fk_finca2 AS [Ped_venta_previo_lineas.Fk_finca2], 
            T.Fk_finca3 AS [Ped_venta_previo_lineas.Fk_finca3], 
            T.Fk_finca4 AS [Ped_venta_previo_lineas.Fk_finca4], 
            T.Pol_parcela AS [Ped_venta_previo_lineas.Pol_parcela], 
            T.C_postal AS [Ped_venta_previo_lineas.C_postal], 
            T.Fk_envase AS [Ped_venta_previo_lineas.Fk_envase], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Ped_venta_previo_lineas AS T
    ) AS T1");
            // Returns the builder's text under the Entities.Ped_venta_previo_lineas key.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_previo_lineas", builder.ToString());
        }
        
        /// <summary>
        /// Maps Personas_anotaciones through six columns, Codigo through Usuario, with the literal
        /// passed directly as the pair's value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView503() {
            // As in every view here, the inner SELECT also projects the constant True AS _from0
            // alongside the table columns. Only the Personas_anotaciones.* aliases appear in the
            // outer constructor's argument list.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_anotaciones", @"
    SELECT VALUE -- Constructing Personas_anotaciones
        [AgrocoopModel.Personas_anotaciones](T1.[Personas_anotaciones.Codigo], T1.[Personas_anotaciones.Codigo_persona], T1.[Personas_anotaciones.Fecha], T1.[Personas_anotaciones.Tipo_anotacion], T1.[Personas_anotaciones.Anotacion], T1.[Personas_anotaciones.Usuario])
    FROM (
        SELECT 
            T.Codigo AS [Personas_anotaciones.Codigo], 
            T.Codigo_persona AS [Personas_anotaciones.Codigo_persona], 
            T.Fecha AS [Personas_anotaciones.Fecha], 
            T.Tipo_anotacion AS [Personas_anotaciones.Tipo_anotacion], 
            T.Anotacion AS [Personas_anotaciones.Anotacion], 
            T.Usuario AS [Personas_anotaciones.Usuario], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_anotaciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Personas_campos_usuario through four columns: fk_persona, fk_campo, Valor and
        /// fk_opcion. Unlike most sets in this run, its first projected column is not named Id or
        /// Codigo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView504() {
            // The lower-case fk_ prefixes are used as they stand, both in the store column names
            // and in the aliases. Keep the two spellings in step when editing.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_campos_usuario", @"
    SELECT VALUE -- Constructing Personas_campos_usuario
        [AgrocoopModel.Personas_campos_usuario](T1.[Personas_campos_usuario.fk_persona], T1.[Personas_campos_usuario.fk_campo], T1.[Personas_campos_usuario.Valor], T1.[Personas_campos_usuario.fk_opcion])
    FROM (
        SELECT 
            T.fk_persona AS [Personas_campos_usuario.fk_persona], 
            T.fk_campo AS [Personas_campos_usuario.fk_campo], 
            T.Valor AS [Personas_campos_usuario.Valor], 
            T.fk_opcion AS [Personas_campos_usuario.fk_opcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_campos_usuario AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Personas_colaboradores through six columns, including the Fecha_alta and Fecha_baja
        /// pair. Both reach the entity unchanged, and no date filtering happens in this view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView505() {
            // The arguments appear in the order Id, Fk_persona, Fecha_alta, Fecha_baja, Tipo,
            // Numero, which must match the property order of AgrocoopModel.Personas_colaboradores.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_colaboradores", @"
    SELECT VALUE -- Constructing Personas_colaboradores
        [AgrocoopModel.Personas_colaboradores](T1.[Personas_colaboradores.Id], T1.[Personas_colaboradores.Fk_persona], T1.[Personas_colaboradores.Fecha_alta], T1.[Personas_colaboradores.Fecha_baja], T1.[Personas_colaboradores.Tipo], T1.[Personas_colaboradores.Numero])
    FROM (
        SELECT 
            T.Id AS [Personas_colaboradores.Id], 
            T.Fk_persona AS [Personas_colaboradores.Fk_persona], 
            T.Fecha_alta AS [Personas_colaboradores.Fecha_alta], 
            T.Fecha_baja AS [Personas_colaboradores.Fecha_baja], 
            T.Tipo AS [Personas_colaboradores.Tipo], 
            T.Numero AS [Personas_colaboradores.Numero], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_colaboradores AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Personas_cuentas through 14 columns, from Codigo through Bic. Although it is fairly
        /// long, it returns a literal directly rather than using a builder, and the resulting value
        /// is the same either way.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView506() {
            // Entidad, Oficina, Dc, Cuenta, Iban and Bic are each passed through as separate
            // columns. The query does not combine or derive any of them from the others.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_cuentas", @"
    SELECT VALUE -- Constructing Personas_cuentas
        [AgrocoopModel.Personas_cuentas](T1.[Personas_cuentas.Codigo], T1.[Personas_cuentas.Codigo_persona], T1.[Personas_cuentas.Entidad], T1.[Personas_cuentas.Oficina], T1.[Personas_cuentas.Dc], T1.[Personas_cuentas.Cuenta], T1.[Personas_cuentas.Iban], T1.[Personas_cuentas.Predeterminada], T1.[Personas_cuentas.Descripcion], T1.[Personas_cuentas.Sepa_19_adeudos], T1.[Personas_cuentas.Sepa_34_transferencias], T1.[Personas_cuentas.Sepa_58], T1.[Personas_cuentas.Cuenta_seccion_credito], T1.[Personas_cuentas.Bic])
    FROM (
        SELECT 
            T.Codigo AS [Personas_cuentas.Codigo], 
            T.Codigo_persona AS [Personas_cuentas.Codigo_persona], 
            T.Entidad AS [Personas_cuentas.Entidad], 
            T.Oficina AS [Personas_cuentas.Oficina], 
            T.Dc AS [Personas_cuentas.Dc], 
            T.Cuenta AS [Personas_cuentas.Cuenta], 
            T.Iban AS [Personas_cuentas.Iban], 
            T.Predeterminada AS [Personas_cuentas.Predeterminada], 
            T.Descripcion AS [Personas_cuentas.Descripcion], 
            T.Sepa_19_adeudos AS [Personas_cuentas.Sepa_19_adeudos], 
            T.Sepa_34_transferencias AS [Personas_cuentas.Sepa_34_transferencias], 
            T.Sepa_58 AS [Personas_cuentas.Sepa_58], 
            T.Cuenta_seccion_credito AS [Personas_cuentas.Cuenta_seccion_credito], 
            T.Bic AS [Personas_cuentas.Bic], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_cuentas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Personas_grupos_contables through two columns, Codigo and Descripcion, which is the
        /// smallest shape a view here takes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView507() {
            // Even with two columns, the query keeps the full nested form: the inner SELECT builds
            // the aliases and the outer SELECT VALUE constructs the entity from them.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_grupos_contables", @"
    SELECT VALUE -- Constructing Personas_grupos_contables
        [AgrocoopModel.Personas_grupos_contables](T1.[Personas_grupos_contables.Codigo], T1.[Personas_grupos_contables.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos_contables.Codigo], 
            T.Descripcion AS [Personas_grupos_contables.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_grupos_contables AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Personas_grupos_dto through three columns: Codigo, Descripcion and Notas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView508() {
            // Adding Notas or any later column means editing three places in this literal: the
            // store column, its alias and the constructor argument at the right position.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_grupos_dto", @"
    SELECT VALUE -- Constructing Personas_grupos_dto
        [AgrocoopModel.Personas_grupos_dto](T1.[Personas_grupos_dto.Codigo], T1.[Personas_grupos_dto.Descripcion], T1.[Personas_grupos_dto.Notas])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos_dto.Codigo], 
            T.Descripcion AS [Personas_grupos_dto.Descripcion], 
            T.Notas AS [Personas_grupos_dto.Notas], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_grupos_dto AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Personas_imagenes through two columns, Persona and Imagen. Imagen is passed through
        /// as stored, with no conversion in the query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView509() {
            // The type constructor takes Persona first and Imagen second, so that order has to
            // match the property order of AgrocoopModel.Personas_imagenes.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_imagenes", @"
    SELECT VALUE -- Constructing Personas_imagenes
        [AgrocoopModel.Personas_imagenes](T1.[Personas_imagenes.Persona], T1.[Personas_imagenes.Imagen])
    FROM (
        SELECT 
            T.Persona AS [Personas_imagenes.Persona], 
            T.Imagen AS [Personas_imagenes.Imagen], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_imagenes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Plantilla_parametros_liq_valor through four columns: Codigo, Fk_plantilla,
        /// Valor_parametro_hasta and Precio.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView510() {
            // Valor_parametro_hasta and Precio are copied unchanged. No range or price logic lives
            // in this view.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_parametros_liq_valor", @"
    SELECT VALUE -- Constructing Plantilla_parametros_liq_valor
        [AgrocoopModel.Plantilla_parametros_liq_valor](T1.[Plantilla_parametros_liq_valor.Codigo], T1.[Plantilla_parametros_liq_valor.Fk_plantilla], T1.[Plantilla_parametros_liq_valor.Valor_parametro_hasta], T1.[Plantilla_parametros_liq_valor.Precio])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_parametros_liq_valor.Codigo], 
            T.Fk_plantilla AS [Plantilla_parametros_liq_valor.Fk_plantilla], 
            T.Valor_parametro_hasta AS [Plantilla_parametros_liq_valor.Valor_parametro_hasta], 
            T.Precio AS [Plantilla_parametros_liq_valor.Precio], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantilla_parametros_liq_valor AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Plantilla_repartos through three columns, ending with Fk_tipo_reparto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView511() {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_repartos", @"
    SELECT VALUE -- Constructing Plantilla_repartos
        [AgrocoopModel.Plantilla_repartos](T1.[Plantilla_repartos.Codigo], T1.[Plantilla_repartos.Descripcion], T1.[Plantilla_repartos.Fk_tipo_reparto])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_repartos.Codigo], 
            T.Descripcion AS [Plantilla_repartos.Descripcion], 
            T.Fk_tipo_reparto AS [Plantilla_repartos.Fk_tipo_reparto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantilla_repartos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Plantilla_repartos_desglose through four columns: Codigo, Fk_reparto, Fk_plantilla
        /// and Porcentaje.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView512() {
            // Porcentaje is passed through as stored. This view does not scale it or check whether
            // the values for one reparto add up to anything.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_repartos_desglose", @"
    SELECT VALUE -- Constructing Plantilla_repartos_desglose
        [AgrocoopModel.Plantilla_repartos_desglose](T1.[Plantilla_repartos_desglose.Codigo], T1.[Plantilla_repartos_desglose.Fk_reparto], T1.[Plantilla_repartos_desglose.Fk_plantilla], T1.[Plantilla_repartos_desglose.Porcentaje])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_repartos_desglose.Codigo], 
            T.Fk_reparto AS [Plantilla_repartos_desglose.Fk_reparto], 
            T.Fk_plantilla AS [Plantilla_repartos_desglose.Fk_plantilla], 
            T.Porcentaje AS [Plantilla_repartos_desglose.Porcentaje], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantilla_repartos_desglose AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps the Portes entity set, but the constructor builds AgrocoopModel.Porte. In this view
        /// alone, the set name and the type name differ, so the key must keep the plural Portes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView513() {
            // The aliases come in two styles: Porte_Codigo and Porte_Descripcion need no brackets,
            // while the dotted ones do. Because arguments bind by position, Codigo and Descripcion
            // still fill the first two properties whatever the alias style.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Portes", @"
    SELECT VALUE -- Constructing Portes
        [AgrocoopModel.Porte](T1.Porte_Codigo, T1.Porte_Descripcion, T1.[Porte.Abreviatura_aragones], T1.[Porte.Codigo_sage])
    FROM (
        SELECT 
            T.Codigo AS Porte_Codigo, 
            T.Descripcion AS Porte_Descripcion, 
            T.Abreviatura_aragones AS [Porte.Abreviatura_aragones], 
            T.Codigo_sage AS [Porte.Codigo_sage], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Portes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Pres_venta_doc through four columns: Id, Fk_serie, Fk_numero and Fk_id_doc.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView514() {
            // The three Fk_ columns are plain passed-through values. The view declares no
            // navigation or join between this set and any other.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Pres_venta_doc", @"
    SELECT VALUE -- Constructing Pres_venta_doc
        [AgrocoopModel.Pres_venta_doc](T1.[Pres_venta_doc.Id], T1.[Pres_venta_doc.Fk_serie], T1.[Pres_venta_doc.Fk_numero], T1.[Pres_venta_doc.Fk_id_doc])
    FROM (
        SELECT 
            T.Id AS [Pres_venta_doc.Id], 
            T.Fk_serie AS [Pres_venta_doc.Fk_serie], 
            T.Fk_numero AS [Pres_venta_doc.Fk_numero], 
            T.Fk_id_doc AS [Pres_venta_doc.Fk_id_doc], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Pres_venta_doc AS T
    ) AS T1");
        }
    }
}
