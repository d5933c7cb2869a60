/*
 * Supplies Entity Framework mapping views as Entity SQL text. Each method returns a pair: the full
 * name of one entity set, and the query that fills that set from the other side of the mapping.
 * Apart from the first and last methods, they come in pairs per set name. In each pair, one
 * method's key names the AgrocoopModelStoreContainer set and its query reads the conceptual
 * Entities set to build an AgrocoopModel.Store row. The other method's key names the Entities set
 * and its query reads the store container to build an AgrocoopModel entity. Every query is a
 * straight column-for-column copy with no filter, join or computed value, so each source row
 * yields exactly one target row and an empty source yields an empty set. The methods share no
 * state, can run in any order, and are private, so only members of this partial class can reach
 * them.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Entities.V_Municipios set. It reads every row of
        /// AgrocoopModelStoreContainer.V_Municipios and builds one AgrocoopModel.V_Municipios
        /// entity per row from 14 columns, from Id through Desc_comarca.
        /// </summary>
        private KeyValuePair<string, string> GetView909()
        {
            // An Entity SQL type constructor takes its arguments by position, so the T1 columns
            // must be listed in the member order of AgrocoopModel.V_Municipios; swapping two of
            // them would feed a value into the wrong property or fail type checking. The dotted
            // aliases are bracketed so the dot stays part of the column name instead of being read
            // as member access.
            return new KeyValuePair<string, string>("Entities.V_Municipios", @"
    SELECT VALUE -- Constructing V_Municipios
        [AgrocoopModel.V_Municipios](T1.[V_Municipios.Id], T1.[V_Municipios.Descripcion], T1.[V_Municipios.Codigo_provincia], T1.[V_Municipios.Desc_provincia], T1.[V_Municipios.Codigo_pais], T1.[V_Municipios.Desc_pais], T1.[V_Municipios.Latitud], T1.[V_Municipios.Longitud], T1.[V_Municipios.CodigosPostales], T1.[V_Municipios.Ine], T1.[V_Municipios.Codigo_catastral], T1.[V_Municipios.Autorizado_braririx], T1.[V_Municipios.Fk_comarca], T1.[V_Municipios.Desc_comarca])
    FROM (
        SELECT 
            T.Id AS [V_Municipios.Id], 
            T.Descripcion AS [V_Municipios.Descripcion], 
            T.Codigo_provincia AS [V_Municipios.Codigo_provincia], 
            T.Desc_provincia AS [V_Municipios.Desc_provincia], 
            T.Codigo_pais AS [V_Municipios.Codigo_pais], 
            T.Desc_pais AS [V_Municipios.Desc_pais], 
            T.Latitud AS [V_Municipios.Latitud], 
            T.Longitud AS [V_Municipios.Longitud], 
            T.CodigosPostales AS [V_Municipios.CodigosPostales], 
            T.Ine AS [V_Municipios.Ine], 
            T.Codigo_catastral AS [V_Municipios.Codigo_catastral], 
            T.Autorizado_braririx AS [V_Municipios.Autorizado_braririx], 
            T.Fk_comarca AS [V_Municipios.Fk_comarca], 
            T.Desc_comarca AS [V_Municipios.Desc_comarca], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Municipios AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the store set AgrocoopModelStoreContainer.V_Ped_venta_previo,
        /// expressed over the conceptual set Entities.V_Ped_venta_previo. Each conceptual row
        /// becomes one AgrocoopModel.Store.V_Ped_venta_previo row carrying the same 26 columns, so
        /// this is the direction that carries conceptual data back to the store shape.
        /// </summary>
        private KeyValuePair<string, string> GetView910()
        {
            // The builder gets an initial capacity up front so the single Append below can usually
            // copy the literal without regrowing; if the text were longer than that capacity, the
            // builder would simply grow, and the result would be the same.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2809);
            // The constructor arguments follow the member order of the store type, which starts
            // with Empresa_desc, then Id and Fk_empresa. GetView911 builds the conceptual type of
            // the same set starting with Id, then Fecha_hora. So the two lists cannot be copied
            // between these methods; each must follow its own type. For example, moving Id first
            // here would pass the Id value into the Empresa_desc position.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Ped_venta_previo
        [AgrocoopModel.Store.V_Ped_venta_previo](T1.[V_Ped_venta_previo.Empresa_desc], T1.[V_Ped_venta_previo.Id], T1.[V_Ped_venta_previo.Fk_empresa], T1.[V_Ped_venta_previo.Dias_entrega], T1.[V_Ped_venta_previo.Pedido_cliente], T1.[V_Ped_venta_previo.Fecha_entrega], T1.[V_Ped_venta_previo.Fecha_hora], T1.[V_Ped_venta_previo.Fecha], T1.[V_Ped_venta_previo.Hora], T1.[V_Ped_venta_previo.Fk_persona], T1.[V_Ped_venta_previo.Nombre_persona], T1.[V_Ped_venta_previo.Fk_representante], T1.[V_Ped_venta_previo.Nombre_representante], T1.[V_Ped_venta_previo.Observaciones], T1.[V_Ped_venta_previo.Estado], T1.[V_Ped_venta_previo.Estado_descripcion], T1.[V_Ped_venta_previo.Tramitar], T1.[V_Ped_venta_previo.PedidoVentaAsociado], T1.[V_Ped_venta_previo.Tipo_documento], T1.[V_Ped_venta_previo.Envase], T1.[V_Ped_venta_previo.Etiqueta], T1.[V_Ped_venta_previo.Capsula], T1.[V_Ped_venta_previo.Tap], T1.[V_Ped_venta_previo.Anyada], T1.[V_Ped_venta_previo.Lote], T1.[V_Ped_venta_previo.Doc_destino])
    FROM (
        SELECT 
            T.Empresa_desc AS [V_Ped_venta_previo.Empresa_desc], 
            T.Id AS [V_Ped_venta_previo.Id], 
            T.Fk_empresa AS [V_Ped_venta_previo.Fk_empresa], 
            T.Dias_entrega AS [V_Ped_venta_previo.Dias_entrega], 
            T.Pedido_cliente AS [V_Ped_venta_previo.Pedido_cliente], 
            T.Fecha_entrega AS [V_Ped_venta_previo.Fecha_entrega], 
            T.Fecha_hora AS [V_Ped_venta_previo.Fecha_hora], 
            T.Fecha AS [V_Ped_venta_previo.Fecha], 
            T.Hora AS [V_Ped_venta_previo.Hora], 
            T.Fk_persona AS [V_Ped_venta_previo.Fk_persona], 
            T.Nombre_persona AS [V_Ped_venta_previo.Nombre_persona], 
            T.Fk_representante AS [V_Ped_venta_previo.Fk_representante], 
            T.Nombre_representante AS [V_Ped_venta_previo.Nombre_representante], 
            T.Observaciones AS [V_Ped_venta_previo.Observaciones], 
            T.Estado AS [V_Ped_venta_previo.Estado], 
            T.Estado_descripcion AS [V_Ped_venta_previo.Estado_descripcion], 
            T.Tramitar AS [V_Ped_venta_previo.Tramitar], 
            T.PedidoVentaAsociado AS [V_Ped_venta_previo.PedidoVentaAsociado], 
            T.Tipo_documento AS [V_Ped_venta_previo.Tipo_documento], 
            T.Envase AS [V_Ped_venta_previo.Envase], 
            T.Etiqueta AS [V_Ped_venta_previo.Etiqueta], 
            T.Capsula AS [V_Ped_venta_previo.Capsula], 
            T.Tap AS [V_Ped_venta_previo.Tap], 
            T.Anyada AS [V_Ped_venta_previo.Anyada], 
            T.Lote AS [V_Ped_venta_previo.Lote], 
            T.Doc_destino AS [V_Ped_venta_previo.Doc_destino], 
            True AS _from0
        FROM Entities.V_Ped_venta_previo AS T
    ) AS T1");
            // The key names the store-side set while the query reads from Entities. A column
            // renamed or removed in either model must be changed in both the inner SELECT and the
            // constructor list, or the Entity SQL no longer matches the model.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Ped_venta_previo", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the conceptual set Entities.V_Ped_venta_previo. It reads every row
        /// of the store set of the same name and builds one AgrocoopModel.V_Ped_venta_previo entity
        /// per row from 26 columns, mirroring GetView910 in the opposite direction.
        /// </summary>
        private KeyValuePair<string, string> GetView911()
        {
            // Same capacity approach as GetView910. The hint only affects how much memory the
            // builder reserves first, never the text that ToString returns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2822);
            // Here the column order follows the conceptual type: Id, Fecha_hora, Fk_persona and so
            // on, with Empresa_desc in sixteenth place. The inner SELECT lists the columns in the
            // same order for readability. The match that matters is between the constructor
            // arguments and the type's members, because the outer SELECT picks T1 columns by
            // alias, not by position.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Ped_venta_previo
        [AgrocoopModel.V_Ped_venta_previo](T1.[V_Ped_venta_previo.Id], T1.[V_Ped_venta_previo.Fecha_hora], T1.[V_Ped_venta_previo.Fk_persona], T1.[V_Ped_venta_previo.Nombre_persona], T1.[V_Ped_venta_previo.Fk_representante], T1.[V_Ped_venta_previo.Nombre_representante], T1.[V_Ped_venta_previo.Observaciones], T1.[V_Ped_venta_previo.Estado], T1.[V_Ped_venta_previo.Fecha], T1.[V_Ped_venta_previo.Hora], T1.[V_Ped_venta_previo.Estado_descripcion], T1.[V_Ped_venta_previo.Tramitar], T1.[V_Ped_venta_previo.PedidoVentaAsociado], T1.[V_Ped_venta_previo.Pedido_cliente], T1.[V_Ped_venta_previo.Fecha_entrega], T1.[V_Ped_venta_previo.Empresa_desc], T1.[V_Ped_venta_previo.Fk_empresa], T1.[V_Ped_venta_previo.Dias_entrega], T1.[V_Ped_venta_previo.Tipo_documento], T1.[V_Ped_venta_previo.Envase], T1.[V_Ped_venta_previo.Etiqueta], T1.[V_Ped_venta_previo.Capsula], T1.[V_Ped_venta_previo.Tap], T1.[V_Ped_venta_previo.Anyada], T1.[V_Ped_venta_previo.Lote], T1.[V_Ped_venta_previo.Doc_destino])
    FROM (
        SELECT 
            T.Id AS [V_Ped_venta_previo.Id], 
            T.Fecha_hora AS [V_Ped_venta_previo.Fecha_hora], 
            T.Fk_persona AS [V_Ped_venta_previo.Fk_persona], 
            T.Nombre_persona AS [V_Ped_venta_previo.Nombre_persona], 
            T.Fk_representante AS [V_Ped_venta_previo.Fk_representante], 
            T.Nombre_representante AS [V_Ped_venta_previo.Nombre_representante], 
            T.Observaciones AS [V_Ped_venta_previo.Observaciones], 
            T.Estado AS [V_Ped_venta_previo.Estado], 
            T.Fecha AS [V_Ped_venta_previo.Fecha], 
            T.Hora AS [V_Ped_venta_previo.Hora], 
            T.Estado_descripcion AS [V_Ped_venta_previo.Estado_descripcion], 
            T.Tramitar AS [V_Ped_venta_previo.Tramitar], 
            T.PedidoVentaAsociado AS [V_Ped_venta_previo.PedidoVentaAsociado], 
            T.Pedido_cliente AS [V_Ped_venta_previo.Pedido_cliente], 
            T.Fecha_entrega AS [V_Ped_venta_previo.Fecha_entrega], 
            T.Empresa_desc AS [V_Ped_venta_previo.Empresa_desc], 
            T.Fk_empresa AS [V_Ped_venta_previo.Fk_empresa], 
            T.Dias_entrega AS [V_Ped_venta_previo.Dias_entrega], 
            T.Tipo_documento AS [V_Ped_venta_previo.Tipo_documento], 
            T.Envase AS [V_Ped_venta_previo.Envase], 
            T.Etiqueta AS [V_Ped_venta_previo.Etiqueta], 
            T.Capsula AS [V_Ped_venta_previo.Capsula], 
            T.Tap AS [V_Ped_venta_previo.Tap], 
            T.Anyada AS [V_Ped_venta_previo.Anyada], 
            T.Lote AS [V_Ped_venta_previo.Lote], 
            T.Doc_destino AS [V_Ped_venta_previo.Doc_destino], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Ped_venta_previo AS T
    ) AS T1");
            // The key is the conceptual set name, so this pair serves reads of
            // Entities.V_Ped_venta_previo. The value is the whole built text, including its
            // leading line break and indentation, which Entity SQL treats as whitespace.
            return new KeyValuePair<string, string>("Entities.V_Ped_venta_previo", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the store set
        /// AgrocoopModelStoreContainer.V_Ped_venta_previo_lineas. It reads
        /// Entities.V_Ped_venta_previo_lineas and turns each row into an
        /// AgrocoopModel.Store.V_Ped_venta_previo_lineas row with 13 columns, including the
        /// Fk_ped_venta_previo column that carries the header reference unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView912()
        {
            // The store type puts Dto_adic1, Dto_adic2 and Promocion right after Id, while the
            // conceptual type in GetView913 puts Promocion after Cajas and the two Dto_adic
            // columns after it. That is why the argument lists of the two methods differ even
            // though they carry the same 13 values. The literal is returned directly, without a
            // builder.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Ped_venta_previo_lineas", @"
    SELECT VALUE -- Constructing V_Ped_venta_previo_lineas
        [AgrocoopModel.Store.V_Ped_venta_previo_lineas](T1.[V_Ped_venta_previo_lineas.Id], T1.[V_Ped_venta_previo_lineas.Dto_adic1], T1.[V_Ped_venta_previo_lineas.Dto_adic2], T1.[V_Ped_venta_previo_lineas.Promocion], T1.[V_Ped_venta_previo_lineas.Fk_ped_venta_previo], T1.[V_Ped_venta_previo_lineas.Fk_articulo], T1.[V_Ped_venta_previo_lineas.Desc_articulo], T1.[V_Ped_venta_previo_lineas.Cantidad], T1.[V_Ped_venta_previo_lineas.Dto], T1.[V_Ped_venta_previo_lineas.Observaciones], T1.[V_Ped_venta_previo_lineas.Precio], T1.[V_Ped_venta_previo_lineas.Cajas], T1.[V_Ped_venta_previo_lineas.Num_linea])
    FROM (
        SELECT 
            T.Id AS [V_Ped_venta_previo_lineas.Id], 
            T.Dto_adic1 AS [V_Ped_venta_previo_lineas.Dto_adic1], 
            T.Dto_adic2 AS [V_Ped_venta_previo_lineas.Dto_adic2], 
            T.Promocion AS [V_Ped_venta_previo_lineas.Promocion], 
            T.Fk_ped_venta_previo AS [V_Ped_venta_previo_lineas.Fk_ped_venta_previo], 
            T.Fk_articulo AS [V_Ped_venta_previo_lineas.Fk_articulo], 
            T.Desc_articulo AS [V_Ped_venta_previo_lineas.Desc_articulo], 
            T.Cantidad AS [V_Ped_venta_previo_lineas.Cantidad], 
            T.Dto AS [V_Ped_venta_previo_lineas.Dto], 
            T.Observaciones AS [V_Ped_venta_previo_lineas.Observaciones], 
            T.Precio AS [V_Ped_venta_previo_lineas.Precio], 
            T.Cajas AS [V_Ped_venta_previo_lineas.Cajas], 
            T.Num_linea AS [V_Ped_venta_previo_lineas.Num_linea], 
            True AS _from0
        FROM Entities.V_Ped_venta_previo_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the conceptual set Entities.V_Ped_venta_previo_lineas. It builds
        /// one AgrocoopModel.V_Ped_venta_previo_lineas entity from each row of the store set of the
        /// same name.
        /// </summary>
        private KeyValuePair<string, string> GetView913()
        {
            // The arguments run Id, Fk_ped_venta_previo, Fk_articulo, Desc_articulo, Cantidad,
            // Dto, Observaciones, Precio, Cajas, Promocion, Dto_adic1, Dto_adic2, Num_linea,
            // matching the conceptual type's member order. A property added to that type needs a
            // new column in both the inner SELECT and this list, at the position the type declares
            // it.
            return new KeyValuePair<string, string>("Entities.V_Ped_venta_previo_lineas", @"
    SELECT VALUE -- Constructing V_Ped_venta_previo_lineas
        [AgrocoopModel.V_Ped_venta_previo_lineas](T1.[V_Ped_venta_previo_lineas.Id], T1.[V_Ped_venta_previo_lineas.Fk_ped_venta_previo], T1.[V_Ped_venta_previo_lineas.Fk_articulo], T1.[V_Ped_venta_previo_lineas.Desc_articulo], T1.[V_Ped_venta_previo_lineas.Cantidad], T1.[V_Ped_venta_previo_lineas.Dto], T1.[V_Ped_venta_previo_lineas.Observaciones], T1.[V_Ped_venta_previo_lineas.Precio], T1.[V_Ped_venta_previo_lineas.Cajas], T1.[V_Ped_venta_previo_lineas.Promocion], T1.[V_Ped_venta_previo_lineas.Dto_adic1], T1.[V_Ped_venta_previo_lineas.Dto_adic2], T1.[V_Ped_venta_previo_lineas.Num_linea])
    FROM (
        SELECT 
            T.Id AS [V_Ped_venta_previo_lineas.Id], 
            T.Fk_ped_venta_previo AS [V_Ped_venta_previo_lineas.Fk_ped_venta_previo], 
            T.Fk_articulo AS [V_Ped_venta_previo_lineas.Fk_articulo], 
            T.Desc_articulo AS [V_Ped_venta_previo_lineas.Desc_articulo], 
            T.Cantidad AS [V_Ped_venta_previo_lineas.Cantidad], 
            T.Dto AS [V_Ped_venta_previo_lineas.Dto], 
            T.Observaciones AS [V_Ped_venta_previo_lineas.Observaciones], 
            T.Precio AS [V_Ped_venta_previo_lineas.Precio], 
            T.Cajas AS [V_Ped_venta_previo_lineas.Cajas], 
            T.Promocion AS [V_Ped_venta_previo_lineas.Promocion], 
            T.Dto_adic1 AS [V_Ped_venta_previo_lineas.Dto_adic1], 
            T.Dto_adic2 AS [V_Ped_venta_previo_lineas.Dto_adic2], 
            T.Num_linea AS [V_Ped_venta_previo_lineas.Num_linea], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Ped_venta_previo_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the store set AgrocoopModelStoreContainer.V_Productores. It reads
        /// Entities.V_Productores and builds one AgrocoopModel.Store.V_Productores row per entity
        /// from 25 columns, from Tipo_seccion through NombreCompletoEntidad.
        /// </summary>
        private KeyValuePair<string, string> GetView914()
        {
            // Same capacity approach as the other builder-based methods. The builder is a local,
            // so nothing is shared between calls.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2589);
            // Unlike the V_Ped_venta_previo pair, both V_Productores types list their members in
            // the same order. This text and the one in GetView915 differ only in the constructed
            // type name and in which container the FROM clause reads. Even so, a change to one
            // side's member order would make the lists diverge.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Productores
        [AgrocoopModel.Store.V_Productores](T1.[V_Productores.Tipo_seccion], T1.[V_Productores.Desc_tipo_seccion], T1.[V_Productores.Fk_persona], T1.[V_Productores.NombreCompleto], T1.[V_Productores.Identificacion], T1.[V_Productores.Id_finca], T1.[V_Productores.Codigo], T1.[V_Productores.Descripcion], T1.[V_Productores.Paraje], T1.[V_Productores.Fecha_baja], T1.[V_Productores.Codigo_postal], T1.[V_Productores.DescMunicipio], T1.[V_Productores.Poligono], T1.[V_Productores.Parcela], T1.[V_Productores.Estado], T1.[V_Productores.Sup_catastro], T1.[V_Productores.Secano_regadio], T1.[V_Productores.Codigo_pv_rvc], T1.[V_Productores.Cava_guarda_superior], T1.[V_Productores.Regimen_tenencia], T1.[V_Productores.SuperficiePersona], T1.[V_Productores.Particion], T1.[V_Productores.Direccion_sigpac], T1.[V_Productores.Fk_entidad], T1.[V_Productores.NombreCompletoEntidad])
    FROM (
        SELECT 
            T.Tipo_seccion AS [V_Productores.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_Productores.Desc_tipo_seccion], 
            T.Fk_persona AS [V_Productores.Fk_persona], 
            T.NombreCompleto AS [V_Productores.NombreCompleto], 
            T.Identificacion AS [V_Productores.Identificacion], 
            T.Id_finca AS [V_Productores.Id_finca], 
            T.Codigo AS [V_Productores.Codigo], 
            T.Descripcion AS [V_Productores.Descripcion], 
            T.Paraje AS [V_Productores.Paraje], 
            T.Fecha_baja AS [V_Productores.Fecha_baja], 
            T.Codigo_postal AS [V_Productores.Codigo_postal], 
            T.DescMunicipio AS [V_Productores.DescMunicipio], 
            T.Poligono AS [V_Productores.Poligono], 
            T.Parcela AS [V_Productores.Parcela], 
            T.Estado AS [V_Productores.Estado], 
            T.Sup_catastro AS [V_Productores.Sup_catastro], 
            T.Secano_regadio AS [V_Productores.Secano_regadio], 
            T.Codigo_pv_rvc AS [V_Productores.Codigo_pv_rvc], 
            T.Cava_guarda_superior AS [V_Productores.Cava_guarda_superior], 
            T.Regimen_tenencia AS [V_Productores.Regimen_tenencia], 
            T.SuperficiePersona AS [V_Productores.SuperficiePersona], 
            T.Particion AS [V_Productores.Particion], 
            T.Direccion_sigpac AS [V_Productores.Direccion_sigpac], 
            T.Fk_entidad AS [V_Productores.Fk_entidad], 
            T.NombreCompletoEntidad AS [V_Productores.NombreCompletoEntidad], 
            True AS _from0
        FROM Entities.V_Productores AS T
    ) AS T1");
            // Pairs the store set name with the built text. The caller receives a new string on
            // each call, because ToString copies the builder's current contents.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Productores", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the conceptual set Entities.V_Productores. It reads every row of
        /// AgrocoopModelStoreContainer.V_Productores and builds one AgrocoopModel.V_Productores
        /// entity per row from the same 25 columns that GetView914 writes back.
        /// </summary>
        private KeyValuePair<string, string> GetView915()
        {
            // Same capacity approach as GetView914. It is sized for this text, which names the
            // store container in its FROM clause instead of Entities.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2602);
            // Every column is copied as is, with no WHERE clause. Rows with a Fecha_baja value are
            // therefore returned alongside all the others, and any filtering must happen in the
            // queries built on top of this set.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Productores
        [AgrocoopModel.V_Productores](T1.[V_Productores.Tipo_seccion], T1.[V_Productores.Desc_tipo_seccion], T1.[V_Productores.Fk_persona], T1.[V_Productores.NombreCompleto], T1.[V_Productores.Identificacion], T1.[V_Productores.Id_finca], T1.[V_Productores.Codigo], T1.[V_Productores.Descripcion], T1.[V_Productores.Paraje], T1.[V_Productores.Fecha_baja], T1.[V_Productores.Codigo_postal], T1.[V_Productores.DescMunicipio], T1.[V_Productores.Poligono], T1.[V_Productores.Parcela], T1.[V_Productores.Estado], T1.[V_Productores.Sup_catastro], T1.[V_Productores.Secano_regadio], T1.[V_Productores.Codigo_pv_rvc], T1.[V_Productores.Cava_guarda_superior], T1.[V_Productores.Regimen_tenencia], T1.[V_Productores.SuperficiePersona], T1.[V_Productores.Particion], T1.[V_Productores.Direccion_sigpac], T1.[V_Productores.Fk_entidad], T1.[V_Productores.NombreCompletoEntidad])
    FROM (
        SELECT 
            T.Tipo_seccion AS [V_Productores.Tipo_seccion], 
            T.Desc_tipo_seccion AS [V_Productores.Desc_tipo_seccion], 
            T.Fk_persona AS [V_Productores.Fk_persona], 
            T.NombreCompleto AS [V_Productores.NombreCompleto], 
            T.Identificacion AS [V_Productores.Identificacion], 
            T.Id_finca AS [V_Productores.Id_finca], 
            T.Codigo AS [V_Productores.Codigo], 
            T.Descripcion AS [V_Productores.Descripcion], 
            T.Paraje AS [V_Productores.Paraje], 
            T.Fecha_baja AS [V_Productores.Fecha_baja], 
            T.Codigo_postal AS [V_Productores.Codigo_postal], 
            T.DescMunicipio AS [V_Productores.DescMunicipio], 
            T.Poligono AS [V_Productores.Poligono], 
            T.Parcela AS [V_Productores.Parcela], 
            T.Estado AS [V_Productores.Estado], 
            T.Sup_catastro AS [V_Productores.Sup_catastro], 
            T.Secano_regadio AS [V_Productores.Secano_regadio], 
            T.Codigo_pv_rvc AS [V_Productores.Codigo_pv_rvc], 
            T.Cava_guarda_superior AS [V_Productores.Cava_guarda_superior], 
            T.Regimen_tenencia AS [V_Productores.Regimen_tenencia], 
            T.SuperficiePersona AS [V_Productores.SuperficiePersona], 
            T.Particion AS [V_Productores.Particion], 
            T.Direccion_sigpac AS [V_Productores.Direccion_sigpac], 
            T.Fk_entidad AS [V_Productores.Fk_entidad], 
            T.NombreCompletoEntidad AS [V_Productores.NombreCompletoEntidad], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Productores AS T
    ) AS T1");
            // The key is the conceptual set name. It pairs with the store-side key in GetView914,
            // and together they cover both directions for V_Productores.
            return new KeyValuePair<string, string>("Entities.V_Productores", builder.ToString());
        }
        /// <summary>
        /// Returns the view for the store set AgrocoopModelStoreContainer.V_SegurosEstadistica. It
        /// reads Entities.V_SegurosEstadistica and builds an
        /// AgrocoopModel.Store.V_SegurosEstadistica row per entity from 14 columns, starting with
        /// Year and Month.
        /// </summary>
        private KeyValuePair<string, string> GetView916()
        {
            // The PreviousYear, TAM and VisitasNetas columns are passed through unchanged. This
            // query computes none of them, so a wrong figure there has to be traced to the source
            // set, not to this mapping. The names Year and Month are bracketed inside the aliases
            // together with the set prefix, so they cannot be confused with anything else in the
            // query.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_SegurosEstadistica", @"
    SELECT VALUE -- Constructing V_SegurosEstadistica
        [AgrocoopModel.Store.V_SegurosEstadistica](T1.[V_SegurosEstadistica.Year], T1.[V_SegurosEstadistica.Month], T1.[V_SegurosEstadistica.Seguros], T1.[V_SegurosEstadistica.SegurosPreviousYear], T1.[V_SegurosEstadistica.SegurosTAM], T1.[V_SegurosEstadistica.Importe], T1.[V_SegurosEstadistica.ImportePreviousYear], T1.[V_SegurosEstadistica.ImporteTAM], T1.[V_SegurosEstadistica.SegurosNoRenovados], T1.[V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], T1.[V_SegurosEstadistica.Visitas], T1.[V_SegurosEstadistica.VisitasPreviousYear], T1.[V_SegurosEstadistica.VisitasTAM], T1.[V_SegurosEstadistica.VisitasNetas])
    FROM (
        SELECT 
            T.Year AS [V_SegurosEstadistica.Year], 
            T.Month AS [V_SegurosEstadistica.Month], 
            T.Seguros AS [V_SegurosEstadistica.Seguros], 
            T.SegurosPreviousYear AS [V_SegurosEstadistica.SegurosPreviousYear], 
            T.SegurosTAM AS [V_SegurosEstadistica.SegurosTAM], 
            T.Importe AS [V_SegurosEstadistica.Importe], 
            T.ImportePreviousYear AS [V_SegurosEstadistica.ImportePreviousYear], 
            T.ImporteTAM AS [V_SegurosEstadistica.ImporteTAM], 
            T.SegurosNoRenovados AS [V_SegurosEstadistica.SegurosNoRenovados], 
            T.SegurosNoRenovadosPreviousYear AS [V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], 
            T.Visitas AS [V_SegurosEstadistica.Visitas], 
            T.VisitasPreviousYear AS [V_SegurosEstadistica.VisitasPreviousYear], 
            T.VisitasTAM AS [V_SegurosEstadistica.VisitasTAM], 
            T.VisitasNetas AS [V_SegurosEstadistica.VisitasNetas], 
            True AS _from0
        FROM Entities.V_SegurosEstadistica AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the conceptual set Entities.V_SegurosEstadistica. It builds one
        /// AgrocoopModel.V_SegurosEstadistica entity per row of the store set of the same name,
        /// using the same 14 columns in the same order as GetView916.
        /// </summary>
        private KeyValuePair<string, string> GetView917()
        {
            // Since both types share one member order, this text and GetView916's differ only in
            // the type prefix, which has no .Store here, and in the FROM source. Edits to one
            // column list should be mirrored in the other to keep the two directions in step.
            return new KeyValuePair<string, string>("Entities.V_SegurosEstadistica", @"
    SELECT VALUE -- Constructing V_SegurosEstadistica
        [AgrocoopModel.V_SegurosEstadistica](T1.[V_SegurosEstadistica.Year], T1.[V_SegurosEstadistica.Month], T1.[V_SegurosEstadistica.Seguros], T1.[V_SegurosEstadistica.SegurosPreviousYear], T1.[V_SegurosEstadistica.SegurosTAM], T1.[V_SegurosEstadistica.Importe], T1.[V_SegurosEstadistica.ImportePreviousYear], T1.[V_SegurosEstadistica.ImporteTAM], T1.[V_SegurosEstadistica.SegurosNoRenovados], T1.[V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], T1.[V_SegurosEstadistica.Visitas], T1.[V_SegurosEstadistica.VisitasPreviousYear], T1.[V_SegurosEstadistica.VisitasTAM], T1.[V_SegurosEstadistica.VisitasNetas])
    FROM (
        SELECT 
            T.Year AS [V_SegurosEstadistica.Year], 
            T.Month AS [V_SegurosEstadistica.Month], 
            T.Seguros AS [V_SegurosEstadistica.Seguros], 
            T.SegurosPreviousYear AS [V_SegurosEstadistica.SegurosPreviousYear], 
            T.SegurosTAM AS [V_SegurosEstadistica.SegurosTAM], 
            T.Importe AS [V_SegurosEstadistica.Importe], 
            T.ImportePreviousYear AS [V_SegurosEstadistica.ImportePreviousYear], 
            T.ImporteTAM AS [V_SegurosEstadistica.ImporteTAM], 
            T.SegurosNoRenovados AS [V_SegurosEstadistica.SegurosNoRenovados], 
            T.SegurosNoRenovadosPreviousYear AS [V_SegurosEstadistica.SegurosNoRenovadosPreviousYear], 
            T.Visitas AS [V_SegurosEstadistica.Visitas], 
            T.VisitasPreviousYear AS [V_SegurosEstadistica.VisitasPreviousYear], 
            T.VisitasTAM AS [V_SegurosEstadistica.VisitasTAM], 
            T.VisitasNetas AS [V_SegurosEstadistica.VisitasNetas], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_SegurosEstadistica AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for the store set AgrocoopModelStoreContainer.V_SegurosNoRenovados. It
        /// reads Entities.V_SegurosNoRenovados and builds one
        /// AgrocoopModel.Store.V_SegurosNoRenovados row per entity from four columns: Year, Month,
        /// SegurosNoRenovados and SegurosNoRenovadosPreviousYear.
        /// </summary>
        private KeyValuePair<string, string> GetView918()
        {
            // The column pair SegurosNoRenovados and SegurosNoRenovadosPreviousYear also appears
            // in V_SegurosEstadistica above, but this view reads only its own set and joins
            // nothing, so the two sets are mapped independently of each other.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_SegurosNoRenovados", @"
    SELECT VALUE -- Constructing V_SegurosNoRenovados
        [AgrocoopModel.Store.V_SegurosNoRenovados](T1.[V_SegurosNoRenovados.Year], T1.[V_SegurosNoRenovados.Month], T1.[V_SegurosNoRenovados.SegurosNoRenovados], T1.[V_SegurosNoRenovados.SegurosNoRenovadosPreviousYear])
    FROM (
        SELECT 
            T.Year AS [V_SegurosNoRenovados.Year], 
            T.Month AS [V_SegurosNoRenovados.Month], 
            T.SegurosNoRenovados AS [V_SegurosNoRenovados.SegurosNoRenovados], 
            T.SegurosNoRenovadosPreviousYear AS [V_SegurosNoRenovados.SegurosNoRenovadosPreviousYear], 
            True AS _from0
        FROM Entities.V_SegurosNoRenovados AS T
    ) AS T1");
        }
    }
}
