/*
 * Gives Entity Framework the mapping views for eight store entity sets of the AgrocoopModel
 * storage model. Each view is an Entity SQL query that rebuilds store rows from the matching
 * conceptual entity set in the Entities container. The assembly attribute points Entity Framework
 * at this container class. Each GetView method returns a pair whose key is the container-qualified
 * store set name and whose value is the query text. The methods share no fields and build their
 * strings from scratch on each call, so call order does not matter. Every query has the same two
 * layers: an inner SELECT that renames each conceptual property to an alias, and an outer SELECT
 * VALUE that passes those aliases to the store type constructor.
 */
using System.Data.Common;

[assembly: global::System.Data.Mapping.EntityViewGenerationAttribute(typeof(Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD))]

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    /// <summary>
    /// Implementation of view generation for the AgrocoopModel model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Personas_grupos store set by copying its five properties from
        /// Entities.Personas_grupos. The text is short enough to return as a single verbatim
        /// literal, with no StringBuilder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView348()
        {
            // The key has to match the store set name exactly, or the view would not line up with
            // its set. The Entity SQL type constructor takes its arguments by position in the
            // store type's member order, so Codigo comes first and Fk_clase last. Swapping two
            // arguments would put a value in the wrong column or fail the type check.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_grupos", @"
    SELECT VALUE -- Constructing Personas_grupos
        [AgrocoopModel.Store.Personas_grupos](T1.[Personas_grupos.Codigo], T1.[Personas_grupos.Descripcion], T1.[Personas_grupos.Notas], T1.[Personas_grupos.Resumen_tpv], T1.[Personas_grupos.Fk_clase])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos.Codigo], 
            T.Descripcion AS [Personas_grupos.Descripcion], 
            T.Notas AS [Personas_grupos.Notas], 
            T.Resumen_tpv AS [Personas_grupos.Resumen_tpv], 
            T.Fk_clase AS [Personas_grupos.Fk_clase], 
            True AS _from0
        FROM Entities.Personas_grupos AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Maquinas store set from Entities.Maquinas. The column list is
        /// long, so the text goes through a StringBuilder and is turned into a string at the end.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView349()
        {
            // 4444 is only the builder's starting capacity in characters. If the appended text is
            // longer, the builder grows on its own, so editing the query never needs this number
            // changed for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4444);
            // Aliases come in two forms: bare names such as Maquinas_Codigo, and bracketed dotted
            // names such as [Maquinas.Num_muestras_minimo]. Without brackets, the dot would be
            // read as member access on T1. Whichever form an alias uses, the outer reference must
            // spell it exactly the same way, brackets included.
            builder.Append(@"
    SELECT VALUE -- Constructing Maquinas
        [AgrocoopModel.Store.Maquinas](T1.Maquinas_Codigo, T1.Maquinas_Descripcion, T1.[Maquinas.Num_muestras_minimo], T1.Maquinas_Tipo, T1.Maquinas_Regexp, T1.Maquinas_Baudios, T1.[Maquinas.Bits_datos], T1.Maquinas_Paridad, T1.[Maquinas.Bits_parada], T1.Maquinas_Comentarios, T1.Maquinas_Marca, T1.Maquinas_Modelo, T1.[Maquinas.Num_serie], T1.[Maquinas.Num_certificado_verif_periodica], T1.[Maquinas.Num_certificado_ENAC], T1.[Maquinas.Fk_centro], T1.Maquinas_Ip, T1.[Maquinas.Valor_s_control_pesos], T1.[Maquinas.Enviar_peticion_peso], T1.[Maquinas.Texto_peticion_peso], T1.[Maquinas.Codigo_programacion_especifica], T1.[Maquinas.Sistema_inicio_y_fin], T1.[Maquinas.Texto_peticion_inicio], T1.[Maquinas.Texto_peticion_fin], T1.[Maquinas.Numero_terminal], T1.[Maquinas.Puerto_COM], T1.[Maquinas.Umbral_recepcion_datos], T1.[Maquinas.Confirmacion_peso], T1.[Maquinas.Bascula_readline], T1.[Maquinas.Bascula_discardBuffer], T1.[Maquinas.Fecha_alta], T1.[Maquinas.Fecha_baja], T1.[Maquinas.Codigo_alternativo], T1.Maquinas_Observaciones, T1.[Maquinas.Fk_departamento], T1.[Maquinas.Texto_peticion_peso_parcial], T1.[Maquinas.Timer_peticion_peso_ms], T1.[Maquinas.Valor_en_hexadecimal], T1.[Maquinas.Regexp_peso_parcial], T1.[Maquinas.Bascula_Acumular], T1.[Maquinas.Opciones_trama], T1.[Maquinas.Opciones_actualizacion], T1.[Maquinas.Orden_cuaderno_carga], T1.Maquinas_Usuario, T1.Maquinas_Password, T1.[Maquinas.Produccion_por_hora])
    FROM (
        SELECT 
            T.Codigo AS Maquinas_Codigo, 
            T.Descripcion AS Maquinas_Descripcion, 
            T.Num_muestras_minimo AS [Maquinas.Num_muestras_minimo], 
            T.Tipo AS Maquinas_Tipo, 
            T.Regexp AS Maquinas_Regexp, 
            T.Baudios AS Maquinas_Baudios, 
            T.Bits_datos AS [Maquinas.Bits_datos], 
            T.Paridad AS Maquinas_Paridad, 
            T.Bits_parada AS [Maquinas.Bits_parada], 
            T.Comentarios AS Maquinas_Comentarios, 
            T.Marca AS Maquinas_Marca, 
            T.Modelo AS Maquinas_Modelo, 
            T.Num_serie AS [Maquinas.Num_serie], 
            T.Num_certificado_verif_periodica AS [Maquinas.Num_certificado_verif_periodica], 
            T.Num_certificado_ENAC AS [Maquinas.Num_certificado_ENAC], 
            T.Fk_centro AS [Maquinas.Fk_centro], 
            T.Ip AS Maquinas_Ip, 
            T.Valor_s_control_pesos AS [Maquinas.Valor_s_control_pesos], 
            T.Enviar_peticion_peso AS [Maquinas.Enviar_peticion_peso], 
            T.Texto_peticion_peso AS [Maquinas.Texto_peticion_peso], 
            T.Codigo_programacion_especifica AS [Maquinas.Codigo_programacion_especifica], 
            T.Sistema_inicio_y_fin AS [Maquinas.Sistema_inicio_y_fin], 
            T.Texto_peticion_inicio AS [Maquinas.Texto_peticion_inicio], 
            T.Texto_peticion_fin AS [Maquinas.Texto_peticion_fin], 
            T.Numero_terminal AS [Maquinas.Numero_terminal], 
            T.Puerto_COM AS [Maquinas.Puerto_COM], 
            T.Umbral_recepcion_datos AS [Maquinas.Umbral_recepcion_datos], 
            T.Confirmacion_peso AS [Maquinas.Confirmacion_peso], 
            T.Bascula_readline AS [Maquinas.Bascula_readline], 
            T.Bascula_discardBuffer AS [Maquinas.Bascula_discardBuffer], 
            T.Fecha_alta AS [Maquinas.Fecha_alta], 
            T.Fecha_baja AS [Maquinas.Fecha_baja], 
            T.Codigo_alternativo AS [Maquinas.Codigo_alternativo], 
            T.Observaciones AS Maquinas_Observaciones, 
            T.Fk_departamento AS [Maquinas.Fk_departamento], 
            T.Texto_peticion_peso_parcial AS [Maquinas.Texto_peticion_peso_parcial], 
            T.Timer_peticion_peso_ms AS [Maquinas.Timer_peticion_peso_ms], 
            T.Valor_en_hexadecimal AS [Maquinas.Valor_en_hexadecimal], 
            T.Regexp_peso_parcial AS [Maquinas.Regexp_peso_parcial], 
            T.Bascula_Acumular AS [Maquinas.Bascula_Acumular], 
            T.Opciones_trama AS [Maquinas.Opciones_trama], 
            T.Opciones_actualizacion AS [Maquinas.Opciones_actualizacion], 
            T.Orden_cuaderno_carga AS [Maquinas.Orden_cuaderno_carga], 
            T.Usuario AS Maquinas_Usuario, 
            T.Password AS Maquinas_Password, 
            T.Produccion_por_hora AS [Maquinas.Produccion_por_hora], 
            True AS _from0
        FROM Entities.Maquinas AS T
    ) AS T1");
            // The builder is local to this call, so each call returns a newly built string, paired
            // with the key for the Maquinas store set.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Maquinas", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Rendimientos_industriales from the conceptual set of the same name.
        /// All five aliases use the bracketed dotted form.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView350()
        {
            // Trace: T.Rendiment_industrial is renamed to
            // [Rendimientos_industriales.Rendiment_industrial] in the inner query. That alias is
            // then passed as the fifth and last constructor argument, after Id, Fk_persona,
            // Desde_data and Fins_data.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Rendimientos_industriales", @"
    SELECT VALUE -- Constructing Rendimientos_industriales
        [AgrocoopModel.Store.Rendimientos_industriales](T1.[Rendimientos_industriales.Id], T1.[Rendimientos_industriales.Fk_persona], T1.[Rendimientos_industriales.Desde_data], T1.[Rendimientos_industriales.Fins_data], T1.[Rendimientos_industriales.Rendiment_industrial])
    FROM (
        SELECT 
            T.Id AS [Rendimientos_industriales.Id], 
            T.Fk_persona AS [Rendimientos_industriales.Fk_persona], 
            T.Desde_data AS [Rendimientos_industriales.Desde_data], 
            T.Fins_data AS [Rendimientos_industriales.Fins_data], 
            T.Rendiment_industrial AS [Rendimientos_industriales.Rendiment_industrial], 
            True AS _from0
        FROM Entities.Rendimientos_industriales AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Safata store set. The source is the conceptual set
        /// Entities.Safatas, not a set named Safata. The store name and the conceptual set name are
        /// linked only through this query text and the key below.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView351()
        {
            // 3482 is the starting capacity only; the builder grows if the Safata text is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3482);
            // Conceptual and store names need not match: T.Safata1 is read under the alias
            // Safata_Safata and fed in as the second constructor argument. The link is made by
            // alias and position, not by name. T.[Fk_campaña] and its alias stay in brackets, and
            // any rename must keep the inner alias and the outer reference identical, ñ included.
            builder.Append(@"
    SELECT VALUE -- Constructing Safata
        [AgrocoopModel.Store.Safata](T1.Safata_Codigo, T1.Safata_Safata, T1.Safata_Vector, T1.Safata_Fecha, T1.[Safata.Cooperativa_safata], T1.[Safata.Fk_persona_agrocoop], T1.Safata_Socio, T1.Safata_Partida, T1.[Safata.Seca_rega], T1.[Safata.Num_entrada], T1.[Safata.Fecha_entrada], T1.Safata_Kgs, T1.[Safata.Variedad_safata], T1.[Safata.Fk_articulo_agrocoop], T1.[Safata.Peso_bruto], T1.Safata_Tara, T1.[Safata.Peso_seco], T1.[Safata.Fecha_entrada1], T1.[Safata.Fecha_entrada2], T1.[Safata.Num_entrada1], T1.[Safata.Num_entrada2], T1.[Safata.Rendimiento_industrial_coop], T1.[Safata.Num_entrada3], T1.[Safata.Num_entrada4], T1.[Safata.Num_entrada5], T1.[Safata.Serie_albaran], T1.[Safata.Numero_albaran], T1.[Safata.Aceite_seco], T1.[Safata.Fk_centro], T1.Safata_Rendimiento, T1.[Safata.Rendimiento_industrial], T1.Safata_Observaciones, T1.[Safata.Observaciones_internas], T1.Safata_Serie, T1.[Safata.Fk_campaña], T1.[Safata.Usuario_creacion], T1.[Safata.Usuario_modificacion], T1.[Safata.Fecha_creacion], T1.[Safata.Fecha_modificacion], T1.Safata_Humedad, T1.[Safata.Serie_entrada])
    FROM (
        SELECT 
            T.Codigo AS Safata_Codigo, 
            T.Safata1 AS Safata_Safata, 
            T.Vector AS Safata_Vector, 
            T.Fecha AS Safata_Fecha, 
            T.Cooperativa_safata AS [Safata.Cooperativa_safata], 
            T.Fk_persona_agrocoop AS [Safata.Fk_persona_agrocoop], 
            T.Socio AS Safata_Socio, 
            T.Partida AS Safata_Partida, 
            T.Seca_rega AS [Safata.Seca_rega], 
            T.Num_entrada AS [Safata.Num_entrada], 
            T.Fecha_entrada AS [Safata.Fecha_entrada], 
            T.Kgs AS Safata_Kgs, 
            T.Variedad_safata AS [Safata.Variedad_safata], 
            T.Fk_articulo_agrocoop AS [Safata.Fk_articulo_agrocoop], 
            T.Peso_bruto AS [Safata.Peso_bruto], 
            T.Tara AS Safata_Tara, 
            T.Peso_seco AS [Safata.Peso_seco], 
            T.Fecha_entrada1 AS [Safata.Fecha_entrada1], 
            T.Fecha_entrada2 AS [Safata.Fecha_entrada2], 
            T.Num_entrada1 AS [Safata.Num_entrada1], 
            T.Num_entrada2 AS [Safata.Num_entrada2], 
            T.Rendimiento_industrial_coop AS [Safata.Rendimiento_industrial_coop], 
            T.Num_entrada3 AS [Safata.Num_entrada3], 
            T.Num_entrada4 AS [Safata.Num_entrada4], 
            T.Num_entrada5 AS [Safata.Num_entrada5], 
            T.Serie_albaran AS [Safata.Serie_albaran], 
            T.Numero_albaran AS [Safata.Numero_albaran], 
            T.Aceite_seco AS [Safata.Aceite_seco], 
            T.Fk_centro AS [Safata.Fk_centro], 
            T.Rendimiento AS Safata_Rendimiento, 
            T.Rendimiento_industrial AS [Safata.Rendimiento_industrial], 
            T.Observaciones AS Safata_Observaciones, 
            T.Observaciones_internas AS [Safata.Observaciones_internas], 
            T.Serie AS Safata_Serie, 
            T.[Fk_campaña] AS [Safata.Fk_campaña], 
            T.Usuario_creacion AS [Safata.Usuario_creacion], 
            T.Usuario_modificacion AS [Safata.Usuario_modificacion], 
            T.Fecha_creacion AS [Safata.Fecha_creacion], 
            T.Fecha_modificacion AS [Safata.Fecha_modificacion], 
            T.Humedad AS Safata_Humedad, 
            T.Serie_entrada AS [Safata.Serie_entrada], 
            True AS _from0
        FROM Entities.Safatas AS T
    ) AS T1");
            // Pairs the built Safata query with the Safata store set key. Entities.Safatas, the
            // conceptual source set, appears only inside the query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Safata", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Clases_grupos_persona from its two conceptual properties, Codigo and
        /// Descripcion, in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView352()
        {
            // This query has the same shape as the one for Clases_grupos_articulos and differs
            // only in names. The two are separate literals, so changing one does not change the
            // other.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Clases_grupos_persona", @"
    SELECT VALUE -- Constructing Clases_grupos_persona
        [AgrocoopModel.Store.Clases_grupos_persona](T1.[Clases_grupos_persona.Codigo], T1.[Clases_grupos_persona.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Clases_grupos_persona.Codigo], 
            T.Descripcion AS [Clases_grupos_persona.Descripcion], 
            True AS _from0
        FROM Entities.Clases_grupos_persona AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Clases_grupos_articulos from its Codigo and Descripcion properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView353()
        {
            // Codigo is the first constructor argument and Descripcion the second. Adding a column
            // to the store type means adding it to both the inner SELECT and the constructor list,
            // at the same position as in the type.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Clases_grupos_articulos", @"
    SELECT VALUE -- Constructing Clases_grupos_articulos
        [AgrocoopModel.Store.Clases_grupos_articulos](T1.[Clases_grupos_articulos.Codigo], T1.[Clases_grupos_articulos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Clases_grupos_articulos.Codigo], 
            T.Descripcion AS [Clases_grupos_articulos.Descripcion], 
            True AS _from0
        FROM Entities.Clases_grupos_articulos AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the Operarios store set from Entities.Operarios through a
        /// StringBuilder, the same way as the other long views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView354()
        {
            // 4596 is the builder's starting capacity in characters, not a limit on the query
            // length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4596);
            // Trace: T.Fk_municipio becomes [Operarios.Fk_municipio] and is the ninth constructor
            // argument, after Codigo, Nombre, Matricula, Fecha_antiguedad, Identificacion,
            // Fk_categoria_profesional, Contrasenya and Direccion. Inserting a column earlier in
            // the list shifts every later argument.
            builder.Append(@"
    SELECT VALUE -- Constructing Operarios
        [AgrocoopModel.Store.Operarios](T1.Operarios_Codigo, T1.Operarios_Nombre, T1.Operarios_Matricula, T1.[Operarios.Fecha_antiguedad], T1.Operarios_Identificacion, T1.[Operarios.Fk_categoria_profesional], T1.Operarios_Contrasenya, T1.Operarios_Direccion, T1.[Operarios.Fk_municipio], T1.[Operarios.Codigo_postal], T1.[Operarios.Fk_comarca], T1.[Operarios.Fk_provincia], T1.[Operarios.Fk_pais], T1.[Operarios.Telefono_empresa], T1.Operarios_Extension, T1.[Operarios.Telefono_particular], T1.[Operarios.Email_empresa], T1.[Operarios.Email_particular], T1.Operarios_Notas, T1.[Operarios.Notas_internas], T1.[Operarios.Fk_centro], T1.[Operarios.Fk_empresa], T1.[Operarios.Fk_cargo], T1.[Operarios.Precio_hora], T1.[Operarios.Num_afiliacion_ss], T1.[Operarios.Fk_perfil_jornada], T1.[Operarios.Fk_proyecto], T1.[Operarios.Fk_tipo_indicencia], T1.[Operarios.Id_fichaje], T1.[Operarios.Pwd_fichaje], T1.[Operarios.Fk_tipo_contrato], T1.[Operarios.Card_id_fichaje], T1.[Operarios.Fk_departamento], T1.[Operarios.Fecha_baja], T1.[Operarios.Grupo_cotizacion], T1.[Operarios.Horas_semanales], T1.[Operarios.Horas_complementarias], T1.[Operarios.Horas_comp_voluntarias], T1.[Operarios.Usuario_beldedex], T1.Operarios_Taquilla, T1.Operarios_Supervisor, T1.[Operarios.Fecha_creacion], T1.[Operarios.Usuario_creacion], T1.[Operarios.Fecha_modificacion], T1.[Operarios.Usuario_modificacion], T1.[Operarios.Cp_fraccion_minutos], T1.[Operarios.Cp_desprecio_primeros_minutos], T1.[Operarios.No_despreciar_minutos])
    FROM (
        SELECT 
            T.Codigo AS Operarios_Codigo, 
            T.Nombre AS Operarios_Nombre, 
            T.Matricula AS Operarios_Matricula, 
            T.Fecha_antiguedad AS [Operarios.Fecha_antiguedad], 
            T.Identificacion AS Operarios_Identificacion, 
            T.Fk_categoria_profesional AS [Operarios.Fk_categoria_profesional], 
            T.Contrasenya AS Operarios_Contrasenya, 
            T.Direccion AS Operarios_Direccion, 
            T.Fk_municipio AS [Operarios.Fk_municipio], 
            T.Codigo_postal AS [Operarios.Codigo_postal], 
            T.Fk_comarca AS [Operarios.Fk_comarca], 
            T.Fk_provincia AS [Operarios.Fk_provincia], 
            T.Fk_pais AS [Operarios.Fk_pais], 
            T.Telefono_empresa AS [Operarios.Telefono_empresa], 
            T.Extension AS Operarios_Extension, 
            T.Telefono_particular AS [Operarios.Telefono_particular], 
            T.Email_empresa AS [Operarios.Email_empresa], 
            T.Email_particular AS [Operarios.Email_particular], 
            T.Notas AS Operarios_Notas, 
            T.Notas_internas AS [Operarios.Notas_internas], 
            T.Fk_centro AS [Operarios.Fk_centro], 
            T.Fk_empresa AS [Operarios.Fk_empresa], 
            T.Fk_cargo AS [Operarios.Fk_cargo], 
            T.Precio_hora AS [Operarios.Precio_hora], 
            T.Num_afiliacion_ss AS [Operarios.Num_afiliacion_ss], 
            T.Fk_perfil_jornada AS [Operarios.Fk_perfil_jornada], 
            T.Fk_proyecto AS [Operarios.Fk_proyecto], 
            T.Fk_tipo_indicencia AS [Operarios.Fk_tipo_indicencia], 
            T.Id_fichaje AS [Operarios.Id_fichaje], 
            T.Pwd_fichaje AS [Operarios.Pwd_fichaje], 
            T.Fk_tipo_contrato AS [Operarios.Fk_tipo_contrato], 
            T.Card_id_fichaje AS [Operarios.Card_id_fichaje], 
            T.Fk_departamento AS [Operarios.Fk_departamento], 
            T.Fecha_baja AS [Operarios.Fecha_baja], 
            T.Grupo_cotizacion AS [Operarios.Grupo_cotizacion], 
            T.Horas_semanales AS [Operarios.Horas_semanales], 
            T.Horas_complementarias AS [Operarios.Horas_complementarias], 
            T.Horas_comp_voluntarias AS [Operarios.Horas_comp_voluntarias], 
            T.Usuario_beldedex AS [Operarios.Usuario_beldedex], 
            T.Taquilla AS Operarios_Taquilla, 
            T.Supervisor AS Operarios_Supervisor, 
            T.Fecha_creacion AS [Operarios.Fecha_creacion], 
            T.Usuario_creacion AS [Operarios.Usuario_creacion], 
            T.Fecha_modificacion AS [Operarios.Fecha_modificacion], 
            T.Usuario_modificacion AS [Operarios.Usuario_modificacion], 
            T.Cp_fraccion_minutos AS [Operarios.Cp_fraccion_minutos], 
            T.Cp_desprecio_primeros_minutos AS [Operarios.Cp_desprecio_primeros_minutos], 
            T.No_despreciar_minutos AS [Operarios.No_despreciar_minutos], 
            True AS _from0
        FROM Entities.Operarios AS T
    ) AS T1");
            // Returns the Operarios query under the Operarios store set key. The builder goes out
            // of scope with the call.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Operarios", builder.ToString());
        }

        /// <summary>
        /// Builds the view for the Op store set from the conceptual set Entities.Ops. Its
        /// constructor list is the longest in this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView355()
        {
            // 4927 only presizes the builder, which grows if the Op text is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4927);
            // T.[Añada] is aliased as [Op_Añada], kept in brackets even though it uses the
            // underscore form that other aliases leave bare. The outer list must use the same
            // bracketed spelling. It is the thirty-seventh argument, right after [Op.Fk_calidad].
            // The list starts with Op_Id and ends with [Op.Fk_operario], following the store
            // type's member order.
            builder.Append(@"
    SELECT VALUE -- Constructing Op
        [AgrocoopModel.Store.Op](T1.Op_Id, T1.[Op.Fk_serie], T1.Op_Numero, T1.[Op.Fk_articulo], T1.Op_Cantidad, T1.[Op.Cantidad_real], T1.Op_Fecha, T1.[Op.Fecha_entrega], T1.[Op.Fk_persona], T1.[Op.Fecha_caducidad], T1.[Op.Hora_inicio], T1.[Op.Hora_fin], T1.[Op.Fecha_inicio], T1.[Op.Fecha_fin], T1.Op_Estado, T1.Op_Precio, T1.Op_Importe, T1.Op_Observaciones, T1.Op_Bloqueo, T1.[Op.Fk_centro], T1.[Op.Fk_almacen], T1.[Op.Fecha_inicio_real], T1.[Op.Fecha_fin_real], T1.[Op.Tiempo_invertido], T1.Op_Prioridad, T1.[Op.Usuario_propuesta], T1.[Op.Usuario_lanzada], T1.[Op.Usuario_cerrada], T1.[Op.Fecha_propuesta], T1.[Op.Fecha_lanzada], T1.[Op.Fecha_cerrada], T1.[Op.Lote_etiqueta], T1.[Op.Fk_ficha_tecnica], T1.[Op.Id_auxiliar], T1.[Op.Fk_ped_venta_linea], T1.[Op.Fk_calidad], T1.[Op_Añada], T1.Op_Lote, T1.[Op.Fk_maquina], T1.[Op.Fecha_consumo_preferente], T1.[Op.Tipo_op], T1.[Op.Ped_venta_serie], T1.[Op.Ped_venta_numero], T1.[Op.Ped_venta_linea], T1.[Op.Control_materiales], T1.[Op.Lote_granel], T1.[Op.Codigo_articulo_tipo_palet], T1.[Op.Campo_filtro], T1.[Op.Ultimo_cierre_parcial], T1.[Op.Pdte_supervision], T1.[Op.Dato_referencia], T1.[Op.Ref_numerica], T1.[Op.Grado_enologico], T1.[Op.Grado_etiqueta], T1.[Op.Cierre_planificacion], T1.[Op.Usuario_cierre_planificacion], T1.[Op.Notas_planificacion], T1.[Op.Cantidad_proxima_produccion], T1.Op_Orden, T1.[Op.Usuario_modificacion], T1.[Op.Fecha_modificacion], T1.[Op.Situacion_anterior], T1.[Op.Fk_operario])
    FROM (
        SELECT 
            T.Id AS Op_Id, 
            T.Fk_serie AS [Op.Fk_serie], 
            T.Numero AS Op_Numero, 
            T.Fk_articulo AS [Op.Fk_articulo], 
            T.Cantidad AS Op_Cantidad, 
            T.Cantidad_real AS [Op.Cantidad_real], 
            T.Fecha AS Op_Fecha, 
            T.Fecha_entrega AS [Op.Fecha_entrega], 
            T.Fk_persona AS [Op.Fk_persona], 
            T.Fecha_caducidad AS [Op.Fecha_caducidad], 
            T.Hora_inicio AS [Op.Hora_inicio], 
            T.Hora_fin AS [Op.Hora_fin], 
            T.Fecha_inicio AS [Op.Fecha_inicio], 
            T.Fecha_fin AS [Op.Fecha_fin], 
            T.Estado AS Op_Estado, 
            T.Precio AS Op_Precio, 
            T.Importe AS Op_Importe, 
            T.Observaciones AS Op_Observaciones, 
            T.Bloqueo AS Op_Bloqueo, 
            T.Fk_centro AS [Op.Fk_centro], 
            T.Fk_almacen AS [Op.Fk_almacen], 
            T.Fecha_inicio_real AS [Op.Fecha_inicio_real], 
            T.Fecha_fin_real AS [Op.Fecha_fin_real], 
            T.Tiempo_invertido AS [Op.Tiempo_invertido], 
            T.Prioridad AS Op_Prioridad, 
            T.Usuario_propuesta AS [Op.Usuario_propuesta], 
            T.Usuario_lanzada AS [Op.Usuario_lanzada], 
            T.Usuario_cerrada AS [Op.Usuario_cerrada], 
            T.Fecha_propuesta AS [Op.Fecha_propuesta], 
            T.Fecha_lanzada AS [Op.Fecha_lanzada], 
            T.Fecha_cerrada AS [Op.Fecha_cerrada], 
            T.Lote_etiqueta AS [Op.Lote_etiqueta], 
            T.Fk_ficha_tecnica AS [Op.Fk_ficha_tecnica], 
            T.Id_auxiliar AS [Op.Id_auxiliar], 
            T.Fk_ped_venta_linea AS [Op.Fk_ped_venta_linea], 
            T.Fk_calidad AS [Op.Fk_calidad], 
            T.[Añada] AS [Op_Añada], 
            T.Lote AS Op_Lote, 
            T.Fk_maquina AS [Op.Fk_maquina], 
            T.Fecha_consumo_preferente AS [Op.Fecha_consumo_preferente], 
            T.Tipo_op AS [Op.Tipo_op], 
            T.Ped_venta_serie AS [Op.Ped_venta_serie], 
            T.Ped_venta_numero AS [Op.Ped_venta_numero], 
            T.Ped_venta_linea AS [Op.Ped_venta_linea], 
            T.Control_materiales AS [Op.Control_materiales], 
            T.Lote_granel AS [Op.Lote_granel], 
            T.Codigo_articulo_tipo_palet AS [Op.Codigo_articulo_tipo_palet], 
            T.Campo_filtro AS [Op.Campo_filtro], 
            T.Ultimo_cierre_parcial AS [Op.Ultimo_cierre_parcial], 
            T.Pdte_supervision AS [Op.Pdte_supervision], 
            T.Dato_referencia AS [Op.Dato_referencia], 
            T.Ref_numerica AS [Op.Ref_numerica], 
            T.Grado_enologico AS [Op.Grado_enologico], 
            T.Grado_etiqueta AS [Op.Grado_etiqueta], 
            T.Cierre_planificacion AS [Op.Cierre_planificacion], 
            T.Usuario_cierre_planificacion AS [Op.Usuario_cierre_planificacion], 
            T.Notas_planificacion AS [Op.Notas_planificacion], 
            T.Cantidad_proxima_produccion AS [Op.Cantidad_proxima_produccion], 
            T.Orden AS Op_Orden, 
            T.Usuario_modificacion AS [Op.Usuario_modificacion], 
            T.Fecha_modificacion AS [Op.Fecha_modificacion], 
            T.Situacion_anterior AS [Op.Situacion_anterior], 
            T.Fk_operario AS [Op.Fk_operario], 
            True AS _from0
        FROM Entities.Ops AS T
    ) AS T1");
            // Pairs the Op query with the Op store set key, completing the last of the eight views
            // built here.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Op", builder.ToString());
        }
    }
}
