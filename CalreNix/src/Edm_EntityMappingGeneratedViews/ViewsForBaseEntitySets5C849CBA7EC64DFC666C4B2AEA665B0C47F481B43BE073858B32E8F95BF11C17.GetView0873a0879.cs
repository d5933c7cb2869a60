/*
 * Supplies precompiled Entity SQL mapping views for the Entity Framework, one per entity set, so
 * the mapping layer can use ready-made text instead of producing the views at run time. Each
 * private method returns a pair. The key names an entity set qualified by its container, and the
 * value is the Entity SQL that builds that set's rows from the matching set on the other side of
 * the mapping. Views keyed under SolrelorModelStoreContainer rebuild store rows from the
 * conceptual Entities container, and views keyed under Entities rebuild conceptual rows from the
 * store, so most methods here come in pairs over the same view. Every query is a one-to-one column
 * copy with no filter, join or computed value, and the methods share no state, so they can be
 * called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the conceptual set Entities.V_Dtos_articulo_persona from the store view of the
        /// same name, carrying 14 columns across from Id through Descripcion_dto2 without any
        /// expression applied to them.
        /// </summary>
        private KeyValuePair<string, string> GetView873()
        {
            // The inner SELECT renames each store column to a dotted alias of the form
            // V_Dtos_articulo_persona.Column, and the outer constructor reads those aliases back
            // in the same sequence. Adding, dropping or renaming a property therefore means
            // editing both lists together and keeping their order aligned. _from0 is projected as
            // the constant True but is never passed to the constructor; with a single source set
            // it is the same on every row. With no WHERE clause, each store row yields exactly one
            // entity, and a null column stays null in the matching property.
            return new KeyValuePair<string, string>("Entities.V_Dtos_articulo_persona", @"
    SELECT VALUE -- Constructing V_Dtos_articulo_persona
        [SolrelorModel.V_Dtos_articulo_persona](T1.[V_Dtos_articulo_persona.Id], T1.[V_Dtos_articulo_persona.Fk_persona], T1.[V_Dtos_articulo_persona.Fk_articulo], T1.[V_Dtos_articulo_persona.Desc_persona], T1.[V_Dtos_articulo_persona.Desc_articulo], T1.[V_Dtos_articulo_persona.Fecha_desde], T1.[V_Dtos_articulo_persona.Fecha_hasta], T1.[V_Dtos_articulo_persona.Tipo_dto1], T1.[V_Dtos_articulo_persona.Valor_dto1], T1.[V_Dtos_articulo_persona.Aplicacion_dto2], T1.[V_Dtos_articulo_persona.Tipo_dto2], T1.[V_Dtos_articulo_persona.Valor_dto2], T1.[V_Dtos_articulo_persona.Descripcion_dto1], T1.[V_Dtos_articulo_persona.Descripcion_dto2])
    FROM (
        SELECT 
            T.Id AS [V_Dtos_articulo_persona.Id], 
            T.Fk_persona AS [V_Dtos_articulo_persona.Fk_persona], 
            T.Fk_articulo AS [V_Dtos_articulo_persona.Fk_articulo], 
            T.Desc_persona AS [V_Dtos_articulo_persona.Desc_persona], 
            T.Desc_articulo AS [V_Dtos_articulo_persona.Desc_articulo], 
            T.Fecha_desde AS [V_Dtos_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [V_Dtos_articulo_persona.Fecha_hasta], 
            T.Tipo_dto1 AS [V_Dtos_articulo_persona.Tipo_dto1], 
            T.Valor_dto1 AS [V_Dtos_articulo_persona.Valor_dto1], 
            T.Aplicacion_dto2 AS [V_Dtos_articulo_persona.Aplicacion_dto2], 
            T.Tipo_dto2 AS [V_Dtos_articulo_persona.Tipo_dto2], 
            T.Valor_dto2 AS [V_Dtos_articulo_persona.Valor_dto2], 
            T.Descripcion_dto1 AS [V_Dtos_articulo_persona.Descripcion_dto1], 
            T.Descripcion_dto2 AS [V_Dtos_articulo_persona.Descripcion_dto2], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Dtos_articulo_persona AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store extent V_FincasProductoresDescripciones from the conceptual set, the
        /// reverse direction of GetView875, over the same 16 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView874()
        {
            // The bracketed type carries the SolrelorModel.Store prefix, which marks a store-side
            // type, and the FROM clause reads the conceptual Entities container. The key, the type
            // prefix and the FROM source must all point the same way for the view to describe a
            // store row. Arguments here follow the store type's order, with Id_auto first, which
            // is why this list does not match the one in GetView875 even though both carry the
            // same 16 columns.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FincasProductoresDescripciones", @"
    SELECT VALUE -- Constructing V_FincasProductoresDescripciones
        [SolrelorModel.Store.V_FincasProductoresDescripciones](T1.[V_FincasProductoresDescripciones.Id_auto], T1.[V_FincasProductoresDescripciones.Codigo], T1.[V_FincasProductoresDescripciones.Id_finca], T1.[V_FincasProductoresDescripciones.Descripcion], T1.[V_FincasProductoresDescripciones.Paraje], T1.[V_FincasProductoresDescripciones.Fecha_baja], T1.[V_FincasProductoresDescripciones.Codigo_postal], T1.[V_FincasProductoresDescripciones.DescMunicipio], T1.[V_FincasProductoresDescripciones.Tipo_seccion], T1.[V_FincasProductoresDescripciones.Desc_tipo_seccion], T1.[V_FincasProductoresDescripciones.Poligono], T1.[V_FincasProductoresDescripciones.Parcela], T1.[V_FincasProductoresDescripciones.Estado], T1.[V_FincasProductoresDescripciones.Codigos_persona], T1.[V_FincasProductoresDescripciones.Nombres_persona], T1.[V_FincasProductoresDescripciones.Identificadores_persona])
    FROM (
        SELECT 
            T.Id_auto AS [V_FincasProductoresDescripciones.Id_auto], 
            T.Codigo AS [V_FincasProductoresDescripciones.Codigo], 
            T.Id_finca AS [V_FincasProductoresDescripciones.Id_finca], 
            T.Descripcion AS [V_FincasProductoresDescripciones.Descripcion], 
            T.Paraje AS [V_FincasProductoresDescripciones.Paraje], 
            T.Fecha_baja AS [V_FincasProductoresDescripciones.Fecha_baja], 
            T.Codigo_postal AS [V_FincasProductoresDescripciones.Codigo_postal], 
            T.DescMunicipio AS [V_FincasProductoresDescripciones.DescMunicipio], 
            T.Tipo_seccion AS [V_FincasProductoresDescripciones.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_FincasProductoresDescripciones.Desc_tipo_seccion], 
            T.Poligono AS [V_FincasProductoresDescripciones.Poligono], 
            T.Parcela AS [V_FincasProductoresDescripciones.Parcela], 
            T.Estado AS [V_FincasProductoresDescripciones.Estado], 
            T.Codigos_persona AS [V_FincasProductoresDescripciones.Codigos_persona], 
            T.Nombres_persona AS [V_FincasProductoresDescripciones.Nombres_persona], 
            T.Identificadores_persona AS [V_FincasProductoresDescripciones.Identificadores_persona], 
            True AS _from0
        FROM Entities.V_FincasProductoresDescripciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Rebuilds the conceptual set Entities.V_FincasProductoresDescripciones from the store
        /// view, so it is the counterpart of GetView874 with the key, type prefix and FROM source
        /// all swapped.
        /// </summary>
        private KeyValuePair<string, string> GetView875()
        {
            // The constructor arguments follow the property order of the conceptual type
            // SolrelorModel.V_FincasProductoresDescripciones, not the store order used in
            // GetView874. Id_auto is the 13th of 16 arguments here but the 1st in the store view.
            // Entity SQL type constructors bind by position, so the inner SELECT and the argument
            // list must keep this order. If it drifts from the type's declared order, each value
            // lands in the wrong property or fails on a type mismatch.
            return new KeyValuePair<string, string>("Entities.V_FincasProductoresDescripciones", @"
    SELECT VALUE -- Constructing V_FincasProductoresDescripciones
        [SolrelorModel.V_FincasProductoresDescripciones](T1.[V_FincasProductoresDescripciones.Codigo], T1.[V_FincasProductoresDescripciones.Id_finca], T1.[V_FincasProductoresDescripciones.Descripcion], T1.[V_FincasProductoresDescripciones.Paraje], T1.[V_FincasProductoresDescripciones.Fecha_baja], T1.[V_FincasProductoresDescripciones.Codigo_postal], T1.[V_FincasProductoresDescripciones.DescMunicipio], T1.[V_FincasProductoresDescripciones.Tipo_seccion], T1.[V_FincasProductoresDescripciones.Desc_tipo_seccion], T1.[V_FincasProductoresDescripciones.Codigos_persona], T1.[V_FincasProductoresDescripciones.Nombres_persona], T1.[V_FincasProductoresDescripciones.Identificadores_persona], T1.[V_FincasProductoresDescripciones.Id_auto], T1.[V_FincasProductoresDescripciones.Poligono], T1.[V_FincasProductoresDescripciones.Parcela], T1.[V_FincasProductoresDescripciones.Estado])
    FROM (
        SELECT 
            T.Codigo AS [V_FincasProductoresDescripciones.Codigo], 
            T.Id_finca AS [V_FincasProductoresDescripciones.Id_finca], 
            T.Descripcion AS [V_FincasProductoresDescripciones.Descripcion], 
            T.Paraje AS [V_FincasProductoresDescripciones.Paraje], 
            T.Fecha_baja AS [V_FincasProductoresDescripciones.Fecha_baja], 
            T.Codigo_postal AS [V_FincasProductoresDescripciones.Codigo_postal], 
            T.DescMunicipio AS [V_FincasProductoresDescripciones.DescMunicipio], 
            T.Tipo_seccion AS [V_FincasProductoresDescripciones.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_FincasProductoresDescripciones.Desc_tipo_seccion], 
            T.Codigos_persona AS [V_FincasProductoresDescripciones.Codigos_persona], 
            T.Nombres_persona AS [V_FincasProductoresDescripciones.Nombres_persona], 
            T.Identificadores_persona AS [V_FincasProductoresDescripciones.Identificadores_persona], 
            T.Id_auto AS [V_FincasProductoresDescripciones.Id_auto], 
            T.Poligono AS [V_FincasProductoresDescripciones.Poligono], 
            T.Parcela AS [V_FincasProductoresDescripciones.Parcela], 
            T.Estado AS [V_FincasProductoresDescripciones.Estado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_FincasProductoresDescripciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store extent V_IvasPersonasArticulos from the conceptual set, carrying nine
        /// columns from Grupo_persona through Pc_irpf.
        /// </summary>
        private KeyValuePair<string, string> GetView876()
        {
            // In this pair the store and conceptual types share one column order. This argument
            // list and the one in GetView877 are therefore identical apart from the type prefix
            // and the FROM source. The percentage columns Pc_iva, Pc_re and Pc_irpf are copied as
            // they stand, with no arithmetic, rounding or default applied, so a null stays null.
            // The dotted aliases exist only to link the inner SELECT to the constructor and must
            // match it name for name.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_IvasPersonasArticulos", @"
    SELECT VALUE -- Constructing V_IvasPersonasArticulos
        [SolrelorModel.Store.V_IvasPersonasArticulos](T1.[V_IvasPersonasArticulos.Grupo_persona], T1.[V_IvasPersonasArticulos.Grupo_articulo], T1.[V_IvasPersonasArticulos.Codigo_iva], T1.[V_IvasPersonasArticulos.Desc_iva], T1.[V_IvasPersonasArticulos.Desc_grupo_persona], T1.[V_IvasPersonasArticulos.Desc_grupo_articulo], T1.[V_IvasPersonasArticulos.Pc_iva], T1.[V_IvasPersonasArticulos.Pc_re], T1.[V_IvasPersonasArticulos.Pc_irpf])
    FROM (
        SELECT 
            T.Grupo_persona AS [V_IvasPersonasArticulos.Grupo_persona], 
            T.Grupo_articulo AS [V_IvasPersonasArticulos.Grupo_articulo], 
            T.Codigo_iva AS [V_IvasPersonasArticulos.Codigo_iva], 
            T.Desc_iva AS [V_IvasPersonasArticulos.Desc_iva], 
            T.Desc_grupo_persona AS [V_IvasPersonasArticulos.Desc_grupo_persona], 
            T.Desc_grupo_articulo AS [V_IvasPersonasArticulos.Desc_grupo_articulo], 
            T.Pc_iva AS [V_IvasPersonasArticulos.Pc_iva], 
            T.Pc_re AS [V_IvasPersonasArticulos.Pc_re], 
            T.Pc_irpf AS [V_IvasPersonasArticulos.Pc_irpf], 
            True AS _from0
        FROM Entities.V_IvasPersonasArticulos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Rebuilds the conceptual set Entities.V_IvasPersonasArticulos from the store view, the
        /// reverse of GetView876 over the same nine columns.
        /// </summary>
        private KeyValuePair<string, string> GetView877()
        {
            // Each view lists its columns explicitly rather than selecting the whole row. If a
            // column is added to the view on either side, this method and GetView876 both need a
            // new alias and a new constructor argument in matching positions. Otherwise the
            // constructor receives too few or too many values. As in every view here, the lone
            // FROM source means _from0 is True on every row and plays no part in the result.
            return new KeyValuePair<string, string>("Entities.V_IvasPersonasArticulos", @"
    SELECT VALUE -- Constructing V_IvasPersonasArticulos
        [SolrelorModel.V_IvasPersonasArticulos](T1.[V_IvasPersonasArticulos.Grupo_persona], T1.[V_IvasPersonasArticulos.Grupo_articulo], T1.[V_IvasPersonasArticulos.Codigo_iva], T1.[V_IvasPersonasArticulos.Desc_iva], T1.[V_IvasPersonasArticulos.Desc_grupo_persona], T1.[V_IvasPersonasArticulos.Desc_grupo_articulo], T1.[V_IvasPersonasArticulos.Pc_iva], T1.[V_IvasPersonasArticulos.Pc_re], T1.[V_IvasPersonasArticulos.Pc_irpf])
    FROM (
        SELECT 
            T.Grupo_persona AS [V_IvasPersonasArticulos.Grupo_persona], 
            T.Grupo_articulo AS [V_IvasPersonasArticulos.Grupo_articulo], 
            T.Codigo_iva AS [V_IvasPersonasArticulos.Codigo_iva], 
            T.Desc_iva AS [V_IvasPersonasArticulos.Desc_iva], 
            T.Desc_grupo_persona AS [V_IvasPersonasArticulos.Desc_grupo_persona], 
            T.Desc_grupo_articulo AS [V_IvasPersonasArticulos.Desc_grupo_articulo], 
            T.Pc_iva AS [V_IvasPersonasArticulos.Pc_iva], 
            T.Pc_re AS [V_IvasPersonasArticulos.Pc_re], 
            T.Pc_irpf AS [V_IvasPersonasArticulos.Pc_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_IvasPersonasArticulos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store extent V_Mov_albaranes_compra from the conceptual set, carrying 32
        /// columns from Id through Fecha_modificacion in the store type's order.
        /// </summary>
        private KeyValuePair<string, string> GetView878()
        {
            // Arguments follow the store order, where Pmp is 23rd, Pmp_lote 24th, Codigo_persona
            // 25th, fk_centro 26th and Fecha_consolidacion_inventario 27th. This sequence must
            // match the declared order of SolrelorModel.Store.V_Mov_albaranes_compra, because the
            // constructor binds by position. It differs from the conceptual sequence in
            // GetView879, so the two argument lists cannot be copied from one to the other. No row
            // is filtered out, so every conceptual row yields one store row.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Mov_albaranes_compra", @"
    SELECT VALUE -- Constructing V_Mov_albaranes_compra
        [SolrelorModel.Store.V_Mov_albaranes_compra](T1.[V_Mov_albaranes_compra.Id], T1.[V_Mov_albaranes_compra.SerieTipoDoc], T1.[V_Mov_albaranes_compra.Serie], T1.[V_Mov_albaranes_compra.Numero], T1.[V_Mov_albaranes_compra.Linea], T1.[V_Mov_albaranes_compra.Fk_articulo], T1.[V_Mov_albaranes_compra.Articulo_descripcion], T1.[V_Mov_albaranes_compra.Precio_coste_articulo], T1.[V_Mov_albaranes_compra.Precio_bruto], T1.[V_Mov_albaranes_compra.Precio_neto], T1.[V_Mov_albaranes_compra.Almacen], T1.[V_Mov_albaranes_compra.Lote], T1.[V_Mov_albaranes_compra.Lote_etiqueta], T1.[V_Mov_albaranes_compra.Precio_coste_lote], T1.[V_Mov_albaranes_compra.Cantidad], T1.[V_Mov_albaranes_compra.Importe_base], T1.[V_Mov_albaranes_compra.Fecha_hora], T1.[V_Mov_albaranes_compra.Fecha_hora_real], T1.[V_Mov_albaranes_compra.No_inventariable], T1.[V_Mov_albaranes_compra.Tipo_doc_asociado], T1.[V_Mov_albaranes_compra.Serie_doc_asociado], T1.[V_Mov_albaranes_compra.Numero_doc_asociado], T1.[V_Mov_albaranes_compra.Pmp], T1.[V_Mov_albaranes_compra.Pmp_lote], T1.[V_Mov_albaranes_compra.Codigo_persona], T1.[V_Mov_albaranes_compra.fk_centro], T1.[V_Mov_albaranes_compra.Fecha_consolidacion_inventario], T1.[V_Mov_albaranes_compra.Fecha_cierre_inv], T1.[V_Mov_albaranes_compra.Num_eti_desde], T1.[V_Mov_albaranes_compra.Num_eti_hasta], T1.[V_Mov_albaranes_compra.Fk_pais], T1.[V_Mov_albaranes_compra.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS [V_Mov_albaranes_compra.Id], 
            T.SerieTipoDoc AS [V_Mov_albaranes_compra.SerieTipoDoc], 
            T.Serie AS [V_Mov_albaranes_compra.Serie], 
            T.Numero AS [V_Mov_albaranes_compra.Numero], 
            T.Linea AS [V_Mov_albaranes_compra.Linea], 
            T.Fk_articulo AS [V_Mov_albaranes_compra.Fk_articulo], 
            T.Articulo_descripcion AS [V_Mov_albaranes_compra.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_albaranes_compra.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_albaranes_compra.Precio_bruto], 
            T.Precio_neto AS [V_Mov_albaranes_compra.Precio_neto], 
            T.Almacen AS [V_Mov_albaranes_compra.Almacen], 
            T.Lote AS [V_Mov_albaranes_compra.Lote], 
            T.Lote_etiqueta AS [V_Mov_albaranes_compra.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_albaranes_compra.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_albaranes_compra.Cantidad], 
            T.Importe_base AS [V_Mov_albaranes_compra.Importe_base], 
            T.Fecha_hora AS [V_Mov_albaranes_compra.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_albaranes_compra.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_albaranes_compra.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_albaranes_compra.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_albaranes_compra.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_albaranes_compra.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_albaranes_compra.Pmp], 
            T.Pmp_lote AS [V_Mov_albaranes_compra.Pmp_lote], 
            T.Codigo_persona AS [V_Mov_albaranes_compra.Codigo_persona], 
            T.fk_centro AS [V_Mov_albaranes_compra.fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Mov_albaranes_compra.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Mov_albaranes_compra.Fecha_cierre_inv], 
            T.Num_eti_desde AS [V_Mov_albaranes_compra.Num_eti_desde], 
            T.Num_eti_hasta AS [V_Mov_albaranes_compra.Num_eti_hasta], 
            T.Fk_pais AS [V_Mov_albaranes_compra.Fk_pais], 
            T.Fecha_modificacion AS [V_Mov_albaranes_compra.Fecha_modificacion], 
            True AS _from0
        FROM Entities.V_Mov_albaranes_compra AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Rebuilds the conceptual set Entities.V_Mov_albaranes_compra from the store view, the
        /// reverse of GetView878 over the same 32 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView879()
        {
            // The conceptual type places Pmp_lote and Fecha_consolidacion_inventario later than
            // the store does. For example, Pmp_lote moves from 24th in GetView878 to 29th here,
            // and Fecha_consolidacion_inventario moves from 27th to 30th. The columns they leave
            // behind shift up to fill the gap: Codigo_persona goes from 25th to 24th, fk_centro
            // from 26th to 25th, and Fecha_cierre_inv, Num_eti_desde and Num_eti_hasta move two
            // places to 26th, 27th and 28th. Id through Pmp and the last two columns, Fk_pais and
            // Fecha_modificacion, keep the same positions in both views. The inner SELECT repeats
            // this exact order so each alias lines up with its constructor slot.
            return new KeyValuePair<string, string>("Entities.V_Mov_albaranes_compra", @"
    SELECT VALUE -- Constructing V_Mov_albaranes_compra
        [SolrelorModel.V_Mov_albaranes_compra](T1.[V_Mov_albaranes_compra.Id], T1.[V_Mov_albaranes_compra.SerieTipoDoc], T1.[V_Mov_albaranes_compra.Serie], T1.[V_Mov_albaranes_compra.Numero], T1.[V_Mov_albaranes_compra.Linea], T1.[V_Mov_albaranes_compra.Fk_articulo], T1.[V_Mov_albaranes_compra.Articulo_descripcion], T1.[V_Mov_albaranes_compra.Precio_coste_articulo], T1.[V_Mov_albaranes_compra.Precio_bruto], T1.[V_Mov_albaranes_compra.Precio_neto], T1.[V_Mov_albaranes_compra.Almacen], T1.[V_Mov_albaranes_compra.Lote], T1.[V_Mov_albaranes_compra.Lote_etiqueta], T1.[V_Mov_albaranes_compra.Precio_coste_lote], T1.[V_Mov_albaranes_compra.Cantidad], T1.[V_Mov_albaranes_compra.Importe_base], T1.[V_Mov_albaranes_compra.Fecha_hora], T1.[V_Mov_albaranes_compra.Fecha_hora_real], T1.[V_Mov_albaranes_compra.No_inventariable], T1.[V_Mov_albaranes_compra.Tipo_doc_asociado], T1.[V_Mov_albaranes_compra.Serie_doc_asociado], T1.[V_Mov_albaranes_compra.Numero_doc_asociado], T1.[V_Mov_albaranes_compra.Pmp], T1.[V_Mov_albaranes_compra.Codigo_persona], T1.[V_Mov_albaranes_compra.fk_centro], T1.[V_Mov_albaranes_compra.Fecha_cierre_inv], T1.[V_Mov_albaranes_compra.Num_eti_desde], T1.[V_Mov_albaranes_compra.Num_eti_hasta], T1.[V_Mov_albaranes_compra.Pmp_lote], T1.[V_Mov_albaranes_compra.Fecha_consolidacion_inventario], T1.[V_Mov_albaranes_compra.Fk_pais], T1.[V_Mov_albaranes_compra.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS [V_Mov_albaranes_compra.Id], 
            T.SerieTipoDoc AS [V_Mov_albaranes_compra.SerieTipoDoc], 
            T.Serie AS [V_Mov_albaranes_compra.Serie], 
            T.Numero AS [V_Mov_albaranes_compra.Numero], 
            T.Linea AS [V_Mov_albaranes_compra.Linea], 
            T.Fk_articulo AS [V_Mov_albaranes_compra.Fk_articulo], 
            T.Articulo_descripcion AS [V_Mov_albaranes_compra.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_albaranes_compra.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_albaranes_compra.Precio_bruto], 
            T.Precio_neto AS [V_Mov_albaranes_compra.Precio_neto], 
            T.Almacen AS [V_Mov_albaranes_compra.Almacen], 
            T.Lote AS [V_Mov_albaranes_compra.Lote], 
            T.Lote_etiqueta AS [V_Mov_albaranes_compra.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_albaranes_compra.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_albaranes_compra.Cantidad], 
            T.Importe_base AS [V_Mov_albaranes_compra.Importe_base], 
            T.Fecha_hora AS [V_Mov_albaranes_compra.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_albaranes_compra.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_albaranes_compra.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_albaranes_compra.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_albaranes_compra.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_albaranes_compra.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_albaranes_compra.Pmp], 
            T.Codigo_persona AS [V_Mov_albaranes_compra.Codigo_persona], 
            T.fk_centro AS [V_Mov_albaranes_compra.fk_centro], 
            T.Fecha_cierre_inv AS [V_Mov_albaranes_compra.Fecha_cierre_inv], 
            T.Num_eti_desde AS [V_Mov_albaranes_compra.Num_eti_desde], 
            T.Num_eti_hasta AS [V_Mov_albaranes_compra.Num_eti_hasta], 
            T.Pmp_lote AS [V_Mov_albaranes_compra.Pmp_lote], 
            T.Fecha_consolidacion_inventario AS [V_Mov_albaranes_compra.Fecha_consolidacion_inventario], 
            T.Fk_pais AS [V_Mov_albaranes_compra.Fk_pais], 
            T.Fecha_modificacion AS [V_Mov_albaranes_compra.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Mov_albaranes_compra AS T
    ) AS T1");
        }
    }
}
