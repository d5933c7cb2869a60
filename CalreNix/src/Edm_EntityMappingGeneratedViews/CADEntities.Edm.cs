#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Class for storing collection of all EntitySetViewMaps for this EntityContainer
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Each GetView method returns one view as a pair. The key names the entity set it defines,
        /// and the value is the Entity SQL that fills that set. Keys starting with "Entities."
        /// define conceptual sets read from SolrelorModelStoreContainer. Keys starting with
        /// "SolrelorModelStoreContainer." define store sets read from the conceptual container. So a
        /// mapped view can appear twice, once per direction.
        /// </summary>
        private KeyValuePair<string, string> GetView873()
        {
            // The query has no WHERE clause, so every row of the store set becomes one entity, and
            // no row is filtered out or split across types. Type constructor arguments bind by
            // position to the properties declared on SolrelorModel.V_Denom_origen_sellos, not by
            // name. Adding, removing or reordering a property in the model therefore leaves this
            // string out of step. The constant _from0 column is projected by the inner SELECT but
            // never read by the outer constructor.
            return new KeyValuePair<string, string>("Entities.V_Denom_origen_sellos", @"
    SELECT VALUE -- Constructing V_Denom_origen_sellos
        [SolrelorModel.V_Denom_origen_sellos](T1.[V_Denom_origen_sellos.Id], T1.[V_Denom_origen_sellos.Fk_Do], T1.[V_Denom_origen_sellos.Desc_do], T1.[V_Denom_origen_sellos.Serie], T1.[V_Denom_origen_sellos.Descripcion], T1.[V_Denom_origen_sellos.Fecha], T1.[V_Denom_origen_sellos.Numero_desde], T1.[V_Denom_origen_sellos.Numero_hasta], T1.[V_Denom_origen_sellos.Ultimo_numero], T1.[V_Denom_origen_sellos.Tipo_seccion], T1.[V_Denom_origen_sellos.Desc_tipo_seccion], T1.[V_Denom_origen_sellos.Codigo_rvc])
    FROM (
        SELECT 
            T.Id AS [V_Denom_origen_sellos.Id], 
            T.Fk_Do AS [V_Denom_origen_sellos.Fk_Do], 
            T.Desc_do AS [V_Denom_origen_sellos.Desc_do], 
            T.Serie AS [V_Denom_origen_sellos.Serie], 
            T.Descripcion AS [V_Denom_origen_sellos.Descripcion], 
            T.Fecha AS [V_Denom_origen_sellos.Fecha], 
            T.Numero_desde AS [V_Denom_origen_sellos.Numero_desde], 
            T.Numero_hasta AS [V_Denom_origen_sellos.Numero_hasta], 
            T.Ultimo_numero AS [V_Denom_origen_sellos.Ultimo_numero], 
            T.Tipo_seccion AS [V_Denom_origen_sellos.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_Denom_origen_sellos.Desc_tipo_seccion], 
            T.Codigo_rvc AS [V_Denom_origen_sellos.Codigo_rvc], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Denom_origen_sellos AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the store-side view for V_Dtos_articulo_persona. Each entity in
        /// Entities.V_Dtos_articulo_persona yields one SolrelorModel.Store.V_Dtos_articulo_persona
        /// built from 14 constructor arguments. GetView875 builds the reverse direction from the
        /// same 14 columns in the same order, so the store and conceptual types declare these
        /// properties identically. If either type's property order changes, the argument list in
        /// that type's string must be reordered to match.
        /// </summary>
        private KeyValuePair<string, string> GetView874()
        {
            // The bracketed aliases such as [V_Dtos_articulo_persona.Id] contain a dot, so they
            // must stay bracket-escaped. The outer constructor reads each one through T1 by that
            // exact alias, so renaming an alias in the inner SELECT without changing the matching
            // T1 reference leaves the query unresolvable. The type name carries the .Store
            // segment, which makes this the storage type rather than the conceptual type of the
            // same name.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Dtos_articulo_persona", @"
    SELECT VALUE -- Constructing V_Dtos_articulo_persona
        [SolrelorModel.Store.V_Dtos_articulo_persona](T1.[V_Dtos_articulo_persona.Id], T1.[V_Dtos_articulo_persona.Fk_persona], T1.[V_Dtos_articulo_persona.Fk_articulo], T1.[V_Dtos_articulo_persona.Desc_persona], T1.[V_Dtos_articulo_persona.Desc_articulo], T1.[V_Dtos_articulo_persona.Fecha_desde], T1.[V_Dtos_articulo_persona.Fecha_hasta], T1.[V_Dtos_articulo_persona.Tipo_dto1], T1.[V_Dtos_articulo_persona.Valor_dto1], T1.[V_Dtos_articulo_persona.Aplicacion_dto2], T1.[V_Dtos_articulo_persona.Tipo_dto2], T1.[V_Dtos_articulo_persona.Valor_dto2], T1.[V_Dtos_articulo_persona.Descripcion_dto1], T1.[V_Dtos_articulo_persona.Descripcion_dto2])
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
        FROM Entities.V_Dtos_articulo_persona AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the conceptual view for V_Dtos_articulo_persona, which reads the store set and
        /// constructs SolrelorModel.V_Dtos_articulo_persona. Its column list matches GetView874
        /// name for name and position for position. For example, Fecha_desde is argument 6 and
        /// Valor_dto2 is argument 12 in both, so the two strings can be compared line by line when
        /// either type changes.
        /// </summary>
        private KeyValuePair<string, string> GetView875()
        {
            // In every method here the key and the FROM source name opposite containers. This key
            // names the Entities set and the FROM clause names the store set, the mirror image of
            // GetView874.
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
        /// Returns the store-side view for V_FincasProductoresDescripciones, with 16 columns. The
        /// store type takes Id_auto as its first constructor argument, while GetView877 passes
        /// Id_auto thirteenth to the conceptual type. The two argument lists therefore cannot be
        /// copied from each other, because each follows the property order of the type it
        /// constructs.
        /// </summary>
        private KeyValuePair<string, string> GetView876()
        {
            // The inner SELECT lists columns in the same order as the constructor arguments, from
            // Id_auto through Identificadores_persona. That inner order does not affect binding,
            // since the outer list picks each column by alias. Keeping the two orders aligned
            // still makes a missing or duplicated column easy to spot.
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
        /// Returns the conceptual view for V_FincasProductoresDescripciones. Compared with
        /// GetView876, store argument 1, Id_auto, becomes argument 13 here. Store arguments 11 to
        /// 13 (Poligono, Parcela, Estado) move to 14 to 16. Codigos_persona, Nombres_persona and
        /// Identificadores_persona move up from 14 to 16 to 10 to 12.
        /// </summary>
        private KeyValuePair<string, string> GetView877()
        {
            // Both the constructor list and the inner SELECT start at Codigo here. A column added
            // to the conceptual type must be inserted at the position of its declared property,
            // not appended after Estado, unless that property is also declared last.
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
        /// Returns the store-side view for V_IvasPersonasArticulos, with nine constructor arguments
        /// from Grupo_persona to Pc_irpf. GetView879 uses the same nine columns in the same order.
        /// Like the V_Dtos_articulo_persona pair, this pair needs no reordering between directions.
        /// </summary>
        private KeyValuePair<string, string> GetView878()
        {
            // Pc_iva, Pc_re and Pc_irpf are passed as the last three arguments, 7 to 9. Because
            // binding is positional, swapping two of these adjacent columns would still give a
            // valid query if their types match, and each value would land in the other's property
            // without any error.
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
        /// Returns the conceptual view for V_IvasPersonasArticulos. It reads
        /// SolrelorModelStoreContainer.V_IvasPersonasArticulos and builds
        /// SolrelorModel.V_IvasPersonasArticulos from the same nine columns as GetView878.
        /// </summary>
        private KeyValuePair<string, string> GetView879()
        {
            // SELECT VALUE returns the constructed instances themselves rather than rows that wrap
            // them. The result is therefore a collection of V_IvasPersonasArticulos entities whose
            // shape matches the set named in the key.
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
        /// Returns the store-side view for V_Mov_albaranes_compra, the widest among GetView873 to
        /// GetView881 at 32 constructor arguments. In store order, Pmp_lote follows Pmp as argument
        /// 24. Fecha_consolidacion_inventario is argument 27, between fk_centro and
        /// Fecha_cierre_inv.
        /// </summary>
        private KeyValuePair<string, string> GetView880()
        {
            // With 32 positional arguments, a shift of one column, such as dropping Pmp_lote,
            // would move every later value one property earlier, from Codigo_persona down to
            // Fecha_modificacion. The number of T1 references must therefore equal the number of
            // properties on the store type.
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
        /// Returns the conceptual view for V_Mov_albaranes_compra. Its first 23 arguments, Id
        /// through Pmp, match GetView880, but the tail differs. Codigo_persona, fk_centro,
        /// Fecha_cierre_inv, Num_eti_desde and Num_eti_hasta come next as 24 to 28, then Pmp_lote
        /// as 29 and Fecha_consolidacion_inventario as 30. Fk_pais and Fecha_modificacion are last,
        /// at 31 and 32 in both directions.
        /// </summary>
        private KeyValuePair<string, string> GetView881()
        {
            // The inner SELECT follows the same conceptual order, so comparing it with the inner
            // SELECT of GetView880 shows which properties the two types declare in different
            // places. Each column appears exactly once in each list, so both lists carry all 32
            // values, only in a different order.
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

#pragma warning restore 1591
