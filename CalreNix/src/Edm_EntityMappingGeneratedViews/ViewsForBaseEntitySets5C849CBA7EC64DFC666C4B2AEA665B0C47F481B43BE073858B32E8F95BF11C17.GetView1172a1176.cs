/*
 * Supplies Entity Framework with precompiled Entity SQL views that map three view-shaped entity
 * sets between the conceptual container Entities and the store container
 * SolrelorModelStoreContainer. Each method fills a StringBuilder with one query and returns it
 * paired with the container-qualified name of the set that query defines, while its FROM clause
 * reads the same-named set in the other container. GetView1172 and GetView1173 form a two-way pair
 * for V_PersonaSocio, GetView1174 and GetView1175 do the same for V_Mov_albaranes_venta, and
 * GetView1176 builds the store-side V_OpsAcabadoCantidadMatPrimaOSemiGastada from the conceptual
 * set. The methods keep no shared state and can be called in any order, and every query is a
 * straight column-for-column copy with no filter, join or computed value.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the store set SolrelorModelStoreContainer.V_PersonaSocio out of the conceptual set
        /// Entities.V_PersonaSocio, which is the direction used when changes are written.
        /// GetView1173 is its mirror. Both must carry the same 28 columns in the same order, or a
        /// value read through one view is lost when written through the other.
        /// </summary>
        private KeyValuePair<string, string> GetView1172()
        {
            // The capacity only presizes the buffer, and a longer text would still fit because
            // StringBuilder grows as needed. It sits 13 below the 3003 used in GetView1173, which
            // matches the two texts: the mirror drops .Store from the type name (6 characters
            // fewer) and reads from SolrelorModelStoreContainer instead of Entities (27 characters
            // against 8, so 19 more), giving 2990 - 6 + 19 = 3003.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2990);
            // Arguments to the type constructor are positional and must follow the declared
            // property order of SolrelorModel.Store.V_PersonaSocio. The bracketed aliases only name
            // the inner columns; they do not pick the target property.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_PersonaSocio
        [SolrelorModel.Store.V_PersonaSocio](T1.[V_PersonaSocio.Id], T1.[V_PersonaSocio.Fk_persona], T1.[V_PersonaSocio.NombreCompleto], T1.[V_PersonaSocio.Fk_persona_relacionada], T1.[V_PersonaSocio.NombreCompletoRelacionada], T1.[V_PersonaSocio.Num_socio], T1.[V_PersonaSocio.Fk_seccion], T1.[V_PersonaSocio.Desc_seccion], T1.[V_PersonaSocio.Tipo_socio], T1.[V_PersonaSocio.Importe_aportacion], T1.[V_PersonaSocio.Fecha_alta], T1.[V_PersonaSocio.Fecha_baja], T1.[V_PersonaSocio.Motivo_baja], T1.[V_PersonaSocio.Notas], T1.[V_PersonaSocio.Fis_direccion], T1.[V_PersonaSocio.Fis_municipio], T1.[V_PersonaSocio.Identificacion], T1.[V_PersonaSocio.Estado_codigo], T1.[V_PersonaSocio.Estado_descripcion], T1.[V_PersonaSocio.Desc_motivo_baja], T1.[V_PersonaSocio.Email1], T1.[V_PersonaSocio.Email2], T1.[V_PersonaSocio.Telefono_particular], T1.[V_PersonaSocio.Telefono_trabajo], T1.[V_PersonaSocio.Movil], T1.[V_PersonaSocio.Tipo_identificacion], T1.[V_PersonaSocio.No_confidencial], T1.[V_PersonaSocio.Fk_representante1])
    FROM (
        SELECT 
            T.Id AS [V_PersonaSocio.Id], 
            T.Fk_persona AS [V_PersonaSocio.Fk_persona], 
            T.NombreCompleto AS [V_PersonaSocio.NombreCompleto], 
            T.Fk_persona_relacionada AS [V_PersonaSocio.Fk_persona_relacionada], 
            T.NombreCompletoRelacionada AS [V_PersonaSocio.NombreCompletoRelacionada], 
            T.Num_socio AS [V_PersonaSocio.Num_socio], 
            T.Fk_seccion AS [V_PersonaSocio.Fk_seccion], 
            T.Desc_seccion AS [V_PersonaSocio.Desc_seccion], 
            T.Tipo_socio AS [V_PersonaSocio.Tipo_socio], 
            T.Importe_aportacion AS [V_PersonaSocio.Importe_aportacion], 
            T.Fecha_alta AS [V_PersonaSocio.Fecha_alta], 
            T.Fecha_baja AS [V_PersonaSocio.Fecha_baja], 
            T.Motivo_baja AS [V_PersonaSocio.Motivo_baja], 
            T.Notas AS [V_PersonaSocio.Notas], 
            T.Fis_direccion AS [V_PersonaSocio.Fis_direccion], 
            T.Fis_municipio AS [V_PersonaSocio.Fis_municipio], 
            T.Identificacion AS [V_PersonaSocio.Identificacion], 
            T.Estado_codigo AS [V_PersonaSocio.Estado_codigo], 
            T.Estado_descripcion AS [V_PersonaSocio.Estado_descripcion], 
            T.Desc_motivo_baja AS [V_PersonaSocio.Desc_motivo_baja], 
            T.Email1 AS [V_PersonaSocio.Email1], 
            T.Email2 AS [V_PersonaSocio.Email2], 
            T.Telefono_particular AS [V_PersonaSocio.Telefono_particular], 
            T.Telefono_trabajo AS [V_PersonaSocio.Telefono_trabajo], 
            T.Movil AS [V_PersonaSocio.Movil], 
            T.Tipo_identificacion AS [V_PersonaSocio.Tipo_identificacion], 
            T.No_confidencial AS [V_PersonaSocio.No_confidencial], 
            T.Fk_representante1 AS [V_PersonaSocio.Fk_representante1], 
            True AS _from0
        FROM Entities.V_PersonaSocio AS T
    ) AS T1");
            // The key names the store set this query defines, while the FROM clause above reads
            // the conceptual set. GetView1173 returns the same two names in swapped roles. The key
            // must spell the container and set exactly as in the FROM clause of the mirror,
            // because it is the only thing tying this text to its set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonaSocio", builder1.ToString());
        }

        /// <summary>
        /// Builds the conceptual set Entities.V_PersonaSocio by reading every column of the store
        /// set SolrelorModelStoreContainer.V_PersonaSocio. The inner SELECT renames each source
        /// column T.X to the dotted alias [V_PersonaSocio.X], and the outer SELECT VALUE hands
        /// those aliases to the type constructor. The result is one object per source row, not a
        /// row record, because SELECT VALUE returns the constructed value itself. No row is
        /// filtered out, so the set holds exactly as many entries as the store set.
        /// </summary>
        private KeyValuePair<string, string> GetView1173()
        {
            // Sized 13 characters above GetView1172, because this text names the longer store
            // container in FROM and the shorter conceptual type in the constructor.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(3003);
            // The target type is SolrelorModel.V_PersonaSocio, the conceptual type, not the .Store
            // one. Mixing the two names would build the wrong kind of object for this set.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_PersonaSocio
        [SolrelorModel.V_PersonaSocio](T1.[V_PersonaSocio.Id], T1.[V_PersonaSocio.Fk_persona], T1.[V_PersonaSocio.NombreCompleto], T1.[V_PersonaSocio.Fk_persona_relacionada], T1.[V_PersonaSocio.NombreCompletoRelacionada], T1.[V_PersonaSocio.Num_socio], T1.[V_PersonaSocio.Fk_seccion], T1.[V_PersonaSocio.Desc_seccion], T1.[V_PersonaSocio.Tipo_socio], T1.[V_PersonaSocio.Importe_aportacion], T1.[V_PersonaSocio.Fecha_alta], T1.[V_PersonaSocio.Fecha_baja], T1.[V_PersonaSocio.Motivo_baja], T1.[V_PersonaSocio.Notas], T1.[V_PersonaSocio.Fis_direccion], T1.[V_PersonaSocio.Fis_municipio], T1.[V_PersonaSocio.Identificacion], T1.[V_PersonaSocio.Estado_codigo], T1.[V_PersonaSocio.Estado_descripcion], T1.[V_PersonaSocio.Desc_motivo_baja], T1.[V_PersonaSocio.Email1], T1.[V_PersonaSocio.Email2], T1.[V_PersonaSocio.Telefono_particular], T1.[V_PersonaSocio.Telefono_trabajo], T1.[V_PersonaSocio.Movil], T1.[V_PersonaSocio.Tipo_identificacion], T1.[V_PersonaSocio.No_confidencial], T1.[V_PersonaSocio.Fk_representante1])
    FROM (
        SELECT 
            T.Id AS [V_PersonaSocio.Id], 
            T.Fk_persona AS [V_PersonaSocio.Fk_persona], 
            T.NombreCompleto AS [V_PersonaSocio.NombreCompleto], 
            T.Fk_persona_relacionada AS [V_PersonaSocio.Fk_persona_relacionada], 
            T.NombreCompletoRelacionada AS [V_PersonaSocio.NombreCompletoRelacionada], 
            T.Num_socio AS [V_PersonaSocio.Num_socio], 
            T.Fk_seccion AS [V_PersonaSocio.Fk_seccion], 
            T.Desc_seccion AS [V_PersonaSocio.Desc_seccion], 
            T.Tipo_socio AS [V_PersonaSocio.Tipo_socio], 
            T.Importe_aportacion AS [V_PersonaSocio.Importe_aportacion], 
            T.Fecha_alta AS [V_PersonaSocio.Fecha_alta], 
            T.Fecha_baja AS [V_PersonaSocio.Fecha_baja], 
            T.Motivo_baja AS [V_PersonaSocio.Motivo_baja], 
            T.Notas AS [V_PersonaSocio.Notas], 
            T.Fis_direccion AS [V_PersonaSocio.Fis_direccion], 
            T.Fis_municipio AS [V_PersonaSocio.Fis_municipio], 
            T.Identificacion AS [V_PersonaSocio.Identificacion], 
            T.Estado_codigo AS [V_PersonaSocio.Estado_codigo], 
            T.Estado_descripcion AS [V_PersonaSocio.Estado_descripcion], 
            T.Desc_motivo_baja AS [V_PersonaSocio.Desc_motivo_baja], 
            T.Email1 AS [V_PersonaSocio.Email1], 
            T.Email2 AS [V_PersonaSocio.Email2], 
            T.Telefono_particular AS [V_PersonaSocio.Telefono_particular], 
            T.Telefono_trabajo AS [V_PersonaSocio.Telefono_trabajo], 
            T.Movil AS [V_PersonaSocio.Movil], 
            T.Tipo_identificacion AS [V_PersonaSocio.Tipo_identificacion], 
            T.No_confidencial AS [V_PersonaSocio.No_confidencial], 
            T.Fk_representante1 AS [V_PersonaSocio.Fk_representante1], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PersonaSocio AS T
    ) AS T1");
            // The key is the conceptual set, so a lookup of Entities.V_PersonaSocio yields this
            // text, and its FROM clause reads the store set named as the key of GetView1172.
            return new KeyValuePair<string, string>("Entities.V_PersonaSocio", builder1.ToString());
        }

        /// <summary>
        /// Builds the store set SolrelorModelStoreContainer.V_Mov_albaranes_venta from the
        /// conceptual set Entities.V_Mov_albaranes_venta, copying 30 columns one to one, from Id
        /// through Fecha_modificacion. The brackets around each dotted alias such as
        /// [V_Mov_albaranes_venta.Id] make the whole dotted string a single column name. As a
        /// result, T1.[V_Mov_albaranes_venta.Id] reads that inner column and is not taken as a
        /// member path into T1.
        /// </summary>
        private KeyValuePair<string, string> GetView1174()
        {
            // Presizes the buffer the same way as the other methods. The mirror in GetView1175
            // uses 3590, again 13 more, because the same two name differences apply: .Store
            // removed (-6) and the longer container in FROM (+19), so 3577 - 6 + 19 = 3590.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(3577);
            // Constructor arguments follow the property order of
            // SolrelorModel.Store.V_Mov_albaranes_venta. For example, Cantidad is the 15th argument
            // and must stay 15th as long as it is the 15th declared property.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_Mov_albaranes_venta
        [SolrelorModel.Store.V_Mov_albaranes_venta](T1.[V_Mov_albaranes_venta.Id], T1.[V_Mov_albaranes_venta.SerieTipoDoc], T1.[V_Mov_albaranes_venta.Serie], T1.[V_Mov_albaranes_venta.Numero], T1.[V_Mov_albaranes_venta.Linea], T1.[V_Mov_albaranes_venta.Fk_articulo], T1.[V_Mov_albaranes_venta.Articulo_descripcion], T1.[V_Mov_albaranes_venta.Precio_coste_articulo], T1.[V_Mov_albaranes_venta.Precio_bruto], T1.[V_Mov_albaranes_venta.Precio_neto], T1.[V_Mov_albaranes_venta.Almacen], T1.[V_Mov_albaranes_venta.Lote], T1.[V_Mov_albaranes_venta.Lote_etiqueta], T1.[V_Mov_albaranes_venta.Precio_coste_lote], T1.[V_Mov_albaranes_venta.Cantidad], T1.[V_Mov_albaranes_venta.Importe_base], T1.[V_Mov_albaranes_venta.Fecha_hora], T1.[V_Mov_albaranes_venta.Fecha_hora_real], T1.[V_Mov_albaranes_venta.No_inventariable], T1.[V_Mov_albaranes_venta.Tipo_doc_asociado], T1.[V_Mov_albaranes_venta.Serie_doc_asociado], T1.[V_Mov_albaranes_venta.Numero_doc_asociado], T1.[V_Mov_albaranes_venta.Pmp], T1.[V_Mov_albaranes_venta.Pmp_lote], T1.[V_Mov_albaranes_venta.Codigo_cliente], T1.[V_Mov_albaranes_venta.Fk_centro], T1.[V_Mov_albaranes_venta.Fecha_consolidacion_inventario], T1.[V_Mov_albaranes_venta.Fecha_cierre_inv], T1.[V_Mov_albaranes_venta.Fk_pais], T1.[V_Mov_albaranes_venta.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS [V_Mov_albaranes_venta.Id], 
            T.SerieTipoDoc AS [V_Mov_albaranes_venta.SerieTipoDoc], 
            T.Serie AS [V_Mov_albaranes_venta.Serie], 
            T.Numero AS [V_Mov_albaranes_venta.Numero], 
            T.Linea AS [V_Mov_albaranes_venta.Linea], 
            T.Fk_articulo AS [V_Mov_albaranes_venta.Fk_articulo], 
            T.Articulo_descripcion AS [V_Mov_albaranes_venta.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_albaranes_venta.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_albaranes_venta.Precio_bruto], 
            T.Precio_neto AS [V_Mov_albaranes_venta.Precio_neto], 
            T.Almacen AS [V_Mov_albaranes_venta.Almacen], 
            T.Lote AS [V_Mov_albaranes_venta.Lote], 
            T.Lote_etiqueta AS [V_Mov_albaranes_venta.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_albaranes_venta.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_albaranes_venta.Cantidad], 
            T.Importe_base AS [V_Mov_albaranes_venta.Importe_base], 
            T.Fecha_hora AS [V_Mov_albaranes_venta.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_albaranes_venta.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_albaranes_venta.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_albaranes_venta.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_albaranes_venta.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_albaranes_venta.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_albaranes_venta.Pmp], 
            T.Pmp_lote AS [V_Mov_albaranes_venta.Pmp_lote], 
            T.Codigo_cliente AS [V_Mov_albaranes_venta.Codigo_cliente], 
            T.Fk_centro AS [V_Mov_albaranes_venta.Fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Mov_albaranes_venta.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Mov_albaranes_venta.Fecha_cierre_inv], 
            T.Fk_pais AS [V_Mov_albaranes_venta.Fk_pais], 
            T.Fecha_modificacion AS [V_Mov_albaranes_venta.Fecha_modificacion], 
            True AS _from0
        FROM Entities.V_Mov_albaranes_venta AS T
    ) AS T1");
            // The key is the store set, while the query reads Entities.V_Mov_albaranes_venta.
            // GetView1175 keys on that conceptual name and reads this store set, so together the
            // two methods cover both directions for this set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Mov_albaranes_venta", builder1.ToString());
        }

        /// <summary>
        /// Builds the conceptual set Entities.V_Mov_albaranes_venta from the store set. Adding,
        /// dropping or moving a column touches four places across this method and GetView1174: the
        /// constructor list and the inner SELECT of each. All four must keep the same position, or
        /// the 30 positional arguments shift and every later value lands under the wrong property.
        /// </summary>
        private KeyValuePair<string, string> GetView1175()
        {
            // Presized at 3590 characters, which is 13 more than GetView1174 for the same name
            // differences.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(3590);
            // The target is the conceptual type SolrelorModel.V_Mov_albaranes_venta, and the source
            // in FROM is the store set. This is the reverse of GetView1174.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_Mov_albaranes_venta
        [SolrelorModel.V_Mov_albaranes_venta](T1.[V_Mov_albaranes_venta.Id], T1.[V_Mov_albaranes_venta.SerieTipoDoc], T1.[V_Mov_albaranes_venta.Serie], T1.[V_Mov_albaranes_venta.Numero], T1.[V_Mov_albaranes_venta.Linea], T1.[V_Mov_albaranes_venta.Fk_articulo], T1.[V_Mov_albaranes_venta.Articulo_descripcion], T1.[V_Mov_albaranes_venta.Precio_coste_articulo], T1.[V_Mov_albaranes_venta.Precio_bruto], T1.[V_Mov_albaranes_venta.Precio_neto], T1.[V_Mov_albaranes_venta.Almacen], T1.[V_Mov_albaranes_venta.Lote], T1.[V_Mov_albaranes_venta.Lote_etiqueta], T1.[V_Mov_albaranes_venta.Precio_coste_lote], T1.[V_Mov_albaranes_venta.Cantidad], T1.[V_Mov_albaranes_venta.Importe_base], T1.[V_Mov_albaranes_venta.Fecha_hora], T1.[V_Mov_albaranes_venta.Fecha_hora_real], T1.[V_Mov_albaranes_venta.No_inventariable], T1.[V_Mov_albaranes_venta.Tipo_doc_asociado], T1.[V_Mov_albaranes_venta.Serie_doc_asociado], T1.[V_Mov_albaranes_venta.Numero_doc_asociado], T1.[V_Mov_albaranes_venta.Pmp], T1.[V_Mov_albaranes_venta.Pmp_lote], T1.[V_Mov_albaranes_venta.Codigo_cliente], T1.[V_Mov_albaranes_venta.Fk_centro], T1.[V_Mov_albaranes_venta.Fecha_consolidacion_inventario], T1.[V_Mov_albaranes_venta.Fecha_cierre_inv], T1.[V_Mov_albaranes_venta.Fk_pais], T1.[V_Mov_albaranes_venta.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS [V_Mov_albaranes_venta.Id], 
            T.SerieTipoDoc AS [V_Mov_albaranes_venta.SerieTipoDoc], 
            T.Serie AS [V_Mov_albaranes_venta.Serie], 
            T.Numero AS [V_Mov_albaranes_venta.Numero], 
            T.Linea AS [V_Mov_albaranes_venta.Linea], 
            T.Fk_articulo AS [V_Mov_albaranes_venta.Fk_articulo], 
            T.Articulo_descripcion AS [V_Mov_albaranes_venta.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_albaranes_venta.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_albaranes_venta.Precio_bruto], 
            T.Precio_neto AS [V_Mov_albaranes_venta.Precio_neto], 
            T.Almacen AS [V_Mov_albaranes_venta.Almacen], 
            T.Lote AS [V_Mov_albaranes_venta.Lote], 
            T.Lote_etiqueta AS [V_Mov_albaranes_venta.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_albaranes_venta.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_albaranes_venta.Cantidad], 
            T.Importe_base AS [V_Mov_albaranes_venta.Importe_base], 
            T.Fecha_hora AS [V_Mov_albaranes_venta.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_albaranes_venta.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_albaranes_venta.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_albaranes_venta.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_albaranes_venta.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_albaranes_venta.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_albaranes_venta.Pmp], 
            T.Pmp_lote AS [V_Mov_albaranes_venta.Pmp_lote], 
            T.Codigo_cliente AS [V_Mov_albaranes_venta.Codigo_cliente], 
            T.Fk_centro AS [V_Mov_albaranes_venta.Fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Mov_albaranes_venta.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Mov_albaranes_venta.Fecha_cierre_inv], 
            T.Fk_pais AS [V_Mov_albaranes_venta.Fk_pais], 
            T.Fecha_modificacion AS [V_Mov_albaranes_venta.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Mov_albaranes_venta AS T
    ) AS T1");
            // The key is the conceptual set. The query text reads from
            // SolrelorModelStoreContainer.V_Mov_albaranes_venta, which is the key returned by
            // GetView1174.
            return new KeyValuePair<string, string>("Entities.V_Mov_albaranes_venta", builder1.ToString());
        }

        /// <summary>
        /// Builds the store set
        /// SolrelorModelStoreContainer.V_OpsAcabadoCantidadMatPrimaOSemiGastada by copying 26
        /// columns from the conceptual set Entities.V_OpsAcabadoCantidadMatPrimaOSemiGastada, in
        /// the same one-to-one shape as the other methods. Unlike the two sets above, it has no Id
        /// column, so the first constructor argument is Fecha_hora. Each argument is still bound by
        /// position to the declared property order of the .Store type.
        /// </summary>
        private KeyValuePair<string, string> GetView1176()
        {
            // This buffer is larger than the others because the long type name is repeated in
            // every alias and every constructor argument. The capacity still only presizes the
            // buffer.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(4378);
            // Keep the argument order exactly as written, even where it looks uneven.
            // DiferenciaLitros is 20th and DiferenciaKilos 21st, but Pc_DiferenciaKilos is 22nd
            // and Pc_DiferenciaLitros 23rd. Sorting those pairs to match would place percentage
            // and absolute values under the wrong property. Añada is the only source column
            // written as T.[Añada], so it stays an escaped identifier read verbatim. It is 26th
            // and last, in both the constructor list and the inner SELECT.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_OpsAcabadoCantidadMatPrimaOSemiGastada
        [SolrelorModel.Store.V_OpsAcabadoCantidadMatPrimaOSemiGastada](T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fecha_hora], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Serie], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Numero], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Articulo], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Descripcion], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadFabricada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_op_cierre], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Desc_tipo_articulo], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_articulo_tipo], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.LitrosFabricados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosFabricados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.CuentaMatPrimaOSemi], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Cantidad_mat_prima_gastada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Cantidad_semi_gastada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Litros_mat_prima_gastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Litros_semi_gastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadTotalGastada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.LitrosGastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosGastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaLitros], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaKilos], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaKilos], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaLitros], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Tipo_op], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Ref_numerica], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Añada])
    FROM (
        SELECT 
            T.Fecha_hora AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fecha_hora], 
            T.Serie AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Serie], 
            T.Numero AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Numero], 
            T.Articulo AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Articulo], 
            T.Descripcion AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Descripcion], 
            T.CantidadFabricada AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadFabricada], 
            T.Fk_op_cierre AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_op_cierre], 
            T.Desc_tipo_articulo AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Desc_tipo_articulo], 
            T.Fk_articulo_tipo AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_articulo_tipo], 
            T.LitrosFabricados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.LitrosFabricados], 
            T.KilosFabricados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosFabricados], 
            T.CuentaMatPrimaOSemi AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.CuentaMatPrimaOSemi], 
            T.Cantidad_mat_prima_gastada AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Cantidad_mat_prima_gastada], 
            T.Cantidad_semi_gastada AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Cantidad_semi_gastada], 
            T.Litros_mat_prima_gastados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Litros_mat_prima_gastados], 
            T.Litros_semi_gastados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Litros_semi_gastados], 
            T.CantidadTotalGastada AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadTotalGastada], 
            T.LitrosGastados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.LitrosGastados], 
            T.KilosGastados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosGastados], 
            T.DiferenciaLitros AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaLitros], 
            T.DiferenciaKilos AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaKilos], 
            T.Pc_DiferenciaKilos AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaKilos], 
            T.Pc_DiferenciaLitros AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaLitros], 
            T.Tipo_op AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Tipo_op], 
            T.Ref_numerica AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Ref_numerica], 
            T.[Añada] AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Añada], 
            True AS _from0
        FROM Entities.V_OpsAcabadoCantidadMatPrimaOSemiGastada AS T
    ) AS T1");
            // The key is the store set this query defines. The FROM clause reads the conceptual
            // set Entities.V_OpsAcabadoCantidadMatPrimaOSemiGastada, so this view builds the store
            // side from the conceptual side.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpsAcabadoCantidadMatPrimaOSemiGastada", builder1.ToString());
        }
    }
}
