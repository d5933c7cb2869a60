/*
 * Builds Entity SQL view text for seventeen store entity sets in AgrocoopModelStoreContainer, with
 * one private method per set, on a class derived from the Entity Framework's EntityViewContainer.
 * Each method follows the same path. It fills a StringBuilder with one query that reads every
 * entity of a set in the Entities container. An inner SELECT renames each property to a
 * set-qualified alias, and the outer query passes those aliases by position into the constructor
 * of the matching AgrocoopModel.Store type. The method returns the store set name as key and the
 * query text as value. No method takes input or touches shared state, so they can be called in any
 * order and any number of times with identical results.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Ped_venta_previo store set. The query has no WHERE clause, so
        /// every entity in Entities.Ped_venta_previo yields exactly one store row, and an empty
        /// entity set gives an empty result rather than an error.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView69()
        {
            // The capacity only sizes the first buffer. If the text is longer, the builder grows,
            // so a mismatched number changes allocation but never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2899);
            // The "-- Constructing" text is an Entity SQL line comment that runs to the next \r\n.
            // That line break must stay before the type constructor, or the whole constructor call
            // would become part of the comment. The constructor takes 27 arguments matched to the
            // store type's properties by position, not by name. T1.[Ped_venta_previo.Id] must
            // therefore stay first and T1.[Ped_venta_previo.Doc_destino] last, and swapping two
            // columns of the same type would map values to the wrong store columns without any
            // parse error.
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_previo\r\n        [AgrocoopModel.Store.Ped_venta_previo](T1.[Ped_venta_previo.Id], T1.[Ped_venta_previo.Fecha_hora], T1.[Ped_venta_previo.Fk_persona], T1.[Ped_venta_previo.Fk_representante], T1.[Ped_venta_previo.Observaciones], T1.[Ped_venta_previo.Estado], T1.[Ped_venta_previo.Tramitar], T1.[Ped_venta_previo.Pedido_cliente], T1.[Ped_venta_previo.Fecha_entrega], T1.[Ped_venta_previo.Dias_entrega], T1.[Ped_venta_previo.Fk_empresa], T1.[Ped_venta_previo.Tipo_documento], T1.[Ped_venta_previo.Envase], T1.[Ped_venta_previo.Etiqueta], T1.[Ped_venta_previo.Capsula], T1.[Ped_venta_previo.Tap], T1.[Ped_venta_previo.Anyada], T1.[Ped_venta_previo.Lote], T1.[Ped_venta_previo.Fk_contacto_admin], T1.[Ped_venta_previo.Estado_solicitud_recogida], T1.[Ped_venta_previo.Usuario_modificacion], T1.[Ped_venta_previo.Fecha_modificacion], T1.[Ped_venta_previo.Fk_transportista], T1.[Ped_venta_previo.Fecha_recogida], T1.[Ped_venta_previo.Remesa_pre_pedido], T1.[Ped_venta_previo.Notificado], T1.[Ped_venta_previo.Doc_destino])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Id AS [Ped_venta_previo.Id], " +
                    "\r\n            T.Fecha_hora AS [Ped_venta_previo.Fecha_hora], " +
                    "\r\n            T.Fk_persona AS [Ped_venta_previo.Fk_persona], " +
                    "\r\n            T.Fk_representante AS [Ped_venta_previo.Fk_representante], " +
                    "\r\n            T.Observaciones AS [Ped_venta_previo.Observaciones], " +
                    "\r\n            T.Estado AS [Ped_venta_previo.Estado], " +
                    "\r\n            T.Tramitar AS [Ped_venta_previo.Tramitar], " +
                    "\r\n            T.Pedido_cliente AS [Ped_venta_previo.Pedido_cliente], " +
                    "\r\n            T.Fecha_entrega AS [Ped_venta_previo.Fecha_entrega], " +
                    "\r\n            T.Dias_entrega AS [Ped_venta_previo.Dias_entrega], " +
                    "\r\n            T.Fk_empresa AS [Ped_venta_previo.Fk_empresa], " +
                    "\r\n            T.Tipo_documento AS [Ped_venta_previo.Tipo_documento], " +
                    "\r\n            T.Envase AS [Ped_venta_previo.Envase], " +
                    "\r\n            T.Etiqueta AS [Ped_venta_previo.Etiqueta], " +
                    "\r\n            T.Capsula AS [Ped_venta_previo.Capsula], " +
                    "\r\n            T.Tap AS [Ped_venta_previo.Tap], " +
                    "\r\n            T.Anyada AS [Ped_venta_previo.Anyada], " +
                    "\r\n            T.Lote AS [Ped_venta_previo.Lote], " +
                    "\r\n            T.Fk_contacto_admin AS [Ped_venta_previo.Fk_contacto_admin], " +
                    "\r\n            T.Estado_solicitud_recogida AS [Ped_venta_previo.Estado_solicitud_recogida], " +
                    "\r\n            T.Usuario_modificacion AS [Ped_venta_previo.Usuario_modificacion], " +
                    "\r\n            T.Fecha_modificacion AS [Ped_venta_previo.Fecha_modificacion], " +
                    "\r\n            T.Fk_transportista AS [Ped_venta_previo.Fk_transportista], " +
                    "\r\n            T.Fecha_recogida AS [Ped_venta_previo.Fecha_recogida], " +
                    "\r\n            T.Remesa_pre_pedido AS [Ped_venta_previo.Remesa_pre_pedido], " +
                    "\r\n            T.Notificado AS [Ped_venta_previo.Notificado], " +
                    "\r\n            T.Doc_destino AS [Ped_venta_previo.Doc_destino], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Ped_venta_previo AS T" +
                    "\r\n    ) AS T1");
            // The key is the container-qualified set name, here
            // AgrocoopModelStoreContainer.Ped_venta_previo, and it must track any rename of that
            // set. The value is the finished query, produced once by ToString.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_venta_previo", builder.ToString());
        }
        /// <summary>
        /// Builds the Ped_venta_previo_lineas view in the same shape as GetView69 but with 20
        /// projected properties. The two methods share no state and neither query joins the other,
        /// so editing one never changes the other's text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView70()
        {
            // 2349 is a starting size, not a limit; adding columns to the query still produces the
            // full text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2349);
            // Aliases such as [Ped_venta_previo_lineas.Fk_finca1] contain a dot, so they must stay
            // bracketed; unbracketed, Entity SQL would read them as member access on an identifier
            // named Ped_venta_previo_lineas. Each outer T1.[...] reference must spell its alias
            // exactly as the inner AS clause does. For example, Fk_finca1 through Fk_finca4 appear
            // once in each list, in the same order, as arguments 14 to 17.
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_previo_lineas\r\n        [AgrocoopModel.Store.Ped_venta_previo_lineas](T1.[Ped_venta_previo_lineas.Id], T1.[Ped_venta_previo_lineas.Fk_ped_venta_previo], T1.[Ped_venta_previo_lineas.Fk_articulo], T1.[Ped_venta_previo_lineas.Cantidad], T1.[Ped_venta_previo_lineas.Dto], T1.[Ped_venta_previo_lineas.Observaciones], T1.[Ped_venta_previo_lineas.Precio], T1.[Ped_venta_previo_lineas.Cajas], T1.[Ped_venta_previo_lineas.Promocion], T1.[Ped_venta_previo_lineas.Dto_adic1], T1.[Ped_venta_previo_lineas.Dto_adic2], T1.[Ped_venta_previo_lineas.Num_linea], T1.[Ped_venta_previo_lineas.Precio_neto], T1.[Ped_venta_previo_lineas.Fk_finca1], T1.[Ped_venta_previo_lineas.Fk_finca2], T1.[Ped_venta_previo_lineas.Fk_finca3], T1.[Ped_venta_previo_lineas.Fk_finca4], T1.[Ped_venta_previo_lineas.Pol_parcela], T1.[Ped_venta_previo_lineas.C_postal], T1.[Ped_venta_previo_lineas.Fk_envase])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Id AS [Ped_venta_previo_lineas.Id], " +
                    "\r\n            T.Fk_ped_venta_previo AS [Ped_venta_previo_lineas.Fk_ped_venta_previo], " +
                    "\r\n            T.Fk_articulo AS [Ped_venta_previo_lineas.Fk_articulo], " +
                    "\r\n            T.Cantidad AS [Ped_venta_previo_lineas.Cantidad], " +
                    "\r\n            T.Dto AS [Ped_venta_previo_lineas.Dto], " +
                    "\r\n            T.Observaciones AS [Ped_venta_previo_lineas.Observaciones], " +
                    "\r\n            T.Precio AS [Ped_venta_previo_lineas.Precio], " +
                    "\r\n            T.Cajas AS [Ped_venta_previo_lineas.Cajas], " +
                    "\r\n            T.Promocion AS [Ped_venta_previo_lineas.Promocion], " +
                    "\r\n            T.Dto_adic1 AS [Ped_venta_previo_lineas.Dto_adic1], " +
                    "\r\n            T.Dto_adic2 AS [Ped_venta_previo_lineas.Dto_adic2], " +
                    "\r\n            T.Num_linea AS [Ped_venta_previo_lineas.Num_linea], " +
                    "\r\n            T.Precio_neto AS [Ped_venta_previo_lineas.Precio_neto], " +
                    "\r\n            T.Fk_finca1 AS [Ped_venta_previo_lineas.Fk_finca1], " +
                    "\r\n            T.Fk_finca2 AS [Ped_venta_previo_lineas.Fk_finca2], " +
                    "\r\n            T.Fk_finca3 AS [Ped_venta_previo_lineas.Fk_finca3], " +
                    "\r\n            T.Fk_finca4 AS [Ped_venta_previo_lineas.Fk_finca4], " +
                    "\r\n            T.Pol_parcela AS [Ped_venta_previo_lineas.Pol_parcela], " +
                    "\r\n            T.C_postal AS [Ped_venta_previo_lineas.C_postal], " +
                    "\r\n            T.Fk_envase AS [Ped_venta_previo_lineas.Fk_envase], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Ped_venta_previo_lineas AS T" +
                    "\r\n    ) AS T1");
            // Pairs this query with the Ped_venta_previo_lineas set of the store container; the
            // string must match that set's name exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_venta_previo_lineas", builder.ToString());
        }
        /// <summary>
        /// Returns the Personas_anotaciones view. Its six properties, from Codigo through Usuario,
        /// are copied one-to-one from the Entities set with no filter, conversion or computed
        /// column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView71()
        {
            // Fixed 512-character starting buffer; only allocation depends on it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(512);
            // The outer projection lists the same six aliases as the inner SELECT, in the same
            // order, because the Personas_anotaciones constructor binds arguments by position. A
            // new property has to be added to both lists at the position it holds in the store
            // type.
            builder.Append("\r\n    SELECT VALUE -- Constructing Personas_anotaciones\r\n        [AgrocoopModel.Store.Personas_anotaciones](T1.[Personas_anotaciones.Codigo], T1.[Personas_anotaciones.Codigo_persona], T1.[Personas_anotaciones.Fecha], T1.[Personas_anotaciones.Tipo_anotacion], T1.[Personas_anotaciones.Anotacion], T1.[Personas_anotaciones.Usuario])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Codigo AS [Personas_anotaciones.Codigo], " +
                    "\r\n            T.Codigo_persona AS [Personas_anotaciones.Codigo_persona], " +
                    "\r\n            T.Fecha AS [Personas_anotaciones.Fecha], " +
                    "\r\n            T.Tipo_anotacion AS [Personas_anotaciones.Tipo_anotacion], " +
                    "\r\n            T.Anotacion AS [Personas_anotaciones.Anotacion], " +
                    "\r\n            T.Usuario AS [Personas_anotaciones.Usuario], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Personas_anotaciones AS T" +
                    "\r\n    ) AS T1");
            // A new pair is built on each call; nothing here caches the string, so repeated calls
            // rebuild identical text.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_anotaciones", builder.ToString());
        }
        /// <summary>
        /// Returns the Personas_campos_usuario view with four properties. The names fk_persona,
        /// fk_campo and fk_opcion start in lower case while Valor does not, and the query repeats
        /// each spelling exactly as it stands, in both the inner and outer lists.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView72()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(451);
            // This set projects no Id or Codigo column. The constructor receives fk_persona,
            // fk_campo, Valor and fk_opcion in that order, which has to be the property order of
            // AgrocoopModel.Store.Personas_campos_usuario.
            builder.Append("\r\n    SELECT VALUE -- Constructing Personas_campos_usuario\r\n        [AgrocoopModel.Store.Personas_campos_usuario](T1.[Personas_campos_usuario.fk_persona], T1.[Personas_campos_usuario.fk_campo], T1.[Personas_campos_usuario.Valor], T1.[Personas_campos_usuario.fk_opcion])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.fk_persona AS [Personas_campos_usuario.fk_persona], " +
                    "\r\n            T.fk_campo AS [Personas_campos_usuario.fk_campo], " +
                    "\r\n            T.Valor AS [Personas_campos_usuario.Valor], " +
                    "\r\n            T.fk_opcion AS [Personas_campos_usuario.fk_opcion], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Personas_campos_usuario AS T" +
                    "\r\n    ) AS T1");
            // Keyed by the container-qualified Personas_campos_usuario set name.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_campos_usuario", builder.ToString());
        }
        /// <summary>
        /// Returns the Personas_colaboradores view with six properties. Both date columns,
        /// Fecha_alta and Fecha_baja, are passed through untouched, so whatever value or null the
        /// entity holds reaches the store row as is.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView73()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(532);
            // T names the conceptual entity and T1 the derived table built from it. The outer
            // query reads only from T1, so every value the constructor receives must first be
            // given an alias in the inner SELECT; a property named only in the outer list would
            // not resolve.
            builder.Append("\r\n    SELECT VALUE -- Constructing Personas_colaboradores\r\n        [AgrocoopModel.Store.Personas_colaboradores](T1.[Personas_colaboradores.Id], T1.[Personas_colaboradores.Fk_persona], T1.[Personas_colaboradores.Fecha_alta], T1.[Personas_colaboradores.Fecha_baja], T1.[Personas_colaboradores.Tipo], T1.[Personas_colaboradores.Numero])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Id AS [Personas_colaboradores.Id], " +
                    "\r\n            T.Fk_persona AS [Personas_colaboradores.Fk_persona], " +
                    "\r\n            T.Fecha_alta AS [Personas_colaboradores.Fecha_alta], " +
                    "\r\n            T.Fecha_baja AS [Personas_colaboradores.Fecha_baja], " +
                    "\r\n            T.Tipo AS [Personas_colaboradores.Tipo], " +
                    "\r\n            T.Numero AS [Personas_colaboradores.Numero], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Personas_colaboradores AS T" +
                    "\r\n    ) AS T1");
            // The key string names AgrocoopModelStoreContainer.Personas_colaboradores.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_colaboradores", builder.ToString());
        }
        /// <summary>
        /// Returns the Personas_cuentas view, which at 14 properties is the widest of the Personas_
        /// sets in this class. Its columns run from Codigo and Codigo_persona through Bic.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView74()
        {
            // Sizing hint of 1128 characters; it has no effect on the query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(1128);
            // Argument 10 of the constructor is T1.[Personas_cuentas.Sepa_19_adeudos] (Codigo 1,
            // Codigo_persona 2, Entidad 3, Oficina 4, Dc 5, Cuenta 6, Iban 7, Predeterminada 8,
            // Descripcion 9). Inserting a column anywhere before it shifts every later argument by
            // one, so both lists must change together.
            builder.Append("\r\n    SELECT VALUE -- Constructing Personas_cuentas\r\n        [AgrocoopModel.Store.Personas_cuentas](T1.[Personas_cuentas.Codigo], T1.[Personas_cuentas.Codigo_persona], T1.[Personas_cuentas.Entidad], T1.[Personas_cuentas.Oficina], T1.[Personas_cuentas.Dc], T1.[Personas_cuentas.Cuenta], T1.[Personas_cuentas.Iban], T1.[Personas_cuentas.Predeterminada], T1.[Personas_cuentas.Descripcion], T1.[Personas_cuentas.Sepa_19_adeudos], T1.[Personas_cuentas.Sepa_34_transferencias], T1.[Personas_cuentas.Sepa_58], T1.[Personas_cuentas.Cuenta_seccion_credito], T1.[Personas_cuentas.Bic])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Codigo AS [Personas_cuentas.Codigo], " +
                    "\r\n            T.Codigo_persona AS [Personas_cuentas.Codigo_persona], " +
                    "\r\n            T.Entidad AS [Personas_cuentas.Entidad], " +
                    "\r\n            T.Oficina AS [Personas_cuentas.Oficina], " +
                    "\r\n            T.Dc AS [Personas_cuentas.Dc], " +
                    "\r\n            T.Cuenta AS [Personas_cuentas.Cuenta], " +
                    "\r\n            T.Iban AS [Personas_cuentas.Iban], " +
                    "\r\n            T.Predeterminada AS [Personas_cuentas.Predeterminada], " +
                    "\r\n            T.Descripcion AS [Personas_cuentas.Descripcion], " +
                    "\r\n            T.Sepa_19_adeudos AS [Personas_cuentas.Sepa_19_adeudos], " +
                    "\r\n            T.Sepa_34_transferencias AS [Personas_cuentas.Sepa_34_transferencias], " +
                    "\r\n            T.Sepa_58 AS [Personas_cuentas.Sepa_58], " +
                    "\r\n            T.Cuenta_seccion_credito AS [Personas_cuentas.Cuenta_seccion_credito], " +
                    "\r\n            T.Bic AS [Personas_cuentas.Bic], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Personas_cuentas AS T" +
                    "\r\n    ) AS T1");
            // Key for the Personas_cuentas store set.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_cuentas", builder.ToString());
        }
        /// <summary>
        /// Returns the two-property Personas_grupos_contables view, Codigo then Descripcion. It
        /// shows the bare shape every method here shares: an inner SELECT that renames columns, an
        /// outer type constructor, and a set-name key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView75()
        {
            // 308 is a starting capacity; a longer query still builds in full.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(308);
            // The trailing comma after the last renamed property is valid only because True AS
            // _from0 follows it in the same SELECT list. Removing that line without also removing
            // the comma before it leaves the inner SELECT unparseable.
            builder.Append("\r\n    SELECT VALUE -- Constructing Personas_grupos_contables\r\n        [AgrocoopModel.Store.Personas_grupos_contables](T1.[Personas_grupos_contables.Codigo], T1.[Personas_grupos_contables.Descripcion])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Codigo AS [Personas_grupos_contables.Codigo], " +
                    "\r\n            T.Descripcion AS [Personas_grupos_contables.Descripcion], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Personas_grupos_contables AS T" +
                    "\r\n    ) AS T1");
            // Returns the pair for AgrocoopModelStoreContainer.Personas_grupos_contables.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_grupos_contables", builder.ToString());
        }
        /// <summary>
        /// Returns the Personas_grupos_dto view with three properties: Codigo, Descripcion and
        /// Notas, in that positional order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView76()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(350);
            // Notas is the third constructor argument. Adding a column to the store type without
            // adding it here would leave the constructor with the wrong argument count.
            builder.Append("\r\n    SELECT VALUE -- Constructing Personas_grupos_dto\r\n        [AgrocoopModel.Store.Personas_grupos_dto](T1.[Personas_grupos_dto.Codigo], T1.[Personas_grupos_dto.Descripcion], T1.[Personas_grupos_dto.Notas])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Codigo AS [Personas_grupos_dto.Codigo], " +
                    "\r\n            T.Descripcion AS [Personas_grupos_dto.Descripcion], " +
                    "\r\n            T.Notas AS [Personas_grupos_dto.Notas], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Personas_grupos_dto AS T" +
                    "\r\n    ) AS T1");
            // Keyed by the Personas_grupos_dto store set name.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_grupos_dto", builder.ToString());
        }
        /// <summary>
        /// Returns the Personas_imagenes view. Its first property is named Persona rather than
        /// Codigo or Id, and Imagen is the only other column; both are copied as stored, with no
        /// transformation of the image value in the query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView77()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(280);
            // Two aliases, two constructor arguments; Persona must stay first and Imagen second to
            // line up with the store type.
            builder.Append("\r\n    SELECT VALUE -- Constructing Personas_imagenes\r\n        [AgrocoopModel.Store.Personas_imagenes](T1.[Personas_imagenes.Persona], T1.[Personas_imagenes.Imagen])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Persona AS [Personas_imagenes.Persona], " +
                    "\r\n            T.Imagen AS [Personas_imagenes.Imagen], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Personas_imagenes AS T" +
                    "\r\n    ) AS T1");
            // The key names the Personas_imagenes set of the store container.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_imagenes", builder.ToString());
        }
        /// <summary>
        /// Returns the Plantilla_parametros_liq_valor view with four properties: Codigo,
        /// Fk_plantilla, Valor_parametro_hasta and Precio.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView78()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(509);
            // Fk_plantilla is projected as a plain value; the query does not join to any other
            // set, so it neither checks nor loads the row that value refers to.
            builder.Append("\r\n    SELECT VALUE -- Constructing Plantilla_parametros_liq_valor\r\n        [AgrocoopModel.Store.Plantilla_parametros_liq_valor](T1.[Plantilla_parametros_liq_valor.Codigo], T1.[Plantilla_parametros_liq_valor.Fk_plantilla], T1.[Plantilla_parametros_liq_valor.Valor_parametro_hasta], T1.[Plantilla_parametros_liq_valor.Precio])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Codigo AS [Plantilla_parametros_liq_valor.Codigo], " +
                    "\r\n            T.Fk_plantilla AS [Plantilla_parametros_liq_valor.Fk_plantilla], " +
                    "\r\n            T.Valor_parametro_hasta AS [Plantilla_parametros_liq_valor.Valor_parametro_hasta], " +
                    "\r\n            T.Precio AS [Plantilla_parametros_liq_valor.Precio], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Plantilla_parametros_liq_valor AS T" +
                    "\r\n    ) AS T1");
            // The pair's key is AgrocoopModelStoreContainer.Plantilla_parametros_liq_valor.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantilla_parametros_liq_valor", builder.ToString());
        }
        /// <summary>
        /// Returns the Plantilla_repartos view with three properties. Fk_tipo_reparto is the last
        /// constructor argument and, like every column here, is copied without a lookup.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView79()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(385);
            // The "-- Constructing Plantilla_repartos" comment is for readers of the query only.
            // Its text could change freely, but the \r\n that ends it must remain.
            builder.Append("\r\n    SELECT VALUE -- Constructing Plantilla_repartos\r\n        [AgrocoopModel.Store.Plantilla_repartos](T1.[Plantilla_repartos.Codigo], T1.[Plantilla_repartos.Descripcion], T1.[Plantilla_repartos.Fk_tipo_reparto])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Codigo AS [Plantilla_repartos.Codigo], " +
                    "\r\n            T.Descripcion AS [Plantilla_repartos.Descripcion], " +
                    "\r\n            T.Fk_tipo_reparto AS [Plantilla_repartos.Fk_tipo_reparto], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Plantilla_repartos AS T" +
                    "\r\n    ) AS T1");
            // Key for the Plantilla_repartos set.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantilla_repartos", builder.ToString());
        }
        /// <summary>
        /// Returns the Plantilla_repartos_desglose view with four properties. Fk_reparto and
        /// Fk_plantilla are both passed through as values, so the view places no rule on Porcentaje
        /// or on whether the referenced rows exist.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView80()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(511);
            // Porcentaje is argument 4, after Codigo, Fk_reparto and Fk_plantilla. Because the two
            // Fk_ columns sit next to each other, swapping them would still parse and would map
            // each to the other's store column.
            builder.Append("\r\n    SELECT VALUE -- Constructing Plantilla_repartos_desglose\r\n        [AgrocoopModel.Store.Plantilla_repartos_desglose](T1.[Plantilla_repartos_desglose.Codigo], T1.[Plantilla_repartos_desglose.Fk_reparto], T1.[Plantilla_repartos_desglose.Fk_plantilla], T1.[Plantilla_repartos_desglose.Porcentaje])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Codigo AS [Plantilla_repartos_desglose.Codigo], " +
                    "\r\n            T.Fk_reparto AS [Plantilla_repartos_desglose.Fk_reparto], " +
                    "\r\n            T.Fk_plantilla AS [Plantilla_repartos_desglose.Fk_plantilla], " +
                    "\r\n            T.Porcentaje AS [Plantilla_repartos_desglose.Porcentaje], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Plantilla_repartos_desglose AS T" +
                    "\r\n    ) AS T1");
            // Pairs the query with the Plantilla_repartos_desglose store set.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantilla_repartos_desglose", builder.ToString());
        }
        /// <summary>
        /// Returns the Portes view with four properties. It mixes two alias styles and is the one
        /// method here where some aliases are not bracketed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView81()
        {
            // Starting capacity of 401 characters; output is unaffected.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(401);
            // Codigo and Descripcion use the plain aliases Portes_Codigo and Portes_Descripcion,
            // which contain no dot and so need no brackets. Abreviatura_aragones and Codigo_sage
            // keep the dotted, bracketed form. Each outer reference must match its own inner
            // alias: T.Codigo AS Portes_Codigo is read back as T1.Portes_Codigo, so renaming one
            // side alone breaks the query.
            builder.Append("\r\n    SELECT VALUE -- Constructing Portes\r\n        [AgrocoopModel.Store.Portes](T1.Portes_Codigo, T1.Portes_Descripcion, T1.[Portes.Abreviatura_aragones], T1.[Portes.Codigo_sage])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Codigo AS Portes_Codigo, " +
                    "\r\n            T.Descripcion AS Portes_Descripcion, " +
                    "\r\n            T.Abreviatura_aragones AS [Portes.Abreviatura_aragones], " +
                    "\r\n            T.Codigo_sage AS [Portes.Codigo_sage], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Portes AS T" +
                    "\r\n    ) AS T1");
            // Key for the Portes store set.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Portes", builder.ToString());
        }
        /// <summary>
        /// Returns the Pres_venta_doc view with four properties: Id, Fk_serie, Fk_numero and
        /// Fk_id_doc.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView82()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(354);
            // The three Fk_ columns are passed through as stored values in positions 2 to 4; the
            // query does not combine them into one key or look anything up from them.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pres_venta_doc\r\n        [AgrocoopModel.Store.Pres_venta_doc](T1.[Pres_venta_doc.Id], T1.[Pres_venta_doc.Fk_serie], T1.[Pres_venta_doc.Fk_numero], T1.[Pres_venta_doc.Fk_id_doc])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Id AS [Pres_venta_doc.Id], " +
                    "\r\n            T.Fk_serie AS [Pres_venta_doc.Fk_serie], " +
                    "\r\n            T.Fk_numero AS [Pres_venta_doc.Fk_numero], " +
                    "\r\n            T.Fk_id_doc AS [Pres_venta_doc.Fk_id_doc], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Pres_venta_doc AS T" +
                    "\r\n    ) AS T1");
            // The pair's key names AgrocoopModelStoreContainer.Pres_venta_doc.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Pres_venta_doc", builder.ToString());
        }
        /// <summary>
        /// Returns the Pres_venta_impuestos view with 13 properties. The amounts are copied as
        /// stored: the query does not derive Importe_total from Importe_base and the tax amounts,
        /// so any agreement between them rests on the data itself.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView83()
        {
            // 1135 sets the initial buffer; the text is complete regardless.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(1135);
            // The tax columns come in value and amount pairs (Valor_iva with Importe_iva,
            // Valor_recargo with Importe_recargo, Valor_irpf with Importe_irpf) at positions 6 to
            // 11. Repercutir_total_documento is argument 13, after Importe_total.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pres_venta_impuestos\r\n        [AgrocoopModel.Store.Pres_venta_impuestos](T1.[Pres_venta_impuestos.Id], T1.[Pres_venta_impuestos.Serie], T1.[Pres_venta_impuestos.Numero], T1.[Pres_venta_impuestos.Codigo_impuesto], T1.[Pres_venta_impuestos.Importe_base], T1.[Pres_venta_impuestos.Valor_iva], T1.[Pres_venta_impuestos.Importe_iva], T1.[Pres_venta_impuestos.Valor_recargo], T1.[Pres_venta_impuestos.Importe_recargo], T1.[Pres_venta_impuestos.Valor_irpf], T1.[Pres_venta_impuestos.Importe_irpf], T1.[Pres_venta_impuestos.Importe_total], T1.[Pres_venta_impuestos.Repercutir_total_documento])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Id AS [Pres_venta_impuestos.Id], " +
                    "\r\n            T.Serie AS [Pres_venta_impuestos.Serie], " +
                    "\r\n            T.Numero AS [Pres_venta_impuestos.Numero], " +
                    "\r\n            T.Codigo_impuesto AS [Pres_venta_impuestos.Codigo_impuesto], " +
                    "\r\n            T.Importe_base AS [Pres_venta_impuestos.Importe_base], " +
                    "\r\n            T.Valor_iva AS [Pres_venta_impuestos.Valor_iva], " +
                    "\r\n            T.Importe_iva AS [Pres_venta_impuestos.Importe_iva], " +
                    "\r\n            T.Valor_recargo AS [Pres_venta_impuestos.Valor_recargo], " +
                    "\r\n            T.Importe_recargo AS [Pres_venta_impuestos.Importe_recargo], " +
                    "\r\n            T.Valor_irpf AS [Pres_venta_impuestos.Valor_irpf], " +
                    "\r\n            T.Importe_irpf AS [Pres_venta_impuestos.Importe_irpf], " +
                    "\r\n            T.Importe_total AS [Pres_venta_impuestos.Importe_total], " +
                    "\r\n            T.Repercutir_total_documento AS [Pres_venta_impuestos.Repercutir_total_documento], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Pres_venta_impuestos AS T" +
                    "\r\n    ) AS T1");
            // Key for the Pres_venta_impuestos store set.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Pres_venta_impuestos", builder.ToString());
        }
        /// <summary>
        /// Returns the Pres_venta_ivas view with 16 properties. It adds Importe_neto, Imp_dto_pp
        /// and Imp_dto_esp before Importe_base, and these too are copied rather than computed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView84()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(1120);
            // Importe_base_irpf comes last, at position 16, after Importe_total. Any new column
            // placed before it in the store type would have to be inserted ahead of it in both the
            // outer and inner lists.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pres_venta_ivas\r\n        [AgrocoopModel.Store.Pres_venta_ivas](T1.[Pres_venta_ivas.Id], T1.[Pres_venta_ivas.Serie], T1.[Pres_venta_ivas.Numero], T1.[Pres_venta_ivas.Codigo_iva], T1.[Pres_venta_ivas.Importe_neto], T1.[Pres_venta_ivas.Imp_dto_pp], T1.[Pres_venta_ivas.Imp_dto_esp], T1.[Pres_venta_ivas.Importe_base], T1.[Pres_venta_ivas.Valor_iva], T1.[Pres_venta_ivas.Importe_iva], T1.[Pres_venta_ivas.Valor_recargo], T1.[Pres_venta_ivas.Importe_recargo], T1.[Pres_venta_ivas.Valor_irpf], T1.[Pres_venta_ivas.Importe_irpf], T1.[Pres_venta_ivas.Importe_total], T1.[Pres_venta_ivas.Importe_base_irpf])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Id AS [Pres_venta_ivas.Id], " +
                    "\r\n            T.Serie AS [Pres_venta_ivas.Serie], " +
                    "\r\n            T.Numero AS [Pres_venta_ivas.Numero], " +
                    "\r\n            T.Codigo_iva AS [Pres_venta_ivas.Codigo_iva], " +
                    "\r\n            T.Importe_neto AS [Pres_venta_ivas.Importe_neto], " +
                    "\r\n            T.Imp_dto_pp AS [Pres_venta_ivas.Imp_dto_pp], " +
                    "\r\n            T.Imp_dto_esp AS [Pres_venta_ivas.Imp_dto_esp], " +
                    "\r\n            T.Importe_base AS [Pres_venta_ivas.Importe_base], " +
                    "\r\n            T.Valor_iva AS [Pres_venta_ivas.Valor_iva], " +
                    "\r\n            T.Importe_iva AS [Pres_venta_ivas.Importe_iva], " +
                    "\r\n            T.Valor_recargo AS [Pres_venta_ivas.Valor_recargo], " +
                    "\r\n            T.Importe_recargo AS [Pres_venta_ivas.Importe_recargo], " +
                    "\r\n            T.Valor_irpf AS [Pres_venta_ivas.Valor_irpf], " +
                    "\r\n            T.Importe_irpf AS [Pres_venta_ivas.Importe_irpf], " +
                    "\r\n            T.Importe_total AS [Pres_venta_ivas.Importe_total], " +
                    "\r\n            T.Importe_base_irpf AS [Pres_venta_ivas.Importe_base_irpf], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Pres_venta_ivas AS T" +
                    "\r\n    ) AS T1");
            // Pairs the query with AgrocoopModelStoreContainer.Pres_venta_ivas.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Pres_venta_ivas", builder.ToString());
        }
        /// <summary>
        /// Returns the Pres_venta_lineas_impuestos view with 16 properties. Its second column,
        /// fk_Id_linea, keeps a lower-case prefix, and the query repeats that spelling exactly in
        /// both lists.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView85()
        {
            // The 2179 capacity affects only the first allocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2179);
            // Codigo_iva is argument 8 (Id 1, fk_Id_linea 2, Codigo_impuesto 3, Cantidad 4,
            // Tipo_valor 5, Valor_impuesto 6, Importe_base 7). Aplicacion_irpf sits at 15, just
            // before Importe_total at 16. Each amount, including Importe_total, is copied from the
            // entity as stored and not recalculated.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pres_venta_lineas_impuestos\r\n        [AgrocoopModel.Store.Pres_venta_lineas_impuestos](T1.[Pres_venta_lineas_impuestos.Id], T1.[Pres_venta_lineas_impuestos.fk_Id_linea], T1.[Pres_venta_lineas_impuestos.Codigo_impuesto], T1.[Pres_venta_lineas_impuestos.Cantidad], T1.[Pres_venta_lineas_impuestos.Tipo_valor], T1.[Pres_venta_lineas_impuestos.Valor_impuesto], T1.[Pres_venta_lineas_impuestos.Importe_base], T1.[Pres_venta_lineas_impuestos.Codigo_iva], T1.[Pres_venta_lineas_impuestos.Valor_iva], T1.[Pres_venta_lineas_impuestos.Importe_iva], T1.[Pres_venta_lineas_impuestos.Valor_recargo], T1.[Pres_venta_lineas_impuestos.Importe_recargo], T1.[Pres_venta_lineas_impuestos.Valor_irpf], T1.[Pres_venta_lineas_impuestos.Importe_irpf], T1.[Pres_venta_lineas_impuestos.Aplicacion_irpf], T1.[Pres_venta_lineas_impuestos.Importe_total])" +
                    "\r\n    FROM (" +
                    "\r\n        SELECT " +
                    "\r\n            T.Id AS [Pres_venta_lineas_impuestos.Id], " +
                    "\r\n            T.fk_Id_linea AS [Pres_venta_lineas_impuestos.fk_Id_linea], " +
                    "\r\n            T.Codigo_impuesto AS [Pres_venta_lineas_impuestos.Codigo_impuesto], " +
                    "\r\n            T.Cantidad AS [Pres_venta_lineas_impuestos.Cantidad], " +
                    "\r\n            T.Tipo_valor AS [Pres_venta_lineas_impuestos.Tipo_valor], " +
                    "\r\n            T.Valor_impuesto AS [Pres_venta_lineas_impuestos.Valor_impuesto], " +
                    "\r\n            T.Importe_base AS [Pres_venta_lineas_impuestos.Importe_base], " +
                    "\r\n            T.Codigo_iva AS [Pres_venta_lineas_impuestos.Codigo_iva], " +
                    "\r\n            T.Valor_iva AS [Pres_venta_lineas_impuestos.Valor_iva], " +
                    "\r\n            T.Importe_iva AS [Pres_venta_lineas_impuestos.Importe_iva], " +
                    "\r\n            T.Valor_recargo AS [Pres_venta_lineas_impuestos.Valor_recargo], " +
                    "\r\n            T.Importe_recargo AS [Pres_venta_lineas_impuestos.Importe_recargo], " +
                    "\r\n            T.Valor_irpf AS [Pres_venta_lineas_impuestos.Valor_irpf], " +
                    "\r\n            T.Importe_irpf AS [Pres_venta_lineas_impuestos.Importe_irpf], " +
                    "\r\n            T.Aplicacion_irpf AS [Pres_venta_lineas_impuestos.Aplicacion_irpf], " +
                    "\r\n            T.Importe_total AS [Pres_venta_lineas_impuestos.Importe_total], " +
                    "\r\n            True AS _from0" +
                    "\r\n        FROM Entities.Pres_venta_lineas_impuestos AS T" +
                    "\r\n    ) AS T1");
            // The last view in this class is keyed by the Pres_venta_lineas_impuestos store set
            // name.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Pres_venta_lineas_impuestos", builder.ToString());
        }
    }
}
