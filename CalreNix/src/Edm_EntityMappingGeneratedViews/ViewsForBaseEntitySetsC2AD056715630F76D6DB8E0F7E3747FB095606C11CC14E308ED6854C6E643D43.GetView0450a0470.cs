/*
 * Supplies Entity Framework mapping views as text. Each private method returns a pair: the key
 * names an entity set in the Entities container, and the value is an Entity SQL query that builds
 * that set's entities from one table of AgrocoopModelStoreContainer. The class is partial and
 * derives from System.Data.Mapping.EntityViewContainer, the Entity Framework base type for
 * precomputed views. Every query has the same two layers: an inner SELECT renames each store
 * column to an alias, and an outer SELECT VALUE passes those aliases by position to the conceptual
 * type's constructor. No method keeps state or calls another, so they can run in any order and
 * return equal text each time.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Contextes
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Turns every row of the Articulos_tipos table into one AgrocoopModel.Articulos_tipos
        /// entity. The query has no WHERE clause, so the entity set holds exactly the table's rows,
        /// with no filter or discriminator.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView450()
        {
            // Constructor arguments in Entity SQL are positional. The five aliases must follow the
            // order in which the conceptual type declares its properties, and reordering them
            // without changing the model would put values into the wrong properties. Each alias is
            // bracketed because it contains a dot.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_tipos", @"
    SELECT VALUE -- Constructing Articulos_tipos
        [AgrocoopModel.Articulos_tipos](T1.[Articulos_tipos.Codigo], T1.[Articulos_tipos.Descripcion], T1.[Articulos_tipos.Tipos_op_permitidos], T1.[Articulos_tipos.mostrar_en_rpt_FT_Articulos], T1.[Articulos_tipos.orden_rpt_FT_Articulos])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_tipos.Codigo], 
            T.Descripcion AS [Articulos_tipos.Descripcion], 
            T.Tipos_op_permitidos AS [Articulos_tipos.Tipos_op_permitidos], 
            T.mostrar_en_rpt_FT_Articulos AS [Articulos_tipos.mostrar_en_rpt_FT_Articulos], 
            T.orden_rpt_FT_Articulos AS [Articulos_tipos.orden_rpt_FT_Articulos], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Articulos_tipos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds one Asientos_ejercicio_contable entity per table row from four lower-case
        /// columns. The aliases only need to match between the inner and the outer query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView451()
        {
            // The key is the container name, a dot and the entity set name. If the entity set is
            // renamed in the model, this key must change with it.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Asientos_ejercicio_contable", @"
    SELECT VALUE -- Constructing Asientos_ejercicio_contable
        [AgrocoopModel.Asientos_ejercicio_contable](T1.[Asientos_ejercicio_contable.codigo], T1.[Asientos_ejercicio_contable.fecha_inicio], T1.[Asientos_ejercicio_contable.fecha_fin], T1.[Asientos_ejercicio_contable.ultimo_asiento])
    FROM (
        SELECT 
            T.codigo AS [Asientos_ejercicio_contable.codigo], 
            T.fecha_inicio AS [Asientos_ejercicio_contable.fecha_inicio], 
            T.fecha_fin AS [Asientos_ejercicio_contable.fecha_fin], 
            T.ultimo_asiento AS [Asientos_ejercicio_contable.ultimo_asiento], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Asientos_ejercicio_contable AS T
    ) AS T1");
        }
        /// <summary>
        /// Copies the two fk_ columns into the entity as plain scalar values. This view builds no
        /// links between entities; it only projects the four columns of Asientos_reparto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView452()
        {
            // Inside the query text, -- starts an Entity SQL comment that runs to the end of the
            // line. That is why the type constructor starts on the next line: joining the two
            // lines would comment the constructor out.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Asientos_reparto", @"
    SELECT VALUE -- Constructing Asientos_reparto
        [AgrocoopModel.Asientos_reparto](T1.[Asientos_reparto.id], T1.[Asientos_reparto.fk_codigo_reparto], T1.[Asientos_reparto.importe], T1.[Asientos_reparto.fk_linea])
    FROM (
        SELECT 
            T.id AS [Asientos_reparto.id], 
            T.fk_codigo_reparto AS [Asientos_reparto.fk_codigo_reparto], 
            T.importe AS [Asientos_reparto.importe], 
            T.fk_linea AS [Asientos_reparto.fk_linea], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Asientos_reparto AS T
    ) AS T1");
        }
        /// <summary>
        /// Eight columns pass through to Campos_usuario. Adding a column to both the table and the
        /// model needs a new alias in the inner SELECT and a matching argument at the right
        /// position in the constructor call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView453()
        {
            // Valor_minimo, Valor_maximo and Obligatorio are copied unchanged. The view does no
            // checking between them and no validation of any kind; it only moves values from
            // columns to properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Campos_usuario", @"
    SELECT VALUE -- Constructing Campos_usuario
        [AgrocoopModel.Campos_usuario](T1.[Campos_usuario.Codigo], T1.[Campos_usuario.Etiqueta], T1.[Campos_usuario.Descripcion], T1.[Campos_usuario.Tipo_valor], T1.[Campos_usuario.Obligatorio], T1.[Campos_usuario.Valor_minimo], T1.[Campos_usuario.Valor_maximo], T1.[Campos_usuario.Cliente_articulo])
    FROM (
        SELECT 
            T.Codigo AS [Campos_usuario.Codigo], 
            T.Etiqueta AS [Campos_usuario.Etiqueta], 
            T.Descripcion AS [Campos_usuario.Descripcion], 
            T.Tipo_valor AS [Campos_usuario.Tipo_valor], 
            T.Obligatorio AS [Campos_usuario.Obligatorio], 
            T.Valor_minimo AS [Campos_usuario.Valor_minimo], 
            T.Valor_maximo AS [Campos_usuario.Valor_maximo], 
            T.Cliente_articulo AS [Campos_usuario.Cliente_articulo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Campos_usuario AS T
    ) AS T1");
        }
        /// <summary>
        /// Three columns for Campos_usuario_opciones. fk_campo is carried as a plain value like any
        /// other column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView454()
        {
            // The query is a C# verbatim string, so its line breaks and indentation become part of
            // the text. Any double quote added to the query would have to be written twice.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Campos_usuario_opciones", @"
    SELECT VALUE -- Constructing Campos_usuario_opciones
        [AgrocoopModel.Campos_usuario_opciones](T1.[Campos_usuario_opciones.Codigo], T1.[Campos_usuario_opciones.Descripcion], T1.[Campos_usuario_opciones.fk_campo])
    FROM (
        SELECT 
            T.Codigo AS [Campos_usuario_opciones.Codigo], 
            T.Descripcion AS [Campos_usuario_opciones.Descripcion], 
            T.fk_campo AS [Campos_usuario_opciones.fk_campo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Campos_usuario_opciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Here the entity set and type name begin in lower case. The key, the constructor name and
        /// the FROM table all keep that spelling, so they must be edited together to stay matched.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView455()
        {
            // Traced example: T.importe becomes [cartera_pagos.importe] in the inner query and is
            // read back as T1.[cartera_pagos.importe], the third of thirteen constructor
            // arguments. Each alias keeps the column's own casing, as with Fk_asiento next to
            // num_asiento.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.cartera_pagos", @"
    SELECT VALUE -- Constructing cartera_pagos
        [AgrocoopModel.cartera_pagos](T1.[cartera_pagos.id], T1.[cartera_pagos.fecha_pago], T1.[cartera_pagos.importe], T1.[cartera_pagos.fk_forma_pago_final], T1.[cartera_pagos.fk_divisa_pago], T1.[cartera_pagos.cambio], T1.[cartera_pagos.importe_cambiado], T1.[cartera_pagos.documento], T1.[cartera_pagos.fecha_asiento], T1.[cartera_pagos.serie_remesa], T1.[cartera_pagos.numero_remesa], T1.[cartera_pagos.Fk_asiento], T1.[cartera_pagos.num_asiento])
    FROM (
        SELECT 
            T.id AS [cartera_pagos.id], 
            T.fecha_pago AS [cartera_pagos.fecha_pago], 
            T.importe AS [cartera_pagos.importe], 
            T.fk_forma_pago_final AS [cartera_pagos.fk_forma_pago_final], 
            T.fk_divisa_pago AS [cartera_pagos.fk_divisa_pago], 
            T.cambio AS [cartera_pagos.cambio], 
            T.importe_cambiado AS [cartera_pagos.importe_cambiado], 
            T.documento AS [cartera_pagos.documento], 
            T.fecha_asiento AS [cartera_pagos.fecha_asiento], 
            T.serie_remesa AS [cartera_pagos.serie_remesa], 
            T.numero_remesa AS [cartera_pagos.numero_remesa], 
            T.Fk_asiento AS [cartera_pagos.Fk_asiento], 
            T.num_asiento AS [cartera_pagos.num_asiento], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.cartera_pagos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Cat_fitosanitarios entities from four columns, with Aux_codigo and
        /// Carnet_aplicador carried alongside Codigo and Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView456()
        {
            // Unlike entity names, the inner aliases are free text. They could be renamed as long
            // as each inner alias and its T1 reference change together.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Cat_fitosanitarios", @"
    SELECT VALUE -- Constructing Cat_fitosanitarios
        [AgrocoopModel.Cat_fitosanitarios](T1.[Cat_fitosanitarios.Codigo], T1.[Cat_fitosanitarios.Descripcion], T1.[Cat_fitosanitarios.Aux_codigo], T1.[Cat_fitosanitarios.Carnet_aplicador])
    FROM (
        SELECT 
            T.Codigo AS [Cat_fitosanitarios.Codigo], 
            T.Descripcion AS [Cat_fitosanitarios.Descripcion], 
            T.Aux_codigo AS [Cat_fitosanitarios.Aux_codigo], 
            T.Carnet_aplicador AS [Cat_fitosanitarios.Carnet_aplicador], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Cat_fitosanitarios AS T
    ) AS T1");
        }
        /// <summary>
        /// Centros_analiticos is the smallest shape in this class: just Codigo and Descripcion,
        /// plus the constant column that every inner query here carries.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView457()
        {
            // With only two properties, swapping the two arguments would silently store each
            // description as the code and each code as the description.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Centros_analiticos", @"
    SELECT VALUE -- Constructing Centros_analiticos
        [AgrocoopModel.Centros_analiticos](T1.[Centros_analiticos.Codigo], T1.[Centros_analiticos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Centros_analiticos.Codigo], 
            T.Descripcion AS [Centros_analiticos.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Centros_analiticos AS T
    ) AS T1");
        }
        /// <summary>
        /// Codigos_postales has no Codigo column. Its first constructor argument is Id_municipio,
        /// followed by Codigo_postal, so positional order again follows the conceptual type and not
        /// any naming pattern.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView458()
        {
            // The FROM clause names a table in AgrocoopModelStoreContainer. That store container
            // name must match the storage model, or the view cannot be resolved.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Codigos_postales", @"
    SELECT VALUE -- Constructing Codigos_postales
        [AgrocoopModel.Codigos_postales](T1.[Codigos_postales.Id_municipio], T1.[Codigos_postales.Codigo_postal], T1.[Codigos_postales.Descripcion])
    FROM (
        SELECT 
            T.Id_municipio AS [Codigos_postales.Id_municipio], 
            T.Codigo_postal AS [Codigos_postales.Codigo_postal], 
            T.Descripcion AS [Codigos_postales.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Codigos_postales AS T
    ) AS T1");
        }
        /// <summary>
        /// Com_autonomas has the same two-column shape as Centros_analiticos, with one entity per
        /// table row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView459()
        {
            // Apart from the names, this text is identical to the other two-column views. Any
            // change to the overall query pattern has to be repeated in each method.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Com_autonomas", @"
    SELECT VALUE -- Constructing Com_autonomas
        [AgrocoopModel.Com_autonomas](T1.[Com_autonomas.Codigo], T1.[Com_autonomas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Com_autonomas.Codigo], 
            T.Descripcion AS [Com_autonomas.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Com_autonomas AS T
    ) AS T1");
        }
        /// <summary>
        /// Here the entity set name Comarcas differs from the type name Comarca. The key and FROM
        /// use the plural, while the constructor uses the singular type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView460()
        {
            // These aliases use an underscore form, Comarca_Codigo, instead of the bracketed
            // dotted form. They need no brackets because they contain no dot, and they work the
            // same way because only inner and outer agreement matters.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Comarcas", @"
    SELECT VALUE -- Constructing Comarcas
        [AgrocoopModel.Comarca](T1.Comarca_Codigo, T1.Comarca_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Comarca_Codigo, 
            T.Descripcion AS Comarca_Descripcion, 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Comarcas AS T
    ) AS T1");
        }
        /// <summary>
        /// Conceptos maps to the singular type Concepto. Its aliases mix both styles:
        /// Concepto_Codigo and Concepto_Descripcion are plain, while [Concepto.Debe_haber] needs
        /// brackets.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView461()
        {
            // The three arguments stay in declared order even though the alias styles differ. The
            // style of an alias has no effect on which property receives the value.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Conceptos", @"
    SELECT VALUE -- Constructing Conceptos
        [AgrocoopModel.Concepto](T1.Concepto_Codigo, T1.Concepto_Descripcion, T1.[Concepto.Debe_haber])
    FROM (
        SELECT 
            T.Codigo AS Concepto_Codigo, 
            T.Descripcion AS Concepto_Descripcion, 
            T.Debe_haber AS [Concepto.Debe_haber], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Conceptos AS T
    ) AS T1");
        }
        /// <summary>
        /// Control_importaciones_N43 copies twelve columns, covering bank fields, period dates, the
        /// opening amount and Debe_haber. All of them are straight renames with no expressions.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView462()
        {
            // Fecha_inicial_periodo and Fecha_final_periodo are copied as they are. The view does
            // not require the first to come before the second.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Control_importaciones_N43", @"
    SELECT VALUE -- Constructing Control_importaciones_N43
        [AgrocoopModel.Control_importaciones_N43](T1.[Control_importaciones_N43.Codigo], T1.[Control_importaciones_N43.Entidad], T1.[Control_importaciones_N43.Oficina], T1.[Control_importaciones_N43.Numero_cuenta], T1.[Control_importaciones_N43.Fecha_inicial_periodo], T1.[Control_importaciones_N43.Fecha_final_periodo], T1.[Control_importaciones_N43.Importe_inicial], T1.[Control_importaciones_N43.Clase_divisa], T1.[Control_importaciones_N43.Codigo_modalidad], T1.[Control_importaciones_N43.Nombre_abreviado], T1.[Control_importaciones_N43.Codigo_cliente], T1.[Control_importaciones_N43.Debe_haber])
    FROM (
        SELECT 
            T.Codigo AS [Control_importaciones_N43.Codigo], 
            T.Entidad AS [Control_importaciones_N43.Entidad], 
            T.Oficina AS [Control_importaciones_N43.Oficina], 
            T.Numero_cuenta AS [Control_importaciones_N43.Numero_cuenta], 
            T.Fecha_inicial_periodo AS [Control_importaciones_N43.Fecha_inicial_periodo], 
            T.Fecha_final_periodo AS [Control_importaciones_N43.Fecha_final_periodo], 
            T.Importe_inicial AS [Control_importaciones_N43.Importe_inicial], 
            T.Clase_divisa AS [Control_importaciones_N43.Clase_divisa], 
            T.Codigo_modalidad AS [Control_importaciones_N43.Codigo_modalidad], 
            T.Nombre_abreviado AS [Control_importaciones_N43.Nombre_abreviado], 
            T.Codigo_cliente AS [Control_importaciones_N43.Codigo_cliente], 
            T.Debe_haber AS [Control_importaciones_N43.Debe_haber], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Control_importaciones_N43 AS T
    ) AS T1");
        }
        /// <summary>
        /// Denom_origen_sellos carries Numero_desde, Numero_hasta and Ultimo_numero as independent
        /// values. The view does not relate them to each other or keep Ultimo_numero inside the
        /// range.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView463()
        {
            // Nine arguments, starting with Id and Fk_Do. The mixed casing, such as aux_codigo
            // next to Aux_codigo in other views, is kept exactly as the store column names it.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Denom_origen_sellos", @"
    SELECT VALUE -- Constructing Denom_origen_sellos
        [AgrocoopModel.Denom_origen_sellos](T1.[Denom_origen_sellos.Id], T1.[Denom_origen_sellos.Fk_Do], T1.[Denom_origen_sellos.Serie], T1.[Denom_origen_sellos.Descripcion], T1.[Denom_origen_sellos.Fecha], T1.[Denom_origen_sellos.Numero_desde], T1.[Denom_origen_sellos.Numero_hasta], T1.[Denom_origen_sellos.Ultimo_numero], T1.[Denom_origen_sellos.aux_codigo])
    FROM (
        SELECT 
            T.Id AS [Denom_origen_sellos.Id], 
            T.Fk_Do AS [Denom_origen_sellos.Fk_Do], 
            T.Serie AS [Denom_origen_sellos.Serie], 
            T.Descripcion AS [Denom_origen_sellos.Descripcion], 
            T.Fecha AS [Denom_origen_sellos.Fecha], 
            T.Numero_desde AS [Denom_origen_sellos.Numero_desde], 
            T.Numero_hasta AS [Denom_origen_sellos.Numero_hasta], 
            T.Ultimo_numero AS [Denom_origen_sellos.Ultimo_numero], 
            T.aux_codigo AS [Denom_origen_sellos.aux_codigo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Denom_origen_sellos AS T
    ) AS T1");
        }
        /// <summary>
        /// Divisas maps to the singular type Divisa. Most aliases are bracketed, but Codigo,
        /// Descripcion and ISO4217 use the underscore form, so the store column ISO4217 arrives as
        /// Divisa_ISO4217.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView464()
        {
            // The four Decimales_ columns are copied unchanged. The view does not limit or check
            // their values.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Divisas", @"
    SELECT VALUE -- Constructing Divisas
        [AgrocoopModel.Divisa](T1.Divisa_Codigo, T1.Divisa_Descripcion, T1.[Divisa.Descripcion_breve], T1.[Divisa.Decimales_precio], T1.[Divisa.Decimales_importes], T1.[Divisa.Decimales_total_doc], T1.[Divisa.Aux_codigo], T1.[Divisa.Decimales_pvp], T1.Divisa_ISO4217)
    FROM (
        SELECT 
            T.Codigo AS Divisa_Codigo, 
            T.Descripcion AS Divisa_Descripcion, 
            T.Descripcion_breve AS [Divisa.Descripcion_breve], 
            T.Decimales_precio AS [Divisa.Decimales_precio], 
            T.Decimales_importes AS [Divisa.Decimales_importes], 
            T.Decimales_total_doc AS [Divisa.Decimales_total_doc], 
            T.Aux_codigo AS [Divisa.Aux_codigo], 
            T.Decimales_pvp AS [Divisa.Decimales_pvp], 
            T.ISO4217 AS Divisa_ISO4217, 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Divisas AS T
    ) AS T1");
        }
        /// <summary>
        /// Divisas_cambios holds two currency foreign keys, a start date and a rate. Each row
        /// becomes one entity; nothing here selects the rate that applies on a given date.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView465()
        {
            // Four positional arguments. Swapping Fk_divisa_origen and Fk_divisa_destino would
            // reverse the direction of every rate without any error.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Divisas_cambios", @"
    SELECT VALUE -- Constructing Divisas_cambios
        [AgrocoopModel.Divisas_cambios](T1.[Divisas_cambios.Fk_divisa_origen], T1.[Divisas_cambios.Fk_divisa_destino], T1.[Divisas_cambios.Desde_fecha], T1.[Divisas_cambios.Cambio])
    FROM (
        SELECT 
            T.Fk_divisa_origen AS [Divisas_cambios.Fk_divisa_origen], 
            T.Fk_divisa_destino AS [Divisas_cambios.Fk_divisa_destino], 
            T.Desde_fecha AS [Divisas_cambios.Desde_fecha], 
            T.Cambio AS [Divisas_cambios.Cambio], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Divisas_cambios AS T
    ) AS T1");
        }
        /// <summary>
        /// Documentacion_tipos carries four columns, including Desc_corta and the
        /// Mostrar_ficha_tecnica flag, copied as they are.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView466()
        {
            // The key, the constructor type and the FROM table all use the same name
            // Documentacion_tipos, so none of the renaming seen in Comarcas or Divisas applies
            // here.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Documentacion_tipos", @"
    SELECT VALUE -- Constructing Documentacion_tipos
        [AgrocoopModel.Documentacion_tipos](T1.[Documentacion_tipos.Codigo], T1.[Documentacion_tipos.Descripcion], T1.[Documentacion_tipos.Desc_corta], T1.[Documentacion_tipos.Mostrar_ficha_tecnica])
    FROM (
        SELECT 
            T.Codigo AS [Documentacion_tipos.Codigo], 
            T.Descripcion AS [Documentacion_tipos.Descripcion], 
            T.Desc_corta AS [Documentacion_tipos.Desc_corta], 
            T.Mostrar_ficha_tecnica AS [Documentacion_tipos.Mostrar_ficha_tecnica], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Documentacion_tipos AS T
    ) AS T1");
        }
        /// <summary>
        /// Dtos_articulo_persona has fourteen properties in two parallel groups: Tipo, Valor,
        /// Importe and Descripcion for dto1 and for dto2, plus Aplicacion_dto2.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView467()
        {
            // The Descripcion_dto1 and Descripcion_dto2 arguments come last, after all the numeric
            // fields. A new column must go at its declared position in the type, not next to its
            // related fields.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Dtos_articulo_persona", @"
    SELECT VALUE -- Constructing Dtos_articulo_persona
        [AgrocoopModel.Dtos_articulo_persona](T1.[Dtos_articulo_persona.Id], T1.[Dtos_articulo_persona.Fk_persona], T1.[Dtos_articulo_persona.Fk_articulo], T1.[Dtos_articulo_persona.Fecha_desde], T1.[Dtos_articulo_persona.Fecha_hasta], T1.[Dtos_articulo_persona.Tipo_dto1], T1.[Dtos_articulo_persona.Valor_dto1], T1.[Dtos_articulo_persona.Importe_dto1], T1.[Dtos_articulo_persona.Aplicacion_dto2], T1.[Dtos_articulo_persona.Tipo_dto2], T1.[Dtos_articulo_persona.Valor_dto2], T1.[Dtos_articulo_persona.Importe_dto2], T1.[Dtos_articulo_persona.Descripcion_dto1], T1.[Dtos_articulo_persona.Descripcion_dto2])
    FROM (
        SELECT 
            T.Id AS [Dtos_articulo_persona.Id], 
            T.Fk_persona AS [Dtos_articulo_persona.Fk_persona], 
            T.Fk_articulo AS [Dtos_articulo_persona.Fk_articulo], 
            T.Fecha_desde AS [Dtos_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [Dtos_articulo_persona.Fecha_hasta], 
            T.Tipo_dto1 AS [Dtos_articulo_persona.Tipo_dto1], 
            T.Valor_dto1 AS [Dtos_articulo_persona.Valor_dto1], 
            T.Importe_dto1 AS [Dtos_articulo_persona.Importe_dto1], 
            T.Aplicacion_dto2 AS [Dtos_articulo_persona.Aplicacion_dto2], 
            T.Tipo_dto2 AS [Dtos_articulo_persona.Tipo_dto2], 
            T.Valor_dto2 AS [Dtos_articulo_persona.Valor_dto2], 
            T.Importe_dto2 AS [Dtos_articulo_persona.Importe_dto2], 
            T.Descripcion_dto1 AS [Dtos_articulo_persona.Descripcion_dto1], 
            T.Descripcion_dto2 AS [Dtos_articulo_persona.Descripcion_dto2], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Dtos_articulo_persona AS T
    ) AS T1");
        }
        /// <summary>
        /// Envases maps to the type Envas. Tara, Capacidad, TU1 and TU2 use underscore aliases,
        /// while Peso_nominal, Tipo_seccion and Fk_articulo_asociado use the bracketed form.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView468()
        {
            // Nine arguments. Fk_articulo_asociado is copied as a scalar value, just as the other
            // fk columns are in this class.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Envases", @"
    SELECT VALUE -- Constructing Envases
        [AgrocoopModel.Envas](T1.Envas_Codigo, T1.Envas_Descripcion, T1.Envas_Tara, T1.Envas_Capacidad, T1.[Envas.Peso_nominal], T1.Envas_TU1, T1.Envas_TU2, T1.[Envas.Tipo_seccion], T1.[Envas.Fk_articulo_asociado])
    FROM (
        SELECT 
            T.Codigo AS Envas_Codigo, 
            T.Descripcion AS Envas_Descripcion, 
            T.Tara AS Envas_Tara, 
            T.Capacidad AS Envas_Capacidad, 
            T.Peso_nominal AS [Envas.Peso_nominal], 
            T.TU1 AS Envas_TU1, 
            T.TU2 AS Envas_TU2, 
            T.Tipo_seccion AS [Envas.Tipo_seccion], 
            T.Fk_articulo_asociado AS [Envas.Fk_articulo_asociado], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Envases AS T
    ) AS T1");
        }
        /// <summary>
        /// Fac_compra_impuestos copies base, rate and amount columns for IVA, recargo and IRPF,
        /// plus the total. The view does not recompute or check any amount against the others.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView469()
        {
            // Thirteen positional arguments. Serie and Numero come right after Id, and
            // Repercutir_total_documento is last.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fac_compra_impuestos", @"
    SELECT VALUE -- Constructing Fac_compra_impuestos
        [AgrocoopModel.Fac_compra_impuestos](T1.[Fac_compra_impuestos.Id], T1.[Fac_compra_impuestos.Serie], T1.[Fac_compra_impuestos.Numero], T1.[Fac_compra_impuestos.Codigo_impuesto], T1.[Fac_compra_impuestos.Importe_base], T1.[Fac_compra_impuestos.Valor_iva], T1.[Fac_compra_impuestos.Importe_iva], T1.[Fac_compra_impuestos.Valor_recargo], T1.[Fac_compra_impuestos.Importe_recargo], T1.[Fac_compra_impuestos.Valor_irpf], T1.[Fac_compra_impuestos.Importe_irpf], T1.[Fac_compra_impuestos.Importe_total], T1.[Fac_compra_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_impuestos.Id], 
            T.Serie AS [Fac_compra_impuestos.Serie], 
            T.Numero AS [Fac_compra_impuestos.Numero], 
            T.Codigo_impuesto AS [Fac_compra_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Fac_compra_impuestos.Importe_base], 
            T.Valor_iva AS [Fac_compra_impuestos.Valor_iva], 
            T.Importe_iva AS [Fac_compra_impuestos.Importe_iva], 
            T.Valor_recargo AS [Fac_compra_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Fac_compra_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Fac_compra_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Fac_compra_impuestos.Importe_irpf], 
            T.Importe_total AS [Fac_compra_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Fac_compra_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Fac_compra_impuestos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the same kind of query as the other methods, for Fac_compra_ivas with nineteen
        /// properties. The text is assembled in a StringBuilder before the pair is created, instead
        /// of being passed inline.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView470()
        {
            // 2096 is only the starting capacity. If the appended text were longer, the builder
            // would grow, so the capacity has no effect on the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2096);
            // A single Append holds the whole query, so ToString returns exactly this text. The
            // same ordering rules apply: nineteen aliases in the type's declared property order,
            // ending with Importe_base_irpf.
            builder.Append(@"
    SELECT VALUE -- Constructing Fac_compra_ivas
        [AgrocoopModel.Fac_compra_ivas](T1.[Fac_compra_ivas.Id], T1.[Fac_compra_ivas.Serie], T1.[Fac_compra_ivas.Numero], T1.[Fac_compra_ivas.Codigo_iva], T1.[Fac_compra_ivas.Imp_dto_pp], T1.[Fac_compra_ivas.Imp_dto_esp], T1.[Fac_compra_ivas.Importe_base], T1.[Fac_compra_ivas.Valor_iva], T1.[Fac_compra_ivas.Importe_iva], T1.[Fac_compra_ivas.Valor_recargo], T1.[Fac_compra_ivas.Importe_recargo], T1.[Fac_compra_ivas.Valor_irpf], T1.[Fac_compra_ivas.Importe_irpf], T1.[Fac_compra_ivas.Importe_total], T1.[Fac_compra_ivas.Importe_neto], T1.[Fac_compra_ivas.Valor_iva_contable], T1.[Fac_compra_ivas.Importe_iva_contable], T1.[Fac_compra_ivas.Fk_cc_contrapartida], T1.[Fac_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_ivas.Id], 
            T.Serie AS [Fac_compra_ivas.Serie], 
            T.Numero AS [Fac_compra_ivas.Numero], 
            T.Codigo_iva AS [Fac_compra_ivas.Codigo_iva], 
            T.Imp_dto_pp AS [Fac_compra_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Fac_compra_ivas.Imp_dto_esp], 
            T.Importe_base AS [Fac_compra_ivas.Importe_base], 
            T.Valor_iva AS [Fac_compra_ivas.Valor_iva], 
            T.Importe_iva AS [Fac_compra_ivas.Importe_iva], 
            T.Valor_recargo AS [Fac_compra_ivas.Valor_recargo], 
            T.Importe_recargo AS [Fac_compra_ivas.Importe_recargo], 
            T.Valor_irpf AS [Fac_compra_ivas.Valor_irpf], 
            T.Importe_irpf AS [Fac_compra_ivas.Importe_irpf], 
            T.Importe_total AS [Fac_compra_ivas.Importe_total], 
            T.Importe_neto AS [Fac_compra_ivas.Importe_neto], 
            T.Valor_iva_contable AS [Fac_compra_ivas.Valor_iva_contable], 
            T.Importe_iva_contable AS [Fac_compra_ivas.Importe_iva_contable], 
            T.Fk_cc_contrapartida AS [Fac_compra_ivas.Fk_cc_contrapartida], 
            T.Importe_base_irpf AS [Fac_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Fac_compra_ivas AS T
    ) AS T1");
            // Here the key comes after the text. It still pairs the entity set Fac_compra_ivas
            // with the query above in the same key and value shape as every other method.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Fac_compra_ivas", builder.ToString());
        }
    }
    #endregion
}
