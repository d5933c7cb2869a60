/*
 * Supplies Entity SQL mapping views that read seventeen store tables as conceptual entity sets,
 * each view returned as a string pair by its own private method. Every method returns a key naming
 * an entity set under the "Entities" container. It pairs that key with a query that selects
 * columns from the same-named table in AgrocoopModelStoreContainer, renames each one to
 * "Set.Column", and passes them in order to the matching AgrocoopModel type constructor. The
 * methods share no state and need no call order. Being private, they are reached only from within
 * this partial class, which derives from EntityViewContainer.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Ped_compra_ivas, copying sixteen columns from Id through
        /// Importe_base_irpf one-to-one. The query has no filter or join, so each store row yields
        /// exactly one entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView485()
        {
            // Type constructor arguments are positional, so their order must follow the property
            // order of AgrocoopModel.Ped_compra_ivas. Swapping two columns of the same type, such
            // as Importe_iva and Importe_recargo, could silently fill the wrong properties. The
            // aliases are bracketed because each one contains a dot.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_compra_ivas", @"
    SELECT VALUE -- Constructing Ped_compra_ivas
        [AgrocoopModel.Ped_compra_ivas](T1.[Ped_compra_ivas.Id], T1.[Ped_compra_ivas.Serie], T1.[Ped_compra_ivas.Numero], T1.[Ped_compra_ivas.Codigo_iva], T1.[Ped_compra_ivas.Imp_dto_pp], T1.[Ped_compra_ivas.Imp_dto_esp], T1.[Ped_compra_ivas.Importe_base], T1.[Ped_compra_ivas.Valor_iva], T1.[Ped_compra_ivas.Importe_iva], T1.[Ped_compra_ivas.Valor_recargo], T1.[Ped_compra_ivas.Importe_recargo], T1.[Ped_compra_ivas.Valor_irpf], T1.[Ped_compra_ivas.Importe_irpf], T1.[Ped_compra_ivas.Importe_total], T1.[Ped_compra_ivas.Importe_neto], T1.[Ped_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_ivas.Id], 
            T.Serie AS [Ped_compra_ivas.Serie], 
            T.Numero AS [Ped_compra_ivas.Numero], 
            T.Codigo_iva AS [Ped_compra_ivas.Codigo_iva], 
            T.Imp_dto_pp AS [Ped_compra_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Ped_compra_ivas.Imp_dto_esp], 
            T.Importe_base AS [Ped_compra_ivas.Importe_base], 
            T.Valor_iva AS [Ped_compra_ivas.Valor_iva], 
            T.Importe_iva AS [Ped_compra_ivas.Importe_iva], 
            T.Valor_recargo AS [Ped_compra_ivas.Valor_recargo], 
            T.Importe_recargo AS [Ped_compra_ivas.Importe_recargo], 
            T.Valor_irpf AS [Ped_compra_ivas.Valor_irpf], 
            T.Importe_irpf AS [Ped_compra_ivas.Importe_irpf], 
            T.Importe_total AS [Ped_compra_ivas.Importe_total], 
            T.Importe_neto AS [Ped_compra_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Ped_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Ped_compra_ivas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Ped_compra_lineas_impuestos view with sixteen columns. Compared with
        /// Ped_compra_ivas, it drops Serie, Numero and the Imp_dto columns and adds fk_Id_linea,
        /// Codigo_impuesto, Cantidad, Tipo_valor, Valor_impuesto and Aplicacion_irpf.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView486()
        {
            // The outer constructor reads T1 columns by the aliases produced in the inner SELECT.
            // Renaming an alias on one side only leaves the other side's reference to T1
            // unresolved, so both lists must change together.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_compra_lineas_impuestos", @"
    SELECT VALUE -- Constructing Ped_compra_lineas_impuestos
        [AgrocoopModel.Ped_compra_lineas_impuestos](T1.[Ped_compra_lineas_impuestos.Id], T1.[Ped_compra_lineas_impuestos.fk_Id_linea], T1.[Ped_compra_lineas_impuestos.Codigo_impuesto], T1.[Ped_compra_lineas_impuestos.Cantidad], T1.[Ped_compra_lineas_impuestos.Tipo_valor], T1.[Ped_compra_lineas_impuestos.Valor_impuesto], T1.[Ped_compra_lineas_impuestos.Importe_base], T1.[Ped_compra_lineas_impuestos.Codigo_iva], T1.[Ped_compra_lineas_impuestos.Valor_iva], T1.[Ped_compra_lineas_impuestos.Importe_iva], T1.[Ped_compra_lineas_impuestos.Valor_recargo], T1.[Ped_compra_lineas_impuestos.Importe_recargo], T1.[Ped_compra_lineas_impuestos.Valor_irpf], T1.[Ped_compra_lineas_impuestos.Importe_irpf], T1.[Ped_compra_lineas_impuestos.Aplicacion_irpf], T1.[Ped_compra_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Ped_compra_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Ped_compra_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Ped_compra_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Ped_compra_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Ped_compra_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Ped_compra_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Ped_compra_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Ped_compra_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Ped_compra_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Ped_compra_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Ped_compra_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Ped_compra_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Ped_compra_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Ped_compra_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Ped_compra_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Ped_compra_lineas_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Ped_venta_impuestos view with thirteen columns. Unlike Ped_venta_ivas, it
        /// carries Codigo_impuesto and Repercutir_total_documento and has no Imp_dto_pp,
        /// Imp_dto_esp, Importe_neto or Importe_base_irpf.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView487()
        {
            // Repercutir_total_documento is the thirteenth alias and also the thirteenth
            // constructor argument, so it fills the thirteenth property. A property added to the
            // model type needs a column added at the matching position in both lists.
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
        /// Builds the Ped_venta_ivas view, which has the same sixteen columns in the same order as
        /// GetView485 and differs only in set, type and table names. The two strings are
        /// independent, so a change to one layout does not carry over to the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView488()
        {
            // Reads AgrocoopModelStoreContainer.Ped_venta_ivas as alias T with no WHERE clause, so
            // rows with any Serie and Numero become entities.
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
        /// Builds the Ped_venta_lineas_impuestos view, whose sixteen columns mirror GetView486 name
        /// for name. The source is Ped_venta_lineas_impuestos rather than
        /// Ped_compra_lineas_impuestos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView489()
        {
            // Tipo_valor is the fifth argument and Valor_impuesto the sixth. If the two traded
            // places in the constructor list only, the fifth property would receive Valor_impuesto
            // and the sixth would receive Tipo_valor.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_lineas_impuestos", @"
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
        }
        
        /// <summary>
        /// Builds the Ped_venta_previo view, the widest here at twenty-two columns, running from Id
        /// through Fecha_modificacion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView490()
        {
            // Each of the twenty-two aliases appears once in the inner SELECT and once in the
            // constructor. A count mismatch, such as twenty-one arguments against twenty-two
            // properties, makes the constructor call invalid for the type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_previo", @"
    SELECT VALUE -- Constructing Ped_venta_previo
        [AgrocoopModel.Ped_venta_previo](T1.[Ped_venta_previo.Id], T1.[Ped_venta_previo.Fecha_hora], T1.[Ped_venta_previo.Fk_persona], T1.[Ped_venta_previo.Fk_representante], T1.[Ped_venta_previo.Observaciones], T1.[Ped_venta_previo.Estado], T1.[Ped_venta_previo.Tramitar], T1.[Ped_venta_previo.Pedido_cliente], T1.[Ped_venta_previo.Fecha_entrega], T1.[Ped_venta_previo.Dias_entrega], T1.[Ped_venta_previo.Fk_empresa], T1.[Ped_venta_previo.Tipo_documento], T1.[Ped_venta_previo.Envase], T1.[Ped_venta_previo.Etiqueta], T1.[Ped_venta_previo.Capsula], T1.[Ped_venta_previo.Tap], T1.[Ped_venta_previo.Anyada], T1.[Ped_venta_previo.Lote], T1.[Ped_venta_previo.Fk_contacto_admin], T1.[Ped_venta_previo.Estado_solicitud_recogida], T1.[Ped_venta_previo.Usuario_modificacion], T1.[Ped_venta_previo.Fecha_modificacion])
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
            True AS _from0
        FROM AgrocoopModelStoreContainer.Ped_venta_previo AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Ped_venta_previo_lineas view with thirteen columns from Id to Precio_neto.
        /// Num_linea and Precio_neto come last, after Dto_adic1 and Dto_adic2.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView491()
        {
            // The inner query only renames columns: for example, T.Precio_neto becomes
            // [Ped_venta_previo_lineas.Precio_neto], which is then passed as the thirteenth
            // constructor argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_previo_lineas", @"
    SELECT VALUE -- Constructing Ped_venta_previo_lineas
        [AgrocoopModel.Ped_venta_previo_lineas](T1.[Ped_venta_previo_lineas.Id], T1.[Ped_venta_previo_lineas.Fk_ped_venta_previo], T1.[Ped_venta_previo_lineas.Fk_articulo], T1.[Ped_venta_previo_lineas.Cantidad], T1.[Ped_venta_previo_lineas.Dto], T1.[Ped_venta_previo_lineas.Observaciones], T1.[Ped_venta_previo_lineas.Precio], T1.[Ped_venta_previo_lineas.Cajas], T1.[Ped_venta_previo_lineas.Promocion], T1.[Ped_venta_previo_lineas.Dto_adic1], T1.[Ped_venta_previo_lineas.Dto_adic2], T1.[Ped_venta_previo_lineas.Num_linea], T1.[Ped_venta_previo_lineas.Precio_neto])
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
            True AS _from0
        FROM AgrocoopModelStoreContainer.Ped_venta_previo_lineas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Personas_anotaciones view with six columns. It starts with Codigo, whereas
        /// most sets above start with Id.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView492()
        {
            // The verbatim literal keeps its line breaks and the "-- Constructing" line, which
            // Entity SQL reads as a comment. Any double quote placed inside this text would have
            // to be doubled to stay part of the string.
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
        /// Builds the Personas_campos_usuario view from four columns: fk_persona, fk_campo, Valor
        /// and fk_opcion. None of them is named Id or Codigo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView493()
        {
            // The constructor takes only these four columns, so whatever key the model declares
            // for this type must be drawn from them. The view passes all four through unchanged.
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
        /// Builds the Personas_colaboradores view from six columns in this order: Id, Fk_persona,
        /// Fecha_alta, Fecha_baja, Tipo and Numero.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView494()
        {
            // Fecha_alta precedes Fecha_baja in both lists. If the two dates share a type,
            // swapping them in one list would still pass type checks but invert their values.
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
        /// Builds the Personas_cuentas view with fourteen columns from Codigo to Bic. The Sepa_
        /// columns stay in the order 19, 34, 58.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView495()
        {
            // Iban is the seventh argument and Bic the fourteenth, because positions follow the
            // type's property order rather than any grouping by meaning. A new column must go
            // wherever its property sits in AgrocoopModel.Personas_cuentas.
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
        /// Builds the Personas_grupos_contables view from two columns, Codigo and Descripcion. This
        /// and Personas_imagenes are the smallest shapes here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView496()
        {
            // Even with only two columns, the query keeps the nested form used by every view here:
            // an inner SELECT that renames and an outer SELECT VALUE that constructs.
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
        /// Builds the Personas_grupos_dto view, which has the same Codigo and Descripcion pair as
        /// Personas_grupos_contables plus a third column, Notas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView497()
        {
            // SELECT VALUE yields the constructed entities themselves rather than rows that wrap
            // them, so the result is a collection of AgrocoopModel.Personas_grupos_dto.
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
        /// Builds the Personas_imagenes view from two columns, Persona and Imagen. Neither is named
        /// Id or Codigo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView498()
        {
            // Persona is first and Imagen second in both lists. Imagen is passed straight from the
            // store column with no conversion in the query.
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
        /// Builds the Plantilla_parametros_liq_valor view from four columns: Codigo, Fk_plantilla,
        /// Valor_parametro_hasta and Precio.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView499()
        {
            // Every row of the store table is read without ordering or filtering. Any selection by
            // Fk_plantilla or Valor_parametro_hasta has to be applied by queries built on this
            // set.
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
        /// Builds the Plantilla_repartos view from three columns: Codigo, Descripcion and
        /// Fk_tipo_reparto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView500()
        {
            // The key, the store table and the model type all use the name Plantilla_repartos.
            // Renaming the entity set means changing the key and the constructor type, while
            // renaming the table means changing only the FROM clause.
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
        /// Builds the Plantilla_repartos_desglose view, the last one here, from four columns:
        /// Codigo, Fk_reparto, Fk_plantilla and Porcentaje.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView501()
        {
            // Porcentaje is passed through exactly as stored. This query performs no computation,
            // range check or total across rows.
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
    }
}
