/*
 * Supplies Entity Framework with store-side views written ahead of time, one per store table. Each
 * private method returns a pair of a store extent name and an Entity SQL text. The text reads one
 * conceptual entity set under Entities, with no filter, join or type test. It renames every
 * property to an alias in an inner SELECT, and the outer SELECT VALUE passes those aliases, in
 * declared order, to the constructor of the matching SolrelorModel.Store type. The methods share
 * no state and read nothing, so each call returns the same pair, and the order of calls does not
 * matter. The class is partial and derives from EntityViewContainer, which holds views of this
 * kind for its model.
 */
using System.Data.Objects.DataClasses; 
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Text;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Objects;
    using System.Xml.Serialization;

    /// <summary>
    /// Class for storing the persisted view information.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
    
        /// <summary>
        /// Builds the view for the Activos table by appending one long literal to a StringBuilder
        /// and pairing the result with the extent name. Each entity in Entities.Activos yields
        /// exactly one store row, and an empty entity set yields an empty view. Aliases come in two
        /// forms: underscore names such as Activos_Codigo and Activos_Tir, and the bracketed dotted
        /// form used for the rest. Either form works as long as the outer reference spells it the
        /// same way.
        /// </summary>
        private KeyValuePair<string, string> GetView250()
        {
            // The capacity only presizes the buffer. If the text grows past it, the builder
            // enlarges itself, so editing the query never requires changing this number for
            // correctness.
            StringBuilder builder = new StringBuilder(5871);
            // The [SolrelorModel.Store.Activos](...) constructor is positional, so its arguments
            // must follow the declared property order of the store Activos type. A column added,
            // removed or moved in the store schema needs the same change here and a matching alias
            // in the inner SELECT, or values land in the wrong properties. Aliases containing a
            // dot, such as [Activos.Tipo_activo], must stay bracketed, because a bare dot reads as
            // member access. Aliases like Activos_Codigo need no brackets. Each outer reference
            // must match its inner alias character for character.
            builder.Append("\r\n    SELECT VALUE -- Constructing Activos\r\n        [SolrelorModel.Store.Act" +
                    "ivos](T1.Activos_Codigo, T1.Activos_Descripcion, T1.[Activos.Tipo_activo], T" +
                    "1.[Activos.Fk_familia], T1.[Activos.Serie_doc], T1.[Activos.Num_doc], T1.[Acti" +
                    "vos.Fecha_doc], T1.[Activos.Fecha_compra], T1.[Activos.Fecha_alta], T1.[Activo" +
                    "s.Fecha_baja], T1.[Activos.Fecha_ultima_amort], T1.[Activos.Valor_compra], T1.[" +
                    "Activos.Valor_regularizado], T1.[Activos.Tipo_amortizacion], T1.[Activos.Cuenta" +
                    "_activo], T1.[Activos.Cuenta_amort_acumulada], T1.[Activos.Cuenta_dotacion_amor" +
                    "t], T1.[Activos.Cuenta_beneficio_amort], T1.[Activos.Vida_util], T1.[Activos.Ho" +
                    "ras_turno], T1.Activos_Turnos, T1.[Activos.Tasa_minima], T1.[Activos.Tasa_maxim" +
                    "a], T1.[Activos.Tasa_actual], T1.[Activos.En_curso], T1.Activos_Observaciones, " +
                    "T1.Activos_Tags, T1.Activos_Bloqueo, T1.[Activos.Tipo_activo_mobiliario], T1.[A" +
                    "ctivos.Tipo_activo_inmobiliario], T1.[Activos.Codigo_isin], T1.[Activos.Periodo" +
                    "_liquidacion_intereses], T1.[Activos.Fecha_vencimiento], T1.[Activos.Tipo_calcu" +
                    "lo], T1.[Activos.Fk_divisa_origen], T1.[Activos.Precio_compra], T1.[Activos.Prec" +
                    "io_nominal], T1.Activos_Cantidad, T1.[Activos.Valor_nominal], T1.[Activos.Fk_pe" +
                    "rsona], T1.[Activos.Fecha_primera_amortizacion], T1.[Activos.Numero_vencimientos" +
                    "], T1.[Activos.Fk_centro], T1.[Activos.Fk_empresa], T1.[Activos.Fk_serie_libro]," +
                    " T1.[Activos.Fk_numero_libro], T1.[Activos.Fk_activo_relacionado], T1.[Activos.I" +
                    "mporte_comision], T1.[Activos.Tipo_calculo_amort_mobiliario], T1.[Activos.Import" +
                    "e_cupon_corrido], T1.Activos_Tir, T1.[Activos.Fk_persona_gestor_activo], T1.[Act" +
                    "ivos.Fk_cc_comisiones], T1.[Activos.Fk_cc_cupon_corrido], T1.[Activos.Importe_ma" +
                    "ximo_subvencionable], T1.[Activos.porcentaje_subvencion], T1.[Activos.Id_activo" +
                    "_destino_subvencion], T1.[Activos.Entidad_ordenante_subvencion], T1.[Activos.Usu" +
                    "ario_creacion], T1.[Activos.Usuario_modificacion], T1.[Activos.Fecha_creacion], " +
                    "T1.[Activos.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Codig" +
                    "o AS Activos_Codigo, \r\n            T.Descripcion AS Activos_Descripcion, \r\n     " +
                    "       T.Tipo_activo AS [Activos.Tipo_activo], \r\n            T.Fk_familia AS" +
                    " [Activos.Fk_familia], \r\n            T.Serie_doc AS [Activos.Serie_doc], \r\n    " +
                    "        T.Num_doc AS [Activos.Num_doc], \r\n            T.Fecha_doc AS [Activos" +
                    ".Fecha_doc], \r\n            T.Fecha_compra AS [Activos.Fecha_compra], \r\n        " +
                    "    T.Fecha_alta AS [Activos.Fecha_alta], \r\n            T.Fecha_baja AS [Acti" +
                    "vos.Fecha_baja], \r\n            T.Fecha_ultima_amort AS [Activos.Fecha_ultima_am" +
                    "ort], \r\n            T.Valor_compra AS [Activos.Valor_compra], \r\n            T" +
                    ".Valor_regularizado AS [Activos.Valor_regularizado], \r\n            T.Tipo_amorti" +
                    "zacion AS [Activos.Tipo_amortizacion], \r\n            T.Cuenta_activo AS [Activo" +
                    "s.Cuenta_activo], \r\n            T.Cuenta_amort_acumulada AS [Activos.Cuenta_amort" +
                    "_acumulada], \r\n            T.Cuenta_dotacion_amort AS [Activos.Cuenta_dotacion_amo" +
                    "rt], \r\n            T.Cuenta_beneficio_amort AS [Activos.Cuenta_beneficio_amort]" +
                    ", \r\n            T.Vida_util AS [Activos.Vida_util], \r\n            T.Horas_turno " +
                    "AS [Activos.Horas_turno], \r\n            T.Turnos AS Activos_Turnos, \r\n           " +
                    " T.Tasa_minima AS [Activos.Tasa_minima], \r\n            T.Tasa_maxima AS [Activ" +
                    "os.Tasa_maxima], \r\n            T.Tasa_actual AS [Activos.Tasa_actual], \r\n       " +
                    "     T.En_curso AS [Activos.En_curso], \r\n            T.Observaciones AS Activos" +
                    "_Observaciones, \r\n            T.Tags AS Activos_Tags, \r\n            T.Bloqueo A" +
                    "S Activos_Bloqueo, \r\n            T.Tipo_activo_mobiliario AS [Activos.Tipo_activo" +
                    "_mobiliario], \r\n            T.Tipo_activo_inmobiliario AS [Activos.Tipo_activo_inm" +
                    "obiliario], \r\n            T.Codigo_isin AS [Activos.Codigo_isin], \r\n            T." +
                    "Periodo_liquidacion_intereses AS [Activos.Periodo_liquidacion_intereses], \r\n      " +
                    "      T.Fecha_vencimiento AS [Activos.Fecha_vencimiento], \r\n            T.Tipo_ca" +
                    "lculo AS [Activos.Tipo_calculo], \r\n            T.Fk_divisa_origen AS [Activos.Fk_d" +
                    "ivisa_origen], \r\n            T.Precio_compra AS [Activos.Precio_compra], \r\n       " +
                    "     T.Precio_nominal AS [Activos.Precio_nominal], \r\n            T.Cantidad AS Ac" +
                    "tivos_Cantidad, \r\n            T.Valor_nominal AS [Activos.Valor_nominal], \r\n     " +
                    "       T.Fk_persona AS [Activos.Fk_persona], \r\n            T.Fecha_primera_amo" +
                    "rtizacion AS [Activos.Fecha_primera_amortizacion], \r\n            T.Numero_vencim" +
                    "ientos AS [Activos.Numero_vencimientos], \r\n            T.Fk_centro AS [Activos.F" +
                    "k_centro], \r\n            T.Fk_empresa AS [Activos.Fk_empresa], \r\n            T.Fk_" +
                    "serie_libro AS [Activos.Fk_serie_libro], \r\n            T.Fk_numero_libro AS [Activ" +
                    "os.Fk_numero_libro], \r\n            T.Fk_activo_relacionado AS [Activos.Fk_activo_rel" +
                    "acionado], \r\n            T.Importe_comision AS [Activos.Importe_comision], \r\n     " +
                    "       T.Tipo_calculo_amort_mobiliario AS [Activos.Tipo_calculo_amort_mobiliario], " +
                    "\r\n            T.Importe_cupon_corrido AS [Activos.Importe_cupon_corrido], \r\n       " +
                    "     T.Tir AS Activos_Tir, \r\n            T.Fk_persona_gestor_activo AS [Activos.F" +
                    "k_persona_gestor_activo], \r\n            T.Fk_cc_comisiones AS [Activos.Fk_cc_comisi" +
                    "ones], \r\n            T.Fk_cc_cupon_corrido AS [Activos.Fk_cc_cupon_corrido], \r\n     " +
                    "       T.Importe_maximo_subvencionable AS [Activos.Importe_maximo_subvencionable], " +
                    "\r\n            T.porcentaje_subvencion AS [Activos.porcentaje_subvencion], \r\n       " +
                    "     T.Id_activo_destino_subvencion AS [Activos.Id_activo_destino_subvencion], \r\n  " +
                    "          T.Entidad_ordenante_subvencion AS [Activos.Entidad_ordenante_subvencion" +
                    "], \r\n            T.Usuario_creacion AS [Activos.Usuario_creacion], \r\n            T.Us" +
                    "uario_modificacion AS [Activos.Usuario_modificacion], \r\n            T.Fecha_creaci" +
                    "on AS [Activos.Fecha_creacion], \r\n            T.Fecha_modificacion AS [Activos.Fec" +
                    "ha_modificacion], \r\n            True AS _from0\r\n        FROM Entities.Activos AS " +
                    "T\r\n    ) AS T1");
            // The key must equal the extent name inside SolrelorModelStoreContainer exactly,
            // because Entity Framework pairs each view with its extent by this string.
            // EntityViewContainer also checks a hash over all extent names and view texts when it
            // loads. Any change to a key or to a query string, even whitespace, makes that check
            // fail until the stored hash matches again.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Activos", builder.ToString());
        }
        
        /// <summary>
        /// Returns the buzon_documento view as one constant string, because the + operators join
        /// only literals and no StringBuilder is involved. Its 13 constructor arguments pair with
        /// the 13 inner aliases by position. For example, T.id AS [buzon_documento.id] comes first
        /// on both sides, so the entity property id fills the first property of the store type.
        /// Likewise Identificacion comes last on both sides and fills the last.
        /// </summary>
        private KeyValuePair<string, string> GetView251()
        {
            
            // Names such as id and Fecha_creacion keep their case from the schema. The inner side
            // reads them from entity properties and the outer side refers only to aliases.
            // Renaming an entity property therefore touches only the T.x half of its inner line,
            // while renaming a store property means editing the constructor order and usually the
            // alias as well. The line breaks and indentation inside the literal are part of the
            // view text, so they count like any other character.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.buzon_documento", "\r\n    SELECT VALUE -- Constructing buzon_documento\r\n        [SolrelorModel.Store.bu" +
                    "zon_documento](T1.[buzon_documento.id], T1.[buzon_documento.nombre], T1.[buzon_" +
                    "documento.fecha], T1.[buzon_documento.fk_persona], T1.[buzon_documento.extension" +
                    "], T1.[buzon_documento.fk_tipo_documento], T1.[buzon_documento.Fecha_creacion], " +
                    "T1.[buzon_documento.Fecha_ultima_descarga], T1.[buzon_documento.id_exportacion], " +
                    "T1.[buzon_documento.Usuario_creacion], T1.[buzon_documento.Usuario_descarga], T1." +
                    "[buzon_documento.Fecha_importacion], T1.[buzon_documento.Identificacion])\r\n    FR" +
                    "OM (\r\n        SELECT \r\n            T.id AS [buzon_documento.id], \r\n           " +
                    " T.nombre AS [buzon_documento.nombre], \r\n            T.fecha AS [buzon_documento." +
                    "fecha], \r\n            T.fk_persona AS [buzon_documento.fk_persona], \r\n           " +
                    " T.extension AS [buzon_documento.extension], \r\n            T.fk_tipo_documento AS" +
                    " [buzon_documento.fk_tipo_documento], \r\n            T.Fecha_creacion AS [buzon_do" +
                    "cumento.Fecha_creacion], \r\n            T.Fecha_ultima_descarga AS [buzon_documento.F" +
                    "echa_ultima_descarga], \r\n            T.id_exportacion AS [buzon_documento.id_export" +
                    "acion], \r\n            T.Usuario_creacion AS [buzon_documento.Usuario_creacion], \r\n " +
                    "           T.Usuario_descarga AS [buzon_documento.Usuario_descarga], \r\n            T" +
                    ".Fecha_importacion AS [buzon_documento.Fecha_importacion], \r\n            T.Identifi" +
                    "cacion AS [buzon_documento.Identificacion], \r\n            True AS _from0\r\n      " +
                    "  FROM Entities.buzon_documento AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for buzon_documento_contenido, a two-column projection. fk_documento
        /// goes to the first constructor argument and contenido to the second. Because matching is
        /// by position and not by name, swapping the two outer references would send each value
        /// into the other property.
        /// </summary>
        private KeyValuePair<string, string> GetView252()
        {
            
            // With no WHERE clause, every buzon_documento_contenido entity yields exactly one
            // store row, and an empty entity set yields an empty view. The same holds for each of
            // the other views here.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.buzon_documento_contenido", "\r\n    SELECT VALUE -- Constructing buzon_documento_contenido\r\n        [SolrelorModel.Store" +
                    ".buzon_documento_contenido](T1.[buzon_documento_contenido.fk_documento], T1.[buz" +
                    "on_documento_contenido.contenido])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".fk_documento AS [buzon_documento_contenido.fk_documento], \r\n            T.cont" +
                    "enido AS [buzon_documento_contenido.contenido], \r\n            True AS _from0\r\n    " +
                    "    FROM Entities.buzon_documento_contenido AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for buzon_tipo_documento, mapping the entity properties id, codigo and
        /// descripcion, in that order, onto the three constructor arguments of the store type.
        /// </summary>
        private KeyValuePair<string, string> GetView253()
        {
            
            // The key names the extent inside SolrelorModelStoreContainer, while the constructor
            // names the type in SolrelorModel.Store. Both read buzon_tipo_documento here, but they
            // are separate names, and each must match its own declaration.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.buzon_tipo_documento", "\r\n    SELECT VALUE -- Constructing buzon_tipo_documento\r\n        [SolrelorModel.Store.b" +
                    "uzon_tipo_documento](T1.[buzon_tipo_documento.id], T1.[buzon_tipo_documento.co" +
                    "digo], T1.[buzon_tipo_documento.descripcion])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.id AS [buzon_tipo_documento.id], \r\n            T.codigo AS [buzon_ti" +
                    "po_documento.codigo], \r\n            T.descripcion AS [buzon_tipo_documento.descrip" +
                    "cion], \r\n            True AS _from0\r\n        FROM Entities.buzon_tipo_documento AS" +
                    " T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the Fichajes view the same way as the Activos one, through a StringBuilder and a
        /// single Append. A few aliases use an underscore, such as T.id AS Fichajes_id and
        /// T.Cerrado AS Fichajes_Cerrado. The rest use the bracketed dotted form, such as
        /// [Fichajes.Fk_operario]. Each outer reference copies its inner alias exactly, including
        /// the brackets.
        /// </summary>
        private KeyValuePair<string, string> GetView254()
        {
            // As in GetView250, this capacity is a size hint and does not limit the length of the
            // text appended below.
            StringBuilder builder = new StringBuilder(2594);
            // The outer list has 28 arguments ending with Fichajes_Cerrado, matching the 28 inner
            // aliases ending with T.Cerrado. Tracing the first: the entity property id is aliased
            // Fichajes_id and becomes argument one. Tracing a later one: Fk_perfil_calculo is
            // argument 27 on both sides. A new column goes into both lists at the position the
            // store type declares it.
            builder.Append("\r\n    SELECT VALUE -- Constructing Fichajes\r\n        [SolrelorModel.Store.Fic" +
                    "hajes](T1.Fichajes_id, T1.[Fichajes.Fk_operario], T1.[Fichajes.Fecha_entrada], " +
                    "T1.[Fichajes.Fecha_salida], T1.[Fichajes.Salida_obligada], T1.[Fichajes.Fk_centr" +
                    "o], T1.Fichajes_Observaciones, T1.Fichajes_Incidencia, T1.[Fichajes.Tipo_inciden" +
                    "cia], T1.[Fichajes.Origen_huella], T1.[Fichajes.Fk_concepto], T1.[Fichajes.Fecha" +
                    "_entrada_ofi], T1.[Fichajes.Fecha_salida_ofi], T1.[Fichajes.Incidencia_historica" +
                    "], T1.[Fichajes.Usuario_creacion], T1.[Fichajes.Fecha_creacion], T1.[Fichajes.Us" +
                    "uario_modificacion], T1.[Fichajes.Fecha_modificacion], T1.Fichajes_Supervisado, " +
                    "T1.Fichajes_Origen, T1.[Fichajes.Fk_persona], T1.[Fichajes.Metodo_fichaje], T1.[" +
                    "Fichajes.Origen_s], T1.[Fichajes.Metodo_fichaje_s], T1.[Fichajes.Maquina_e], T1." +
                    "[Fichajes.Maquina_s], T1.[Fichajes.Fk_perfil_calculo], T1.Fichajes_Cerrado)\r\n    " +
                    "FROM (\r\n        SELECT \r\n            T.id AS Fichajes_id, \r\n            T.Fk" +
                    "_operario AS [Fichajes.Fk_operario], \r\n            T.Fecha_entrada AS [Fichajes." +
                    "Fecha_entrada], \r\n            T.Fecha_salida AS [Fichajes.Fecha_salida], \r\n    " +
                    "        T.Salida_obligada AS [Fichajes.Salida_obligada], \r\n            T.Fk_centro" +
                    " AS [Fichajes.Fk_centro], \r\n            T.Observaciones AS Fichajes_Observaciones," +
                    " \r\n            T.Incidencia AS Fichajes_Incidencia, \r\n            T.Tipo_inciden" +
                    "cia AS [Fichajes.Tipo_incidencia], \r\n            T.Origen_huella AS [Fichajes.Orig" +
                    "en_huella], \r\n            T.Fk_concepto AS [Fichajes.Fk_concepto], \r\n            " +
                    "T.Fecha_entrada_ofi AS [Fichajes.Fecha_entrada_ofi], \r\n            T.Fecha_salida_of" +
                    "i AS [Fichajes.Fecha_salida_ofi], \r\n            T.Incidencia_historica AS [Fichajes" +
                    ".Incidencia_historica], \r\n            T.Usuario_creacion AS [Fichajes.Usuario_crea" +
                    "cion], \r\n            T.Fecha_creacion AS [Fichajes.Fecha_creacion], \r\n           " +
                    " T.Usuario_modificacion AS [Fichajes.Usuario_modificacion], \r\n            T.Fecha_" +
                    "modificacion AS [Fichajes.Fecha_modificacion], \r\n            T.Supervisado AS Fich" +
                    "ajes_Supervisado, \r\n            T.Origen AS Fichajes_Origen, \r\n            T.Fk_per" +
                    "sona AS [Fichajes.Fk_persona], \r\n            T.Metodo_fichaje AS [Fichajes.Metodo_fic" +
                    "haje], \r\n            T.Origen_s AS [Fichajes.Origen_s], \r\n            T.Metodo_fich" +
                    "aje_s AS [Fichajes.Metodo_fichaje_s], \r\n            T.Maquina_e AS [Fichajes.Maquina" +
                    "_e], \r\n            T.Maquina_s AS [Fichajes.Maquina_s], \r\n            T.Fk_perfil_ca" +
                    "lculo AS [Fichajes.Fk_perfil_calculo], \r\n            T.Cerrado AS Fichajes_Cerrado, \r\n " +
                    "           True AS _from0\r\n        FROM Entities.Fichajes AS T\r\n    ) AS T1");
            // The extent key is written apart from the query text. Renaming the store table means
            // changing both this key and the [SolrelorModel.Store.Fichajes] constructor name in
            // the text above.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Fichajes", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Contratos_compra_impuestos, 13 columns copied straight from
        /// Entities.Contratos_compra_impuestos. Amount columns such as Importe_base, Importe_iva
        /// and Importe_total pass through unchanged. The view does no arithmetic, so any relation
        /// between base, rate and amount must be kept by whatever writes the entities.
        /// </summary>
        private KeyValuePair<string, string> GetView255()
        {
            
            // Id, Serie and Numero lead the argument list here, and also in the
            // Contratos_compra_ivas view below. Each view still keeps its own order, set by its
            // own store type, so aligning one list to the other when editing would misplace
            // values.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_impuestos", "\r\n    SELECT VALUE -- Constructing Contratos_compra_impuestos\r\n        [SolrelorModel.Store" +
                    ".Contratos_compra_impuestos](T1.[Contratos_compra_impuestos.Id], T1.[Contratos_" +
                    "compra_impuestos.Serie], T1.[Contratos_compra_impuestos.Numero], T1.[Contratos_c" +
                    "ompra_impuestos.Codigo_impuesto], T1.[Contratos_compra_impuestos.Importe_base], " +
                    "T1.[Contratos_compra_impuestos.Valor_iva], T1.[Contratos_compra_impuestos.Importe" +
                    "_iva], T1.[Contratos_compra_impuestos.Valor_recargo], T1.[Contratos_compra_impues" +
                    "tos.Importe_recargo], T1.[Contratos_compra_impuestos.Valor_irpf], T1.[Contratos_" +
                    "compra_impuestos.Importe_irpf], T1.[Contratos_compra_impuestos.Importe_total], T" +
                    "1.[Contratos_compra_impuestos.Repercutir_total_documento])\r\n    FROM (\r\n        S" +
                    "ELECT \r\n            T.Id AS [Contratos_compra_impuestos.Id], \r\n            T.Seri" +
                    "e AS [Contratos_compra_impuestos.Serie], \r\n            T.Numero AS [Contratos_comp" +
                    "ra_impuestos.Numero], \r\n            T.Codigo_impuesto AS [Contratos_compra_impuesto" +
                    "s.Codigo_impuesto], \r\n            T.Importe_base AS [Contratos_compra_impuestos.Impo" +
                    "rte_base], \r\n            T.Valor_iva AS [Contratos_compra_impuestos.Valor_iva], \r\n" +
                    "            T.Importe_iva AS [Contratos_compra_impuestos.Importe_iva], \r\n            " +
                    "T.Valor_recargo AS [Contratos_compra_impuestos.Valor_recargo], \r\n            T.Import" +
                    "e_recargo AS [Contratos_compra_impuestos.Importe_recargo], \r\n            T.Valor_irpf " +
                    "AS [Contratos_compra_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Contrato" +
                    "s_compra_impuestos.Importe_irpf], \r\n            T.Importe_total AS [Contratos_compra" +
                    "_impuestos.Importe_total], \r\n            T.Repercutir_total_documento AS [Contratos_" +
                    "compra_impuestos.Repercutir_total_documento], \r\n            True AS _from0\r\n      " +
                    "  FROM Entities.Contratos_compra_impuestos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Contratos_compra_ivas, 16 columns. Compared with
        /// Contratos_compra_impuestos, it adds Importe_neto, Imp_dto_pp, Imp_dto_esp and
        /// Importe_base_irpf. It uses Codigo_iva where that view uses Codigo_impuesto, and it has
        /// no Repercutir_total_documento.
        /// </summary>
        private KeyValuePair<string, string> GetView256()
        {
            
            // Importe_base_irpf sits last in both lists, after Importe_total, rather than next to
            // the other irpf columns. Its place follows the store type's declared order, not the
            // grouping of the names. The key carries the SolrelorModelStoreContainer prefix like
            // every other view here.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_ivas", "\r\n    SELECT VALUE -- Constructing Contratos_compra_ivas\r\n        [SolrelorModel.Store" +
                    ".Contratos_compra_ivas](T1.[Contratos_compra_ivas.Id], T1.[Contratos_compra_ivas" +
                    ".Serie], T1.[Contratos_compra_ivas.Numero], T1.[Contratos_compra_ivas.Codigo_iva]" +
                    ", T1.[Contratos_compra_ivas.Importe_neto], T1.[Contratos_compra_ivas.Imp_dto_pp]" +
                    ", T1.[Contratos_compra_ivas.Imp_dto_esp], T1.[Contratos_compra_ivas.Importe_base]" +
                    ", T1.[Contratos_compra_ivas.Valor_iva], T1.[Contratos_compra_ivas.Importe_iva], T" +
                    "1.[Contratos_compra_ivas.Valor_recargo], T1.[Contratos_compra_ivas.Importe_recargo" +
                    "], T1.[Contratos_compra_ivas.Valor_irpf], T1.[Contratos_compra_ivas.Importe_irpf]" +
                    ", T1.[Contratos_compra_ivas.Importe_total], T1.[Contratos_compra_ivas.Importe_base" +
                    "_irpf])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_compra_ivas" +
                    ".Id], \r\n            T.Serie AS [Contratos_compra_ivas.Serie], \r\n            T.Nu" +
                    "mero AS [Contratos_compra_ivas.Numero], \r\n            T.Codigo_iva AS [Contratos" +
                    "_compra_ivas.Codigo_iva], \r\n            T.Importe_neto AS [Contratos_compra_ivas.Im" +
                    "porte_neto], \r\n            T.Imp_dto_pp AS [Contratos_compra_ivas.Imp_dto_pp], \r\n " +
                    "           T.Imp_dto_esp AS [Contratos_compra_ivas.Imp_dto_esp], \r\n            T.Im" +
                    "porte_base AS [Contratos_compra_ivas.Importe_base], \r\n            T.Valor_iva AS " +
                    "[Contratos_compra_ivas.Valor_iva], \r\n            T.Importe_iva AS [Contratos_compra_" +
                    "ivas.Importe_iva], \r\n            T.Valor_recargo AS [Contratos_compra_ivas.Valor_recargo" +
                    "], \r\n            T.Importe_recargo AS [Contratos_compra_ivas.Importe_recargo], \r\n     " +
                    "       T.Valor_irpf AS [Contratos_compra_ivas.Valor_irpf], \r\n            T.Importe_" +
                    "irpf AS [Contratos_compra_ivas.Importe_irpf], \r\n            T.Importe_total AS [Con" +
                    "tratos_compra_ivas.Importe_total], \r\n            T.Importe_base_irpf AS [Contratos_com" +
                    "pra_ivas.Importe_base_irpf], \r\n            True AS _from0\r\n        FROM Entities.C" +
                    "ontratos_compra_ivas AS T\r\n    ) AS T1");
        }
    }
}
