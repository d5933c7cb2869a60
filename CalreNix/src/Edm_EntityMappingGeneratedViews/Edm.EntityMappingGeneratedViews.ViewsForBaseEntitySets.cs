/*
 * Supplies Entity SQL mapping views between the conceptual model's entity sets and the store
 * container's views, one view per method. Each method returns a pair whose key names the extent
 * the view fills and whose value is the query text. A key prefixed SolrelorModelStoreContainer
 * holds a view that reads from an Entities set and builds a SolrelorModel.Store type, and a key
 * prefixed Entities holds one that reads from the store container and builds a SolrelorModel type.
 * V_Lotes, V_ArticulosAgrupaciones and V_PersonasContactosCargos each get both directions in
 * consecutive methods, store side first. Every query is a plain column-for-column projection with
 * no filter or join, and the methods share no state.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    
    #region Views
    #pragma warning disable 1591
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the conceptual entity set, keyed by its set name. The string
        /// is Entity SQL that builds each SolrelorModel.V_OpsAcabadoCantidadMatPrimaOSemiGastada
        /// from a row of the store view. The constructor arguments are positional, so their order
        /// must match the entity type's property order. A column added, dropped or renamed in the
        /// store view must be changed here, in the inner SELECT, and in the model together.
        /// </summary>
        private KeyValuePair<String, String> GetView1195()
        {
            // The capacity is only a starting size for the buffer. If the appended text outgrows
            // it, the builder enlarges itself, so a stale number costs a reallocation and never
            // truncates the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4391);
            // The text after "--" is an Entity SQL comment that runs to the end of its line. The
            // verbatim literal keeps the line break after "Constructing ...", and that break is
            // what keeps the constructor call that follows live. Joining these lines into one
            // would comment out the whole projection.
            builder.Append(@"
    SELECT VALUE -- Constructing V_OpsAcabadoCantidadMatPrimaOSemiGastada
   ");
            // This Append continues straight on from the first one with no separator. The seam
            // falls inside whitespace, so the split does not change the query. Each of the 26
            // T1.[...] references must match an alias in the inner SELECT exactly, including the ñ
            // in Añada. The store column itself is written T.[Añada] in brackets.
            builder.Append(@"     [SolrelorModel.V_OpsAcabadoCantidadMatPrimaOSemiGastada](T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fecha_hora], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Serie], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Numero], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Articulo], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Descripcion], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadFabricada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_op_cierre], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Desc_tipo_articulo], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_articulo_tipo], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.LitrosFabricados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosFabricados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.CuentaMatPrimaOSemi], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Cantidad_mat_prima_gastada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Cantidad_semi_gastada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Litros_mat_prima_gastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Litros_semi_gastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadTotalGastada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.LitrosGastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaLitros], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaKilos], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaLitros], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosGastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaKilos], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Tipo_op], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Ref_numerica], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Añada])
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
            T.DiferenciaLitros AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaLitros], 
            T.Pc_DiferenciaKilos AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaKilos], 
            T.Pc_DiferenciaLitros AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaLitros], 
            T.KilosGastados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosGastados], 
            T.DiferenciaKilos AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaKilos], 
            T.Tipo_op AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Tipo_op], 
            T.Ref_numerica AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Ref_numerica], 
            T.[Añada] AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Añada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_OpsAcabadoCantidadMatPrimaOSemiGastada AS T
    ) AS T1");

            // The key names the set this view populates,
            // Entities.V_OpsAcabadoCantidadMatPrimaOSemiGastada. It reads from
            // SolrelorModelStoreContainer, so this is the read direction, from store to model. No
            // store-side view for this set appears alongside it, unlike the pairs that follow.
            return new KeyValuePair<String, String>("Entities.V_OpsAcabadoCantidadMatPrimaOSemiGastada", builder.ToString());
        }

        /// <summary>
        /// Builds the store-side view for V_Lotes. It reads each row of the conceptual
        /// Entities.V_Lotes set and constructs a SolrelorModel.Store.V_Lotes from it, passing 26
        /// positional arguments in the store type's property order. GetView1197 is its
        /// read-direction twin. A column change has to be made in both methods, in both the
        /// constructor list and the inner SELECT.
        /// </summary>
        private KeyValuePair<String, String> GetView1196()
        {
            // The capacity here is 13 less than the 2256 used in GetView1197, and that matches the
            // difference in their text. The FROM source Entities (8 characters) is 19 shorter than
            // SolrelorModelStoreContainer (27), and the constructor name is 6 longer because of
            // ".Store". That gives 19 − 6 = 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2243);
            // Entities.V_Lotes in the FROM clause is the conceptual set, the same name GetView1197
            // returns as its key. This view therefore describes store rows in terms of model
            // entities.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Lotes
        [SolrelorModel.Store.V_Lotes](T1.[V_Lotes.Fk_articulo], T1.[V_Lotes.Fecha_lote], T1.[V_Lotes.Lote_etiqueta], T1.[V_Lotes.Anada], T1.[V_Lotes.Fecha_caducidad], T1.[V_Lotes.Grado], T1.[V_Lotes.Grado_oficial], T1.[V_Lotes.Fecha_consumo_preferente], T1.[V_Lotes.Estoc], T1.[V_Lotes.Lote], T1.[V_Lotes.Id], T1.[V_Lotes.Desc_articulo], T1.[V_Lotes.Pmp], T1.[V_Lotes.Pmp_lote], T1.[V_Lotes.Fecha_ultimo_mov], T1.[V_Lotes.Lote_granel], T1.[V_Lotes.Tipo_lote], T1.[V_Lotes.Fk_persona], T1.[V_Lotes.NombreCompleto], T1.[V_Lotes.Fk_ficha_tecnica], T1.[V_Lotes.Desc_ficha_tecnica], T1.[V_Lotes.Observaciones], T1.[V_Lotes.Bloqueado], T1.[V_Lotes.Fecha_bloqueo], T1.[V_Lotes.Usuario_bloqueo], T1.[V_Lotes.Km0])
    FROM (
        SELECT 
            T.Fk_articulo AS [V_Lotes.Fk_articulo], 
            T.Fecha_lote AS [V_Lotes.Fecha_lote], 
            T.Lote_etiqueta AS [V_Lotes.Lote_etiqueta], 
            T.Anada AS [V_Lotes.Anada], 
            T.Fecha_caducidad AS [V_Lotes.Fecha_caducidad], 
            T.Grado AS [V_Lotes.Grado], 
            T.Grado_oficial AS [V_Lotes.Grado_oficial], 
            T.Fecha_consumo_preferente AS [V_Lotes.Fecha_consumo_preferente], 
            T.Estoc AS [V_Lotes.Estoc], 
            T.Lote AS [V_Lotes.Lote], 
            T.Id AS [V_Lotes.Id], 
            T.Desc_articulo AS [V_Lotes.Desc_articulo], 
            T.Pmp AS [V_Lotes.Pmp], 
            T.Pmp_lote AS [V_Lotes.Pmp_lote], 
            T.Fecha_ultimo_mov AS [V_Lotes.Fecha_ultimo_mov], 
            T.Lote_granel AS [V_Lotes.Lote_granel], 
            T.Tipo_lote AS [V_Lotes.Tipo_lote], 
            T.Fk_persona AS [V_Lotes.Fk_persona], 
            T.NombreCompleto AS [V_Lotes.NombreCompleto], 
            T.Fk_ficha_tecnica AS [V_Lotes.Fk_ficha_tecnica], 
            T.Desc_ficha_tecnica AS [V_Lotes.Desc_ficha_tecnica], 
            T.Observaciones AS [V_Lotes.Observaciones], 
            T.Bloqueado AS [V_Lotes.Bloqueado], 
            T.Fecha_bloqueo AS [V_Lotes.Fecha_bloqueo], 
            T.Usuario_bloqueo AS [V_Lotes.Usuario_bloqueo], 
            T.Km0 AS [V_Lotes.Km0], 
            True AS _from0
        FROM Entities.V_Lotes AS T
    ) AS T1");

            // The prefix SolrelorModelStoreContainer is the only part that separates this key from
            // the one GetView1197 returns for the same view name. The key must name the store
            // extent exactly as the mapping declares it.
            return new KeyValuePair<String, String>("SolrelorModelStoreContainer.V_Lotes", builder.ToString());
        }

        /// <summary>
        /// Builds the read view for V_Lotes. It uses the same 26 columns in the same order as
        /// GetView1196, and only the constructed type and the FROM source are swapped. Keeping the
        /// two lists identical avoids a positional mismatch between the directions.
        /// </summary>
        private KeyValuePair<String, String> GetView1197()
        {
            // The capacity is 2256, which is GetView1196's 2243 plus the 13 characters by which
            // this text is longer. It is still only a hint, not a limit.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2256);
            // This projection spells the column Anada without a tilde, unlike Añada in
            // GetView1195. Each view has to use the exact spelling of its own source's column.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Lotes
        [SolrelorModel.V_Lotes](T1.[V_Lotes.Fk_articulo], T1.[V_Lotes.Fecha_lote], T1.[V_Lotes.Lote_etiqueta], T1.[V_Lotes.Anada], T1.[V_Lotes.Fecha_caducidad], T1.[V_Lotes.Grado], T1.[V_Lotes.Grado_oficial], T1.[V_Lotes.Fecha_consumo_preferente], T1.[V_Lotes.Estoc], T1.[V_Lotes.Lote], T1.[V_Lotes.Id], T1.[V_Lotes.Desc_articulo], T1.[V_Lotes.Pmp], T1.[V_Lotes.Pmp_lote], T1.[V_Lotes.Fecha_ultimo_mov], T1.[V_Lotes.Lote_granel], T1.[V_Lotes.Tipo_lote], T1.[V_Lotes.Fk_persona], T1.[V_Lotes.NombreCompleto], T1.[V_Lotes.Fk_ficha_tecnica], T1.[V_Lotes.Desc_ficha_tecnica], T1.[V_Lotes.Observaciones], T1.[V_Lotes.Bloqueado], T1.[V_Lotes.Fecha_bloqueo], T1.[V_Lotes.Usuario_bloqueo], T1.[V_Lotes.Km0])
    FROM (
        SELECT 
            T.Fk_articulo AS [V_Lotes.Fk_articulo], 
            T.Fecha_lote AS [V_Lotes.Fecha_lote], 
            T.Lote_etiqueta AS [V_Lotes.Lote_etiqueta], 
            T.Anada AS [V_Lotes.Anada], 
            T.Fecha_caducidad AS [V_Lotes.Fecha_caducidad], 
            T.Grado AS [V_Lotes.Grado], 
            T.Grado_oficial AS [V_Lotes.Grado_oficial], 
            T.Fecha_consumo_preferente AS [V_Lotes.Fecha_consumo_preferente], 
            T.Estoc AS [V_Lotes.Estoc], 
            T.Lote AS [V_Lotes.Lote], 
            T.Id AS [V_Lotes.Id], 
            T.Desc_articulo AS [V_Lotes.Desc_articulo], 
            T.Pmp AS [V_Lotes.Pmp], 
            T.Pmp_lote AS [V_Lotes.Pmp_lote], 
            T.Fecha_ultimo_mov AS [V_Lotes.Fecha_ultimo_mov], 
            T.Lote_granel AS [V_Lotes.Lote_granel], 
            T.Tipo_lote AS [V_Lotes.Tipo_lote], 
            T.Fk_persona AS [V_Lotes.Fk_persona], 
            T.NombreCompleto AS [V_Lotes.NombreCompleto], 
            T.Fk_ficha_tecnica AS [V_Lotes.Fk_ficha_tecnica], 
            T.Desc_ficha_tecnica AS [V_Lotes.Desc_ficha_tecnica], 
            T.Observaciones AS [V_Lotes.Observaciones], 
            T.Bloqueado AS [V_Lotes.Bloqueado], 
            T.Fecha_bloqueo AS [V_Lotes.Fecha_bloqueo], 
            T.Usuario_bloqueo AS [V_Lotes.Usuario_bloqueo], 
            T.Km0 AS [V_Lotes.Km0], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Lotes AS T
    ) AS T1");

            // The key is the conceptual set. The body reads FROM
            // SolrelorModelStoreContainer.V_Lotes, which makes this the query direction.
            return new KeyValuePair<String, String>("Entities.V_Lotes", builder.ToString());
        }

        /// <summary>
        /// Builds the store-side view for V_ArticulosAgrupaciones over 6 columns. The query is one
        /// literal, so it goes straight into the pair with no StringBuilder. The returned value is
        /// the same kind of key and text pair the builder-based methods produce.
        /// </summary>
        private KeyValuePair<String, String> GetView1198()
        {
            // Here the constructor takes Articulo second, right after Descripcion, because that is
            // the property order of SolrelorModel.Store.V_ArticulosAgrupaciones. GetView1199
            // passes Articulo fourth for the conceptual type.
            return new KeyValuePair<String, String>("SolrelorModelStoreContainer.V_ArticulosAgrupaciones", @"
    SELECT VALUE -- Constructing V_ArticulosAgrupaciones
        [SolrelorModel.Store.V_ArticulosAgrupaciones](T1.[V_ArticulosAgrupaciones.Descripcion], T1.[V_ArticulosAgrupaciones.Articulo], T1.[V_ArticulosAgrupaciones.Notas], T1.[V_ArticulosAgrupaciones.No_mostrar_en_abc], T1.[V_ArticulosAgrupaciones.Codigo_articulo], T1.[V_ArticulosAgrupaciones.Codigo_grupo])
    FROM (
        SELECT 
            T.Descripcion AS [V_ArticulosAgrupaciones.Descripcion], 
            T.Articulo AS [V_ArticulosAgrupaciones.Articulo], 
            T.Notas AS [V_ArticulosAgrupaciones.Notas], 
            T.No_mostrar_en_abc AS [V_ArticulosAgrupaciones.No_mostrar_en_abc], 
            T.Codigo_articulo AS [V_ArticulosAgrupaciones.Codigo_articulo], 
            T.Codigo_grupo AS [V_ArticulosAgrupaciones.Codigo_grupo], 
            True AS _from0
        FROM Entities.V_ArticulosAgrupaciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the read view for V_ArticulosAgrupaciones. It turns each row of the store
        /// container's view into a SolrelorModel.V_ArticulosAgrupaciones entity.
        /// </summary>
        private KeyValuePair<String, String> GetView1199()
        {
            // The constructor order is Descripcion, Notas, No_mostrar_en_abc, Articulo, and it
            // differs from GetView1198. Pasting GetView1198's argument list here would hand the
            // Articulo value to the second parameter, which is Notas in this type. Each list must
            // follow its own type.
            return new KeyValuePair<String, String>("Entities.V_ArticulosAgrupaciones", @"
    SELECT VALUE -- Constructing V_ArticulosAgrupaciones
        [SolrelorModel.V_ArticulosAgrupaciones](T1.[V_ArticulosAgrupaciones.Descripcion], T1.[V_ArticulosAgrupaciones.Notas], T1.[V_ArticulosAgrupaciones.No_mostrar_en_abc], T1.[V_ArticulosAgrupaciones.Articulo], T1.[V_ArticulosAgrupaciones.Codigo_articulo], T1.[V_ArticulosAgrupaciones.Codigo_grupo])
    FROM (
        SELECT 
            T.Descripcion AS [V_ArticulosAgrupaciones.Descripcion], 
            T.Notas AS [V_ArticulosAgrupaciones.Notas], 
            T.No_mostrar_en_abc AS [V_ArticulosAgrupaciones.No_mostrar_en_abc], 
            T.Articulo AS [V_ArticulosAgrupaciones.Articulo], 
            T.Codigo_articulo AS [V_ArticulosAgrupaciones.Codigo_articulo], 
            T.Codigo_grupo AS [V_ArticulosAgrupaciones.Codigo_grupo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ArticulosAgrupaciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the store-side view for V_PersonasContactosCargos. It reads the conceptual
        /// Entities set and constructs SolrelorModel.Store.V_PersonasContactosCargos from 18
        /// positional values. GetView1201 is the matching read view and lists the same 18 columns
        /// in the same order.
        /// </summary>
        private KeyValuePair<String, String> GetView1200()
        {
            // The capacity is 2539, again 13 below GetView1201's 2552. The reason is the same swap
            // of FROM source and constructor name traced for V_Lotes.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2539);
            // A bracketed alias such as [V_PersonasContactosCargos.Email1] is one identifier that
            // contains a dot, not a member access. Renaming it in the inner SELECT alone leaves
            // the outer T1.[...] reference naming no column of T1.
            builder.Append(@"
    SELECT VALUE -- Constructing V_PersonasContactosCargos
        [SolrelorModel.Store.V_PersonasContactosCargos](T1.[V_PersonasContactosCargos.Fk_contacto], T1.[V_PersonasContactosCargos.Fk_persona], T1.[V_PersonasContactosCargos.Fk_cargo], T1.[V_PersonasContactosCargos.NombreCompleto], T1.[V_PersonasContactosCargos.Email1], T1.[V_PersonasContactosCargos.Email2], T1.[V_PersonasContactosCargos.Telefono_particular], T1.[V_PersonasContactosCargos.Telefono_trabajo], T1.[V_PersonasContactosCargos.ContactoNombreCompleto], T1.[V_PersonasContactosCargos.ContactoEmail1], T1.[V_PersonasContactosCargos.ContactoEmail2], T1.[V_PersonasContactosCargos.ContactoTelefono_movil], T1.[V_PersonasContactosCargos.ContactoTelefono_particular], T1.[V_PersonasContactosCargos.ContactoTelefono_profesional], T1.[V_PersonasContactosCargos.ContactoDireccion], T1.[V_PersonasContactosCargos.ContactoNotas], T1.[V_PersonasContactosCargos.Desc_corta], T1.[V_PersonasContactosCargos.Descripcion])
    FROM (
        SELECT 
            T.Fk_contacto AS [V_PersonasContactosCargos.Fk_contacto], 
            T.Fk_persona AS [V_PersonasContactosCargos.Fk_persona], 
            T.Fk_cargo AS [V_PersonasContactosCargos.Fk_cargo], 
            T.NombreCompleto AS [V_PersonasContactosCargos.NombreCompleto], 
            T.Email1 AS [V_PersonasContactosCargos.Email1], 
            T.Email2 AS [V_PersonasContactosCargos.Email2], 
            T.Telefono_particular AS [V_PersonasContactosCargos.Telefono_particular], 
            T.Telefono_trabajo AS [V_PersonasContactosCargos.Telefono_trabajo], 
            T.ContactoNombreCompleto AS [V_PersonasContactosCargos.ContactoNombreCompleto], 
            T.ContactoEmail1 AS [V_PersonasContactosCargos.ContactoEmail1], 
            T.ContactoEmail2 AS [V_PersonasContactosCargos.ContactoEmail2], 
            T.ContactoTelefono_movil AS [V_PersonasContactosCargos.ContactoTelefono_movil], 
            T.ContactoTelefono_particular AS [V_PersonasContactosCargos.ContactoTelefono_particular], 
            T.ContactoTelefono_profesional AS [V_PersonasContactosCargos.ContactoTelefono_profesional], 
            T.ContactoDireccion AS [V_PersonasContactosCargos.ContactoDireccion], 
            T.ContactoNotas AS [V_PersonasContactosCargos.ContactoNotas], 
            T.Desc_corta AS [V_PersonasContactosCargos.Desc_corta], 
            T.Descripcion AS [V_PersonasContactosCargos.Descripcion], 
            True AS _from0
        FROM Entities.V_PersonasContactosCargos AS T
    ) AS T1");

            // The key names the store extent this view fills, while the FROM clause above reads
            // the conceptual set. That reversal is what marks the store-side direction.
            return new KeyValuePair<String, String>("SolrelorModelStoreContainer.V_PersonasContactosCargos", builder.ToString());
        }

        /// <summary>
        /// Builds the read view for V_PersonasContactosCargos. It turns each row of the store view
        /// into a SolrelorModel.V_PersonasContactosCargos entity with the same 18 values
        /// GetView1200 maps back.
        /// </summary>
        private KeyValuePair<String, String> GetView1201()
        {
            // The capacity is 2552, which is 2539 plus the 13 characters this text gains from
            // reading SolrelorModelStoreContainer and dropping ".Store".
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2552);
            // The Contacto-prefixed columns are separate properties from NombreCompleto, Email1
            // and the other unprefixed ones, each with its own alias. Swapping two of them in
            // either list would silently exchange their values, because the constructor binds by
            // position and not by name.
            builder.Append(@"
    SELECT VALUE -- Constructing V_PersonasContactosCargos
        [SolrelorModel.V_PersonasContactosCargos](T1.[V_PersonasContactosCargos.Fk_contacto], T1.[V_PersonasContactosCargos.Fk_persona], T1.[V_PersonasContactosCargos.Fk_cargo], T1.[V_PersonasContactosCargos.NombreCompleto], T1.[V_PersonasContactosCargos.Email1], T1.[V_PersonasContactosCargos.Email2], T1.[V_PersonasContactosCargos.Telefono_particular], T1.[V_PersonasContactosCargos.Telefono_trabajo], T1.[V_PersonasContactosCargos.ContactoNombreCompleto], T1.[V_PersonasContactosCargos.ContactoEmail1], T1.[V_PersonasContactosCargos.ContactoEmail2], T1.[V_PersonasContactosCargos.ContactoTelefono_movil], T1.[V_PersonasContactosCargos.ContactoTelefono_particular], T1.[V_PersonasContactosCargos.ContactoTelefono_profesional], T1.[V_PersonasContactosCargos.ContactoDireccion], T1.[V_PersonasContactosCargos.ContactoNotas], T1.[V_PersonasContactosCargos.Desc_corta], T1.[V_PersonasContactosCargos.Descripcion])
    FROM (
        SELECT 
            T.Fk_contacto AS [V_PersonasContactosCargos.Fk_contacto], 
            T.Fk_persona AS [V_PersonasContactosCargos.Fk_persona], 
            T.Fk_cargo AS [V_PersonasContactosCargos.Fk_cargo], 
            T.NombreCompleto AS [V_PersonasContactosCargos.NombreCompleto], 
            T.Email1 AS [V_PersonasContactosCargos.Email1], 
            T.Email2 AS [V_PersonasContactosCargos.Email2], 
            T.Telefono_particular AS [V_PersonasContactosCargos.Telefono_particular], 
            T.Telefono_trabajo AS [V_PersonasContactosCargos.Telefono_trabajo], 
            T.ContactoNombreCompleto AS [V_PersonasContactosCargos.ContactoNombreCompleto], 
            T.ContactoEmail1 AS [V_PersonasContactosCargos.ContactoEmail1], 
            T.ContactoEmail2 AS [V_PersonasContactosCargos.ContactoEmail2], 
            T.ContactoTelefono_movil AS [V_PersonasContactosCargos.ContactoTelefono_movil], 
            T.ContactoTelefono_particular AS [V_PersonasContactosCargos.ContactoTelefono_particular], 
            T.ContactoTelefono_profesional AS [V_PersonasContactosCargos.ContactoTelefono_profesional], 
            T.ContactoDireccion AS [V_PersonasContactosCargos.ContactoDireccion], 
            T.ContactoNotas AS [V_PersonasContactosCargos.ContactoNotas], 
            T.Desc_corta AS [V_PersonasContactosCargos.Desc_corta], 
            T.Descripcion AS [V_PersonasContactosCargos.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PersonasContactosCargos AS T
    ) AS T1");

            // The key is the conceptual set, and the body reads FROM SolrelorModelStoreContainer.
            return new KeyValuePair<String, String>("Entities.V_PersonasContactosCargos", builder.ToString());
        }
    }
    #pragma warning restore 1591
    #endregion
}
