/*
 * Supplies Entity Framework mapping views as Entity SQL text, and each method returns one pair of
 * an extent name and the query that fills it. A key under SolrelorModelStoreContainer marks a
 * write view, which reads the model set under Entities and builds the store type. A key under
 * Entities marks a read view, which goes the other way. Every query is a plain column-for-column
 * projection with no filter, join or condition, so each source row yields one constructed row. The
 * methods share no fields and take no input, so they can be called in any order and always return
 * the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 :
        EntityViewContainer
    {
        /// <summary>
        /// Read direction for contacts: the query view for the model set Entities.V_Contactos. It
        /// reads the store view and builds each SolrelorModel.V_Contactos from 27 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView1357()
        {
            // The capacity only presizes the buffer. Text longer than 2810 characters still
            // appends, because the builder grows, so the figure needs no exact update when the
            // query changes; keeping it close only avoids reallocations.
            StringBuilder esqlBlock = new StringBuilder(2810);
            // The constructor arguments are positional and must follow the declared property order
            // of SolrelorModel.V_Contactos, so Id, the key, goes last here. Reordering a single
            // argument shifts every value into the wrong property without any error, as long as
            // the types still fit.
            esqlBlock.Append(@"
    SELECT VALUE -- Constructing V_Contactos
        [SolrelorModel.V_Contactos](T1.[V_Contactos.Codigo_contacto], T1.[V_Contactos.ContactoNombreCompleto], T1.[V_Contactos.ContactoEmail1], T1.[V_Contactos.ContactoEmail2], T1.[V_Contactos.ContactoTelefono_movil], T1.[V_Contactos.ContactoTelefono_particular], T1.[V_Contactos.ContactoTelefono_profesional], T1.[V_Contactos.ContactoDireccion], T1.[V_Contactos.ContactoNotas], T1.[V_Contactos.Cargos], T1.[V_Contactos.Desc_cargos], T1.[V_Contactos.Fk_persona], T1.[V_Contactos.NombreCompleto], T1.[V_Contactos.Email1], T1.[V_Contactos.Email2], T1.[V_Contactos.Telefono_particular], T1.[V_Contactos.Telefono_trabajo], T1.[V_Contactos.GruposPersona], T1.[V_Contactos.NombresGruposPersona], T1.[V_Contactos.Identificacion], T1.[V_Contactos.Fis_municipio], T1.[V_Contactos.Fis_comarca], T1.[V_Contactos.Fis_provincia], T1.[V_Contactos.Web], T1.[V_Contactos.Notas], T1.[V_Contactos.Fis_codigo_postal], T1.[V_Contactos.Id])
    FROM (
        SELECT 
            T.Codigo_contacto AS [V_Contactos.Codigo_contacto], 
            T.ContactoNombreCompleto AS [V_Contactos.ContactoNombreCompleto], 
            T.ContactoEmail1 AS [V_Contactos.ContactoEmail1], 
            T.ContactoEmail2 AS [V_Contactos.ContactoEmail2], 
            T.ContactoTelefono_movil AS [V_Contactos.ContactoTelefono_movil], 
            T.ContactoTelefono_particular AS [V_Contactos.ContactoTelefono_particular], 
            T.ContactoTelefono_profesional AS [V_Contactos.ContactoTelefono_profesional], 
            T.ContactoDireccion AS [V_Contactos.ContactoDireccion], 
            T.ContactoNotas AS [V_Contactos.ContactoNotas], 
            T.Cargos AS [V_Contactos.Cargos], 
            T.Desc_cargos AS [V_Contactos.Desc_cargos], 
            T.Fk_persona AS [V_Contactos.Fk_persona], 
            T.NombreCompleto AS [V_Contactos.NombreCompleto], 
            T.Email1 AS [V_Contactos.Email1], 
            T.Email2 AS [V_Contactos.Email2], 
            T.Telefono_particular AS [V_Contactos.Telefono_particular], 
            T.Telefono_trabajo AS [V_Contactos.Telefono_trabajo], 
            T.GruposPersona AS [V_Contactos.GruposPersona], 
            T.NombresGruposPersona AS [V_Contactos.NombresGruposPersona], 
            T.Identificacion AS [V_Contactos.Identificacion], 
            T.Fis_municipio AS [V_Contactos.Fis_municipio], 
            T.Fis_comarca AS [V_Contactos.Fis_comarca], 
            T.Fis_provincia AS [V_Contactos.Fis_provincia], 
            T.Web AS [V_Contactos.Web], 
            T.Notas AS [V_Contactos.Notas], 
            T.Fis_codigo_postal AS [V_Contactos.Fis_codigo_postal], 
            T.Id AS [V_Contactos.Id], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Contactos AS T
    ) AS T1");
            // The key names the extent this view fills. A key under Entities. marks the read
            // direction: the text selects from SolrelorModelStoreContainer and builds the model
            // type.
            return new KeyValuePair<string, string>(@"Entities.V_Contactos", esqlBlock.ToString());
        }

        /// <summary>
        /// Write direction for settlement headers: the update view for the store extent
        /// V_LiquidacionesTerceros. It builds SolrelorModel.Store.V_LiquidacionesTerceros rows from
        /// the model set Entities.V_LiquidacionesTerceros.
        /// </summary>
        private KeyValuePair<string, string> GetView1358()
        {
            // The text is a verbatim literal passed straight into the pair, with no StringBuilder,
            // and the resulting string is the same either way. The inner SELECT renames each
            // column to V_LiquidacionesTerceros.<name>, and the outer constructor picks the
            // columns up by those aliases. Renaming a column therefore means changing the source
            // column and the alias together, or the outer reference no longer names anything in
            // T1.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_LiquidacionesTerceros", @"
    SELECT VALUE -- Constructing V_LiquidacionesTerceros
        [SolrelorModel.Store.V_LiquidacionesTerceros](T1.[V_LiquidacionesTerceros.Serie], T1.[V_LiquidacionesTerceros.Desc_serie], T1.[V_LiquidacionesTerceros.Numero], T1.[V_LiquidacionesTerceros.Fecha], T1.[V_LiquidacionesTerceros.Tipo_liq_tercero], T1.[V_LiquidacionesTerceros.Tipo_calculo], T1.[V_LiquidacionesTerceros.Fk_operario], T1.[V_LiquidacionesTerceros.Nombre_operario], T1.[V_LiquidacionesTerceros.Total_liquidacion], T1.[V_LiquidacionesTerceros.Usuario_creacion], T1.[V_LiquidacionesTerceros.Fecha_creacion])
    FROM (
        SELECT 
            T.Serie AS [V_LiquidacionesTerceros.Serie], 
            T.Desc_serie AS [V_LiquidacionesTerceros.Desc_serie], 
            T.Numero AS [V_LiquidacionesTerceros.Numero], 
            T.Fecha AS [V_LiquidacionesTerceros.Fecha], 
            T.Tipo_liq_tercero AS [V_LiquidacionesTerceros.Tipo_liq_tercero], 
            T.Tipo_calculo AS [V_LiquidacionesTerceros.Tipo_calculo], 
            T.Fk_operario AS [V_LiquidacionesTerceros.Fk_operario], 
            T.Nombre_operario AS [V_LiquidacionesTerceros.Nombre_operario], 
            T.Total_liquidacion AS [V_LiquidacionesTerceros.Total_liquidacion], 
            T.Usuario_creacion AS [V_LiquidacionesTerceros.Usuario_creacion], 
            T.Fecha_creacion AS [V_LiquidacionesTerceros.Fecha_creacion], 
            True AS _from0
        FROM Entities.V_LiquidacionesTerceros AS T
    ) AS T1");
        }

        /// <summary>
        /// Read direction for settlement headers: the query view for
        /// Entities.V_LiquidacionesTerceros and the mirror of GetView1358. It selects from
        /// SolrelorModelStoreContainer.V_LiquidacionesTerceros and builds
        /// SolrelorModel.V_LiquidacionesTerceros from the same 11 columns, in the same order. A
        /// column added to only one of the two views leaves the read and write directions out of
        /// step.
        /// </summary>
        private KeyValuePair<string, string> GetView1359()
        {
            // This key is the FROM source of GetView1358, and this view's FROM names the extent
            // that keys GetView1358. The two methods therefore cover the same rows in opposite
            // directions.
            return new KeyValuePair<string, string>(@"Entities.V_LiquidacionesTerceros", @"
    SELECT VALUE -- Constructing V_LiquidacionesTerceros
        [SolrelorModel.V_LiquidacionesTerceros](T1.[V_LiquidacionesTerceros.Serie], T1.[V_LiquidacionesTerceros.Desc_serie], T1.[V_LiquidacionesTerceros.Numero], T1.[V_LiquidacionesTerceros.Fecha], T1.[V_LiquidacionesTerceros.Tipo_liq_tercero], T1.[V_LiquidacionesTerceros.Tipo_calculo], T1.[V_LiquidacionesTerceros.Fk_operario], T1.[V_LiquidacionesTerceros.Nombre_operario], T1.[V_LiquidacionesTerceros.Total_liquidacion], T1.[V_LiquidacionesTerceros.Usuario_creacion], T1.[V_LiquidacionesTerceros.Fecha_creacion])
    FROM (
        SELECT 
            T.Serie AS [V_LiquidacionesTerceros.Serie], 
            T.Desc_serie AS [V_LiquidacionesTerceros.Desc_serie], 
            T.Numero AS [V_LiquidacionesTerceros.Numero], 
            T.Fecha AS [V_LiquidacionesTerceros.Fecha], 
            T.Tipo_liq_tercero AS [V_LiquidacionesTerceros.Tipo_liq_tercero], 
            T.Tipo_calculo AS [V_LiquidacionesTerceros.Tipo_calculo], 
            T.Fk_operario AS [V_LiquidacionesTerceros.Fk_operario], 
            T.Nombre_operario AS [V_LiquidacionesTerceros.Nombre_operario], 
            T.Total_liquidacion AS [V_LiquidacionesTerceros.Total_liquidacion], 
            T.Usuario_creacion AS [V_LiquidacionesTerceros.Usuario_creacion], 
            T.Fecha_creacion AS [V_LiquidacionesTerceros.Fecha_creacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LiquidacionesTerceros AS T
    ) AS T1");
        }

        /// <summary>
        /// Write direction for settlement lines: the update view for the store extent
        /// V_LiquidacionesTercerosLineas. It reads the model set
        /// Entities.V_LiquidacionesTercerosLineas and builds
        /// SolrelorModel.Store.V_LiquidacionesTercerosLineas from 35 columns. These are Id, the 11
        /// header columns repeated on every line, and 23 per-line fields from Linea through
        /// Desc_maquina.
        /// </summary>
        private KeyValuePair<string, string> GetView1360()
        {
            // The read view in GetView1361 asks for 4900, which is 13 more and matches its longer
            // text. Its FROM container SolrelorModelStoreContainer is 19 characters longer than
            // Entities, and its type name drops the 6 characters of Store. Either way a wrong
            // figure only costs a reallocation or some unused space.
            StringBuilder esqlBlock = new StringBuilder(4887);
            // Id comes first here, where V_Contactos puts it last, and Numero precedes Desc_serie,
            // where the header views have the reverse. Each constructor follows the declared order
            // of its own type, so argument lists can't be copied from one view to another without
            // a shift.
            esqlBlock.Append(@"
    SELECT VALUE -- Constructing V_LiquidacionesTercerosLineas
        [SolrelorModel.Store.V_LiquidacionesTercerosLineas](T1.[V_LiquidacionesTercerosLineas.Id], T1.[V_LiquidacionesTercerosLineas.Serie], T1.[V_LiquidacionesTercerosLineas.Numero], T1.[V_LiquidacionesTercerosLineas.Desc_serie], T1.[V_LiquidacionesTercerosLineas.Fecha], T1.[V_LiquidacionesTercerosLineas.Tipo_liq_tercero], T1.[V_LiquidacionesTercerosLineas.Tipo_calculo], T1.[V_LiquidacionesTercerosLineas.Fk_operario], T1.[V_LiquidacionesTercerosLineas.Nombre_operario], T1.[V_LiquidacionesTercerosLineas.Total_liquidacion], T1.[V_LiquidacionesTercerosLineas.Usuario_creacion], T1.[V_LiquidacionesTercerosLineas.Fecha_creacion], T1.[V_LiquidacionesTercerosLineas.Linea], T1.[V_LiquidacionesTercerosLineas.SerieTipoDoc], T1.[V_LiquidacionesTercerosLineas.Serie_doc], T1.[V_LiquidacionesTercerosLineas.Numero_doc], T1.[V_LiquidacionesTercerosLineas.Fecha_doc], T1.[V_LiquidacionesTercerosLineas.Cantidad_doc], T1.[V_LiquidacionesTercerosLineas.Fk_centro], T1.[V_LiquidacionesTercerosLineas.Fk_maquina], T1.[V_LiquidacionesTercerosLineas.Prod_por_hora_teorico], T1.[V_LiquidacionesTercerosLineas.PPH_teorico], T1.[V_LiquidacionesTercerosLineas.Personas_por_turno_teorico], T1.[V_LiquidacionesTercerosLineas.Personas_por_turno_real], T1.[V_LiquidacionesTercerosLineas.Prima_prod_personal_directo], T1.[V_LiquidacionesTercerosLineas.Prima_prod_personasl_indirecto], T1.[V_LiquidacionesTercerosLineas.Cantidad_horas_prod], T1.[V_LiquidacionesTercerosLineas.Prod_por_hora_real], T1.[V_LiquidacionesTercerosLineas.PPH_real], T1.[V_LiquidacionesTercerosLineas.Cantidad_a_primar], T1.[V_LiquidacionesTercerosLineas.Total_linea], T1.[V_LiquidacionesTercerosLineas.Importe_prima_directa], T1.[V_LiquidacionesTercerosLineas.Importe_prima_indirecta], T1.[V_LiquidacionesTercerosLineas.Desc_centro], T1.[V_LiquidacionesTercerosLineas.Desc_maquina])
    FROM (
        SELECT 
            T.Id AS [V_LiquidacionesTercerosLineas.Id], 
            T.Serie AS [V_LiquidacionesTercerosLineas.Serie], 
            T.Numero AS [V_LiquidacionesTercerosLineas.Numero], 
            T.Desc_serie AS [V_LiquidacionesTercerosLineas.Desc_serie], 
            T.Fecha AS [V_LiquidacionesTercerosLineas.Fecha], 
            T.Tipo_liq_tercero AS [V_LiquidacionesTercerosLineas.Tipo_liq_tercero], 
            T.Tipo_calculo AS [V_LiquidacionesTercerosLineas.Tipo_calculo], 
            T.Fk_operario AS [V_LiquidacionesTercerosLineas.Fk_operario], 
            T.Nombre_operario AS [V_LiquidacionesTercerosLineas.Nombre_operario], 
            T.Total_liquidacion AS [V_LiquidacionesTercerosLineas.Total_liquidacion], 
            T.Usuario_creacion AS [V_LiquidacionesTercerosLineas.Usuario_creacion], 
            T.Fecha_creacion AS [V_LiquidacionesTercerosLineas.Fecha_creacion], 
            T.Linea AS [V_LiquidacionesTercerosLineas.Linea], 
            T.SerieTipoDoc AS [V_LiquidacionesTercerosLineas.SerieTipoDoc], 
            T.Serie_doc AS [V_LiquidacionesTercerosLineas.Serie_doc], 
            T.Numero_doc AS [V_LiquidacionesTercerosLineas.Numero_doc], 
            T.Fecha_doc AS [V_LiquidacionesTercerosLineas.Fecha_doc], 
            T.Cantidad_doc AS [V_LiquidacionesTercerosLineas.Cantidad_doc], 
            T.Fk_centro AS [V_LiquidacionesTercerosLineas.Fk_centro], 
            T.Fk_maquina AS [V_LiquidacionesTercerosLineas.Fk_maquina], 
            T.Prod_por_hora_teorico AS [V_LiquidacionesTercerosLineas.Prod_por_hora_teorico], 
            T.PPH_teorico AS [V_LiquidacionesTercerosLineas.PPH_teorico], 
            T.Personas_por_turno_teorico AS [V_LiquidacionesTercerosLineas.Personas_por_turno_teorico], 
            T.Personas_por_turno_real AS [V_LiquidacionesTercerosLineas.Personas_por_turno_real], 
            T.Prima_prod_personal_directo AS [V_LiquidacionesTercerosLineas.Prima_prod_personal_directo], 
            T.Prima_prod_personasl_indirecto AS [V_LiquidacionesTercerosLineas.Prima_prod_personasl_indirecto], 
            T.Cantidad_horas_prod AS [V_LiquidacionesTercerosLineas.Cantidad_horas_prod], 
            T.Prod_por_hora_real AS [V_LiquidacionesTercerosLineas.Prod_por_hora_real], 
            T.PPH_real AS [V_LiquidacionesTercerosLineas.PPH_real], 
            T.Cantidad_a_primar AS [V_LiquidacionesTercerosLineas.Cantidad_a_primar], 
            T.Total_linea AS [V_LiquidacionesTercerosLineas.Total_linea], 
            T.Importe_prima_directa AS [V_LiquidacionesTercerosLineas.Importe_prima_directa], 
            T.Importe_prima_indirecta AS [V_LiquidacionesTercerosLineas.Importe_prima_indirecta], 
            T.Desc_centro AS [V_LiquidacionesTercerosLineas.Desc_centro], 
            T.Desc_maquina AS [V_LiquidacionesTercerosLineas.Desc_maquina], 
            True AS _from0
        FROM Entities.V_LiquidacionesTercerosLineas AS T
    ) AS T1");
            // The key names the store extent, and the FROM clause reads the model set. The pair
            // therefore expresses the store view in terms of the model, which is the form used
            // when writing lines.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_LiquidacionesTercerosLineas", esqlBlock.ToString());
        }

        /// <summary>
        /// Read direction for settlement lines: the query view for
        /// Entities.V_LiquidacionesTercerosLineas. It mirrors GetView1360 with source and target
        /// swapped. The 35 aliases and the argument order are identical in both methods, so a
        /// change to one must be made to the other in the same position.
        /// </summary>
        private KeyValuePair<string, string> GetView1361()
        {
            // The capacity is 13 above the 4887 in GetView1360, matching the 13-character
            // difference in text. As with any StringBuilder, a wrong figure never truncates the
            // query.
            StringBuilder esqlBlock = new StringBuilder(4900);
            // Each alias is qualified with the type name, as in
            // V_LiquidacionesTercerosLineas.Total_linea. The outer reference T1.[...] must carry
            // the same bracketed dotted name, because the brackets make the whole dotted text one
            // identifier and not a member access.
            esqlBlock.Append(@"
    SELECT VALUE -- Constructing V_LiquidacionesTercerosLineas
        [SolrelorModel.V_LiquidacionesTercerosLineas](T1.[V_LiquidacionesTercerosLineas.Id], T1.[V_LiquidacionesTercerosLineas.Serie], T1.[V_LiquidacionesTercerosLineas.Numero], T1.[V_LiquidacionesTercerosLineas.Desc_serie], T1.[V_LiquidacionesTercerosLineas.Fecha], T1.[V_LiquidacionesTercerosLineas.Tipo_liq_tercero], T1.[V_LiquidacionesTercerosLineas.Tipo_calculo], T1.[V_LiquidacionesTercerosLineas.Fk_operario], T1.[V_LiquidacionesTercerosLineas.Nombre_operario], T1.[V_LiquidacionesTercerosLineas.Total_liquidacion], T1.[V_LiquidacionesTercerosLineas.Usuario_creacion], T1.[V_LiquidacionesTercerosLineas.Fecha_creacion], T1.[V_LiquidacionesTercerosLineas.Linea], T1.[V_LiquidacionesTercerosLineas.SerieTipoDoc], T1.[V_LiquidacionesTercerosLineas.Serie_doc], T1.[V_LiquidacionesTercerosLineas.Numero_doc], T1.[V_LiquidacionesTercerosLineas.Fecha_doc], T1.[V_LiquidacionesTercerosLineas.Cantidad_doc], T1.[V_LiquidacionesTercerosLineas.Fk_centro], T1.[V_LiquidacionesTercerosLineas.Fk_maquina], T1.[V_LiquidacionesTercerosLineas.Prod_por_hora_teorico], T1.[V_LiquidacionesTercerosLineas.PPH_teorico], T1.[V_LiquidacionesTercerosLineas.Personas_por_turno_teorico], T1.[V_LiquidacionesTercerosLineas.Personas_por_turno_real], T1.[V_LiquidacionesTercerosLineas.Prima_prod_personal_directo], T1.[V_LiquidacionesTercerosLineas.Prima_prod_personasl_indirecto], T1.[V_LiquidacionesTercerosLineas.Cantidad_horas_prod], T1.[V_LiquidacionesTercerosLineas.Prod_por_hora_real], T1.[V_LiquidacionesTercerosLineas.PPH_real], T1.[V_LiquidacionesTercerosLineas.Cantidad_a_primar], T1.[V_LiquidacionesTercerosLineas.Total_linea], T1.[V_LiquidacionesTercerosLineas.Importe_prima_directa], T1.[V_LiquidacionesTercerosLineas.Importe_prima_indirecta], T1.[V_LiquidacionesTercerosLineas.Desc_centro], T1.[V_LiquidacionesTercerosLineas.Desc_maquina])
    FROM (
        SELECT 
            T.Id AS [V_LiquidacionesTercerosLineas.Id], 
            T.Serie AS [V_LiquidacionesTercerosLineas.Serie], 
            T.Numero AS [V_LiquidacionesTercerosLineas.Numero], 
            T.Desc_serie AS [V_LiquidacionesTercerosLineas.Desc_serie], 
            T.Fecha AS [V_LiquidacionesTercerosLineas.Fecha], 
            T.Tipo_liq_tercero AS [V_LiquidacionesTercerosLineas.Tipo_liq_tercero], 
            T.Tipo_calculo AS [V_LiquidacionesTercerosLineas.Tipo_calculo], 
            T.Fk_operario AS [V_LiquidacionesTercerosLineas.Fk_operario], 
            T.Nombre_operario AS [V_LiquidacionesTercerosLineas.Nombre_operario], 
            T.Total_liquidacion AS [V_LiquidacionesTercerosLineas.Total_liquidacion], 
            T.Usuario_creacion AS [V_LiquidacionesTercerosLineas.Usuario_creacion], 
            T.Fecha_creacion AS [V_LiquidacionesTercerosLineas.Fecha_creacion], 
            T.Linea AS [V_LiquidacionesTercerosLineas.Linea], 
            T.SerieTipoDoc AS [V_LiquidacionesTercerosLineas.SerieTipoDoc], 
            T.Serie_doc AS [V_LiquidacionesTercerosLineas.Serie_doc], 
            T.Numero_doc AS [V_LiquidacionesTercerosLineas.Numero_doc], 
            T.Fecha_doc AS [V_LiquidacionesTercerosLineas.Fecha_doc], 
            T.Cantidad_doc AS [V_LiquidacionesTercerosLineas.Cantidad_doc], 
            T.Fk_centro AS [V_LiquidacionesTercerosLineas.Fk_centro], 
            T.Fk_maquina AS [V_LiquidacionesTercerosLineas.Fk_maquina], 
            T.Prod_por_hora_teorico AS [V_LiquidacionesTercerosLineas.Prod_por_hora_teorico], 
            T.PPH_teorico AS [V_LiquidacionesTercerosLineas.PPH_teorico], 
            T.Personas_por_turno_teorico AS [V_LiquidacionesTercerosLineas.Personas_por_turno_teorico], 
            T.Personas_por_turno_real AS [V_LiquidacionesTercerosLineas.Personas_por_turno_real], 
            T.Prima_prod_personal_directo AS [V_LiquidacionesTercerosLineas.Prima_prod_personal_directo], 
            T.Prima_prod_personasl_indirecto AS [V_LiquidacionesTercerosLineas.Prima_prod_personasl_indirecto], 
            T.Cantidad_horas_prod AS [V_LiquidacionesTercerosLineas.Cantidad_horas_prod], 
            T.Prod_por_hora_real AS [V_LiquidacionesTercerosLineas.Prod_por_hora_real], 
            T.PPH_real AS [V_LiquidacionesTercerosLineas.PPH_real], 
            T.Cantidad_a_primar AS [V_LiquidacionesTercerosLineas.Cantidad_a_primar], 
            T.Total_linea AS [V_LiquidacionesTercerosLineas.Total_linea], 
            T.Importe_prima_directa AS [V_LiquidacionesTercerosLineas.Importe_prima_directa], 
            T.Importe_prima_indirecta AS [V_LiquidacionesTercerosLineas.Importe_prima_indirecta], 
            T.Desc_centro AS [V_LiquidacionesTercerosLineas.Desc_centro], 
            T.Desc_maquina AS [V_LiquidacionesTercerosLineas.Desc_maquina], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LiquidacionesTercerosLineas AS T
    ) AS T1");
            // The Entities key makes this the read view, which the framework uses to build model
            // lines from the store extent named in the FROM clause.
            return new KeyValuePair<string, string>(@"Entities.V_LiquidacionesTercerosLineas", esqlBlock.ToString());
        }

        /// <summary>
        /// Write direction for V_OperariosHistorico: the update view for the store extent of that
        /// name. It builds SolrelorModel.Store.V_OperariosHistorico rows from the model set
        /// Entities.V_OperariosHistorico and passes all 7 columns through unchanged, with Id first.
        /// </summary>
        private KeyValuePair<string, string> GetView1362()
        {
            // Fecha_alta and Fecha_baja pass through as they are. The view adds no condition on
            // either, so rows with or without a Fecha_baja value all appear.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_OperariosHistorico", @"
    SELECT VALUE -- Constructing V_OperariosHistorico
        [SolrelorModel.Store.V_OperariosHistorico](T1.[V_OperariosHistorico.Id], T1.[V_OperariosHistorico.Fk_operario], T1.[V_OperariosHistorico.Nombre], T1.[V_OperariosHistorico.Identificacion], T1.[V_OperariosHistorico.Fecha_alta], T1.[V_OperariosHistorico.Fecha_baja], T1.[V_OperariosHistorico.Observaciones])
    FROM (
        SELECT 
            T.Id AS [V_OperariosHistorico.Id], 
            T.Fk_operario AS [V_OperariosHistorico.Fk_operario], 
            T.Nombre AS [V_OperariosHistorico.Nombre], 
            T.Identificacion AS [V_OperariosHistorico.Identificacion], 
            T.Fecha_alta AS [V_OperariosHistorico.Fecha_alta], 
            T.Fecha_baja AS [V_OperariosHistorico.Fecha_baja], 
            T.Observaciones AS [V_OperariosHistorico.Observaciones], 
            True AS _from0
        FROM Entities.V_OperariosHistorico AS T
    ) AS T1");
        }

        /// <summary>
        /// Read direction for V_OperariosHistorico: the query view for
        /// Entities.V_OperariosHistorico. It reads SolrelorModelStoreContainer.V_OperariosHistorico
        /// and mirrors GetView1362, with the same 7 columns in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView1363()
        {
            // The constructed type is SolrelorModel.V_OperariosHistorico, while the write view
            // builds SolrelorModel.Store.V_OperariosHistorico. Mixing up the two type names sends
            // the view to the wrong side of the mapping.
            return new KeyValuePair<string, string>(@"Entities.V_OperariosHistorico", @"
    SELECT VALUE -- Constructing V_OperariosHistorico
        [SolrelorModel.V_OperariosHistorico](T1.[V_OperariosHistorico.Id], T1.[V_OperariosHistorico.Fk_operario], T1.[V_OperariosHistorico.Nombre], T1.[V_OperariosHistorico.Identificacion], T1.[V_OperariosHistorico.Fecha_alta], T1.[V_OperariosHistorico.Fecha_baja], T1.[V_OperariosHistorico.Observaciones])
    FROM (
        SELECT 
            T.Id AS [V_OperariosHistorico.Id], 
            T.Fk_operario AS [V_OperariosHistorico.Fk_operario], 
            T.Nombre AS [V_OperariosHistorico.Nombre], 
            T.Identificacion AS [V_OperariosHistorico.Identificacion], 
            T.Fecha_alta AS [V_OperariosHistorico.Fecha_alta], 
            T.Fecha_baja AS [V_OperariosHistorico.Fecha_baja], 
            T.Observaciones AS [V_OperariosHistorico.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_OperariosHistorico AS T
    ) AS T1");
        }
    }
}
