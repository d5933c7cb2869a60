/*
 * Supplies Entity Framework mapping views as Entity SQL text for the class, which derives from
 * EntityViewContainer. Each private method returns a pair whose key names an entity set in the
 * Entities container and whose value is a query that reads one table of
 * AgrocoopModelStoreContainer and builds AgrocoopModel entities from its rows. Every query has the
 * same two-level shape: an inner SELECT renames each store column to an alias, and an outer SELECT
 * VALUE passes those aliases, in order, to the entity type's constructor. The methods share no
 * state, so they can be called in any order, and each call returns a newly built string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Maps the Operarios store table to Operario entities under the key Entities.Operarios;
        /// being private, it is reached only through other members of this partial class.
        /// </summary>
        private KeyValuePair<string, string> GetView785()
        {
// The capacity only presizes the buffer; if the literal were longer, the builder would grow, so
// the number never changes the returned text.
System.Text.StringBuilder builder = new System.Text.StringBuilder(4512);
// The outer list must name every alias from the inner SELECT, in the positional order the Operario
// constructor expects. For example, T.Fecha_antiguedad becomes [Operario.Fecha_antiguedad] and is
// read back as T1.[Operario.Fecha_antiguedad]. Aliases with a dot need square brackets to be one
// Entity SQL identifier, while underscore aliases such as Operario_Codigo do not. A new column
// therefore needs an edit in both lists, at the matching position in the constructor.
builder.Append(@"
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
            // ToString after the single Append gives exactly the verbatim literal, so this yields
            // the same text as the methods that return the literal directly.
            return new KeyValuePair<string, string>("Entities.Operarios", builder.ToString());
        }

        /// <summary>
        /// Maps the store table Op to Op entities. The key uses the set name Ops while the FROM
        /// clause reads the table Op, which shows that the key and the store table name are set
        /// separately and need not match.
        /// </summary>
        private KeyValuePair<string, string> GetView786()
        {
// As in the other builder-based methods, this capacity is only an initial size and has no effect
// on the query that comes back.
System.Text.StringBuilder builder = new System.Text.StringBuilder(5070);
// Each column gets an alias in the inner SELECT and is passed back by that alias, in the same
// order, to the Op constructor. The column Añada has a non-ASCII name, so it is bracketed both as
// T.[Añada] and as the alias [Op_Añada]. Km0 is the last argument, from T.Km0 AS Op_Km0, so a new
// property added after it needs an entry appended to both lists.
builder.Append(@"
    SELECT VALUE -- Constructing Ops
        [AgrocoopModel.Op](T1.Op_Id, T1.[Op.Fk_serie], T1.Op_Numero, T1.[Op.Fk_articulo], T1.Op_Cantidad, T1.[Op.Cantidad_real], T1.Op_Fecha, T1.[Op.Fecha_entrega], T1.[Op.Fk_persona], T1.[Op.Fecha_caducidad], T1.[Op.Hora_inicio], T1.[Op.Hora_fin], T1.[Op.Fecha_inicio], T1.[Op.Fecha_fin], T1.Op_Estado, T1.Op_Precio, T1.Op_Importe, T1.Op_Observaciones, T1.Op_Bloqueo, T1.[Op.Fk_centro], T1.[Op.Fk_almacen], T1.[Op.Fecha_inicio_real], T1.[Op.Fecha_fin_real], T1.[Op.Tiempo_invertido], T1.Op_Prioridad, T1.[Op.Usuario_propuesta], T1.[Op.Usuario_lanzada], T1.[Op.Usuario_cerrada], T1.[Op.Fecha_propuesta], T1.[Op.Fecha_lanzada], T1.[Op.Fecha_cerrada], T1.[Op.Lote_etiqueta], T1.[Op.Fk_ficha_tecnica], T1.[Op.Id_auxiliar], T1.[Op.Fk_ped_venta_linea], T1.[Op.Fk_calidad], T1.[Op_Añada], T1.Op_Lote, T1.[Op.Fk_maquina], T1.[Op.Fecha_consumo_preferente], T1.[Op.Tipo_op], T1.[Op.Ped_venta_serie], T1.[Op.Ped_venta_numero], T1.[Op.Ped_venta_linea], T1.[Op.Control_materiales], T1.[Op.Lote_granel], T1.[Op.Codigo_articulo_tipo_palet], T1.[Op.Campo_filtro], T1.[Op.Ultimo_cierre_parcial], T1.[Op.Pdte_supervision], T1.[Op.Dato_referencia], T1.[Op.Ref_numerica], T1.[Op.Grado_enologico], T1.[Op.Grado_etiqueta], T1.[Op.Cierre_planificacion], T1.[Op.Usuario_cierre_planificacion], T1.[Op.Notas_planificacion], T1.[Op.Cantidad_proxima_produccion], T1.Op_Orden, T1.[Op.Usuario_modificacion], T1.[Op.Fecha_modificacion], T1.[Op.Situacion_anterior], T1.[Op.Fk_operario], T1.[Op.Visible_etiquetas], T1.Op_Km0)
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
            T.Visible_etiquetas AS [Op.Visible_etiquetas], 
            T.Km0 AS Op_Km0, 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Op AS T
    ) AS T1");
            // The pair's key, Entities.Ops, is the lookup name for this view; the value is the
            // complete Entity SQL query built above.
            return new KeyValuePair<string, string>("Entities.Ops", builder.ToString());
        }

        /// <summary>
        /// Maps the Calidad store table to Calidad entities; here the set name, the type name and
        /// the table name are all Calidad.
        /// </summary>
        private KeyValuePair<string, string> GetView787()
        {
// The capacity is a sizing hint only; one Append follows and no further text is added.
System.Text.StringBuilder builder = new System.Text.StringBuilder(2263);
// The constructor arguments follow the inner column order, from Id through Codigo_persona_doc_ext.
// Fk_campaña contains a non-ASCII letter, so it is bracketed on the store side as T.[Fk_campaña]
// and inside the dotted alias [Calidad.Fk_campaña]. Both lists have to be edited together to
// rename, drop or insert a column.
builder.Append(@"
    SELECT VALUE -- Constructing Calidad
        [AgrocoopModel.Calidad](T1.Calidad_Id, T1.[Calidad.Fk_serie], T1.Calidad_Numero, T1.[Calidad.Fecha_hora], T1.Calidad_SerieTipoDoc, T1.Calidad_SerieTipoMov, T1.Calidad_NumeroMov, T1.[Calidad.Fk_articulo], T1.[Calidad.Fk_almacen], T1.[Calidad.Fk_persona], T1.Calidad_Usuario, T1.[Calidad.Fecha_modif], T1.Calidad_Cantidad, T1.Calidad_Lote, T1.[Calidad.Fk_seccion], T1.[Calidad.Fk_tercero], T1.[Calidad.Fk_centro], T1.Calidad_Observaciones, T1.[Calidad.Id_lin_mov], T1.[Calidad.Num_lin_mov], T1.[Calidad.Fk_campaña], T1.[Calidad.Fk_marca], T1.[Calidad.Id_referencia], T1.[Calidad.Serie_doc_ext], T1.[Calidad.Numero_doc_ext], T1.[Calidad.Fecha_doc_ext], T1.[Calidad.Codigo_persona_doc_ext])
    FROM (
        SELECT 
            T.Id AS Calidad_Id, 
            T.Fk_serie AS [Calidad.Fk_serie], 
            T.Numero AS Calidad_Numero, 
            T.Fecha_hora AS [Calidad.Fecha_hora], 
            T.SerieTipoDoc AS Calidad_SerieTipoDoc, 
            T.SerieTipoMov AS Calidad_SerieTipoMov, 
            T.NumeroMov AS Calidad_NumeroMov, 
            T.Fk_articulo AS [Calidad.Fk_articulo], 
            T.Fk_almacen AS [Calidad.Fk_almacen], 
            T.Fk_persona AS [Calidad.Fk_persona], 
            T.Usuario AS Calidad_Usuario, 
            T.Fecha_modif AS [Calidad.Fecha_modif], 
            T.Cantidad AS Calidad_Cantidad, 
            T.Lote AS Calidad_Lote, 
            T.Fk_seccion AS [Calidad.Fk_seccion], 
            T.Fk_tercero AS [Calidad.Fk_tercero], 
            T.Fk_centro AS [Calidad.Fk_centro], 
            T.Observaciones AS Calidad_Observaciones, 
            T.Id_lin_mov AS [Calidad.Id_lin_mov], 
            T.Num_lin_mov AS [Calidad.Num_lin_mov], 
            T.[Fk_campaña] AS [Calidad.Fk_campaña], 
            T.Fk_marca AS [Calidad.Fk_marca], 
            T.Id_referencia AS [Calidad.Id_referencia], 
            T.Serie_doc_ext AS [Calidad.Serie_doc_ext], 
            T.Numero_doc_ext AS [Calidad.Numero_doc_ext], 
            T.Fecha_doc_ext AS [Calidad.Fecha_doc_ext], 
            T.Codigo_persona_doc_ext AS [Calidad.Codigo_persona_doc_ext], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Calidad AS T
    ) AS T1");
            // Returns the key Entities.Calidad together with the query text collected by the
            // builder.
            return new KeyValuePair<string, string>("Entities.Calidad", builder.ToString());
        }

        /// <summary>
        /// Maps Firmas_digitales_docs rows to entities of the same name, returning the verbatim
        /// literal directly instead of going through a StringBuilder.
        /// </summary>
        private KeyValuePair<string, string> GetView788()
        {
// Every alias here takes the bracketed dotted form, [Firmas_digitales_docs.Column], and is read
// back in the same order by the constructor. The store column pdf is lowercase and keeps that
// spelling both in the source column and in its alias, so a case change needs an edit in both
// places. The Pdf_hash column sits between pdf and Fecha_invalidacion in both lists, matching the
// constructor order.
return new KeyValuePair<string, string>("Entities.Firmas_digitales_docs", @"
    SELECT VALUE -- Constructing Firmas_digitales_docs
        [AgrocoopModel.Firmas_digitales_docs](T1.[Firmas_digitales_docs.Id], T1.[Firmas_digitales_docs.SerieTipoDoc], T1.[Firmas_digitales_docs.Serie], T1.[Firmas_digitales_docs.Numero], T1.[Firmas_digitales_docs.Identificacion], T1.[Firmas_digitales_docs.Nombre], T1.[Firmas_digitales_docs.Usuario], T1.[Firmas_digitales_docs.Fecha_hora], T1.[Firmas_digitales_docs.Observaciones], T1.[Firmas_digitales_docs.Firma], T1.[Firmas_digitales_docs.pdf], T1.[Firmas_digitales_docs.Pdf_hash], T1.[Firmas_digitales_docs.Fecha_invalidacion], T1.[Firmas_digitales_docs.Usuario_invalidacion], T1.[Firmas_digitales_docs.Fk_doc_firmar], T1.[Firmas_digitales_docs.Fk_persona])
    FROM (
        SELECT 
            T.Id AS [Firmas_digitales_docs.Id], 
            T.SerieTipoDoc AS [Firmas_digitales_docs.SerieTipoDoc], 
            T.Serie AS [Firmas_digitales_docs.Serie], 
            T.Numero AS [Firmas_digitales_docs.Numero], 
            T.Identificacion AS [Firmas_digitales_docs.Identificacion], 
            T.Nombre AS [Firmas_digitales_docs.Nombre], 
            T.Usuario AS [Firmas_digitales_docs.Usuario], 
            T.Fecha_hora AS [Firmas_digitales_docs.Fecha_hora], 
            T.Observaciones AS [Firmas_digitales_docs.Observaciones], 
            T.Firma AS [Firmas_digitales_docs.Firma], 
            T.pdf AS [Firmas_digitales_docs.pdf], 
            T.Pdf_hash AS [Firmas_digitales_docs.Pdf_hash], 
            T.Fecha_invalidacion AS [Firmas_digitales_docs.Fecha_invalidacion], 
            T.Usuario_invalidacion AS [Firmas_digitales_docs.Usuario_invalidacion], 
            T.Fk_doc_firmar AS [Firmas_digitales_docs.Fk_doc_firmar], 
            T.Fk_persona AS [Firmas_digitales_docs.Fk_persona], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Firmas_digitales_docs AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps Perfiles_jornadas rows to entities of the same name, returning the literal directly
        /// because no builder is used.
        /// </summary>
        private KeyValuePair<string, string> GetView789()
        {
// The pattern is the same, with fewer columns: each of Id, Descripcion, Color_referencia and the
// rest becomes a bracketed dotted alias. The outer constructor reads those aliases back in the
// same order, ending with Tipo_uso_perfil. Adding a column means appending it to the inner SELECT
// and putting the matching argument at its position in the constructor list.
return new KeyValuePair<string, string>("Entities.Perfiles_jornadas", @"
    SELECT VALUE -- Constructing Perfiles_jornadas
        [AgrocoopModel.Perfiles_jornadas](T1.[Perfiles_jornadas.Id], T1.[Perfiles_jornadas.Descripcion], T1.[Perfiles_jornadas.Color_referencia], T1.[Perfiles_jornadas.Desc_abreviada], T1.[Perfiles_jornadas.Tipo_perfil], T1.[Perfiles_jornadas.Disponible_web], T1.[Perfiles_jornadas.Mostrar_a_usuarios], T1.[Perfiles_jornadas.Desc_4d], T1.[Perfiles_jornadas.Tipo_uso_perfil])
    FROM (
        SELECT 
            T.Id AS [Perfiles_jornadas.Id], 
            T.Descripcion AS [Perfiles_jornadas.Descripcion], 
            T.Color_referencia AS [Perfiles_jornadas.Color_referencia], 
            T.Desc_abreviada AS [Perfiles_jornadas.Desc_abreviada], 
            T.Tipo_perfil AS [Perfiles_jornadas.Tipo_perfil], 
            T.Disponible_web AS [Perfiles_jornadas.Disponible_web], 
            T.Mostrar_a_usuarios AS [Perfiles_jornadas.Mostrar_a_usuarios], 
            T.Desc_4d AS [Perfiles_jornadas.Desc_4d], 
            T.Tipo_uso_perfil AS [Perfiles_jornadas.Tipo_uso_perfil], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Perfiles_jornadas AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps Paises_grupos rows to entities and is the shortest view: three columns, Codigo,
        /// Descripcion and Notas, passed in that order.
        /// </summary>
        private KeyValuePair<string, string> GetView790()
        {
// Codigo comes first in both lists, so it is the first constructor argument. Changing the order in
// only one list would pass values to the wrong properties or fail when the query is parsed,
// depending on the column types.
return new KeyValuePair<string, string>("Entities.Paises_grupos", @"
    SELECT VALUE -- Constructing Paises_grupos
        [AgrocoopModel.Paises_grupos](T1.[Paises_grupos.Codigo], T1.[Paises_grupos.Descripcion], T1.[Paises_grupos.Notas])
    FROM (
        SELECT 
            T.Codigo AS [Paises_grupos.Codigo], 
            T.Descripcion AS [Paises_grupos.Descripcion], 
            T.Notas AS [Paises_grupos.Notas], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Paises_grupos AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps Plantilla_alb_liq_per_sec_camp rows to entities of the same name, building the text
        /// with a presized StringBuilder.
        /// </summary>
        private KeyValuePair<string, string> GetView791()
        {
// The capacity is an initial size only; the result is the literal appended on the next line.
System.Text.StringBuilder builder = new System.Text.StringBuilder(2810);
// The four participant slots appear as pairs, Fk_socio_partN followed by Pc_socio_partN, for N
// from 1 to 4. The pairs keep that interleaved order in both the inner SELECT and the constructor,
// so the argument for Fk_socio_part2 comes right after Pc_socio_part1. Fk_finca1 and Fk_finca2
// come before the pairs, and Notas and Notas_internas come last. Any insertion must keep the two
// lists aligned.
builder.Append(@"
    SELECT VALUE -- Constructing Plantilla_alb_liq_per_sec_camp
        [AgrocoopModel.Plantilla_alb_liq_per_sec_camp](T1.[Plantilla_alb_liq_per_sec_camp.Id], T1.[Plantilla_alb_liq_per_sec_camp.Fk_persona], T1.[Plantilla_alb_liq_per_sec_camp.Fk_seccion], T1.[Plantilla_alb_liq_per_sec_camp.Fk_campanya], T1.[Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], T1.[Plantilla_alb_liq_per_sec_camp.Tipo_liq], T1.[Plantilla_alb_liq_per_sec_camp.Fk_empresa], T1.[Plantilla_alb_liq_per_sec_camp.Fk_articulo], T1.[Plantilla_alb_liq_per_sec_camp.Fk_finca1], T1.[Plantilla_alb_liq_per_sec_camp.Fk_finca2], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], T1.[Plantilla_alb_liq_per_sec_camp.Notas], T1.[Plantilla_alb_liq_per_sec_camp.Notas_internas])
    FROM (
        SELECT 
            T.Id AS [Plantilla_alb_liq_per_sec_camp.Id], 
            T.Fk_persona AS [Plantilla_alb_liq_per_sec_camp.Fk_persona], 
            T.Fk_seccion AS [Plantilla_alb_liq_per_sec_camp.Fk_seccion], 
            T.Fk_campanya AS [Plantilla_alb_liq_per_sec_camp.Fk_campanya], 
            T.Fk_serie_alb_liq AS [Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], 
            T.Tipo_liq AS [Plantilla_alb_liq_per_sec_camp.Tipo_liq], 
            T.Fk_empresa AS [Plantilla_alb_liq_per_sec_camp.Fk_empresa], 
            T.Fk_articulo AS [Plantilla_alb_liq_per_sec_camp.Fk_articulo], 
            T.Fk_finca1 AS [Plantilla_alb_liq_per_sec_camp.Fk_finca1], 
            T.Fk_finca2 AS [Plantilla_alb_liq_per_sec_camp.Fk_finca2], 
            T.Fk_socio_part1 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part1], 
            T.Pc_socio_part1 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], 
            T.Fk_socio_part2 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], 
            T.Pc_socio_part2 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], 
            T.Fk_socio_part3 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], 
            T.Pc_socio_part3 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], 
            T.Fk_socio_part4 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], 
            T.Pc_socio_part4 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], 
            T.Notas AS [Plantilla_alb_liq_per_sec_camp.Notas], 
            T.Notas_internas AS [Plantilla_alb_liq_per_sec_camp.Notas_internas], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantilla_alb_liq_per_sec_camp AS T
    ) AS T1");
            // The key repeats the entity set name under Entities; the value is the finished query
            // text from the builder.
            return new KeyValuePair<string, string>("Entities.Plantilla_alb_liq_per_sec_camp", builder.ToString());
        }

        /// <summary>
        /// Maps Zonas_reparto rows to entities of the same name, returning the literal directly.
        /// </summary>
        private KeyValuePair<string, string> GetView792()
        {
// The last column, codigos_postales_reparto, starts with a lowercase letter and is copied with
// that exact spelling into the alias and the constructor argument. Its store name and its alias
// suffix must match the casing used here, because the outer query refers to the alias text
// exactly.
return new KeyValuePair<string, string>("Entities.Zonas_reparto", @"
    SELECT VALUE -- Constructing Zonas_reparto
        [AgrocoopModel.Zonas_reparto](T1.[Zonas_reparto.Codigo], T1.[Zonas_reparto.Descripcion], T1.[Zonas_reparto.Dias_reparto], T1.[Zonas_reparto.codigos_postales_reparto])
    FROM (
        SELECT 
            T.Codigo AS [Zonas_reparto.Codigo], 
            T.Descripcion AS [Zonas_reparto.Descripcion], 
            T.Dias_reparto AS [Zonas_reparto.Dias_reparto], 
            T.codigos_postales_reparto AS [Zonas_reparto.codigos_postales_reparto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Zonas_reparto AS T
    ) AS T1");
        }
    }
}
