/*
 * Supplies precompiled Entity Framework query views for eight entity sets of the Entities
 * container. Each view is a pair of the set name and an Entity SQL query over the
 * AgrocoopModelStoreContainer store tables. Each GetView method builds its pair from two string
 * literals and reads no shared state, so the methods can be called in any order and any number of
 * times. Every query has the same two-level shape: an inner SELECT renames each store column T.X
 * to an alias, and an outer SELECT VALUE passes those aliases by position into an AgrocoopModel
 * type constructor, producing one entity per table row.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps the Personas_grupos entity set onto the store table of the same name. Its five
        /// columns, Codigo, Descripcion, Notas, Resumen_tpv and Fk_clase, become the five
        /// constructor arguments in that order. No WHERE clause narrows the inner query, so every
        /// stored row yields one entity, and an empty table yields an empty set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView770()
        {
            // The key is the container-qualified set name and the value is the view text. Because
            // the literal is verbatim, the value starts with a line break and keeps its
            // indentation, which Entity SQL reads as whitespace. A bracketed alias such as
            // [Personas_grupos.Codigo] is one escaped identifier, not a member path, so
            // T1.[Personas_grupos.Codigo] reads a single column of the derived table T1.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Personas_grupos", @"
    SELECT VALUE -- Constructing Personas_grupos
        [AgrocoopModel.Personas_grupos](T1.[Personas_grupos.Codigo], T1.[Personas_grupos.Descripcion], T1.[Personas_grupos.Notas], T1.[Personas_grupos.Resumen_tpv], T1.[Personas_grupos.Fk_clase])
    FROM (
        SELECT 
            T.Codigo AS [Personas_grupos.Codigo], 
            T.Descripcion AS [Personas_grupos.Descripcion], 
            T.Notas AS [Personas_grupos.Notas], 
            T.Resumen_tpv AS [Personas_grupos.Resumen_tpv], 
            T.Fk_clase AS [Personas_grupos.Fk_clase], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Personas_grupos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Maquinas set from the store table Maquinas, with each row constructed as the
        /// singular type AgrocoopModel.Maquina. Two alias styles appear, plain names like
        /// Maquina_Codigo and bracketed dotted names like [Maquina.Num_serie]. Both are only column
        /// names of T1, so what matters is that each alias is spelled the same in the inner SELECT
        /// list and in the outer constructor call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView771()
        {
            // Constructor arguments are positional, so their order must follow the declared
            // property order of the Maquina type, not the order of the table's columns. For
            // example, the eleventh and twelfth arguments, Maquina_Marca and Maquina_Modelo, fill
            // the eleventh and twelfth properties. A column added to the table needs both a new
            // inner alias and an argument inserted at the matching position.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Maquinas", @"
    SELECT VALUE -- Constructing Maquinas
        [AgrocoopModel.Maquina](T1.Maquina_Codigo, T1.Maquina_Descripcion, T1.[Maquina.Num_muestras_minimo], T1.Maquina_Tipo, T1.Maquina_Regexp, T1.Maquina_Baudios, T1.[Maquina.Bits_datos], T1.Maquina_Paridad, T1.[Maquina.Bits_parada], T1.Maquina_Comentarios, T1.Maquina_Marca, T1.Maquina_Modelo, T1.[Maquina.Num_serie], T1.[Maquina.Num_certificado_verif_periodica], T1.[Maquina.Num_certificado_ENAC], T1.[Maquina.Fk_centro], T1.Maquina_Ip, T1.[Maquina.Valor_s_control_pesos], T1.[Maquina.Enviar_peticion_peso], T1.[Maquina.Texto_peticion_peso], T1.[Maquina.Codigo_programacion_especifica], T1.[Maquina.Sistema_inicio_y_fin], T1.[Maquina.Texto_peticion_inicio], T1.[Maquina.Texto_peticion_fin], T1.[Maquina.Numero_terminal], T1.[Maquina.Puerto_COM], T1.[Maquina.Umbral_recepcion_datos], T1.[Maquina.Confirmacion_peso], T1.[Maquina.Bascula_readline], T1.[Maquina.Bascula_discardBuffer], T1.[Maquina.Fecha_alta], T1.[Maquina.Fecha_baja], T1.[Maquina.Codigo_alternativo], T1.Maquina_Observaciones, T1.[Maquina.Fk_departamento], T1.[Maquina.Texto_peticion_peso_parcial], T1.[Maquina.Timer_peticion_peso_ms], T1.[Maquina.Valor_en_hexadecimal], T1.[Maquina.Regexp_peso_parcial], T1.[Maquina.Bascula_Acumular], T1.[Maquina.Opciones_trama], T1.[Maquina.Opciones_actualizacion], T1.[Maquina.Orden_cuaderno_carga], T1.Maquina_Usuario, T1.Maquina_Password, T1.[Maquina.Produccion_por_hora])
    FROM (
        SELECT 
            T.Codigo AS Maquina_Codigo, 
            T.Descripcion AS Maquina_Descripcion, 
            T.Num_muestras_minimo AS [Maquina.Num_muestras_minimo], 
            T.Tipo AS Maquina_Tipo, 
            T.Regexp AS Maquina_Regexp, 
            T.Baudios AS Maquina_Baudios, 
            T.Bits_datos AS [Maquina.Bits_datos], 
            T.Paridad AS Maquina_Paridad, 
            T.Bits_parada AS [Maquina.Bits_parada], 
            T.Comentarios AS Maquina_Comentarios, 
            T.Marca AS Maquina_Marca, 
            T.Modelo AS Maquina_Modelo, 
            T.Num_serie AS [Maquina.Num_serie], 
            T.Num_certificado_verif_periodica AS [Maquina.Num_certificado_verif_periodica], 
            T.Num_certificado_ENAC AS [Maquina.Num_certificado_ENAC], 
            T.Fk_centro AS [Maquina.Fk_centro], 
            T.Ip AS Maquina_Ip, 
            T.Valor_s_control_pesos AS [Maquina.Valor_s_control_pesos], 
            T.Enviar_peticion_peso AS [Maquina.Enviar_peticion_peso], 
            T.Texto_peticion_peso AS [Maquina.Texto_peticion_peso], 
            T.Codigo_programacion_especifica AS [Maquina.Codigo_programacion_especifica], 
            T.Sistema_inicio_y_fin AS [Maquina.Sistema_inicio_y_fin], 
            T.Texto_peticion_inicio AS [Maquina.Texto_peticion_inicio], 
            T.Texto_peticion_fin AS [Maquina.Texto_peticion_fin], 
            T.Numero_terminal AS [Maquina.Numero_terminal], 
            T.Puerto_COM AS [Maquina.Puerto_COM], 
            T.Umbral_recepcion_datos AS [Maquina.Umbral_recepcion_datos], 
            T.Confirmacion_peso AS [Maquina.Confirmacion_peso], 
            T.Bascula_readline AS [Maquina.Bascula_readline], 
            T.Bascula_discardBuffer AS [Maquina.Bascula_discardBuffer], 
            T.Fecha_alta AS [Maquina.Fecha_alta], 
            T.Fecha_baja AS [Maquina.Fecha_baja], 
            T.Codigo_alternativo AS [Maquina.Codigo_alternativo], 
            T.Observaciones AS Maquina_Observaciones, 
            T.Fk_departamento AS [Maquina.Fk_departamento], 
            T.Texto_peticion_peso_parcial AS [Maquina.Texto_peticion_peso_parcial], 
            T.Timer_peticion_peso_ms AS [Maquina.Timer_peticion_peso_ms], 
            T.Valor_en_hexadecimal AS [Maquina.Valor_en_hexadecimal], 
            T.Regexp_peso_parcial AS [Maquina.Regexp_peso_parcial], 
            T.Bascula_Acumular AS [Maquina.Bascula_Acumular], 
            T.Opciones_trama AS [Maquina.Opciones_trama], 
            T.Opciones_actualizacion AS [Maquina.Opciones_actualizacion], 
            T.Orden_cuaderno_carga AS [Maquina.Orden_cuaderno_carga], 
            T.Usuario AS Maquina_Usuario, 
            T.Password AS Maquina_Password, 
            T.Produccion_por_hora AS [Maquina.Produccion_por_hora], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Maquinas AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the Rendimientos_industriales set one to one onto its store table, with set, entity
        /// type and table all sharing that name. Id, Fk_persona, Desde_data, Fins_data and
        /// Rendiment_industrial are passed in that order as the five constructor arguments. As in
        /// the other views, every table row becomes exactly one entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView772()
        {
            // The dotted aliases repeat the type name as a prefix, which keeps them distinct from
            // the raw T columns they rename. The outer query refers only to T1, never to T, so the
            // inner SELECT list is the one place where store column names appear.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Rendimientos_industriales", @"
    SELECT VALUE -- Constructing Rendimientos_industriales
        [AgrocoopModel.Rendimientos_industriales](T1.[Rendimientos_industriales.Id], T1.[Rendimientos_industriales.Fk_persona], T1.[Rendimientos_industriales.Desde_data], T1.[Rendimientos_industriales.Fins_data], T1.[Rendimientos_industriales.Rendiment_industrial])
    FROM (
        SELECT 
            T.Id AS [Rendimientos_industriales.Id], 
            T.Fk_persona AS [Rendimientos_industriales.Fk_persona], 
            T.Desde_data AS [Rendimientos_industriales.Desde_data], 
            T.Fins_data AS [Rendimientos_industriales.Fins_data], 
            T.Rendiment_industrial AS [Rendimientos_industriales.Rendiment_industrial], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Rendimientos_industriales AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Safatas set from a store table named Safata, in the singular, and constructs
        /// each row as AgrocoopModel.Safata. The store column Safata is aliased Safata_Safata1 and
        /// passed second, so it fills whichever property the type declares second. The alias name
        /// does not tie it to a property of a given name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView773()
        {
            // The numbered columns Fecha_entrada1, Fecha_entrada2 and Num_entrada1 to Num_entrada5
            // each feed their own argument, placed by position among the other columns. For
            // example, Safata_Kgs is the twelfth argument and [Safata.Peso_bruto] the fifteenth,
            // so reordering the numbered ones would shift values into neighbouring properties.
            // T.[Fk_campaña] is bracketed on the store side as well as in its alias.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Safatas", @"
    SELECT VALUE -- Constructing Safatas
        [AgrocoopModel.Safata](T1.Safata_Codigo, T1.Safata_Safata1, T1.Safata_Vector, T1.Safata_Fecha, T1.[Safata.Cooperativa_safata], T1.[Safata.Fk_persona_agrocoop], T1.Safata_Socio, T1.Safata_Partida, T1.[Safata.Seca_rega], T1.[Safata.Num_entrada], T1.[Safata.Fecha_entrada], T1.Safata_Kgs, T1.[Safata.Variedad_safata], T1.[Safata.Fk_articulo_agrocoop], T1.[Safata.Peso_bruto], T1.Safata_Tara, T1.[Safata.Peso_seco], T1.[Safata.Fecha_entrada1], T1.[Safata.Fecha_entrada2], T1.[Safata.Num_entrada1], T1.[Safata.Num_entrada2], T1.[Safata.Rendimiento_industrial_coop], T1.[Safata.Num_entrada3], T1.[Safata.Num_entrada4], T1.[Safata.Num_entrada5], T1.[Safata.Serie_albaran], T1.[Safata.Numero_albaran], T1.[Safata.Aceite_seco], T1.[Safata.Fk_centro], T1.Safata_Rendimiento, T1.[Safata.Rendimiento_industrial], T1.Safata_Observaciones, T1.[Safata.Observaciones_internas], T1.Safata_Serie, T1.[Safata.Fk_campaña], T1.[Safata.Usuario_creacion], T1.[Safata.Usuario_modificacion], T1.[Safata.Fecha_creacion], T1.[Safata.Fecha_modificacion], T1.Safata_Humedad, T1.[Safata.Serie_entrada])
    FROM (
        SELECT 
            T.Codigo AS Safata_Codigo, 
            T.Safata AS Safata_Safata1, 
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
        FROM AgrocoopModelStoreContainer.Safata AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps the Clases_grupos_persona set onto its same-named store table with only two
        /// columns, Codigo then Descripcion. These become the two constructor arguments in that
        /// order, one entity per row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView774()
        {
            // The inner SELECT adds the constant column _from0 alongside the two renamed columns.
            // The outer constructor takes only the two aliased columns, so the argument count
            // stays at two.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Clases_grupos_persona", @"
    SELECT VALUE -- Constructing Clases_grupos_persona
        [AgrocoopModel.Clases_grupos_persona](T1.[Clases_grupos_persona.Codigo], T1.[Clases_grupos_persona.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Clases_grupos_persona.Codigo], 
            T.Descripcion AS [Clases_grupos_persona.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Clases_grupos_persona AS T
    ) AS T1");
        }
        /// <summary>
        /// Same shape as the Clases_grupos_persona view, applied to Clases_grupos_articulos. Codigo
        /// and Descripcion from the same-named store table become the two constructor arguments of
        /// AgrocoopModel.Clases_grupos_articulos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView775()
        {
            // The only differences from the view above are the set, type and table names and the
            // alias prefixes. A change to one of these two-column tables therefore needs its own
            // edit here, since the strings share nothing at run time.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Clases_grupos_articulos", @"
    SELECT VALUE -- Constructing Clases_grupos_articulos
        [AgrocoopModel.Clases_grupos_articulos](T1.[Clases_grupos_articulos.Codigo], T1.[Clases_grupos_articulos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Clases_grupos_articulos.Codigo], 
            T.Descripcion AS [Clases_grupos_articulos.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Clases_grupos_articulos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Operarios set from the store table Operarios and constructs each row as the
        /// singular type AgrocoopModel.Operario. Every table column listed is copied straight
        /// across with no computed values or filtering. This includes the Contrasenya and
        /// Pwd_fichaje columns, so the entity carries whatever the table holds in them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView776()
        {
            // Arguments are again matched by position. Operario_Codigo from T.Codigo is first,
            // Operario_Contrasenya seventh, and [Operario.Fk_municipio] ninth, followed by
            // [Operario.Codigo_postal] tenth. Inserting a new column alias anywhere but its
            // declared property position would move every later value one property along.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Operarios", @"
    SELECT VALUE -- Constructing Operarios
        [AgrocoopModel.Operario](T1.Operario_Codigo, T1.Operario_Nombre, T1.Operario_Matricula, T1.[Operario.Fecha_antiguedad], T1.Operario_Identificacion, T1.[Operario.Fk_categoria_profesional], T1.Operario_Contrasenya, T1.Operario_Direccion, T1.[Operario.Fk_municipio], T1.[Operario.Codigo_postal], T1.[Operario.Fk_comarca], T1.[Operario.Fk_provincia], T1.[Operario.Fk_pais], T1.[Operario.Telefono_empresa], T1.Operario_Extension, T1.[Operario.Telefono_particular], T1.[Operario.Email_empresa], T1.[Operario.Email_particular], T1.Operario_Notas, T1.[Operario.Notas_internas], T1.[Operario.Fk_centro], T1.[Operario.Fk_empresa], T1.[Operario.Fk_cargo], T1.[Operario.Precio_hora], T1.[Operario.Num_afiliacion_ss], T1.[Operario.Fk_perfil_jornada], T1.[Operario.Fk_proyecto], T1.[Operario.Fk_tipo_indicencia], T1.[Operario.Id_fichaje], T1.[Operario.Pwd_fichaje], T1.[Operario.Fk_tipo_contrato], T1.[Operario.Card_id_fichaje], T1.[Operario.Fk_departamento], T1.[Operario.Fecha_baja], T1.[Operario.Grupo_cotizacion], T1.[Operario.Horas_semanales], T1.[Operario.Horas_complementarias], T1.[Operario.Horas_comp_voluntarias], T1.[Operario.Usuario_beldedex], T1.Operario_Taquilla, T1.Operario_Supervisor, T1.[Operario.Fecha_creacion], T1.[Operario.Usuario_creacion], T1.[Operario.Fecha_modificacion], T1.[Operario.Usuario_modificacion], T1.[Operario.Cp_fraccion_minutos], T1.[Operario.Cp_desprecio_primeros_minutos], T1.[Operario.No_despreciar_minutos])
    FROM (
        SELECT 
            T.Codigo AS Operario_Codigo, 
            T.Nombre AS Operario_Nombre, 
            T.Matricula AS Operario_Matricula, 
            T.Fecha_antiguedad AS [Operario.Fecha_antiguedad], 
            T.Identificacion AS Operario_Identificacion, 
            T.Fk_categoria_profesional AS [Operario.Fk_categoria_profesional], 
            T.Contrasenya AS Operario_Contrasenya, 
            T.Direccion AS Operario_Direccion, 
            T.Fk_municipio AS [Operario.Fk_municipio], 
            T.Codigo_postal AS [Operario.Codigo_postal], 
            T.Fk_comarca AS [Operario.Fk_comarca], 
            T.Fk_provincia AS [Operario.Fk_provincia], 
            T.Fk_pais AS [Operario.Fk_pais], 
            T.Telefono_empresa AS [Operario.Telefono_empresa], 
            T.Extension AS Operario_Extension, 
            T.Telefono_particular AS [Operario.Telefono_particular], 
            T.Email_empresa AS [Operario.Email_empresa], 
            T.Email_particular AS [Operario.Email_particular], 
            T.Notas AS Operario_Notas, 
            T.Notas_internas AS [Operario.Notas_internas], 
            T.Fk_centro AS [Operario.Fk_centro], 
            T.Fk_empresa AS [Operario.Fk_empresa], 
            T.Fk_cargo AS [Operario.Fk_cargo], 
            T.Precio_hora AS [Operario.Precio_hora], 
            T.Num_afiliacion_ss AS [Operario.Num_afiliacion_ss], 
            T.Fk_perfil_jornada AS [Operario.Fk_perfil_jornada], 
            T.Fk_proyecto AS [Operario.Fk_proyecto], 
            T.Fk_tipo_indicencia AS [Operario.Fk_tipo_indicencia], 
            T.Id_fichaje AS [Operario.Id_fichaje], 
            T.Pwd_fichaje AS [Operario.Pwd_fichaje], 
            T.Fk_tipo_contrato AS [Operario.Fk_tipo_contrato], 
            T.Card_id_fichaje AS [Operario.Card_id_fichaje], 
            T.Fk_departamento AS [Operario.Fk_departamento], 
            T.Fecha_baja AS [Operario.Fecha_baja], 
            T.Grupo_cotizacion AS [Operario.Grupo_cotizacion], 
            T.Horas_semanales AS [Operario.Horas_semanales], 
            T.Horas_complementarias AS [Operario.Horas_complementarias], 
            T.Horas_comp_voluntarias AS [Operario.Horas_comp_voluntarias], 
            T.Usuario_beldedex AS [Operario.Usuario_beldedex], 
            T.Taquilla AS Operario_Taquilla, 
            T.Supervisor AS Operario_Supervisor, 
            T.Fecha_creacion AS [Operario.Fecha_creacion], 
            T.Usuario_creacion AS [Operario.Usuario_creacion], 
            T.Fecha_modificacion AS [Operario.Fecha_modificacion], 
            T.Usuario_modificacion AS [Operario.Usuario_modificacion], 
            T.Cp_fraccion_minutos AS [Operario.Cp_fraccion_minutos], 
            T.Cp_desprecio_primeros_minutos AS [Operario.Cp_desprecio_primeros_minutos], 
            T.No_despreciar_minutos AS [Operario.No_despreciar_minutos], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Operarios AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the Ops set from a store table named Op and constructs each row as
        /// AgrocoopModel.Op. This gives the widest column list in the document, yet the same rule
        /// applies: one inner alias per column, and one outer argument per alias, in the type's
        /// declared order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView777()
        {
            // T.[Añada] is aliased [Op_Añada], so this underscore-style alias is bracketed, unlike
            // Op_Lote beside it. The outer call must use exactly [Op_Añada] to read that column.
            // For example, the first argument is Op_Id from T.Id and the thirty-seventh is
            // [Op_Añada], directly before Op_Lote.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Ops", @"
    SELECT VALUE -- Constructing Ops
        [AgrocoopModel.Op](T1.Op_Id, T1.[Op.Fk_serie], T1.Op_Numero, T1.[Op.Fk_articulo], T1.Op_Cantidad, T1.[Op.Cantidad_real], T1.Op_Fecha, T1.[Op.Fecha_entrega], T1.[Op.Fk_persona], T1.[Op.Fecha_caducidad], T1.[Op.Hora_inicio], T1.[Op.Hora_fin], T1.[Op.Fecha_inicio], T1.[Op.Fecha_fin], T1.Op_Estado, T1.Op_Precio, T1.Op_Importe, T1.Op_Observaciones, T1.Op_Bloqueo, T1.[Op.Fk_centro], T1.[Op.Fk_almacen], T1.[Op.Fecha_inicio_real], T1.[Op.Fecha_fin_real], T1.[Op.Tiempo_invertido], T1.Op_Prioridad, T1.[Op.Usuario_propuesta], T1.[Op.Usuario_lanzada], T1.[Op.Usuario_cerrada], T1.[Op.Fecha_propuesta], T1.[Op.Fecha_lanzada], T1.[Op.Fecha_cerrada], T1.[Op.Lote_etiqueta], T1.[Op.Fk_ficha_tecnica], T1.[Op.Id_auxiliar], T1.[Op.Fk_ped_venta_linea], T1.[Op.Fk_calidad], T1.[Op_Añada], T1.Op_Lote, T1.[Op.Fk_maquina], T1.[Op.Fecha_consumo_preferente], T1.[Op.Tipo_op], T1.[Op.Ped_venta_serie], T1.[Op.Ped_venta_numero], T1.[Op.Ped_venta_linea], T1.[Op.Control_materiales], T1.[Op.Lote_granel], T1.[Op.Codigo_articulo_tipo_palet], T1.[Op.Campo_filtro], T1.[Op.Ultimo_cierre_parcial], T1.[Op.Pdte_supervision], T1.[Op.Dato_referencia], T1.[Op.Ref_numerica], T1.[Op.Grado_enologico], T1.[Op.Grado_etiqueta], T1.[Op.Cierre_planificacion], T1.[Op.Usuario_cierre_planificacion], T1.[Op.Notas_planificacion], T1.[Op.Cantidad_proxima_produccion], T1.Op_Orden, T1.[Op.Usuario_modificacion], T1.[Op.Fecha_modificacion], T1.[Op.Situacion_anterior], T1.[Op.Fk_operario])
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
        FROM AgrocoopModelStoreContainer.Op AS T
    ) AS T1");
        }
    }
}
