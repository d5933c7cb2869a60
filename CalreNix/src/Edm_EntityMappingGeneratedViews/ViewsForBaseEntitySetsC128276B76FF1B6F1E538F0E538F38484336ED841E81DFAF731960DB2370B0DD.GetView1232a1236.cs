/*
 * Supplies Entity Framework with mapping views written as Entity SQL text. It covers both
 * directions for V_PedVentaDatosExpedicion and V_LotesVariedades, and the store direction for
 * V_PersonasTarjetas. Each private method takes no input, fills a new StringBuilder with one
 * constant query and returns it paired with the name of the extent that the query defines. A
 * store-side method reads the model set under Entities and constructs the Store type. Its partner
 * reads SolrelorModelStoreContainer and constructs the model type. The methods share no fields or
 * state, so they can run in any order and any number of times, and each call yields an equal
 * string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        // View for V_PedVentaDatosExpedicion
        // DefiningQuery associated to V_PedVentaDatosExpedicion
        private KeyValuePair<String, String> GetView1232()
        {
        // The argument is only a starting capacity. Longer text makes the builder grow and shorter
        // text leaves space unused, so the capacity never truncates the query and does not need
        // updating for correctness after an edit. The appended operand is a single constant
        // expression, because every piece joined by + is a string literal. Each \r\n is layout,
        // with one exception: the break after the -- remark on the first line. Entity SQL treats
        // -- as a comment that runs to the end of the line, so removing that break would comment
        // out the constructor that follows it.
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(5913);
            // This builds the store type SolrelorModel.Store.V_PedVentaDatosExpedicion from the
            // model set Entities.V_PedVentaDatosExpedicion. Entity SQL type constructors take
            // their arguments by position. The 46 T1 columns must therefore stay in the same order
            // as the store type declares its properties. Each T1.[...] name must also match an
            // alias in the inner SELECT, or the view fails to compile when it is loaded. True AS
            // _from0 marks every row as coming from the single source set. The constructor never
            // reads it, because only one type is built and no type test is needed.
            stringBuilder.Append("\r\n" +
    "    SELECT VALUE -- Constructing V_PedVentaDatosExpedicion\r\n" +
    "        [SolrelorModel.Store.V_PedVentaDatosExpedicion](T1.[V_PedVentaDatosExpedicion.Serie], T1.[V_PedVentaDatosExpedicion.Numero], T1.[V_PedVentaDatosExpedicion.Fecha_hora], T1.[V_PedVentaDatosExpedicion.Estado_asociado], T1.[V_PedVentaDatosExpedicion.Estado_carga], T1.[V_PedVentaDatosExpedicion.Cantidad], T1.[V_PedVentaDatosExpedicion.Cantidad_asociada], T1.[V_PedVentaDatosExpedicion.Cantidad_anulada], T1.[V_PedVentaDatosExpedicion.Cantidad_pendiente], T1.[V_PedVentaDatosExpedicion.Codigo_cliente], T1.[V_PedVentaDatosExpedicion.Nombre_cliente], T1.[V_PedVentaDatosExpedicion.Codigo_transportista], T1.[V_PedVentaDatosExpedicion.Nombre_transportista], T1.[V_PedVentaDatosExpedicion.Matricula], T1.[V_PedVentaDatosExpedicion.Forma_envio], T1.[V_PedVentaDatosExpedicion.Desc_forma_envio], T1.[V_PedVentaDatosExpedicion.Persona_contacto], T1.[V_PedVentaDatosExpedicion.Conductor_dni], T1.[V_PedVentaDatosExpedicion.Conductor_nombre], T1.[V_PedVentaDatosExpedicion.Recogida_cliente], T1.[V_PedVentaDatosExpedicion.Numero_EMCS], T1.[V_PedVentaDatosExpedicion.Fecha_produccion], T1.[V_PedVentaDatosExpedicion.Total_bultos], T1.[V_PedVentaDatosExpedicion.Total_pales], T1.[V_PedVentaDatosExpedicion.Fk_centro], T1.[V_PedVentaDatosExpedicion.Desc_centro], T1.[V_PedVentaDatosExpedicion.Cae], T1.[V_PedVentaDatosExpedicion.Fk_incoterm], T1.[V_PedVentaDatosExpedicion.Desc_incoterm_extension], T1.[V_PedVentaDatosExpedicion.Desc_incoterm], T1.[V_PedVentaDatosExpedicion.Peso_bruto], T1.[V_PedVentaDatosExpedicion.Peso_neto], T1.[V_PedVentaDatosExpedicion.Fk_destinatario], T1.[V_PedVentaDatosExpedicion.Nombre_destinatario], T1.[V_PedVentaDatosExpedicion.Cae_destinatario], T1.[V_PedVentaDatosExpedicion.Fecha_prevista_entrega], T1.[V_PedVentaDatosExpedicion.Fecha_recogida], T1.[V_PedVentaDatosExpedicion.Fecha_limite_entrega], T1.[V_PedVentaDatosExpedicion.Fecha_entrega_concreta], T1.[V_PedVentaDatosExpedicion.Horario_entrega], T1.[V_PedVentaDatosExpedicion.Dias_entrega], T1.[V_PedVentaDatosExpedicion.Fk_empresa], T1.[V_PedVentaDatosExpedicion.Desc_empresa], T1.[V_PedVentaDatosExpedicion.Porte], T1.[V_PedVentaDatosExpedicion.Desc_portes], T1.[V_PedVentaDatosExpedicion.Representante1])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.Serie AS [V_PedVentaDatosExpedicion.Serie], \r\n" +
    "            T.Numero AS [V_PedVentaDatosExpedicion.Numero], \r\n" +
    "            T.Fecha_hora AS [V_PedVentaDatosExpedicion.Fecha_hora], \r\n" +
    "            T.Estado_asociado AS [V_PedVentaDatosExpedicion.Estado_asociado], \r\n" +
    "            T.Estado_carga AS [V_PedVentaDatosExpedicion.Estado_carga], \r\n" +
    "            T.Cantidad AS [V_PedVentaDatosExpedicion.Cantidad], \r\n" +
    "            T.Cantidad_asociada AS [V_PedVentaDatosExpedicion.Cantidad_asociada], \r\n" +
    "            T.Cantidad_anulada AS [V_PedVentaDatosExpedicion.Cantidad_anulada], \r\n" +
    "            T.Cantidad_pendiente AS [V_PedVentaDatosExpedicion.Cantidad_pendiente], \r\n" +
    "            T.Codigo_cliente AS [V_PedVentaDatosExpedicion.Codigo_cliente], \r\n" +
    "            T.Nombre_cliente AS [V_PedVentaDatosExpedicion.Nombre_cliente], \r\n" +
    "            T.Codigo_transportista AS [V_PedVentaDatosExpedicion.Codigo_transportista], \r\n" +
    "            T.Nombre_transportista AS [V_PedVentaDatosExpedicion.Nombre_transportista], \r\n" +
    "            T.Matricula AS [V_PedVentaDatosExpedicion.Matricula], \r\n" +
    "            T.Forma_envio AS [V_PedVentaDatosExpedicion.Forma_envio], \r\n" +
    "            T.Desc_forma_envio AS [V_PedVentaDatosExpedicion.Desc_forma_envio], \r\n" +
    "            T.Persona_contacto AS [V_PedVentaDatosExpedicion.Persona_contacto], \r\n" +
    "            T.Conductor_dni AS [V_PedVentaDatosExpedicion.Conductor_dni], \r\n" +
    "            T.Conductor_nombre AS [V_PedVentaDatosExpedicion.Conductor_nombre], \r\n" +
    "            T.Recogida_cliente AS [V_PedVentaDatosExpedicion.Recogida_cliente], \r\n" +
    "            T.Numero_EMCS AS [V_PedVentaDatosExpedicion.Numero_EMCS], \r\n" +
    "            T.Fecha_produccion AS [V_PedVentaDatosExpedicion.Fecha_produccion], \r\n" +
    "            T.Total_bultos AS [V_PedVentaDatosExpedicion.Total_bultos], \r\n" +
    "            T.Total_pales AS [V_PedVentaDatosExpedicion.Total_pales], \r\n" +
    "            T.Fk_centro AS [V_PedVentaDatosExpedicion.Fk_centro], \r\n" +
    "            T.Desc_centro AS [V_PedVentaDatosExpedicion.Desc_centro], \r\n" +
    "            T.Cae AS [V_PedVentaDatosExpedicion.Cae], \r\n" +
    "            T.Fk_incoterm AS [V_PedVentaDatosExpedicion.Fk_incoterm], \r\n" +
    "            T.Desc_incoterm_extension AS [V_PedVentaDatosExpedicion.Desc_incoterm_extension], \r\n" +
    "            T.Desc_incoterm AS [V_PedVentaDatosExpedicion.Desc_incoterm], \r\n" +
    "            T.Peso_bruto AS [V_PedVentaDatosExpedicion.Peso_bruto], \r\n" +
    "            T.Peso_neto AS [V_PedVentaDatosExpedicion.Peso_neto], \r\n" +
    "            T.Fk_destinatario AS [V_PedVentaDatosExpedicion.Fk_destinatario], \r\n" +
    "            T.Nombre_destinatario AS [V_PedVentaDatosExpedicion.Nombre_destinatario], \r\n" +
    "            T.Cae_destinatario AS [V_PedVentaDatosExpedicion.Cae_destinatario], \r\n" +
    "            T.Fecha_prevista_entrega AS [V_PedVentaDatosExpedicion.Fecha_prevista_entrega], \r\n" +
    "            T.Fecha_recogida AS [V_PedVentaDatosExpedicion.Fecha_recogida], \r\n" +
    "            T.Fecha_limite_entrega AS [V_PedVentaDatosExpedicion.Fecha_limite_entrega], \r\n" +
    "            T.Fecha_entrega_concreta AS [V_PedVentaDatosExpedicion.Fecha_entrega_concreta], \r\n" +
    "            T.Horario_entrega AS [V_PedVentaDatosExpedicion.Horario_entrega], \r\n" +
    "            T.Dias_entrega AS [V_PedVentaDatosExpedicion.Dias_entrega], \r\n" +
    "            T.Fk_empresa AS [V_PedVentaDatosExpedicion.Fk_empresa], \r\n" +
    "            T.Desc_empresa AS [V_PedVentaDatosExpedicion.Desc_empresa], \r\n" +
    "            T.Porte AS [V_PedVentaDatosExpedicion.Porte], \r\n" +
    "            T.Desc_portes AS [V_PedVentaDatosExpedicion.Desc_portes], \r\n" +
    "            T.Representante1 AS [V_PedVentaDatosExpedicion.Representante1], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM Entities.V_PedVentaDatosExpedicion AS T\r\n" +
    "    ) AS T1");
            // The key names the extent this query defines, which is the store set, while the query
            // itself reads the model set Entities.V_PedVentaDatosExpedicion. GetView1233 returns
            // the mirror pair: its key is Entities.V_PedVentaDatosExpedicion and it reads the
            // store set. Swapping either key would give each extent the other's query. The method
            // has no parameters and no branches, so there is no null or empty input to handle. A
            // mistake inside the query text still builds as an ordinary string and shows only when
            // the text is parsed.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PedVentaDatosExpedicion", stringBuilder.ToString());
        }
        // View for V_PedVentaDatosExpedicion
        // EntitySetBase associated to Entities.V_PedVentaDatosExpedicion
        private KeyValuePair<String, String> GetView1233()
        {
        // The capacity is 13 more than GetView1232's 5913, and the text grows by exactly that
        // amount. The FROM name SolrelorModelStoreContainer has 27 characters against 8 for
        // Entities, which adds 19. The constructor name loses .Store, which removes 6, and 19
        // minus 6 is 13. The same arithmetic links 2583 and 2596 for V_LotesVariedades. A capacity
        // at least as large as the text lets the single Append run without the builder regrowing.
        // A wrong number here costs only memory or a resize and never changes the query.
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(5926);
            // This is the opposite direction. It reads the store set
            // SolrelorModelStoreContainer.V_PedVentaDatosExpedicion and constructs the model type
            // SolrelorModel.V_PedVentaDatosExpedicion. Its column list and order mirror GetView1232
            // one to one. A column added to the database view belongs in both queries, in the
            // store type and in the model type, at the same position.
            stringBuilder.Append("\r\n" +
    "    SELECT VALUE -- Constructing V_PedVentaDatosExpedicion\r\n" +
    "        [SolrelorModel.V_PedVentaDatosExpedicion](T1.[V_PedVentaDatosExpedicion.Serie], T1.[V_PedVentaDatosExpedicion.Numero], T1.[V_PedVentaDatosExpedicion.Fecha_hora], T1.[V_PedVentaDatosExpedicion.Estado_asociado], T1.[V_PedVentaDatosExpedicion.Estado_carga], T1.[V_PedVentaDatosExpedicion.Cantidad], T1.[V_PedVentaDatosExpedicion.Cantidad_asociada], T1.[V_PedVentaDatosExpedicion.Cantidad_anulada], T1.[V_PedVentaDatosExpedicion.Cantidad_pendiente], T1.[V_PedVentaDatosExpedicion.Codigo_cliente], T1.[V_PedVentaDatosExpedicion.Nombre_cliente], T1.[V_PedVentaDatosExpedicion.Codigo_transportista], T1.[V_PedVentaDatosExpedicion.Nombre_transportista], T1.[V_PedVentaDatosExpedicion.Matricula], T1.[V_PedVentaDatosExpedicion.Forma_envio], T1.[V_PedVentaDatosExpedicion.Desc_forma_envio], T1.[V_PedVentaDatosExpedicion.Persona_contacto], T1.[V_PedVentaDatosExpedicion.Conductor_dni], T1.[V_PedVentaDatosExpedicion.Conductor_nombre], T1.[V_PedVentaDatosExpedicion.Recogida_cliente], T1.[V_PedVentaDatosExpedicion.Numero_EMCS], T1.[V_PedVentaDatosExpedicion.Fecha_produccion], T1.[V_PedVentaDatosExpedicion.Total_bultos], T1.[V_PedVentaDatosExpedicion.Total_pales], T1.[V_PedVentaDatosExpedicion.Fk_centro], T1.[V_PedVentaDatosExpedicion.Desc_centro], T1.[V_PedVentaDatosExpedicion.Cae], T1.[V_PedVentaDatosExpedicion.Fk_incoterm], T1.[V_PedVentaDatosExpedicion.Desc_incoterm_extension], T1.[V_PedVentaDatosExpedicion.Desc_incoterm], T1.[V_PedVentaDatosExpedicion.Peso_bruto], T1.[V_PedVentaDatosExpedicion.Peso_neto], T1.[V_PedVentaDatosExpedicion.Fk_destinatario], T1.[V_PedVentaDatosExpedicion.Nombre_destinatario], T1.[V_PedVentaDatosExpedicion.Cae_destinatario], T1.[V_PedVentaDatosExpedicion.Fecha_prevista_entrega], T1.[V_PedVentaDatosExpedicion.Fecha_recogida], T1.[V_PedVentaDatosExpedicion.Fecha_limite_entrega], T1.[V_PedVentaDatosExpedicion.Fecha_entrega_concreta], T1.[V_PedVentaDatosExpedicion.Horario_entrega], T1.[V_PedVentaDatosExpedicion.Dias_entrega], T1.[V_PedVentaDatosExpedicion.Fk_empresa], T1.[V_PedVentaDatosExpedicion.Desc_empresa], T1.[V_PedVentaDatosExpedicion.Porte], T1.[V_PedVentaDatosExpedicion.Desc_portes], T1.[V_PedVentaDatosExpedicion.Representante1])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.Serie AS [V_PedVentaDatosExpedicion.Serie], \r\n" +
    "            T.Numero AS [V_PedVentaDatosExpedicion.Numero], \r\n" +
    "            T.Fecha_hora AS [V_PedVentaDatosExpedicion.Fecha_hora], \r\n" +
    "            T.Estado_asociado AS [V_PedVentaDatosExpedicion.Estado_asociado], \r\n" +
    "            T.Estado_carga AS [V_PedVentaDatosExpedicion.Estado_carga], \r\n" +
    "            T.Cantidad AS [V_PedVentaDatosExpedicion.Cantidad], \r\n" +
    "            T.Cantidad_asociada AS [V_PedVentaDatosExpedicion.Cantidad_asociada], \r\n" +
    "            T.Cantidad_anulada AS [V_PedVentaDatosExpedicion.Cantidad_anulada], \r\n" +
    "            T.Cantidad_pendiente AS [V_PedVentaDatosExpedicion.Cantidad_pendiente], \r\n" +
    "            T.Codigo_cliente AS [V_PedVentaDatosExpedicion.Codigo_cliente], \r\n" +
    "            T.Nombre_cliente AS [V_PedVentaDatosExpedicion.Nombre_cliente], \r\n" +
    "            T.Codigo_transportista AS [V_PedVentaDatosExpedicion.Codigo_transportista], \r\n" +
    "            T.Nombre_transportista AS [V_PedVentaDatosExpedicion.Nombre_transportista], \r\n" +
    "            T.Matricula AS [V_PedVentaDatosExpedicion.Matricula], \r\n" +
    "            T.Forma_envio AS [V_PedVentaDatosExpedicion.Forma_envio], \r\n" +
    "            T.Desc_forma_envio AS [V_PedVentaDatosExpedicion.Desc_forma_envio], \r\n" +
    "            T.Persona_contacto AS [V_PedVentaDatosExpedicion.Persona_contacto], \r\n" +
    "            T.Conductor_dni AS [V_PedVentaDatosExpedicion.Conductor_dni], \r\n" +
    "            T.Conductor_nombre AS [V_PedVentaDatosExpedicion.Conductor_nombre], \r\n" +
    "            T.Recogida_cliente AS [V_PedVentaDatosExpedicion.Recogida_cliente], \r\n" +
    "            T.Numero_EMCS AS [V_PedVentaDatosExpedicion.Numero_EMCS], \r\n" +
    "            T.Fecha_produccion AS [V_PedVentaDatosExpedicion.Fecha_produccion], \r\n" +
    "            T.Total_bultos AS [V_PedVentaDatosExpedicion.Total_bultos], \r\n" +
    "            T.Total_pales AS [V_PedVentaDatosExpedicion.Total_pales], \r\n" +
    "            T.Fk_centro AS [V_PedVentaDatosExpedicion.Fk_centro], \r\n" +
    "            T.Desc_centro AS [V_PedVentaDatosExpedicion.Desc_centro], \r\n" +
    "            T.Cae AS [V_PedVentaDatosExpedicion.Cae], \r\n" +
    "            T.Fk_incoterm AS [V_PedVentaDatosExpedicion.Fk_incoterm], \r\n" +
    "            T.Desc_incoterm_extension AS [V_PedVentaDatosExpedicion.Desc_incoterm_extension], \r\n" +
    "            T.Desc_incoterm AS [V_PedVentaDatosExpedicion.Desc_incoterm], \r\n" +
    "            T.Peso_bruto AS [V_PedVentaDatosExpedicion.Peso_bruto], \r\n" +
    "            T.Peso_neto AS [V_PedVentaDatosExpedicion.Peso_neto], \r\n" +
    "            T.Fk_destinatario AS [V_PedVentaDatosExpedicion.Fk_destinatario], \r\n" +
    "            T.Nombre_destinatario AS [V_PedVentaDatosExpedicion.Nombre_destinatario], \r\n" +
    "            T.Cae_destinatario AS [V_PedVentaDatosExpedicion.Cae_destinatario], \r\n" +
    "            T.Fecha_prevista_entrega AS [V_PedVentaDatosExpedicion.Fecha_prevista_entrega], \r\n" +
    "            T.Fecha_recogida AS [V_PedVentaDatosExpedicion.Fecha_recogida], \r\n" +
    "            T.Fecha_limite_entrega AS [V_PedVentaDatosExpedicion.Fecha_limite_entrega], \r\n" +
    "            T.Fecha_entrega_concreta AS [V_PedVentaDatosExpedicion.Fecha_entrega_concreta], \r\n" +
    "            T.Horario_entrega AS [V_PedVentaDatosExpedicion.Horario_entrega], \r\n" +
    "            T.Dias_entrega AS [V_PedVentaDatosExpedicion.Dias_entrega], \r\n" +
    "            T.Fk_empresa AS [V_PedVentaDatosExpedicion.Fk_empresa], \r\n" +
    "            T.Desc_empresa AS [V_PedVentaDatosExpedicion.Desc_empresa], \r\n" +
    "            T.Porte AS [V_PedVentaDatosExpedicion.Porte], \r\n" +
    "            T.Desc_portes AS [V_PedVentaDatosExpedicion.Desc_portes], \r\n" +
    "            T.Representante1 AS [V_PedVentaDatosExpedicion.Representante1], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM SolrelorModelStoreContainer.V_PedVentaDatosExpedicion AS T\r\n" +
    "    ) AS T1");
            // SELECT VALUE makes the result a collection of
            // SolrelorModel.V_PedVentaDatosExpedicion instances rather than rows that each hold
            // one column. Dropping VALUE would change the result type that this key's extent
            // receives. Each alias, such as [V_PedVentaDatosExpedicion.Serie], is wrapped in
            // square brackets so that the dotted text is one escaped identifier. Without the
            // brackets, T1.V_PedVentaDatosExpedicion.Serie would read as nested member access and
            // fail to resolve. A new builder and string are produced on every call, and nothing is
            // cached here.
            return new KeyValuePair<string, string>("Entities.V_PedVentaDatosExpedicion", stringBuilder.ToString());
        }
        // View for V_LotesVariedades
        // DefiningQuery associated to V_LotesVariedades
        private KeyValuePair<String, String> GetView1234()
        {
        // The inner SELECT yields 24 columns: the 23 named ones plus _from0, which the outer
        // constructor does not pass on. The same count holds in the first pair, where 46 columns
        // plus _from0 make 47. Each alias repeats the source column's own name after the
        // V_LotesVariedades prefix, as in T.Lote AS [V_LotesVariedades.Lote]. A renamed database
        // column therefore means changing the T.Lote side, and the alias can stay as long as the
        // outer reference still matches it.
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(2583);
            // This builds the store type SolrelorModel.Store.V_LotesVariedades from the model set.
            // The 23 constructor arguments are positional, so they keep the declared property
            // order. Id and Id_lotes_variedades travel as plain columns here. Any key the type
            // declares is enforced by the model, not by this query.
            stringBuilder.Append("\r\n" +
    "    SELECT VALUE -- Constructing V_LotesVariedades\r\n" +
    "        [SolrelorModel.Store.V_LotesVariedades](T1.[V_LotesVariedades.Id], T1.[V_LotesVariedades.Id_lotes_variedades], T1.[V_LotesVariedades.Id_lotes], T1.[V_LotesVariedades.Art_variedad], T1.[V_LotesVariedades.Desc_variedad], T1.[V_LotesVariedades.Proporcion], T1.[V_LotesVariedades.Articulo_lote], T1.[V_LotesVariedades.Desc_articulo_lote], T1.[V_LotesVariedades.Lote], T1.[V_LotesVariedades.Fecha_lote], T1.[V_LotesVariedades.Lote_etiqueta], T1.[V_LotesVariedades.Anada], T1.[V_LotesVariedades.Fecha_caducidad], T1.[V_LotesVariedades.Grado], T1.[V_LotesVariedades.Grado_oficial], T1.[V_LotesVariedades.Fecha_consumo_preferente], T1.[V_LotesVariedades.Lote_granel], T1.[V_LotesVariedades.Tipo_lote], T1.[V_LotesVariedades.Fk_persona], T1.[V_LotesVariedades.NombreCompleto], T1.[V_LotesVariedades.Fk_ficha_tecnica], T1.[V_LotesVariedades.Desc_ficha_tecnica], T1.[V_LotesVariedades.Observaciones])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.Id AS [V_LotesVariedades.Id], \r\n" +
    "            T.Id_lotes_variedades AS [V_LotesVariedades.Id_lotes_variedades], \r\n" +
    "            T.Id_lotes AS [V_LotesVariedades.Id_lotes], \r\n" +
    "            T.Art_variedad AS [V_LotesVariedades.Art_variedad], \r\n" +
    "            T.Desc_variedad AS [V_LotesVariedades.Desc_variedad], \r\n" +
    "            T.Proporcion AS [V_LotesVariedades.Proporcion], \r\n" +
    "            T.Articulo_lote AS [V_LotesVariedades.Articulo_lote], \r\n" +
    "            T.Desc_articulo_lote AS [V_LotesVariedades.Desc_articulo_lote], \r\n" +
    "            T.Lote AS [V_LotesVariedades.Lote], \r\n" +
    "            T.Fecha_lote AS [V_LotesVariedades.Fecha_lote], \r\n" +
    "            T.Lote_etiqueta AS [V_LotesVariedades.Lote_etiqueta], \r\n" +
    "            T.Anada AS [V_LotesVariedades.Anada], \r\n" +
    "            T.Fecha_caducidad AS [V_LotesVariedades.Fecha_caducidad], \r\n" +
    "            T.Grado AS [V_LotesVariedades.Grado], \r\n" +
    "            T.Grado_oficial AS [V_LotesVariedades.Grado_oficial], \r\n" +
    "            T.Fecha_consumo_preferente AS [V_LotesVariedades.Fecha_consumo_preferente], \r\n" +
    "            T.Lote_granel AS [V_LotesVariedades.Lote_granel], \r\n" +
    "            T.Tipo_lote AS [V_LotesVariedades.Tipo_lote], \r\n" +
    "            T.Fk_persona AS [V_LotesVariedades.Fk_persona], \r\n" +
    "            T.NombreCompleto AS [V_LotesVariedades.NombreCompleto], \r\n" +
    "            T.Fk_ficha_tecnica AS [V_LotesVariedades.Fk_ficha_tecnica], \r\n" +
    "            T.Desc_ficha_tecnica AS [V_LotesVariedades.Desc_ficha_tecnica], \r\n" +
    "            T.Observaciones AS [V_LotesVariedades.Observaciones], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM Entities.V_LotesVariedades AS T\r\n" +
    "    ) AS T1");
            // The key is the store set name, and the value is the text built above. An example of
            // why the order matters: swapping Lote and Fecha_lote in the constructor list alone
            // would give each property the other's value, or make the query fail if their types
            // differ. The inner SELECT would then no longer line up with the arguments. The
            // returned pair holds two fixed strings. The method stores nothing, so repeated calls
            // allocate again unless the caller keeps the result.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LotesVariedades", stringBuilder.ToString());
        }
        // View for V_LotesVariedades
        // EntitySetBase associated to Entities.V_LotesVariedades
        private KeyValuePair<String, String> GetView1235()
        {
        // The inner SELECT reads SolrelorModelStoreContainer.V_LotesVariedades, which is the set
        // that GetView1234 defines. The two views therefore form a round trip: the model set
        // becomes the store type, then the store set becomes the model type. The text differs from
        // GetView1234 only in the FROM extent and in the constructed type name, which lacks
        // .Store. That is why the capacity is 2596, 13 above 2583. Any other difference between
        // the two queries means one side has drifted.
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(2596);
            // This reads the store set and constructs SolrelorModel.V_LotesVariedades with the same
            // 23 columns, in the same order, as GetView1234. Adding, removing or reordering a
            // column in only one of the two queries leaves the pair out of step.
            stringBuilder.Append("\r\n" +
    "    SELECT VALUE -- Constructing V_LotesVariedades\r\n" +
    "        [SolrelorModel.V_LotesVariedades](T1.[V_LotesVariedades.Id], T1.[V_LotesVariedades.Id_lotes_variedades], T1.[V_LotesVariedades.Id_lotes], T1.[V_LotesVariedades.Art_variedad], T1.[V_LotesVariedades.Desc_variedad], T1.[V_LotesVariedades.Proporcion], T1.[V_LotesVariedades.Articulo_lote], T1.[V_LotesVariedades.Desc_articulo_lote], T1.[V_LotesVariedades.Lote], T1.[V_LotesVariedades.Fecha_lote], T1.[V_LotesVariedades.Lote_etiqueta], T1.[V_LotesVariedades.Anada], T1.[V_LotesVariedades.Fecha_caducidad], T1.[V_LotesVariedades.Grado], T1.[V_LotesVariedades.Grado_oficial], T1.[V_LotesVariedades.Fecha_consumo_preferente], T1.[V_LotesVariedades.Lote_granel], T1.[V_LotesVariedades.Tipo_lote], T1.[V_LotesVariedades.Fk_persona], T1.[V_LotesVariedades.NombreCompleto], T1.[V_LotesVariedades.Fk_ficha_tecnica], T1.[V_LotesVariedades.Desc_ficha_tecnica], T1.[V_LotesVariedades.Observaciones])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.Id AS [V_LotesVariedades.Id], \r\n" +
    "            T.Id_lotes_variedades AS [V_LotesVariedades.Id_lotes_variedades], \r\n" +
    "            T.Id_lotes AS [V_LotesVariedades.Id_lotes], \r\n" +
    "            T.Art_variedad AS [V_LotesVariedades.Art_variedad], \r\n" +
    "            T.Desc_variedad AS [V_LotesVariedades.Desc_variedad], \r\n" +
    "            T.Proporcion AS [V_LotesVariedades.Proporcion], \r\n" +
    "            T.Articulo_lote AS [V_LotesVariedades.Articulo_lote], \r\n" +
    "            T.Desc_articulo_lote AS [V_LotesVariedades.Desc_articulo_lote], \r\n" +
    "            T.Lote AS [V_LotesVariedades.Lote], \r\n" +
    "            T.Fecha_lote AS [V_LotesVariedades.Fecha_lote], \r\n" +
    "            T.Lote_etiqueta AS [V_LotesVariedades.Lote_etiqueta], \r\n" +
    "            T.Anada AS [V_LotesVariedades.Anada], \r\n" +
    "            T.Fecha_caducidad AS [V_LotesVariedades.Fecha_caducidad], \r\n" +
    "            T.Grado AS [V_LotesVariedades.Grado], \r\n" +
    "            T.Grado_oficial AS [V_LotesVariedades.Grado_oficial], \r\n" +
    "            T.Fecha_consumo_preferente AS [V_LotesVariedades.Fecha_consumo_preferente], \r\n" +
    "            T.Lote_granel AS [V_LotesVariedades.Lote_granel], \r\n" +
    "            T.Tipo_lote AS [V_LotesVariedades.Tipo_lote], \r\n" +
    "            T.Fk_persona AS [V_LotesVariedades.Fk_persona], \r\n" +
    "            T.NombreCompleto AS [V_LotesVariedades.NombreCompleto], \r\n" +
    "            T.Fk_ficha_tecnica AS [V_LotesVariedades.Fk_ficha_tecnica], \r\n" +
    "            T.Desc_ficha_tecnica AS [V_LotesVariedades.Desc_ficha_tecnica], \r\n" +
    "            T.Observaciones AS [V_LotesVariedades.Observaciones], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM SolrelorModelStoreContainer.V_LotesVariedades AS T\r\n" +
    "    ) AS T1");
            // The key, Entities.V_LotesVariedades, is the extent named in GetView1234's FROM.
            // GetView1234's key, SolrelorModelStoreContainer.V_LotesVariedades, is in turn the
            // FROM extent of this method. Each key of the pair therefore names the set the other
            // query reads, and renaming one set means changing one key and one FROM clause
            // together. KeyValuePair is a struct, so the caller receives the pair by value and
            // cannot change this method's result for later calls.
            return new KeyValuePair<string, string>("Entities.V_LotesVariedades", stringBuilder.ToString());
        }
        // View for V_PersonasTarjetas
        // DefiningQuery associated to V_PersonasTarjetas
        private KeyValuePair<String, String> GetView1236()
        {
        // With _from0 added, the 22 constructor arguments become 23 inner columns. The capacity of
        // 2503 is lower than V_LotesVariedades's 2583, because this type has one column fewer and
        // a different view name in every alias. Names such as Caducidad_MMAA, Fk_representante1
        // and Telefono1 are property names as they stand, and each bracketed alias must repeat
        // them exactly for the outer T1 reference to resolve. T names the row inside the subquery,
        // and T1 names the subquery as a whole, so only T1 columns are visible to the constructor.
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(2503);
            // This builds the store type SolrelorModel.Store.V_PersonasTarjetas from the model set
            // Entities.V_PersonasTarjetas, with 22 positional arguments. Codigo is first because
            // the constructor takes the properties in declared order, not because of its name.
            // Moving it, or any other column, shifts every later value into the wrong property.
            // When two neighbouring properties share a type, such as the role columns Cliente to
            // Tercero, no error is raised.
            stringBuilder.Append("\r\n" +
    "    SELECT VALUE -- Constructing V_PersonasTarjetas\r\n" +
    "        [SolrelorModel.Store.V_PersonasTarjetas](T1.[V_PersonasTarjetas.Codigo], T1.[V_PersonasTarjetas.NombreCompleto], T1.[V_PersonasTarjetas.Tipo_identificacion], T1.[V_PersonasTarjetas.Identificacion], T1.[V_PersonasTarjetas.Telefono1], T1.[V_PersonasTarjetas.Email1], T1.[V_PersonasTarjetas.Fis_municipio], T1.[V_PersonasTarjetas.Fis_direccion], T1.[V_PersonasTarjetas.Tipo], T1.[V_PersonasTarjetas.Numero_tarjeta], T1.[V_PersonasTarjetas.Fecha_alta], T1.[V_PersonasTarjetas.Fecha_baja], T1.[V_PersonasTarjetas.Caducidad_MMAA], T1.[V_PersonasTarjetas.No_confidencial], T1.[V_PersonasTarjetas.Fk_representante1], T1.[V_PersonasTarjetas.Cliente], T1.[V_PersonasTarjetas.Proveedor], T1.[V_PersonasTarjetas.Transportista], T1.[V_PersonasTarjetas.Representante], T1.[V_PersonasTarjetas.Cliente_seccion_credito], T1.[V_PersonasTarjetas.Socio], T1.[V_PersonasTarjetas.Tercero])\r\n" +
    "    FROM (\r\n" +
    "        SELECT \r\n" +
    "            T.Codigo AS [V_PersonasTarjetas.Codigo], \r\n" +
    "            T.NombreCompleto AS [V_PersonasTarjetas.NombreCompleto], \r\n" +
    "            T.Tipo_identificacion AS [V_PersonasTarjetas.Tipo_identificacion], \r\n" +
    "            T.Identificacion AS [V_PersonasTarjetas.Identificacion], \r\n" +
    "            T.Telefono1 AS [V_PersonasTarjetas.Telefono1], \r\n" +
    "            T.Email1 AS [V_PersonasTarjetas.Email1], \r\n" +
    "            T.Fis_municipio AS [V_PersonasTarjetas.Fis_municipio], \r\n" +
    "            T.Fis_direccion AS [V_PersonasTarjetas.Fis_direccion], \r\n" +
    "            T.Tipo AS [V_PersonasTarjetas.Tipo], \r\n" +
    "            T.Numero_tarjeta AS [V_PersonasTarjetas.Numero_tarjeta], \r\n" +
    "            T.Fecha_alta AS [V_PersonasTarjetas.Fecha_alta], \r\n" +
    "            T.Fecha_baja AS [V_PersonasTarjetas.Fecha_baja], \r\n" +
    "            T.Caducidad_MMAA AS [V_PersonasTarjetas.Caducidad_MMAA], \r\n" +
    "            T.No_confidencial AS [V_PersonasTarjetas.No_confidencial], \r\n" +
    "            T.Fk_representante1 AS [V_PersonasTarjetas.Fk_representante1], \r\n" +
    "            T.Cliente AS [V_PersonasTarjetas.Cliente], \r\n" +
    "            T.Proveedor AS [V_PersonasTarjetas.Proveedor], \r\n" +
    "            T.Transportista AS [V_PersonasTarjetas.Transportista], \r\n" +
    "            T.Representante AS [V_PersonasTarjetas.Representante], \r\n" +
    "            T.Cliente_seccion_credito AS [V_PersonasTarjetas.Cliente_seccion_credito], \r\n" +
    "            T.Socio AS [V_PersonasTarjetas.Socio], \r\n" +
    "            T.Tercero AS [V_PersonasTarjetas.Tercero], \r\n" +
    "            True AS _from0\r\n" +
    "        FROM Entities.V_PersonasTarjetas AS T\r\n" +
    "    ) AS T1");
            // The key is the store set name. It must match the extent declared in
            // SolrelorModelStoreContainer exactly, including case, for this view to be found.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonasTarjetas", stringBuilder.ToString());
        }
    }
}
