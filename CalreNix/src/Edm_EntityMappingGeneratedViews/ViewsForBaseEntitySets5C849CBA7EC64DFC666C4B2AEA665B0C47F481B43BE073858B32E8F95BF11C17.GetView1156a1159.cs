#pragma warning disable 1591 // disable warning that says that documentation needs to exist

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Class for the Views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Produces the store-side view of V_PrevisionesLineas: the key names
        /// SolrelorModelStoreContainer.V_PrevisionesLineas, while the query reads from
        /// Entities.V_PrevisionesLineas. All 48 columns pass straight through with no WHERE, join,
        /// grouping or computed value, so each conceptual row gives exactly one store row. An empty
        /// source gives an empty set. The inner SELECT and the outer constructor are linked only by
        /// the bracketed alias names, such as [V_PrevisionesLineas.Serie], so renaming an alias in
        /// one place and not the other breaks the query. Nothing in the outer SELECT reads the
        /// constant _from0 column here either.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1156()
        {
            // The arguments of the type constructor are positional and follow the property order
            // of the store type SolrelorModel.Store.V_PrevisionesLineas. That order is not the same
            // as the conceptual type's order in GetView1157, where Campo_filtro and Añada sit
            // elsewhere. Reordering the list without changing the type would put values into the
            // wrong properties, or fail where the types differ.
            string viewForType = @"
    SELECT VALUE -- Constructing V_PrevisionesLineas
        [SolrelorModel.Store.V_PrevisionesLineas](T1.[V_PrevisionesLineas.Compra_venta], T1.[V_PrevisionesLineas.Desc_compra_venta], T1.[V_PrevisionesLineas.Serie], T1.[V_PrevisionesLineas.Numero], T1.[V_PrevisionesLineas.Fecha_hora_real], T1.[V_PrevisionesLineas.Fecha], T1.[V_PrevisionesLineas.Hora], T1.[V_PrevisionesLineas.Codigo_cliente], T1.[V_PrevisionesLineas.Nombre_cliente], T1.[V_PrevisionesLineas.Representante1], T1.[V_PrevisionesLineas.Nombre_representante1], T1.[V_PrevisionesLineas.Campo_filtro], T1.[V_PrevisionesLineas.Representante2], T1.[V_PrevisionesLineas.Nombre_representante2], T1.[V_PrevisionesLineas.Tipo_identificacion_cliente], T1.[V_PrevisionesLineas.Identificacion_cliente], T1.[V_PrevisionesLineas.Nuestro_cod_cliente], T1.[V_PrevisionesLineas.Fk_centro], T1.[V_PrevisionesLineas.Desc_centro], T1.[V_PrevisionesLineas.Desc_serie], T1.[V_PrevisionesLineas.Iban_cliente], T1.[V_PrevisionesLineas.Id], T1.[V_PrevisionesLineas.Linea], T1.[V_PrevisionesLineas.Fk_articulo], T1.[V_PrevisionesLineas.Articulo_descripcion], T1.[V_PrevisionesLineas.Precio_coste_articulo], T1.[V_PrevisionesLineas.Precio_bruto], T1.[V_PrevisionesLineas.Precio_neto], T1.[V_PrevisionesLineas.Bultos], T1.[V_PrevisionesLineas.Cantidad], T1.[V_PrevisionesLineas.Importe_bruto], T1.[V_PrevisionesLineas.Importe_base], T1.[V_PrevisionesLineas.Observaciones], T1.[V_PrevisionesLineas.Orden], T1.[V_PrevisionesLineas.PVP], T1.[V_PrevisionesLineas.Importe_neto], T1.[V_PrevisionesLineas.Fk_cuenta_contable], T1.[V_PrevisionesLineas.Desc_cuenta_contable], T1.[V_PrevisionesLineas.Añada], T1.[V_PrevisionesLineas.Fk_articulo_agrupacion], T1.[V_PrevisionesLineas.Desc_articulo_agrupacion], T1.[V_PrevisionesLineas.Desc_do], T1.[V_PrevisionesLineas.fk_do], T1.[V_PrevisionesLineas.No_incluir_pesos_listados], T1.[V_PrevisionesLineas.Capacidad], T1.[V_PrevisionesLineas.Peso_neto], T1.[V_PrevisionesLineas.Fk_persona], T1.[V_PrevisionesLineas.NombreCompleto])
    FROM (
        SELECT 
            T.Compra_venta AS [V_PrevisionesLineas.Compra_venta], 
            T.Desc_compra_venta AS [V_PrevisionesLineas.Desc_compra_venta], 
            T.Serie AS [V_PrevisionesLineas.Serie], 
            T.Numero AS [V_PrevisionesLineas.Numero], 
            T.Fecha_hora_real AS [V_PrevisionesLineas.Fecha_hora_real], 
            T.Fecha AS [V_PrevisionesLineas.Fecha], 
            T.Hora AS [V_PrevisionesLineas.Hora], 
            T.Codigo_cliente AS [V_PrevisionesLineas.Codigo_cliente], 
            T.Nombre_cliente AS [V_PrevisionesLineas.Nombre_cliente], 
            T.Representante1 AS [V_PrevisionesLineas.Representante1], 
            T.Nombre_representante1 AS [V_PrevisionesLineas.Nombre_representante1], 
            T.Campo_filtro AS [V_PrevisionesLineas.Campo_filtro], 
            T.Representante2 AS [V_PrevisionesLineas.Representante2], 
            T.Nombre_representante2 AS [V_PrevisionesLineas.Nombre_representante2], 
            T.Tipo_identificacion_cliente AS [V_PrevisionesLineas.Tipo_identificacion_cliente], 
            T.Identificacion_cliente AS [V_PrevisionesLineas.Identificacion_cliente], 
            T.Nuestro_cod_cliente AS [V_PrevisionesLineas.Nuestro_cod_cliente], 
            T.Fk_centro AS [V_PrevisionesLineas.Fk_centro], 
            T.Desc_centro AS [V_PrevisionesLineas.Desc_centro], 
            T.Desc_serie AS [V_PrevisionesLineas.Desc_serie], 
            T.Iban_cliente AS [V_PrevisionesLineas.Iban_cliente], 
            T.Id AS [V_PrevisionesLineas.Id], 
            T.Linea AS [V_PrevisionesLineas.Linea], 
            T.Fk_articulo AS [V_PrevisionesLineas.Fk_articulo], 
            T.Articulo_descripcion AS [V_PrevisionesLineas.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_PrevisionesLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [V_PrevisionesLineas.Precio_bruto], 
            T.Precio_neto AS [V_PrevisionesLineas.Precio_neto], 
            T.Bultos AS [V_PrevisionesLineas.Bultos], 
            T.Cantidad AS [V_PrevisionesLineas.Cantidad], 
            T.Importe_bruto AS [V_PrevisionesLineas.Importe_bruto], 
            T.Importe_base AS [V_PrevisionesLineas.Importe_base], 
            T.Observaciones AS [V_PrevisionesLineas.Observaciones], 
            T.Orden AS [V_PrevisionesLineas.Orden], 
            T.PVP AS [V_PrevisionesLineas.PVP], 
            T.Importe_neto AS [V_PrevisionesLineas.Importe_neto], 
            T.Fk_cuenta_contable AS [V_PrevisionesLineas.Fk_cuenta_contable], 
            T.Desc_cuenta_contable AS [V_PrevisionesLineas.Desc_cuenta_contable], 
            T.[Añada] AS [V_PrevisionesLineas.Añada], 
            T.Fk_articulo_agrupacion AS [V_PrevisionesLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_PrevisionesLineas.Desc_articulo_agrupacion], 
            T.Desc_do AS [V_PrevisionesLineas.Desc_do], 
            T.fk_do AS [V_PrevisionesLineas.fk_do], 
            T.No_incluir_pesos_listados AS [V_PrevisionesLineas.No_incluir_pesos_listados], 
            T.Capacidad AS [V_PrevisionesLineas.Capacidad], 
            T.Peso_neto AS [V_PrevisionesLineas.Peso_neto], 
            T.Fk_persona AS [V_PrevisionesLineas.Fk_persona], 
            T.NombreCompleto AS [V_PrevisionesLineas.NombreCompleto], 
            True AS _from0
        FROM Entities.V_PrevisionesLineas AS T
    ) AS T1";
            // The key has to be the store extent's full name, container prefix included. Swapping
            // this key with the one returned by GetView1157 would hand each query to the other
            // set, whose type is built with a different argument order. Campo_filtro would then
            // land in argument 42 instead of 12, and Añada in 46 instead of 39.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PrevisionesLineas", viewForType);
        }
        /// <summary>
        /// Produces the query view for the conceptual set Entities.V_PrevisionesLineas, reading
        /// from the store set SolrelorModelStoreContainer.V_PrevisionesLineas. It is the reverse
        /// direction of GetView1156 and carries the same 48 columns under the same property names,
        /// so a column added to or dropped from one type needs the matching change in both methods.
        /// Positions differ between the two types, though. Counting from 1, Campo_filtro is
        /// argument 12 in GetView1156 but argument 42 here, and Añada moves from 39 to 46. Every
        /// column in between shifts down by one: Representante2 is 13 there and 12 here.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1157()
        {
            // The column list follows SolrelorModel.V_PrevisionesLineas. Campo_filtro comes after
            // fk_do here, and Añada comes after Peso_neto. The inner SELECT uses the same order
            // only for readability. The outer constructor order is what binds values to
            // properties. The constant _from0 column is never read in this view. If the table is
            // empty, the set is empty too.
            string viewForType = @"
    SELECT VALUE -- Constructing V_PrevisionesLineas
        [SolrelorModel.V_PrevisionesLineas](T1.[V_PrevisionesLineas.Compra_venta], T1.[V_PrevisionesLineas.Desc_compra_venta], T1.[V_PrevisionesLineas.Serie], T1.[V_PrevisionesLineas.Numero], T1.[V_PrevisionesLineas.Fecha_hora_real], T1.[V_PrevisionesLineas.Fecha], T1.[V_PrevisionesLineas.Hora], T1.[V_PrevisionesLineas.Codigo_cliente], T1.[V_PrevisionesLineas.Nombre_cliente], T1.[V_PrevisionesLineas.Representante1], T1.[V_PrevisionesLineas.Nombre_representante1], T1.[V_PrevisionesLineas.Representante2], T1.[V_PrevisionesLineas.Nombre_representante2], T1.[V_PrevisionesLineas.Tipo_identificacion_cliente], T1.[V_PrevisionesLineas.Identificacion_cliente], T1.[V_PrevisionesLineas.Nuestro_cod_cliente], T1.[V_PrevisionesLineas.Fk_centro], T1.[V_PrevisionesLineas.Desc_centro], T1.[V_PrevisionesLineas.Desc_serie], T1.[V_PrevisionesLineas.Iban_cliente], T1.[V_PrevisionesLineas.Id], T1.[V_PrevisionesLineas.Linea], T1.[V_PrevisionesLineas.Fk_articulo], T1.[V_PrevisionesLineas.Articulo_descripcion], T1.[V_PrevisionesLineas.Precio_coste_articulo], T1.[V_PrevisionesLineas.Precio_bruto], T1.[V_PrevisionesLineas.Precio_neto], T1.[V_PrevisionesLineas.Bultos], T1.[V_PrevisionesLineas.Cantidad], T1.[V_PrevisionesLineas.Importe_bruto], T1.[V_PrevisionesLineas.Importe_base], T1.[V_PrevisionesLineas.Observaciones], T1.[V_PrevisionesLineas.Orden], T1.[V_PrevisionesLineas.PVP], T1.[V_PrevisionesLineas.Importe_neto], T1.[V_PrevisionesLineas.Fk_cuenta_contable], T1.[V_PrevisionesLineas.Desc_cuenta_contable], T1.[V_PrevisionesLineas.Fk_articulo_agrupacion], T1.[V_PrevisionesLineas.Desc_articulo_agrupacion], T1.[V_PrevisionesLineas.Desc_do], T1.[V_PrevisionesLineas.fk_do], T1.[V_PrevisionesLineas.Campo_filtro], T1.[V_PrevisionesLineas.No_incluir_pesos_listados], T1.[V_PrevisionesLineas.Capacidad], T1.[V_PrevisionesLineas.Peso_neto], T1.[V_PrevisionesLineas.Añada], T1.[V_PrevisionesLineas.Fk_persona], T1.[V_PrevisionesLineas.NombreCompleto])
    FROM (
        SELECT 
            T.Compra_venta AS [V_PrevisionesLineas.Compra_venta], 
            T.Desc_compra_venta AS [V_PrevisionesLineas.Desc_compra_venta], 
            T.Serie AS [V_PrevisionesLineas.Serie], 
            T.Numero AS [V_PrevisionesLineas.Numero], 
            T.Fecha_hora_real AS [V_PrevisionesLineas.Fecha_hora_real], 
            T.Fecha AS [V_PrevisionesLineas.Fecha], 
            T.Hora AS [V_PrevisionesLineas.Hora], 
            T.Codigo_cliente AS [V_PrevisionesLineas.Codigo_cliente], 
            T.Nombre_cliente AS [V_PrevisionesLineas.Nombre_cliente], 
            T.Representante1 AS [V_PrevisionesLineas.Representante1], 
            T.Nombre_representante1 AS [V_PrevisionesLineas.Nombre_representante1], 
            T.Representante2 AS [V_PrevisionesLineas.Representante2], 
            T.Nombre_representante2 AS [V_PrevisionesLineas.Nombre_representante2], 
            T.Tipo_identificacion_cliente AS [V_PrevisionesLineas.Tipo_identificacion_cliente], 
            T.Identificacion_cliente AS [V_PrevisionesLineas.Identificacion_cliente], 
            T.Nuestro_cod_cliente AS [V_PrevisionesLineas.Nuestro_cod_cliente], 
            T.Fk_centro AS [V_PrevisionesLineas.Fk_centro], 
            T.Desc_centro AS [V_PrevisionesLineas.Desc_centro], 
            T.Desc_serie AS [V_PrevisionesLineas.Desc_serie], 
            T.Iban_cliente AS [V_PrevisionesLineas.Iban_cliente], 
            T.Id AS [V_PrevisionesLineas.Id], 
            T.Linea AS [V_PrevisionesLineas.Linea], 
            T.Fk_articulo AS [V_PrevisionesLineas.Fk_articulo], 
            T.Articulo_descripcion AS [V_PrevisionesLineas.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_PrevisionesLineas.Precio_coste_articulo], 
            T.Precio_bruto AS [V_PrevisionesLineas.Precio_bruto], 
            T.Precio_neto AS [V_PrevisionesLineas.Precio_neto], 
            T.Bultos AS [V_PrevisionesLineas.Bultos], 
            T.Cantidad AS [V_PrevisionesLineas.Cantidad], 
            T.Importe_bruto AS [V_PrevisionesLineas.Importe_bruto], 
            T.Importe_base AS [V_PrevisionesLineas.Importe_base], 
            T.Observaciones AS [V_PrevisionesLineas.Observaciones], 
            T.Orden AS [V_PrevisionesLineas.Orden], 
            T.PVP AS [V_PrevisionesLineas.PVP], 
            T.Importe_neto AS [V_PrevisionesLineas.Importe_neto], 
            T.Fk_cuenta_contable AS [V_PrevisionesLineas.Fk_cuenta_contable], 
            T.Desc_cuenta_contable AS [V_PrevisionesLineas.Desc_cuenta_contable], 
            T.Fk_articulo_agrupacion AS [V_PrevisionesLineas.Fk_articulo_agrupacion], 
            T.Desc_articulo_agrupacion AS [V_PrevisionesLineas.Desc_articulo_agrupacion], 
            T.Desc_do AS [V_PrevisionesLineas.Desc_do], 
            T.fk_do AS [V_PrevisionesLineas.fk_do], 
            T.Campo_filtro AS [V_PrevisionesLineas.Campo_filtro], 
            T.No_incluir_pesos_listados AS [V_PrevisionesLineas.No_incluir_pesos_listados], 
            T.Capacidad AS [V_PrevisionesLineas.Capacidad], 
            T.Peso_neto AS [V_PrevisionesLineas.Peso_neto], 
            T.[Añada] AS [V_PrevisionesLineas.Añada], 
            T.Fk_persona AS [V_PrevisionesLineas.Fk_persona], 
            T.NombreCompleto AS [V_PrevisionesLineas.NombreCompleto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PrevisionesLineas AS T
    ) AS T1";
            // Ties the query above to the conceptual extent Entities.V_PrevisionesLineas. The
            // container name here is the same one the query text in GetView1156 uses in its FROM
            // clause, and the store container name is the one this query reads from. Renaming
            // either container means changing both the keys and the FROM clauses in all four
            // methods, or the views no longer match their sets.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PrevisionesLineas", viewForType);
        }
        /// <summary>
        /// Produces the store-side view of V_ExpedientesMarcas: the key names
        /// SolrelorModelStoreContainer.V_ExpedientesMarcas, while the query reads from
        /// Entities.V_ExpedientesMarcas. It has the same shape as GetView1156: a plain projection
        /// of all 35 columns, one output row per source row, nothing filtered or computed. It pairs
        /// with GetView1159, which maps the same 35 properties in the opposite direction.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1158()
        {
            // The constructor arguments follow the store type
            // SolrelorModel.Store.V_ExpedientesMarcas, where Trazas_adicionales is the fourth
            // property, directly after Tiempo_estimado. For example, argument 4 here is
            // Trazas_adicionales and argument 5 is Serie. In GetView1159, argument 4 is Serie and
            // Trazas_adicionales is argument 35. The inner SELECT also lists it fourth, but only
            // the outer order decides which property gets each value. As in the other views, the
            // True AS _from0 column is projected and never read.
            string viewForType = @"
    SELECT VALUE -- Constructing V_ExpedientesMarcas
        [SolrelorModel.Store.V_ExpedientesMarcas](T1.[V_ExpedientesMarcas.Id], T1.[V_ExpedientesMarcas.Conforme], T1.[V_ExpedientesMarcas.Tiempo_estimado], T1.[V_ExpedientesMarcas.Trazas_adicionales], T1.[V_ExpedientesMarcas.Serie], T1.[V_ExpedientesMarcas.Numero], T1.[V_ExpedientesMarcas.Fecha_finalizacion], T1.[V_ExpedientesMarcas.Fk_persona], T1.[V_ExpedientesMarcas.Fk_do], T1.[V_ExpedientesMarcas.Id_alternativo], T1.[V_ExpedientesMarcas.Numero_certificado], T1.[V_ExpedientesMarcas.Fecha_auditoria], T1.[V_ExpedientesMarcas.Fk_expediente], T1.[V_ExpedientesMarcas.Fk_marca], T1.[V_ExpedientesMarcas.Desc_do], T1.[V_ExpedientesMarcas.NombreCompleto], T1.[V_ExpedientesMarcas.Desc_marca], T1.[V_ExpedientesMarcas.Variedad], T1.[V_ExpedientesMarcas.DescripcionVariedad], T1.[V_ExpedientesMarcas.Fecha_apertura], T1.[V_ExpedientesMarcas.Fecha_caducidad], T1.[V_ExpedientesMarcas.Fecha_limite_cierre], T1.[V_ExpedientesMarcas.Fecha_emision_certificado], T1.[V_ExpedientesMarcas.Fecha_proxima_renovacion], T1.[V_ExpedientesMarcas.Fecha_prevista_auditoria], T1.[V_ExpedientesMarcas.Fecha_contracte_us_marca], T1.[V_ExpedientesMarcas.Fecha_comite_certificacion], T1.[V_ExpedientesMarcas.Fecha_plan_auditoria], T1.[V_ExpedientesMarcas.Fecha_modificacion], T1.[V_ExpedientesMarcas.Estado_descripcion], T1.[V_ExpedientesMarcas.DescripcionCategoriaProducto], T1.[V_ExpedientesMarcas.Estado], T1.[V_ExpedientesMarcas.Fecha_estado], T1.[V_ExpedientesMarcas.Usuario_estado], T1.[V_ExpedientesMarcas.Fk_categoria_producto])
    FROM (
        SELECT 
            T.Id AS [V_ExpedientesMarcas.Id], 
            T.Conforme AS [V_ExpedientesMarcas.Conforme], 
            T.Tiempo_estimado AS [V_ExpedientesMarcas.Tiempo_estimado], 
            T.Trazas_adicionales AS [V_ExpedientesMarcas.Trazas_adicionales], 
            T.Serie AS [V_ExpedientesMarcas.Serie], 
            T.Numero AS [V_ExpedientesMarcas.Numero], 
            T.Fecha_finalizacion AS [V_ExpedientesMarcas.Fecha_finalizacion], 
            T.Fk_persona AS [V_ExpedientesMarcas.Fk_persona], 
            T.Fk_do AS [V_ExpedientesMarcas.Fk_do], 
            T.Id_alternativo AS [V_ExpedientesMarcas.Id_alternativo], 
            T.Numero_certificado AS [V_ExpedientesMarcas.Numero_certificado], 
            T.Fecha_auditoria AS [V_ExpedientesMarcas.Fecha_auditoria], 
            T.Fk_expediente AS [V_ExpedientesMarcas.Fk_expediente], 
            T.Fk_marca AS [V_ExpedientesMarcas.Fk_marca], 
            T.Desc_do AS [V_ExpedientesMarcas.Desc_do], 
            T.NombreCompleto AS [V_ExpedientesMarcas.NombreCompleto], 
            T.Desc_marca AS [V_ExpedientesMarcas.Desc_marca], 
            T.Variedad AS [V_ExpedientesMarcas.Variedad], 
            T.DescripcionVariedad AS [V_ExpedientesMarcas.DescripcionVariedad], 
            T.Fecha_apertura AS [V_ExpedientesMarcas.Fecha_apertura], 
            T.Fecha_caducidad AS [V_ExpedientesMarcas.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [V_ExpedientesMarcas.Fecha_limite_cierre], 
            T.Fecha_emision_certificado AS [V_ExpedientesMarcas.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [V_ExpedientesMarcas.Fecha_proxima_renovacion], 
            T.Fecha_prevista_auditoria AS [V_ExpedientesMarcas.Fecha_prevista_auditoria], 
            T.Fecha_contracte_us_marca AS [V_ExpedientesMarcas.Fecha_contracte_us_marca], 
            T.Fecha_comite_certificacion AS [V_ExpedientesMarcas.Fecha_comite_certificacion], 
            T.Fecha_plan_auditoria AS [V_ExpedientesMarcas.Fecha_plan_auditoria], 
            T.Fecha_modificacion AS [V_ExpedientesMarcas.Fecha_modificacion], 
            T.Estado_descripcion AS [V_ExpedientesMarcas.Estado_descripcion], 
            T.DescripcionCategoriaProducto AS [V_ExpedientesMarcas.DescripcionCategoriaProducto], 
            T.Estado AS [V_ExpedientesMarcas.Estado], 
            T.Fecha_estado AS [V_ExpedientesMarcas.Fecha_estado], 
            T.Usuario_estado AS [V_ExpedientesMarcas.Usuario_estado], 
            T.Fk_categoria_producto AS [V_ExpedientesMarcas.Fk_categoria_producto], 
            True AS _from0
        FROM Entities.V_ExpedientesMarcas AS T
    ) AS T1";
            // Returns the store extent name as the key. The FROM clause above reads the conceptual
            // set Entities.V_ExpedientesMarcas. The key and the FROM clause always name opposite
            // sides of the mapping, and the same holds in each of the four methods.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpedientesMarcas", viewForType);
        }
        /// <summary>
        /// Produces the query view for the conceptual set Entities.V_ExpedientesMarcas from the
        /// store set SolrelorModelStoreContainer.V_ExpedientesMarcas, the reverse of GetView1158.
        /// The inner SELECT moves Trazas_adicionales to the end as well, so it lines up with the
        /// constructor when read side by side. The other 34 columns keep the relative order they
        /// have in GetView1158.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1159()
        {
            // Trazas_adicionales is the last constructor argument because it is the last property
            // of SolrelorModel.V_ExpedientesMarcas. Moving it without changing the type would shift
            // every value after Tiempo_estimado onto the wrong property.
            string viewForType = @"
    SELECT VALUE -- Constructing V_ExpedientesMarcas
        [SolrelorModel.V_ExpedientesMarcas](T1.[V_ExpedientesMarcas.Id], T1.[V_ExpedientesMarcas.Conforme], T1.[V_ExpedientesMarcas.Tiempo_estimado], T1.[V_ExpedientesMarcas.Serie], T1.[V_ExpedientesMarcas.Numero], T1.[V_ExpedientesMarcas.Fecha_finalizacion], T1.[V_ExpedientesMarcas.Fk_persona], T1.[V_ExpedientesMarcas.Fk_do], T1.[V_ExpedientesMarcas.Id_alternativo], T1.[V_ExpedientesMarcas.Numero_certificado], T1.[V_ExpedientesMarcas.Fecha_auditoria], T1.[V_ExpedientesMarcas.Fk_expediente], T1.[V_ExpedientesMarcas.Fk_marca], T1.[V_ExpedientesMarcas.Desc_do], T1.[V_ExpedientesMarcas.NombreCompleto], T1.[V_ExpedientesMarcas.Desc_marca], T1.[V_ExpedientesMarcas.Variedad], T1.[V_ExpedientesMarcas.DescripcionVariedad], T1.[V_ExpedientesMarcas.Fecha_apertura], T1.[V_ExpedientesMarcas.Fecha_caducidad], T1.[V_ExpedientesMarcas.Fecha_limite_cierre], T1.[V_ExpedientesMarcas.Fecha_emision_certificado], T1.[V_ExpedientesMarcas.Fecha_proxima_renovacion], T1.[V_ExpedientesMarcas.Fecha_prevista_auditoria], T1.[V_ExpedientesMarcas.Fecha_contracte_us_marca], T1.[V_ExpedientesMarcas.Fecha_comite_certificacion], T1.[V_ExpedientesMarcas.Fecha_plan_auditoria], T1.[V_ExpedientesMarcas.Fecha_modificacion], T1.[V_ExpedientesMarcas.Estado_descripcion], T1.[V_ExpedientesMarcas.DescripcionCategoriaProducto], T1.[V_ExpedientesMarcas.Estado], T1.[V_ExpedientesMarcas.Fecha_estado], T1.[V_ExpedientesMarcas.Usuario_estado], T1.[V_ExpedientesMarcas.Fk_categoria_producto], T1.[V_ExpedientesMarcas.Trazas_adicionales])
    FROM (
        SELECT 
            T.Id AS [V_ExpedientesMarcas.Id], 
            T.Conforme AS [V_ExpedientesMarcas.Conforme], 
            T.Tiempo_estimado AS [V_ExpedientesMarcas.Tiempo_estimado], 
            T.Serie AS [V_ExpedientesMarcas.Serie], 
            T.Numero AS [V_ExpedientesMarcas.Numero], 
            T.Fecha_finalizacion AS [V_ExpedientesMarcas.Fecha_finalizacion], 
            T.Fk_persona AS [V_ExpedientesMarcas.Fk_persona], 
            T.Fk_do AS [V_ExpedientesMarcas.Fk_do], 
            T.Id_alternativo AS [V_ExpedientesMarcas.Id_alternativo], 
            T.Numero_certificado AS [V_ExpedientesMarcas.Numero_certificado], 
            T.Fecha_auditoria AS [V_ExpedientesMarcas.Fecha_auditoria], 
            T.Fk_expediente AS [V_ExpedientesMarcas.Fk_expediente], 
            T.Fk_marca AS [V_ExpedientesMarcas.Fk_marca], 
            T.Desc_do AS [V_ExpedientesMarcas.Desc_do], 
            T.NombreCompleto AS [V_ExpedientesMarcas.NombreCompleto], 
            T.Desc_marca AS [V_ExpedientesMarcas.Desc_marca], 
            T.Variedad AS [V_ExpedientesMarcas.Variedad], 
            T.DescripcionVariedad AS [V_ExpedientesMarcas.DescripcionVariedad], 
            T.Fecha_apertura AS [V_ExpedientesMarcas.Fecha_apertura], 
            T.Fecha_caducidad AS [V_ExpedientesMarcas.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [V_ExpedientesMarcas.Fecha_limite_cierre], 
            T.Fecha_emision_certificado AS [V_ExpedientesMarcas.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [V_ExpedientesMarcas.Fecha_proxima_renovacion], 
            T.Fecha_prevista_auditoria AS [V_ExpedientesMarcas.Fecha_prevista_auditoria], 
            T.Fecha_contracte_us_marca AS [V_ExpedientesMarcas.Fecha_contracte_us_marca], 
            T.Fecha_comite_certificacion AS [V_ExpedientesMarcas.Fecha_comite_certificacion], 
            T.Fecha_plan_auditoria AS [V_ExpedientesMarcas.Fecha_plan_auditoria], 
            T.Fecha_modificacion AS [V_ExpedientesMarcas.Fecha_modificacion], 
            T.Estado_descripcion AS [V_ExpedientesMarcas.Estado_descripcion], 
            T.DescripcionCategoriaProducto AS [V_ExpedientesMarcas.DescripcionCategoriaProducto], 
            T.Estado AS [V_ExpedientesMarcas.Estado], 
            T.Fecha_estado AS [V_ExpedientesMarcas.Fecha_estado], 
            T.Usuario_estado AS [V_ExpedientesMarcas.Usuario_estado], 
            T.Fk_categoria_producto AS [V_ExpedientesMarcas.Fk_categoria_producto], 
            T.Trazas_adicionales AS [V_ExpedientesMarcas.Trazas_adicionales], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ExpedientesMarcas AS T
    ) AS T1";
            // Ties this query to the conceptual extent. The names used here,
            // Entities.V_ExpedientesMarcas and Entities.V_PrevisionesLineas, are the ones the
            // store-side views in GetView1156 and GetView1158 read from. These names must stay in
            // step with the keys, or those views would read from a set that has no matching query
            // view.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ExpedientesMarcas", viewForType);
        }
    }
}
#pragma warning restore 1591
