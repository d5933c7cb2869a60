/*
 * Supplies precompiled Entity SQL mapping views for an Entity Framework container, one per
 * numbered method, each returning a pair of the entity-set name the view builds and the query text
 * that builds it. The views come in mirrored pairs: one reads the conceptual Entities set and
 * produces rows for a store-side set, while its partner reads the store-side set and produces the
 * Entities set. Every query has the same two-level shape. An inner SELECT renames each source
 * column to a dotted alias, and an outer SELECT VALUE feeds those aliases, in order, into a
 * constructor of the target type. Each method takes no input and touches no shared state, so they
 * can be called in any order and any number of times.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Data.Mapping;

namespace Edm_EntityMappingGeneratedViews
{
     public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
     {
        /// <summary>
        /// Builds the view that fills the Entities.V_AlbLiqFirmas set from the store-side set of
        /// the same name, covering 37 columns from Bascula through Contrato. The text goes through
        /// a StringBuilder and is then read back with ToString, so the returned value is exactly
        /// the appended text.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView1387()
        {
            // 3649 is only the builder's starting capacity. If the appended text is longer,
            // StringBuilder grows on its own, so a changed query is never cut short by this
            // number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3649);
            // The pieces joined with + are all constant literals, so the compiler folds them into
            // one string and the single Append adds it whole. Each \r\n after a "-- Constructing"
            // note matters, because Entity SQL treats -- as a comment running to the end of the
            // line; removing that newline would comment out the constructor and the FROM clause.
            // Bracketed aliases such as [V_AlbLiqFirmas.Bascula] are single quoted identifiers,
            // not member paths, and brackets also carry names holding ñ such as Fk_campaña.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqFirmas\r\n        [SolrelorModel.V_AlbLiqFi" +
                    "rmas](T1.[V_AlbLiqFirmas.Bascula], T1.[V_AlbLiqFirmas.Serie], T1.[V_AlbLiqFirmas" +
                    ".Numero], T1.[V_AlbLiqFirmas.Fk_seccion], T1.[V_AlbLiqFirmas.Desc_seccion], T1.[" +
                    "V_AlbLiqFirmas.Fk_campaña], T1.[V_AlbLiqFirmas.Desc_campaña], T1.[V_AlbLiqFirmas" +
                    ".Fecha], T1.[V_AlbLiqFirmas.Fecha_operacion], T1.[V_AlbLiqFirmas.Fk_empresa], T1" +
                    ".[V_AlbLiqFirmas.Desc_empresa], T1.[V_AlbLiqFirmas.Tipo_liq], T1.[V_AlbLiqFirmas" +
                    ".Fk_centro], T1.[V_AlbLiqFirmas.Desc_centro], T1.[V_AlbLiqFirmas.Articulo], T1.[" +
                    "V_AlbLiqFirmas.Tipo_seccion], T1.[V_AlbLiqFirmas.Id], T1.[V_AlbLiqFirmas.Desc_ar" +
                    "ticulo], T1.[V_AlbLiqFirmas.Codigos_persona], T1.[V_AlbLiqFirmas.Nombres_persona" +
                    "], T1.[V_AlbLiqFirmas.Particiones], T1.[V_AlbLiqFirmas.Fecha_cerrado], T1.[V_Alb" +
                    "LiqFirmas.Linea], T1.[V_AlbLiqFirmas.Tipo], T1." +
                    "[V_AlbLiqFirmas.Descripcion], T1.[V_AlbLiqFirmas.IdFirma], T1.[V_AlbLiqFirmas.NombreFirma], T1.[V_AlbLiqFirmas.Us" +
                    "Firma], T1.[V_AlbLiqFirmas.FechaFirma], T1.[V_AlbLiqFirmas.IdFirmaINV], T1.[V_Al" +
                    "bLiqFirmas.NombreFirmaINV], T1.[V_AlbLiqFirmas.UsFirmaINV], T1.[V_AlbLiqFirmas.F" +
                    "echaFirmaINV], T1.[V_AlbLiqFirmas.Fecha_invalidacionINV], T1.[V_AlbLiqFirmas.Usua" +
                    "rio_invalidacionINV], T1.[V_AlbLiqFirmas.Corredor_socio], T1.[V_AlbLiqFirmas.Con" +
                    "trato])\r\n    FROM (\r\n        SELECT \r\n            T.Bascula AS [V_AlbLiqFirmas.Ba" +
                    "scula], \r\n            T.Serie AS [V_AlbLiqFirmas.Serie], \r\n            T.Numero A" +
                    "S [V_AlbLiqFirmas.Numero], \r\n            T.Fk_seccion AS [V_AlbLiqFirmas.Fk_secci" +
                    "on], \r\n            T.Desc_seccion AS [V_AlbLiqFirmas.Desc_seccion], \r\n           " +
                    " T.[Fk_campaña] AS [V_AlbLiqFirmas.Fk_campaña], \r\n            T.[Desc_campaña] AS " +
                    "[V_AlbLiqFirmas.Desc_campaña], \r\n            T.Fecha AS [V_AlbLiqFirmas.Fecha], \r\n " +
                    "           T.Fecha_operacion AS [V_AlbLiqFirmas.Fecha_operacion], \r\n            T.Fk" +
                    "_empresa AS [V_AlbLiqFirmas.Fk_empresa], \r\n            T.Desc_empresa AS [V_AlbLiqF" +
                    "irmas.Desc_empresa], \r\n            T.Tipo_liq AS [V_AlbLiqFirmas.Tipo_liq], \r\n      " +
                    "      T.Fk_centro AS [V_AlbLiqFirmas.Fk_centro], \r\n            T.Desc_centro AS [" +
                    "V_AlbLiqFirmas.Desc_centro], \r\n            T.Articulo AS [V_AlbLiqFirmas.Articulo]," +
                    " \r\n            T.Tipo_seccion AS [V_AlbLiqFirmas.Tipo_seccion], \r\n            T.Id A" +
                    "S [V_AlbLiqFirmas.Id], \r\n            T.Desc_articulo AS [V_AlbLiqFirmas.Desc_artic" +
                    "ulo], \r\n            T.Codigos_persona AS [V_AlbLiqFirmas.Codigos_persona], \r\n     " +
                    "       T.Nombres_persona AS [V_AlbLiqFirmas.Nombres_persona], \r\n            T.Part" +
                    "iciones AS [V_AlbLiqFirmas.Particiones], \r\n            T.Fecha_cerrado AS [V_AlbL" +
                    "iqFirmas.Fecha_cerrado], \r\n            T.Linea AS [V_AlbLiqFirmas.Linea], \r\n      " +
                    "      T.Tipo AS [V_AlbLiqFirmas.Tipo], \r\n            T.Descripcion AS [V_AlbLiqFirma" +
                    "s.Descripcion], \r\n            T.IdFirma AS [V_AlbLiqFirmas.IdFirma], \r\n            " +
                    "T.NombreFirma AS [V_AlbLiqFirmas.NombreFirma], \r\n            T.UsFirma AS [V_AlbLi" +
                    "qFirmas.UsFirma], \r\n            T.FechaFirma AS [V_AlbLiqFirmas.FechaFirma], \r\n   " +
                    "         T.IdFirmaINV AS [V_AlbLiqFirmas.IdFirmaINV], \r\n            T.NombreFirmaI" +
                    "NV AS [V_AlbLiqFirmas.NombreFirmaINV], \r\n            T.UsFirmaINV AS [V_AlbLiqFirmas" +
                    ".UsFirmaINV], \r\n            T.FechaFirmaINV AS [V_AlbLiqFirmas.FechaFirmaINV], \r\n  " +
                    "          T.Fecha_invalidacionINV AS [V_AlbLiqFirmas.Fecha_invalidacionINV], \r\n    " +
                    "        T.Usuario_invalidacionINV AS [V_AlbLiqFirmas.Usuario_invalidacionINV], \r\n  " +
                    "          T.Corredor_socio AS [V_AlbLiqFirmas.Corredor_socio], \r\n            T.Contrato" +
                    " AS [V_AlbLiqFirmas.Contrato], \r\n            True AS _from0\r\n        FROM SolrelorMo" +
                    "delStoreContainer.V_AlbLiqFirmas AS T\r\n    ) AS T1");
            // The key must match the set name exactly, because it pairs this query text with the
            // set it defines. The value is the full Entity SQL text, leading newline and
            // indentation included; that whitespace has no effect on the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqFirmas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the store-side V_ExpedientesAccion set from the conceptual Entities set, over 10
        /// columns from IdAccion to IdTarea. There is no builder here; the constant literal is
        /// returned directly inside the pair.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView1388()
        {
            // Trace one column: T.IdAccion becomes [V_ExpedientesAccion.IdAccion] in the inner
            // SELECT, then T1.[V_ExpedientesAccion.IdAccion] is the first constructor argument.
            // Entity SQL type constructors take arguments by position, so the order of the ten T1
            // references must follow the order of the target type's properties. Swapping two of
            // them would put one column's value into the other's property. The constant column
            // _from0 is produced by the inner SELECT, but the outer constructor never reads it.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpedientesAccion", "\r\n    SELECT VALUE -- Constructing V_ExpedientesAccion\r\n        [SolrelorModel.Store.V_ExpedientesAccion" +
                    "](T1.[V_ExpedientesAccion.IdAccion], T1.[V_ExpedientesAccion.DescripcionAccion], " +
                    "T1.[V_ExpedientesAccion.Formato_datos_accion], T1.[V_ExpedientesAccion.Desc_corta" +
                    "Accion], T1.[V_ExpedientesAccion.OrdenAccion], T1.[V_ExpedientesAccion.Fk_expedie" +
                    "nte_seccion_habitual], T1.[V_ExpedientesAccion.DescripcionSeccion], T1.[V_Expedie" +
                    "ntesAccion.OrdenSeccion], T1.[V_ExpedientesAccion.DescripcionTarea], T1.[V_Expedi" +
                    "entesAccion.IdTarea])\r\n    FROM (\r\n        SELECT \r\n            T.IdAccion AS [V" +
                    "_ExpedientesAccion.IdAccion], \r\n            T.DescripcionAccion AS [V_Expediente" +
                    "sAccion.DescripcionAccion], \r\n            T.Formato_datos_accion AS [V_Expediente" +
                    "sAccion.Formato_datos_accion], \r\n            T.Desc_cortaAccion AS [V_ExpedientesAc" +
                    "cion.Desc_cortaAccion], \r\n            T.OrdenAccion AS [V_ExpedientesAccion.OrdenAccion], " +
                    "\r\n            T.Fk_expediente_seccion_habitual AS [V_ExpedientesAccion.Fk_expediente_s" +
                    "eccion_habitual], \r\n            T.DescripcionSeccion AS [V_ExpedientesAccion.Descrip" +
                    "cionSeccion], \r\n            T.OrdenSeccion AS [V_ExpedientesAccion.OrdenSeccion], \r\n " +
                    "           T.DescripcionTarea AS [V_ExpedientesAccion.DescripcionTarea], \r\n          " +
                    "  T.IdTarea AS [V_ExpedientesAccion.IdTarea], \r\n            True AS _from0\r\n        F" +
                    "ROM Entities.V_ExpedientesAccion AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Mirror of the view above. It builds Entities.V_ExpedientesAccion from a store-side set,
        /// with the same 10 columns in the same order, so data read through this view and written
        /// back through its partner keep their column positions.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView1389()
        {
            // Here the key names the conceptual set and the FROM clause names the store-side
            // source. In its partner view the two are swapped. Keeping each key paired with the
            // right query is what tells the framework which way the mapping runs.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ExpedientesAccion", "\r\n    SELECT VALUE -- Constructing V_ExpedientesAccion\r\n        [SolrelorModel.V_ExpedientesAccion](T1" +
                    ".[V_ExpedientesAccion.IdAccion], T1.[V_ExpedientesAccion.DescripcionAccion], T1.[" +
                    "V_ExpedientesAccion.Formato_datos_accion], T1.[V_ExpedientesAccion.Desc_cortaAcci" +
                    "on], T1.[V_ExpedientesAccion.OrdenAccion], T1.[V_ExpedientesAccion.Fk_expediente_" +
                    "seccion_habitual], T1.[V_ExpedientesAccion.DescripcionSeccion], T1.[V_ExpedientesAc" +
                    "cion.OrdenSeccion], T1.[V_ExpedientesAccion.DescripcionTarea], T1.[V_ExpedientesAcci" +
                    "on.IdTarea])\r\n    FROM (\r\n        SELECT \r\n            T.IdAccion AS [V_Expedie" +
                    "ntesAccion.IdAccion], \r\n            T.DescripcionAccion AS [V_ExpedientesAccion.De" +
                    "scripcionAccion], \r\n            T.Formato_datos_accion AS [V_ExpedientesAccion.Form" +
                    "ato_datos_accion], \r\n            T.Desc_cortaAccion AS [V_ExpedientesAccion.Desc_co" +
                    "rtaAccion], \r\n            T.OrdenAccion AS [V_ExpedientesAccion.OrdenAccion], \r\n  " +
                    "          T.Fk_expediente_seccion_habitual AS [V_ExpedientesAccion.Fk_expediente_seccion" +
                    "_habitual], \r\n            T.DescripcionSeccion AS [V_ExpedientesAccion.DescripcionS" +
                    "eccion], \r\n            T.OrdenSeccion AS [V_ExpedientesAccion.OrdenSeccion], \r\n    " +
                    "        T.DescripcionTarea AS [V_ExpedientesAccion.DescripcionTarea], \r\n            T" +
                    ".IdTarea AS [V_ExpedientesAccion.IdTarea], \r\n            True AS _from0\r\n        FROM A" +
                    "grocoopModelStoreContainer.V_ExpedientesAccion AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store-side V_ExpedientesAccionRespuesta set from Entities. Its column list
        /// starts with the same 10 action columns as V_ExpedientesAccion, IdAccion through IdTarea,
        /// and then adds 9 response columns, Fk_expediente through No_conformidad, for 19 in all.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView1390()
        {
            // 2748 is a starting capacity for the builder, not a length limit. Appending more text
            // than that makes the builder grow rather than fail.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2748);
            // The outer constructor lists all 19 T1 aliases in the same sequence the inner SELECT
            // defines them. Adding a column means adding it in both places, at the same position
            // as the matching property of the target type. Otherwise the constructor receives the
            // wrong number of arguments or misaligned ones.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ExpedientesAccionRespuesta\r\n        [Agrocoo" +
                    "pModel.Store.V_ExpedientesAccionRespuesta](T1.[V_ExpedientesAccionRespuesta.IdAcc" +
                    "ion], T1.[V_ExpedientesAccionRespuesta.DescripcionAccion], T1.[V_ExpedientesAccio" +
                    "nRespuesta.Formato_datos_accion], T1.[V_ExpedientesAccionRespuesta.Desc_cortaAccio" +
                    "n], T1.[V_ExpedientesAccionRespuesta.OrdenAccion], T1.[V_ExpedientesAccionRespuest" +
                    "a.Fk_expediente_seccion_habitual], T1.[V_ExpedientesAccionRespuesta.DescripcionSec" +
                    "cion], T1.[V_ExpedientesAccionRespuesta.OrdenSeccion], T1.[V_ExpedientesAccionRespu" +
                    "esta.DescripcionTarea], T1.[V_ExpedientesAccionRespuesta.IdTarea], T1.[V_Expediente" +
                    "sAccionRespuesta.Fk_expediente], T1.[V_ExpedientesAccionRespuesta.Valor], T1.[V_Expe" +
                    "dientesAccionRespuesta.Evidencia], T1.[V_ExpedientesAccionRespuesta.Notas_auditor], " +
                    "T1.[V_ExpedientesAccionRespuesta.Fk_accion_opciones], T1.[V_ExpedientesAccionRespuest" +
                    "a.Fk_persona], T1.[V_ExpedientesAccionRespuesta.FechaGuardado], T1.[V_ExpedientesAccio" +
                    "nRespuesta.Tipo_no_conformidad], T1.[V_ExpedientesAccionRespuesta.No_conformidad])\r\n   " +
                    " FROM (\r\n        SELECT \r\n            T.IdAccion AS [V_ExpedientesAccionRespuesta" +
                    ".IdAccion], \r\n            T.DescripcionAccion AS [V_ExpedientesAccionRespuesta.Descrip" +
                    "cionAccion], \r\n            T.Formato_datos_accion AS [V_ExpedientesAccionRespuesta.Fo" +
                    "rmato_datos_accion], \r\n            T.Desc_cortaAccion AS [V_ExpedientesAccionRespuesta." +
                    "Desc_cortaAccion], \r\n            T.OrdenAccion AS [V_ExpedientesAccionRespuesta.OrdenAc" +
                    "cion], \r\n            T.Fk_expediente_seccion_habitual AS [V_ExpedientesAccionRespuesta.Fk" +
                    "_expediente_seccion_habitual], \r\n            T.DescripcionSeccion AS [V_ExpedientesAccio" +
                    "nRespuesta.DescripcionSeccion], \r\n            T.OrdenSeccion AS [V_ExpedientesAccionResp" +
                    "uesta.OrdenSeccion], \r\n            T.DescripcionTarea AS [V_ExpedientesAccionRespuesta." +
                    "DescripcionTarea], \r\n            T.IdTarea AS [V_ExpedientesAccionRespuesta.IdTarea], \r\n " +
                    "           T.Fk_expediente AS [V_ExpedientesAccionRespuesta.Fk_expediente], \r\n       " +
                    "     T.Valor AS [V_ExpedientesAccionRespuesta.Valor], \r\n            T.Evidencia AS [V" +
                    "_ExpedientesAccionRespuesta.Evidencia], \r\n            T.Notas_auditor AS [V_Expedientes" +
                    "AccionRespuesta.Notas_auditor], \r\n            T.Fk_accion_opciones AS [V_ExpedientesA" +
                    "ccionRespuesta.Fk_accion_opciones], \r\n            T.Fk_persona AS [V_ExpedientesAccionRes" +
                    "puesta.Fk_persona], \r\n            T.FechaGuardado AS [V_ExpedientesAccionRespuesta." +
                    "FechaGuardado], \r\n            T.Tipo_no_conformidad AS [V_ExpedientesAccionRespuesta.Tipo" +
                    "_no_conformidad], \r\n            T.No_conformidad AS [V_ExpedientesAccionRespuesta.No_co" +
                    "nformidad], \r\n            True AS _from0\r\n        FROM Entities.V_ExpedientesAccionRespuesta" +
                    " AS T\r\n    ) AS T1");
            // The key names the store-side set this query populates, and ToString returns the
            // single appended literal unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpedientesAccionRespuesta", builder.ToString());
        }
        
        /// <summary>
        /// Counterpart of the view above. It rebuilds Entities.V_ExpedientesAccionRespuesta from
        /// the store-side set named in its FROM clause, keeping the same 19 columns in the same
        /// order.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView1391()
        {
            // 2761 is only an initial buffer size. It sits close to the length of the text
            // appended below, but the builder still extends itself if the query grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2761);
            // The inner SELECT copies every source column one-to-one with no filter, join or
            // computed value. So each source row yields exactly one constructed entity, and an
            // empty source yields an empty set rather than an error. For example, a source row
            // with Valor and Evidencia set produces an entity whose Valor and Evidencia properties
            // carry those same values.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ExpedientesAccionRespuesta\r\n        [Agrocoo" +
                    "pModel.V_ExpedientesAccionRespuesta](T1.[V_ExpedientesAccionRespuesta.IdAccion], T1" +
                    ".[V_ExpedientesAccionRespuesta.DescripcionAccion], T1.[V_ExpedientesAccionRespuest" +
                    "a.Formato_datos_accion], T1.[V_ExpedientesAccionRespuesta.Desc_cortaAccion], T1.[V" +
                    "_ExpedientesAccionRespuesta.OrdenAccion], T1.[V_ExpedientesAccionRespuesta.Fk_expe" +
                    "diente_seccion_habitual], T1.[V_ExpedientesAccionRespuesta.DescripcionSeccion], T1" +
                    ".[V_ExpedientesAccionRespuesta.OrdenSeccion], T1.[V_ExpedientesAccionRespuesta.Desc" +
                    "ripcionTarea], T1.[V_ExpedientesAccionRespuesta.IdTarea], T1.[V_ExpedientesAccionRe" +
                    "spuesta.Fk_expediente], T1.[V_ExpedientesAccionRespuesta.Valor], T1.[V_ExpedientesAc" +
                    "cionRespuesta.Evidencia], T1.[V_ExpedientesAccionRespuesta.Notas_auditor], T1.[V_Expe" +
                    "dientesAccionRespuesta.Fk_accion_opciones], T1.[V_ExpedientesAccionRespuesta.Fk_perso" +
                    "na], T1.[V_ExpedientesAccionRespuesta.FechaGuardado], T1.[V_ExpedientesAccionRespuesta" +
                    ".Tipo_no_conformidad], T1.[V_ExpedientesAccionRespuesta.No_conformidad])\r\n    FROM (\r\n" +
                    "        SELECT \r\n            T.IdAccion AS [V_ExpedientesAccionRespuesta.IdAccion], \r\n    " +
                    "        T.DescripcionAccion AS [V_ExpedientesAccionRespuesta.DescripcionAccion], \r\n   " +
                    "         T.Formato_datos_accion AS [V_ExpedientesAccionRespuesta.Formato_datos_accion" +
                    "], \r\n            T.Desc_cortaAccion AS [V_ExpedientesAccionRespuesta.Desc_cortaAccio" +
                    "n], \r\n            T.OrdenAccion AS [V_ExpedientesAccionRespuesta.OrdenAccion], \r\n    " +
                    "        T.Fk_expediente_seccion_habitual AS [V_ExpedientesAccionRespuesta.Fk_expedie" +
                    "nte_seccion_habitual], \r\n            T.DescripcionSeccion AS [V_ExpedientesAccionRes" +
                    "puesta.DescripcionSeccion], \r\n            T.OrdenSeccion AS [V_ExpedientesAccionRespue" +
                    "sta.OrdenSeccion], \r\n            T.DescripcionTarea AS [V_ExpedientesAccionRespuesta" +
                    ".DescripcionTarea], \r\n            T.IdTarea AS [V_ExpedientesAccionRespuesta.IdTarea" +
                    "], \r\n            T.Fk_expediente AS [V_ExpedientesAccionRespuesta.Fk_expediente], \r\n     " +
                    "       T.Valor AS [V_ExpedientesAccionRespuesta.Valor], \r\n            T.Evidencia AS [" +
                    "V_ExpedientesAccionRespuesta.Evidencia], \r\n            T.Notas_auditor AS [V_Expedie" +
                    "ntesAccionRespuesta.Notas_auditor], \r\n            T.Fk_accion_opciones AS [V_Expedient" +
                    "esAccionRespuesta.Fk_accion_opciones], \r\n            T.Fk_persona AS [V_ExpedientesAc" +
                    "cionRespuesta.Fk_persona], \r\n            T.FechaGuardado AS [V_ExpedientesAccionRespue" +
                    "sta.FechaGuardado], \r\n            T.Tipo_no_conformidad AS [V_ExpedientesAccionRespu" +
                    "esta.Tipo_no_conformidad], \r\n            T.No_conformidad AS [V_ExpedientesAccionRespues" +
                    "ta.No_conformidad], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContai" +
                    "ner.V_ExpedientesAccionRespuesta AS T\r\n    ) AS T1");
            // The pair is keyed by the conceptual set name so the framework can pick this query
            // when it needs that set built from storage.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ExpedientesAccionRespuesta", builder.ToString());
        }
        
        /// <summary>
        /// Builds the store-side V_Fincas_parcelas_operaciones set from Entities, with 13 columns
        /// from Codigo to DescripcionParcela. The query is returned as a constant literal without a
        /// builder.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView1392()
        {
            // Columns keep their source names through both levels. For example, T.Superficie
            // becomes [V_Fincas_parcelas_operaciones.Superficie] in the inner SELECT and is then
            // the tenth constructor argument. Renaming a property means changing the source column
            // reference, the alias and the T1 reference together.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Fincas_parcelas_operaciones", "\r\n    SELECT VALUE -- Constructing V_Fincas_parcelas_operaciones\r\n        [SolrelorModel.Store.V_Fincas_parcelas_o" +
                    "peraciones](T1.[V_Fincas_parcelas_operaciones.Codigo], T1.[V_Fincas_parcelas_oper" +
                    "aciones.Id_finca], T1.[V_Fincas_parcelas_operaciones.Id_parcela], T1.[V_Fincas_pa" +
                    "rcelas_operaciones.Descripcion], T1.[V_Fincas_parcelas_operaciones.Poligono], T1." +
                    "[V_Fincas_parcelas_operaciones.Paraje], T1.[V_Fincas_parcelas_operaciones.Fk_pers" +
                    "ona], T1.[V_Fincas_parcelas_operaciones.Particion], T1.[V_Fincas_parcelas_operaci" +
                    "ones.DescripcionMunicipio], T1.[V_Fincas_parcelas_operaciones.Superficie], T1.[V_" +
                    "Fincas_parcelas_operaciones.NumeroOperaciones], T1.[V_Fincas_parcelas_operaciones" +
                    ".DescripcionTipoSeccion], T1.[V_Fincas_parcelas_operaciones.DescripcionParcela])" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_Fincas_parcelas_operacio" +
                    "nes.Codigo], \r\n            T.Id_finca AS [V_Fincas_parcelas_operaciones.Id_finca], " +
                    "\r\n            T.Id_parcela AS [V_Fincas_parcelas_operaciones.Id_parcela], \r\n         " +
                    "   T.Descripcion AS [V_Fincas_parcelas_operaciones.Descripcion], \r\n            T.Pol" +
                    "igono AS [V_Fincas_parcelas_operaciones.Poligono], \r\n            T.Paraje AS [V_Finc" +
                    "as_parcelas_operaciones.Paraje], \r\n            T.Fk_persona AS [V_Fincas_parcelas_op" +
                    "eraciones.Fk_persona], \r\n            T.Particion AS [V_Fincas_parcelas_operaciones.P" +
                    "articion], \r\n            T.DescripcionMunicipio AS [V_Fincas_parcelas_operaciones.Des" +
                    "cripcionMunicipio], \r\n            T.Superficie AS [V_Fincas_parcelas_operaciones.Supe" +
                    "rficie], \r\n            T.NumeroOperaciones AS [V_Fincas_parcelas_operaciones.NumeroOper" +
                    "aciones], \r\n            T.DescripcionTipoSeccion AS [V_Fincas_parcelas_operaciones.Des" +
                    "cripcionTipoSeccion], \r\n            T.DescripcionParcela AS [V_Fincas_parcelas_operaci" +
                    "ones.DescripcionParcela], \r\n            True AS _from0\r\n        FROM Entities.V_Fincas_pa" +
                    "rcelas_operaciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Mirror view that builds Entities.V_Fincas_parcelas_operaciones from the store-side set
        /// named in its FROM clause. Its 13 constructor arguments are in the same order as in the
        /// view above.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView1393()
        {
            // The only thing that tells this view apart from its partner is which name is the key
            // and which is in the FROM clause. Each key should appear in just one view in the
            // container, or the two queries would compete for the same set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Fincas_parcelas_operaciones", "\r\n    SELECT VALUE -- Constructing V_Fincas_parcelas_operaciones\r\n        [SolrelorModel.V_Fincas_parcelas_opera" +
                    "ciones](T1.[V_Fincas_parcelas_operaciones.Codigo], T1.[V_Fincas_parcelas_operacio" +
                    "nes.Id_finca], T1.[V_Fincas_parcelas_operaciones.Id_parcela], T1.[V_Fincas_parcel" +
                    "as_operaciones.Descripcion], T1.[V_Fincas_parcelas_operaciones.Poligono], T1.[V_Fi" +
                    "ncas_parcelas_operaciones.Paraje], T1.[V_Fincas_parcelas_operaciones.Fk_persona], " +
                    "T1.[V_Fincas_parcelas_operaciones.Particion], T1.[V_Fincas_parcelas_operaciones.Desc" +
                    "ripcionMunicipio], T1.[V_Fincas_parcelas_operaciones.Superficie], T1.[V_Fincas_parcelas" +
                    "_operaciones.NumeroOperaciones], T1.[V_Fincas_parcelas_operaciones.DescripcionTipoSecc" +
                    "ion], T1.[V_Fincas_parcelas_operaciones.DescripcionParcela])\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.Codigo AS [V_Fincas_parcelas_operaciones.Codigo], \r\n            T.Id" +
                    "_finca AS [V_Fincas_parcelas_operaciones.Id_finca], \r\n            T.Id_parcela AS [V_F" +
                    "incas_parcelas_operaciones.Id_parcela], \r\n            T.Descripcion AS [V_Fincas_parce" +
                    "las_operaciones.Descripcion], \r\n            T.Poligono AS [V_Fincas_parcelas_operaciones.P" +
                    "oligono], \r\n            T.Paraje AS [V_Fincas_parcelas_operaciones.Paraje], \r\n           " +
                    " T.Fk_persona AS [V_Fincas_parcelas_operaciones.Fk_persona], \r\n            T.Particion A" +
                    "S [V_Fincas_parcelas_operaciones.Particion], \r\n            T.DescripcionMunicipio AS [V_Fin" +
                    "cas_parcelas_operaciones.DescripcionMunicipio], \r\n            T.Superficie AS [V_Fincas_parcel" +
                    "as_operaciones.Superficie], \r\n            T.NumeroOperaciones AS [V_Fincas_parcelas_operaciones." +
                    "NumeroOperaciones], \r\n            T.DescripcionTipoSeccion AS [V_Fincas_parcelas_operaci" +
                    "ones.DescripcionTipoSeccion], \r\n            T.DescripcionParcela AS [V_Fincas_parcelas_operacion" +
                    "es.DescripcionParcela], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContaine" +
                    "r.V_Fincas_parcelas_operaciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the store-side V_Fincas_parcelas_operaciones_lista set from Entities, over 17
        /// columns from Id_finca to DescripcionArticulo.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView1394()
        {
            // 2610 is a starting capacity. The builder is used with a single Append, so the result
            // is the same string the literal holds.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2610);
            // The 17 aliases in the inner SELECT are matched by name in the outer list and by
            // position in the constructor. For example, T.TiempoMinutos is aliased as
            // [V_Fincas_parcelas_operaciones_lista.TiempoMinutos] and fed in as the tenth
            // argument. Inserting a new column before it shifts every later argument one place, so
            // the target type's property order must shift the same way.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Fincas_parcelas_operaciones_lista\r\n        [Agroco" +
                    "opModel.Store.V_Fincas_parcelas_operaciones_lista](T1.[V_Fincas_parcelas_operacio" +
                    "nes_lista.Id_finca], T1.[V_Fincas_parcelas_operaciones_lista.Id_parcela], T1.[V_F" +
                    "incas_parcelas_operaciones_lista.Id_operacion], T1.[V_Fincas_parcelas_operaciones" +
                    "_lista.Fecha], T1.[V_Fincas_parcelas_operaciones_lista.Fk_tarea], T1.[V_Fincas_pa" +
                    "rcelas_operaciones_lista.Fk_operario], T1.[V_Fincas_parcelas_operaciones_lista.Fk_" +
                    "maquina], T1.[V_Fincas_parcelas_operaciones_lista.Fk_articulo], T1.[V_Fincas_parce" +
                    "las_operaciones_lista.Cantidad], T1.[V_Fincas_parcelas_operaciones_lista.TiempoMin" +
                    "utos], T1.[V_Fincas_parcelas_operaciones_lista.Notas], T1.[V_Fincas_parcelas_opera" +
                    "ciones_lista.Fk_usuario_creacion], T1.[V_Fincas_parcelas_operaciones_lista.Fecha_cr" +
                    "eacion], T1.[V_Fincas_parcelas_operaciones_lista.Descripcion], T1.[V_Fincas_parcelas" +
                    "_operaciones_lista.NombreOperario], T1.[V_Fincas_parcelas_operaciones_lista.Descrip" +
                    "cionMaquina], T1.[V_Fincas_parcelas_operaciones_lista.DescripcionArticulo])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Id_finca AS [V_Fincas_parcelas_operaciones_lista.Id_f" +
                    "inca], \r\n            T.Id_parcela AS [V_Fincas_parcelas_operaciones_lista.Id_parcela]," +
                    " \r\n            T.Id_operacion AS [V_Fincas_parcelas_operaciones_lista.Id_operacion], \r\n" +
                    "            T.Fecha AS [V_Fincas_parcelas_operaciones_lista.Fecha], \r\n            T.Fk_" +
                    "tarea AS [V_Fincas_parcelas_operaciones_lista.Fk_tarea], \r\n            T.Fk_operario AS [V" +
                    "_Fincas_parcelas_operaciones_lista.Fk_operario], \r\n            T.Fk_maquina AS [V_Fincas_p" +
                    "arcelas_operaciones_lista.Fk_maquina], \r\n            T.Fk_articulo AS [V_Fincas_parcelas_op" +
                    "eraciones_lista.Fk_articulo], \r\n            T.Cantidad AS [V_Fincas_parcelas_operaciones_li" +
                    "sta.Cantidad], \r\n            T.TiempoMinutos AS [V_Fincas_parcelas_operaciones_lista.TiempoM" +
                    "inutos], \r\n            T.Notas AS [V_Fincas_parcelas_operaciones_lista.Notas], \r\n          " +
                    "  T.Fk_usuario_creacion AS [V_Fincas_parcelas_operaciones_lista.Fk_usuario_creacion]," +
                    " \r\n            T.Fecha_creacion AS [V_Fincas_parcelas_operaciones_lista.Fecha_creacion], \r\n " +
                    "           T.Descripcion AS [V_Fincas_parcelas_operaciones_lista.Descripcion], \r\n        " +
                    "    T.NombreOperario AS [V_Fincas_parcelas_operaciones_lista.NombreOperario], \r\n        " +
                    "    T.DescripcionMaquina AS [V_Fincas_parcelas_operaciones_lista.DescripcionMaquina], \r\n  " +
                    "          T.DescripcionArticulo AS [V_Fincas_parcelas_operaciones_lista.DescripcionArticu" +
                    "lo], \r\n            True AS _from0\r\n        FROM Entities.V_Fincas_parcelas_operaciones" +
                    "_lista AS T\r\n    ) AS T1");
            // The key is the store-side set name; the value is the finished Entity SQL text read
            // out of the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Fincas_parcelas_operaciones_lista", builder.ToString());
        }
    }
}
