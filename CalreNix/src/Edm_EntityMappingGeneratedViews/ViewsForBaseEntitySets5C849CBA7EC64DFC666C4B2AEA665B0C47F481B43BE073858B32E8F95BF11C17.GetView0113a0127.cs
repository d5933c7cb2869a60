/*
 * Supplies fifteen mapping views, each pairing a store entity set name in
 * AgrocoopModelStoreContainer with an Entity SQL query that rebuilds that set's rows from a
 * conceptual entity set in the Entities container. Every method has the same shape: an inner
 * SELECT reads the mapped properties under aliases, and an outer SELECT VALUE passes those aliases
 * by position to the store type's constructor. The methods read no fields and depend on no call
 * order, so each call simply builds a new pair. Two methods assemble the query in a StringBuilder,
 * which yields the same text a literal would.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region EntityViews
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps the Patron_ivas store set one to one from Entities.Patron_ivas, with no filter, so
        /// every conceptual entity becomes exactly one store row carrying 16 values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView113()
        {
            // The key must match the store entity set name exactly, container prefix included. The
            // constructor takes its arguments by position, so the 16 T1 columns have to stay in
            // the same order as the properties of AgrocoopModel.Store.Patron_ivas. Adding a column
            // means editing both the inner SELECT and the constructor list. The inner aliases are
            // bracketed because they contain a dot. The constant _from0 column is not passed to
            // the constructor, so it never reaches the result.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_ivas", @"
    SELECT VALUE -- Constructing Patron_ivas
        [AgrocoopModel.Store.Patron_ivas](T1.[Patron_ivas.Id], T1.[Patron_ivas.Fk_patron], T1.[Patron_ivas.Serie], T1.[Patron_ivas.Numero], T1.[Patron_ivas.Codigo_iva], T1.[Patron_ivas.Importe_bruto], T1.[Patron_ivas.Imp_dto_pp], T1.[Patron_ivas.Imp_dto_esp], T1.[Patron_ivas.Importe_base], T1.[Patron_ivas.Valor_iva], T1.[Patron_ivas.Importe_iva], T1.[Patron_ivas.Valor_recar], T1.[Patron_ivas.Importe_recar], T1.[Patron_ivas.Valor_irpf], T1.[Patron_ivas.Importe_irpf], T1.[Patron_ivas.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Patron_ivas.Id], 
            T.Fk_patron AS [Patron_ivas.Fk_patron], 
            T.Serie AS [Patron_ivas.Serie], 
            T.Numero AS [Patron_ivas.Numero], 
            T.Codigo_iva AS [Patron_ivas.Codigo_iva], 
            T.Importe_bruto AS [Patron_ivas.Importe_bruto], 
            T.Imp_dto_pp AS [Patron_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Patron_ivas.Imp_dto_esp], 
            T.Importe_base AS [Patron_ivas.Importe_base], 
            T.Valor_iva AS [Patron_ivas.Valor_iva], 
            T.Importe_iva AS [Patron_ivas.Importe_iva], 
            T.Valor_recar AS [Patron_ivas.Valor_recar], 
            T.Importe_recar AS [Patron_ivas.Importe_recar], 
            T.Valor_irpf AS [Patron_ivas.Valor_irpf], 
            T.Importe_irpf AS [Patron_ivas.Importe_irpf], 
            T.Importe_total AS [Patron_ivas.Importe_total], 
            True AS _from0
        FROM Entities.Patron_ivas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Patron_lineas, the widest set here. The constructor takes 52
        /// arguments, from Id through Orden, and the inner SELECT projects those 52 columns plus
        /// the constant _from0.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView114()
        {
            // 5310 is only the starting capacity. If the appended text is longer, the builder
            // grows, so changing the query never requires changing this number.
            System.Text.StringBuilder a = new System.Text.StringBuilder(5310);
            // This is the only append, so the builder ends up holding just this literal. The
            // positional rule applies here too: for example, Importe_total_linea is the 39th
            // constructor argument and must line up with the 39th property of the store type.
            // Moving a column in only one of the two lists would feed values into the wrong store
            // properties.
            a.Append(@"
    SELECT VALUE -- Constructing Patron_lineas
        [AgrocoopModel.Store.Patron_lineas](T1.[Patron_lineas.Id], T1.[Patron_lineas.Fk_patron], T1.[Patron_lineas.Serie], T1.[Patron_lineas.Numero], T1.[Patron_lineas.Linea], T1.[Patron_lineas.Articulo], T1.[Patron_lineas.Articulo_descripcion], T1.[Patron_lineas.No_inventariable], T1.[Patron_lineas.Articulo_kit], T1.[Patron_lineas.Linea_kit], T1.[Patron_lineas.Precio_coste_articulo], T1.[Patron_lineas.Precio_bruto], T1.[Patron_lineas.Precio_neto], T1.[Patron_lineas.Bultos], T1.[Patron_lineas.Cantidad], T1.[Patron_lineas.Importe_bruto], T1.[Patron_lineas.Imp_dto_pp], T1.[Patron_lineas.Imp_dto_esp], T1.[Patron_lineas.Tipo_calculo_dto1], T1.[Patron_lineas.Valor_dto1], T1.[Patron_lineas.Importe_dto1], T1.[Patron_lineas.Tipo_calculo_dto2], T1.[Patron_lineas.Aplicacion_dto2], T1.[Patron_lineas.Valor_dto2], T1.[Patron_lineas.Importe_dto2], T1.[Patron_lineas.Tipo_calculo_comisiones], T1.[Patron_lineas.Valor_comision1], T1.[Patron_lineas.Importe_comision1], T1.[Patron_lineas.Valor_comision2], T1.[Patron_lineas.Importe_comision2], T1.[Patron_lineas.Importe_base], T1.[Patron_lineas.Valor_iva], T1.[Patron_lineas.Importe_iva], T1.[Patron_lineas.Valor_recar], T1.[Patron_lineas.Importe_recar], T1.[Patron_lineas.Valor_irpf], T1.[Patron_lineas.Importe_irpf], T1.[Patron_lineas.Importe_otros_impuestos], T1.[Patron_lineas.Importe_total_linea], T1.[Patron_lineas.Centro_analitico1], T1.[Patron_lineas.Centro_analitico2], T1.[Patron_lineas.Codigo_iva], T1.[Patron_lineas.Aplicacion_irpf], T1.[Patron_lineas.Tipo_doc_asociado], T1.[Patron_lineas.Serie_doc_asociado], T1.[Patron_lineas.Numero_doc_asociado], T1.[Patron_lineas.Id_doc_asociado], T1.[Patron_lineas.Cantidad_anulada], T1.[Patron_lineas.Anular_restante], T1.[Patron_lineas.Observaciones], T1.[Patron_lineas.Fk_cuenta_contable], T1.[Patron_lineas.Orden])
    FROM (
        SELECT 
            T.Id AS [Patron_lineas.Id], 
            T.Fk_patron AS [Patron_lineas.Fk_patron], 
            T.Serie AS [Patron_lineas.Serie], 
            T.Numero AS [Patron_lineas.Numero], 
            T.Linea AS [Patron_lineas.Linea], 
            T.Articulo AS [Patron_lineas.Articulo], 
            T.Articulo_descripcion AS [Patron_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Patron_lineas.No_inventariable], 
            T.Articulo_kit AS [Patron_lineas.Articulo_kit], 
            T.Linea_kit AS [Patron_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Patron_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Patron_lineas.Precio_bruto], 
            T.Precio_neto AS [Patron_lineas.Precio_neto], 
            T.Bultos AS [Patron_lineas.Bultos], 
            T.Cantidad AS [Patron_lineas.Cantidad], 
            T.Importe_bruto AS [Patron_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Patron_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Patron_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Patron_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Patron_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Patron_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Patron_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Patron_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Patron_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Patron_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Patron_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Patron_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Patron_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Patron_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Patron_lineas.Importe_comision2], 
            T.Importe_base AS [Patron_lineas.Importe_base], 
            T.Valor_iva AS [Patron_lineas.Valor_iva], 
            T.Importe_iva AS [Patron_lineas.Importe_iva], 
            T.Valor_recar AS [Patron_lineas.Valor_recar], 
            T.Importe_recar AS [Patron_lineas.Importe_recar], 
            T.Valor_irpf AS [Patron_lineas.Valor_irpf], 
            T.Importe_irpf AS [Patron_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Patron_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Patron_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Patron_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Patron_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Patron_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Patron_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Patron_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Patron_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Patron_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Patron_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Patron_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Patron_lineas.Anular_restante], 
            T.Observaciones AS [Patron_lineas.Observaciones], 
            T.Fk_cuenta_contable AS [Patron_lineas.Fk_cuenta_contable], 
            T.Orden AS [Patron_lineas.Orden], 
            True AS _from0
        FROM Entities.Patron_lineas AS T
    ) AS T1");
            // The key names the store set, while the query reads the conceptual set
            // Entities.Patron_lineas. Both names are plain text, so renaming either side means
            // editing the matching string by hand.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_lineas", a.ToString());
        }
        
        /// <summary>
        /// Maps Patron_lineas_impuestos one to one from the conceptual set of the same name,
        /// passing 16 values per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView115()
        {
            // fk_Id_linea starts in lower case here, unlike the Fk_ prefix used in the other
            // views. The alias and the constructor reference must keep the identical spelling,
            // because the outer SELECT finds the column through its alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_lineas_impuestos", @"
    SELECT VALUE -- Constructing Patron_lineas_impuestos
        [AgrocoopModel.Store.Patron_lineas_impuestos](T1.[Patron_lineas_impuestos.Id], T1.[Patron_lineas_impuestos.fk_Id_linea], T1.[Patron_lineas_impuestos.Codigo_impuesto], T1.[Patron_lineas_impuestos.Cantidad], T1.[Patron_lineas_impuestos.Tipo_valor], T1.[Patron_lineas_impuestos.Valor_impuesto], T1.[Patron_lineas_impuestos.Importe_base], T1.[Patron_lineas_impuestos.Codigo_iva], T1.[Patron_lineas_impuestos.Valor_iva], T1.[Patron_lineas_impuestos.Importe_iva], T1.[Patron_lineas_impuestos.Valor_recar], T1.[Patron_lineas_impuestos.Importe_recar], T1.[Patron_lineas_impuestos.Valor_irpf], T1.[Patron_lineas_impuestos.Importe_irpf], T1.[Patron_lineas_impuestos.Aplicacion_irpf], T1.[Patron_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Patron_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Patron_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Patron_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Patron_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Patron_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Patron_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Patron_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Patron_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Patron_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Patron_lineas_impuestos.Importe_iva], 
            T.Valor_recar AS [Patron_lineas_impuestos.Valor_recar], 
            T.Importe_recar AS [Patron_lineas_impuestos.Importe_recar], 
            T.Valor_irpf AS [Patron_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Patron_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Patron_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Patron_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Patron_lineas_impuestos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Patron_lineas_lotes one to one, building each store row from 8 values, Id through
        /// Pmp.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView116()
        {
            // The query has no WHERE clause, so an empty conceptual set yields an empty store set,
            // not an error. The 8 constructor arguments follow the same order as the 8 inner
            // columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_lineas_lotes", @"
    SELECT VALUE -- Constructing Patron_lineas_lotes
        [AgrocoopModel.Store.Patron_lineas_lotes](T1.[Patron_lineas_lotes.Id], T1.[Patron_lineas_lotes.fk_Id_linea], T1.[Patron_lineas_lotes.Almacen], T1.[Patron_lineas_lotes.Lote], T1.[Patron_lineas_lotes.Lote_etiqueta], T1.[Patron_lineas_lotes.Precio_coste_lote], T1.[Patron_lineas_lotes.Cantidad], T1.[Patron_lineas_lotes.Pmp])
    FROM (
        SELECT 
            T.Id AS [Patron_lineas_lotes.Id], 
            T.fk_Id_linea AS [Patron_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Patron_lineas_lotes.Almacen], 
            T.Lote AS [Patron_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Patron_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Patron_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Patron_lineas_lotes.Cantidad], 
            T.Pmp AS [Patron_lineas_lotes.Pmp], 
            True AS _from0
        FROM Entities.Patron_lineas_lotes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Patron_repartos one to one, passing 5 values per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView117()
        {
            // This view writes id and importe in lower case and Porcentaje capitalised. The alias
            // in each inner column and the name in each constructor reference are spelled the same
            // way, which is how the outer SELECT matches them.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Patron_repartos", @"
    SELECT VALUE -- Constructing Patron_repartos
        [AgrocoopModel.Store.Patron_repartos](T1.[Patron_repartos.id], T1.[Patron_repartos.fk_Codigo_reparto], T1.[Patron_repartos.importe], T1.[Patron_repartos.fk_linea], T1.[Patron_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Patron_repartos.id], 
            T.fk_Codigo_reparto AS [Patron_repartos.fk_Codigo_reparto], 
            T.importe AS [Patron_repartos.importe], 
            T.fk_linea AS [Patron_repartos.fk_linea], 
            T.Porcentaje AS [Patron_repartos.Porcentaje], 
            True AS _from0
        FROM Entities.Patron_repartos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Personas_articulos one to one with 5 values per row. Unlike most views here, the
        /// first constructor argument is Fk_persona, not an Id column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView118()
        {
            // Fk_persona and Fk_articulo come first and Cantidad_facturar last. If the store
            // type's property order changes, this argument order has to change with it.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_articulos", @"
    SELECT VALUE -- Constructing Personas_articulos
        [AgrocoopModel.Store.Personas_articulos](T1.[Personas_articulos.Fk_persona], T1.[Personas_articulos.Fk_articulo], T1.[Personas_articulos.Codigo_externo], T1.[Personas_articulos.Descripcion], T1.[Personas_articulos.Cantidad_facturar])
    FROM (
        SELECT 
            T.Fk_persona AS [Personas_articulos.Fk_persona], 
            T.Fk_articulo AS [Personas_articulos.Fk_articulo], 
            T.Codigo_externo AS [Personas_articulos.Codigo_externo], 
            T.Descripcion AS [Personas_articulos.Descripcion], 
            T.Cantidad_facturar AS [Personas_articulos.Cantidad_facturar], 
            True AS _from0
        FROM Entities.Personas_articulos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Personas_contactos, a two-column set, with each row carrying only Fk_persona and
        /// Fk_contacto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView119()
        {
            // With just two arguments, swapping the two constructor references would quietly swap
            // persona and contact values. Both columns are read under the same names from the
            // conceptual set.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_contactos", @"
    SELECT VALUE -- Constructing Personas_contactos
        [AgrocoopModel.Store.Personas_contactos](T1.[Personas_contactos.Fk_persona], T1.[Personas_contactos.Fk_contacto])
    FROM (
        SELECT 
            T.Fk_persona AS [Personas_contactos.Fk_persona], 
            T.Fk_contacto AS [Personas_contactos.Fk_contacto], 
            True AS _from0
        FROM Entities.Personas_contactos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps the store set Cargo from the conceptual set Cargoes; the two sets have different
        /// names. The key carries the store name and the FROM clause carries the conceptual one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView120()
        {
            // Codigo and Descripcion use the plain aliases Cargo_Codigo and Cargo_Descripcion,
            // with no brackets and no dot, while Desc_corta uses the bracketed dotted form. Each
            // constructor reference repeats its alias exactly, so changing one style requires
            // changing both places. The argument order stays Codigo, Desc_corta, Descripcion.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Cargo", @"
    SELECT VALUE -- Constructing Cargo
        [AgrocoopModel.Store.Cargo](T1.Cargo_Codigo, T1.[Cargo.Desc_corta], T1.Cargo_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Cargo_Codigo, 
            T.Desc_corta AS [Cargo.Desc_corta], 
            T.Descripcion AS Cargo_Descripcion, 
            True AS _from0
        FROM Entities.Cargoes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Op_Componentes one to one, passing 11 values per row from Id through
        /// Fuera_escandallo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView121()
        {
            // Fk_op and Fk_articulo_componente are copied unchanged, and no join or check against
            // other sets is done here. The 11 constructor arguments follow the same order as the
            // 11 inner columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Op_Componentes", @"
    SELECT VALUE -- Constructing Op_Componentes
        [AgrocoopModel.Store.Op_Componentes](T1.[Op_Componentes.Id], T1.[Op_Componentes.Fk_op], T1.[Op_Componentes.Fk_articulo_componente], T1.[Op_Componentes.Precio], T1.[Op_Componentes.Cantidad_unitaria], T1.[Op_Componentes.Cantidad], T1.[Op_Componentes.Cantidad_real], T1.[Op_Componentes.Importe], T1.[Op_Componentes.Tipo_producto], T1.[Op_Componentes.Orden], T1.[Op_Componentes.Fuera_escandallo])
    FROM (
        SELECT 
            T.Id AS [Op_Componentes.Id], 
            T.Fk_op AS [Op_Componentes.Fk_op], 
            T.Fk_articulo_componente AS [Op_Componentes.Fk_articulo_componente], 
            T.Precio AS [Op_Componentes.Precio], 
            T.Cantidad_unitaria AS [Op_Componentes.Cantidad_unitaria], 
            T.Cantidad AS [Op_Componentes.Cantidad], 
            T.Cantidad_real AS [Op_Componentes.Cantidad_real], 
            T.Importe AS [Op_Componentes.Importe], 
            T.Tipo_producto AS [Op_Componentes.Tipo_producto], 
            T.Orden AS [Op_Componentes.Orden], 
            T.Fuera_escandallo AS [Op_Componentes.Fuera_escandallo], 
            True AS _from0
        FROM Entities.Op_Componentes AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Calibres one to one, building each store row from Codigo and Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView122()
        {
            // Like the Cargo view, this one uses the undotted aliases Calibres_Codigo and
            // Calibres_Descripcion, so the constructor references them without brackets.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Calibres", @"
    SELECT VALUE -- Constructing Calibres
        [AgrocoopModel.Store.Calibres](T1.Calibres_Codigo, T1.Calibres_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Calibres_Codigo, 
            T.Descripcion AS Calibres_Descripcion, 
            True AS _from0
        FROM Entities.Calibres AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Calibres_grupos one to one, building each row from Codigo and Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView123()
        {
            // Although its columns match Calibres, this view uses the bracketed dotted aliases.
            // Each view resolves its own aliases, so the two alias styles never meet.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Calibres_grupos", @"
    SELECT VALUE -- Constructing Calibres_grupos
        [AgrocoopModel.Store.Calibres_grupos](T1.[Calibres_grupos.Codigo], T1.[Calibres_grupos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Calibres_grupos.Codigo], 
            T.Descripcion AS [Calibres_grupos.Descripcion], 
            True AS _from0
        FROM Entities.Calibres_grupos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Precios_campañas one to one, passing 11 values per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView124()
        {
            // Both the conceptual set name and the Fk_campaña column are written in brackets
            // inside the query, while the aliases already sit in brackets. The key string keeps
            // the ñ as written. The 11 arguments run from Id through
            // Codigo_plantilla_precios_persona in store property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Precios_campañas", @"
    SELECT VALUE -- Constructing Precios_campañas
        [AgrocoopModel.Store.Precios_campañas](T1.[Precios_campañas.Id], T1.[Precios_campañas.Fk_seccion], T1.[Precios_campañas.Fk_campaña], T1.[Precios_campañas.Fecha_desde], T1.[Precios_campañas.Fecha_hasta], T1.[Precios_campañas.Tipo_liq], T1.[Precios_campañas.Descripcion], T1.[Precios_campañas.Tipo_prov_def], T1.[Precios_campañas.Id_auxiliar], T1.[Precios_campañas.Desactivado], T1.[Precios_campañas.Codigo_plantilla_precios_persona])
    FROM (
        SELECT 
            T.Id AS [Precios_campañas.Id], 
            T.Fk_seccion AS [Precios_campañas.Fk_seccion], 
            T.[Fk_campaña] AS [Precios_campañas.Fk_campaña], 
            T.Fecha_desde AS [Precios_campañas.Fecha_desde], 
            T.Fecha_hasta AS [Precios_campañas.Fecha_hasta], 
            T.Tipo_liq AS [Precios_campañas.Tipo_liq], 
            T.Descripcion AS [Precios_campañas.Descripcion], 
            T.Tipo_prov_def AS [Precios_campañas.Tipo_prov_def], 
            T.Id_auxiliar AS [Precios_campañas.Id_auxiliar], 
            T.Desactivado AS [Precios_campañas.Desactivado], 
            T.Codigo_plantilla_precios_persona AS [Precios_campañas.Codigo_plantilla_precios_persona], 
            True AS _from0
        FROM Entities.[Precios_campañas] AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Precios_campañas_lineas one to one, building each row from 7 values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView125()
        {
            // Fk_Id, Fk_articulo and Fk_calibre pass through unchanged next to the three numeric
            // columns. The conceptual set name is bracketed in the FROM clause, as in the previous
            // view.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Precios_campañas_lineas", @"
    SELECT VALUE -- Constructing Precios_campañas_lineas
        [AgrocoopModel.Store.Precios_campañas_lineas](T1.[Precios_campañas_lineas.Id], T1.[Precios_campañas_lineas.Fk_Id], T1.[Precios_campañas_lineas.Fk_articulo], T1.[Precios_campañas_lineas.Fk_calibre], T1.[Precios_campañas_lineas.Precio], T1.[Precios_campañas_lineas.Precio_autoconsumo], T1.[Precios_campañas_lineas.Rendimiento_medio])
    FROM (
        SELECT 
            T.Id AS [Precios_campañas_lineas.Id], 
            T.Fk_Id AS [Precios_campañas_lineas.Fk_Id], 
            T.Fk_articulo AS [Precios_campañas_lineas.Fk_articulo], 
            T.Fk_calibre AS [Precios_campañas_lineas.Fk_calibre], 
            T.Precio AS [Precios_campañas_lineas.Precio], 
            T.Precio_autoconsumo AS [Precios_campañas_lineas.Precio_autoconsumo], 
            T.Rendimiento_medio AS [Precios_campañas_lineas.Rendimiento_medio], 
            True AS _from0
        FROM Entities.[Precios_campañas_lineas] AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Liq_plantillas one to one, passing 5 values per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView126()
        {
            // Fk_campaña is bracketed as a column, but the set name Entities.Liq_plantillas is
            // not. This follows how each identifier is written, not a single rule for every view.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liq_plantillas", @"
    SELECT VALUE -- Constructing Liq_plantillas
        [AgrocoopModel.Store.Liq_plantillas](T1.[Liq_plantillas.Id], T1.[Liq_plantillas.Fk_seccion], T1.[Liq_plantillas.Fk_campaña], T1.[Liq_plantillas.Descripcion], T1.[Liq_plantillas.Codigo_plantilla_precios_persona])
    FROM (
        SELECT 
            T.Id AS [Liq_plantillas.Id], 
            T.Fk_seccion AS [Liq_plantillas.Fk_seccion], 
            T.[Fk_campaña] AS [Liq_plantillas.Fk_campaña], 
            T.Descripcion AS [Liq_plantillas.Descripcion], 
            T.Codigo_plantilla_precios_persona AS [Liq_plantillas.Codigo_plantilla_precios_persona], 
            True AS _from0
        FROM Entities.Liq_plantillas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Liq_plantillas_lineas view, the second one assembled through a StringBuilder.
        /// It passes 24 values per row, from Id through Param_texto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView127()
        {
            // 2959 is the starting capacity, not a limit on the query's length.
            System.Text.StringBuilder a = new System.Text.StringBuilder(2959);
            // This single append is the whole query. The constructor list and the inner SELECT
            // both hold the same 24 names in the same order, so Param_texto, for example, is 24th
            // in each. Fk_id is spelled with a lower-case d here, and the alias and reference keep
            // that spelling.
            a.Append(@"
    SELECT VALUE -- Constructing Liq_plantillas_lineas
        [AgrocoopModel.Store.Liq_plantillas_lineas](T1.[Liq_plantillas_lineas.Id], T1.[Liq_plantillas_lineas.Fk_id], T1.[Liq_plantillas_lineas.Fk_articulo], T1.[Liq_plantillas_lineas.Fk_parametro], T1.[Liq_plantillas_lineas.Descripcion], T1.[Liq_plantillas_lineas.Fecha_alb_desde], T1.[Liq_plantillas_lineas.Fecha_alb_hasta], T1.[Liq_plantillas_lineas.Penal_bonif], T1.[Liq_plantillas_lineas.Quilos_importe], T1.[Liq_plantillas_lineas.Tipo_valor], T1.[Liq_plantillas_lineas.Valor], T1.[Liq_plantillas_lineas.Tipo_aplicacion], T1.[Liq_plantillas_lineas.Param_desde], T1.[Liq_plantillas_lineas.Param_hasta], T1.[Liq_plantillas_lineas.Linea], T1.[Liq_plantillas_lineas.Fk_param_cond_no_aplicar], T1.[Liq_plantillas_lineas.Param_condicion_operador], T1.[Liq_plantillas_lineas.Param_condicion_valor], T1.[Liq_plantillas_lineas.Limite], T1.[Liq_plantillas_lineas.Coef_corrector], T1.[Liq_plantillas_lineas.Fk_articulo_transformacion], T1.[Liq_plantillas_lineas.No_bonificar_si_transforma], T1.[Liq_plantillas_lineas.Orden], T1.[Liq_plantillas_lineas.Param_texto])
    FROM (
        SELECT 
            T.Id AS [Liq_plantillas_lineas.Id], 
            T.Fk_id AS [Liq_plantillas_lineas.Fk_id], 
            T.Fk_articulo AS [Liq_plantillas_lineas.Fk_articulo], 
            T.Fk_parametro AS [Liq_plantillas_lineas.Fk_parametro], 
            T.Descripcion AS [Liq_plantillas_lineas.Descripcion], 
            T.Fecha_alb_desde AS [Liq_plantillas_lineas.Fecha_alb_desde], 
            T.Fecha_alb_hasta AS [Liq_plantillas_lineas.Fecha_alb_hasta], 
            T.Penal_bonif AS [Liq_plantillas_lineas.Penal_bonif], 
            T.Quilos_importe AS [Liq_plantillas_lineas.Quilos_importe], 
            T.Tipo_valor AS [Liq_plantillas_lineas.Tipo_valor], 
            T.Valor AS [Liq_plantillas_lineas.Valor], 
            T.Tipo_aplicacion AS [Liq_plantillas_lineas.Tipo_aplicacion], 
            T.Param_desde AS [Liq_plantillas_lineas.Param_desde], 
            T.Param_hasta AS [Liq_plantillas_lineas.Param_hasta], 
            T.Linea AS [Liq_plantillas_lineas.Linea], 
            T.Fk_param_cond_no_aplicar AS [Liq_plantillas_lineas.Fk_param_cond_no_aplicar], 
            T.Param_condicion_operador AS [Liq_plantillas_lineas.Param_condicion_operador], 
            T.Param_condicion_valor AS [Liq_plantillas_lineas.Param_condicion_valor], 
            T.Limite AS [Liq_plantillas_lineas.Limite], 
            T.Coef_corrector AS [Liq_plantillas_lineas.Coef_corrector], 
            T.Fk_articulo_transformacion AS [Liq_plantillas_lineas.Fk_articulo_transformacion], 
            T.No_bonificar_si_transforma AS [Liq_plantillas_lineas.No_bonificar_si_transforma], 
            T.Orden AS [Liq_plantillas_lineas.Orden], 
            T.Param_texto AS [Liq_plantillas_lineas.Param_texto], 
            True AS _from0
        FROM Entities.Liq_plantillas_lineas AS T
    ) AS T1");
            // Returns the store set key together with the finished query text, in the same pair
            // shape the other methods return directly.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liq_plantillas_lineas", a.ToString());
        }
    }
    #endregion
}
