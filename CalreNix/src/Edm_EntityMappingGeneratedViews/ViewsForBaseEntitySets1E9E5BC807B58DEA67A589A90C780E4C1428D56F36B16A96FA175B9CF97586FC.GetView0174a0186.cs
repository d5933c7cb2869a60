/*
 * Supplies Entity Framework with fixed Entity SQL view definitions, one per store entity set, as
 * members of a partial EntityViewContainer subclass. Each GetViewNNN method returns a key/value
 * pair: the key names a store entity set in SolrelorModelStoreContainer, and the value is a query
 * that reads the matching conceptual set under Entities and rebuilds a store-typed row from it,
 * column by column. The methods share no state and can run in any order, and each call builds a
 * fresh string. Any change to a model property's name, count or order has to be carried into the
 * matching query text here.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Mapping;
    using System.Security.Cryptography;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Op_operaciones store set. Every row of Entities.Op_operaciones
        /// becomes one SolrelorModel.Store.Op_operaciones value, with its nine properties copied
        /// across unchanged and with no filter, join or computed column. An empty source set yields
        /// an empty view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView174()
        {
            // The inner SELECT renames each source column to a bracketed alias such as
            // [Op_operaciones.Id]. The brackets are required because an unbracketed dot would be
            // read as member access. The inner SELECT also adds the constant _from0 = True to
            // every row, and the outer SELECT VALUE never reads it. The outer query passes the
            // aliases to the store type constructor by position, so their order must follow the
            // store type's declared property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones", @"
    SELECT VALUE -- Constructing Op_operaciones
        [SolrelorModel.Store.Op_operaciones](T1.[Op_operaciones.Id], T1.[Op_operaciones.Fk_op], T1.[Op_operaciones.Fk_operacion], T1.[Op_operaciones.Desc_escandallo_operacion], T1.[Op_operaciones.Orden], T1.[Op_operaciones.Observaciones], T1.[Op_operaciones.Minutos], T1.[Op_operaciones.Tipo_tiempo], T1.[Op_operaciones.Fecha_cerrada])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones.Id], 
            T.Fk_op AS [Op_operaciones.Fk_op], 
            T.Fk_operacion AS [Op_operaciones.Fk_operacion], 
            T.Desc_escandallo_operacion AS [Op_operaciones.Desc_escandallo_operacion], 
            T.Orden AS [Op_operaciones.Orden], 
            T.Observaciones AS [Op_operaciones.Observaciones], 
            T.Minutos AS [Op_operaciones.Minutos], 
            T.Tipo_tiempo AS [Op_operaciones.Tipo_tiempo], 
            T.Fecha_cerrada AS [Op_operaciones.Fecha_cerrada], 
            True AS _from0
        FROM Entities.Op_operaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Op_operaciones_comp store set, turning each
        /// Entities.Op_operaciones_comp row into one store row with eight properties. No row is
        /// dropped, and null column values are passed through as nulls.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView175()
        {
            // The key string must match the store entity set name exactly, including case and the
            // container prefix. Cantidad_unitaria, Cantidad and Cantidad_real are three separate
            // columns copied as stored. This view computes none of them from the others.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones_comp", @"
    SELECT VALUE -- Constructing Op_operaciones_comp
        [SolrelorModel.Store.Op_operaciones_comp](T1.[Op_operaciones_comp.Id], T1.[Op_operaciones_comp.Fk_op_operaciones], T1.[Op_operaciones_comp.Fk_articulo_operacion], T1.[Op_operaciones_comp.Cantidad_unitaria], T1.[Op_operaciones_comp.Cantidad], T1.[Op_operaciones_comp.Orden], T1.[Op_operaciones_comp.Observaciones], T1.[Op_operaciones_comp.Cantidad_real])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_comp.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_comp.Fk_op_operaciones], 
            T.Fk_articulo_operacion AS [Op_operaciones_comp.Fk_articulo_operacion], 
            T.Cantidad_unitaria AS [Op_operaciones_comp.Cantidad_unitaria], 
            T.Cantidad AS [Op_operaciones_comp.Cantidad], 
            T.Orden AS [Op_operaciones_comp.Orden], 
            T.Observaciones AS [Op_operaciones_comp.Observaciones], 
            T.Cantidad_real AS [Op_operaciones_comp.Cantidad_real], 
            True AS _from0
        FROM Entities.Op_operaciones_comp AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Op_operaciones_operarios store set, mapping each
        /// Entities.Op_operaciones_operarios row to a five-property store row in the order Id,
        /// Fk_op_operaciones, Fk_operario, Orden, Fecha_inicio.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView176()
        {
            // The inner and outer column lists must name the same aliases. If a column is renamed
            // in only one of the two places, the outer reference no longer resolves against T1.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones_operarios", @"
    SELECT VALUE -- Constructing Op_operaciones_operarios
        [SolrelorModel.Store.Op_operaciones_operarios](T1.[Op_operaciones_operarios.Id], T1.[Op_operaciones_operarios.Fk_op_operaciones], T1.[Op_operaciones_operarios.Fk_operario], T1.[Op_operaciones_operarios.Orden], T1.[Op_operaciones_operarios.Fecha_inicio])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_operarios.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_operarios.Fk_op_operaciones], 
            T.Fk_operario AS [Op_operaciones_operarios.Fk_operario], 
            T.Orden AS [Op_operaciones_operarios.Orden], 
            T.Fecha_inicio AS [Op_operaciones_operarios.Fecha_inicio], 
            True AS _from0
        FROM Entities.Op_operaciones_operarios AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Operaciones store set. Fifteen properties are copied from
        /// Entities.Operaciones, starting with Codigo and Descripcion. Unlike most views here,
        /// there is no Id column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView177()
        {
            // The aliases mix two spellings: plain names such as Operaciones_Codigo, and bracketed
            // dotted names such as [Operaciones.Fk_grupo_operacion]. Both are ordinary
            // identifiers. The outer constructor must refer to each alias exactly as the inner
            // SELECT spells it, with brackets where the name contains a dot.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Operaciones", @"
    SELECT VALUE -- Constructing Operaciones
        [SolrelorModel.Store.Operaciones](T1.Operaciones_Codigo, T1.Operaciones_Descripcion, T1.[Operaciones.Fk_grupo_operacion], T1.Operaciones_Exclusiva, T1.Operaciones_Libre, T1.[Operaciones.No_parar_automaticamente], T1.Operaciones_Incidencia, T1.[Operaciones.Inicio_automatico], T1.[Operaciones.Precio_hora], T1.Operaciones_Productiva, T1.[Operaciones.Crm_mantenimientos], T1.[Operaciones.Unidades_hora], T1.[Operaciones.No_mostrar_marcajes_fases], T1.Operaciones_SerieTipoDoc, T1.Operaciones_Serie)
    FROM (
        SELECT 
            T.Codigo AS Operaciones_Codigo, 
            T.Descripcion AS Operaciones_Descripcion, 
            T.Fk_grupo_operacion AS [Operaciones.Fk_grupo_operacion], 
            T.Exclusiva AS Operaciones_Exclusiva, 
            T.Libre AS Operaciones_Libre, 
            T.No_parar_automaticamente AS [Operaciones.No_parar_automaticamente], 
            T.Incidencia AS Operaciones_Incidencia, 
            T.Inicio_automatico AS [Operaciones.Inicio_automatico], 
            T.Precio_hora AS [Operaciones.Precio_hora], 
            T.Productiva AS Operaciones_Productiva, 
            T.Crm_mantenimientos AS [Operaciones.Crm_mantenimientos], 
            T.Unidades_hora AS [Operaciones.Unidades_hora], 
            T.No_mostrar_marcajes_fases AS [Operaciones.No_mostrar_marcajes_fases], 
            T.SerieTipoDoc AS Operaciones_SerieTipoDoc, 
            T.Serie AS Operaciones_Serie, 
            True AS _from0
        FROM Entities.Operaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the smallest view in this group with more than two properties. Each
        /// Entities.Operarios_operaciones row becomes a store row of three values: Id, Fk_operario
        /// and Fk_operacion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView178()
        {
            // Worked example: a source row with Id 5, Fk_operario 12 and Fk_operacion 3 becomes
            // the inner row (5, 12, 3, True). The outer SELECT VALUE then builds
            // SolrelorModel.Store.Operarios_operaciones(5, 12, 3) and discards the _from0 flag. If
            // the two foreign key columns were swapped in the constructor list, the row would
            // become (5, 3, 12) without any error from the query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Operarios_operaciones", @"
    SELECT VALUE -- Constructing Operarios_operaciones
        [SolrelorModel.Store.Operarios_operaciones](T1.[Operarios_operaciones.Id], T1.[Operarios_operaciones.Fk_operario], T1.[Operarios_operaciones.Fk_operacion])
    FROM (
        SELECT 
            T.Id AS [Operarios_operaciones.Id], 
            T.Fk_operario AS [Operarios_operaciones.Fk_operario], 
            T.Fk_operacion AS [Operarios_operaciones.Fk_operacion], 
            True AS _from0
        FROM Entities.Operarios_operaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Op_operaciones_registro store set, mapping seven columns per
        /// row. The order is Id, Fk_op_operaciones, Fk_operario, Fecha_hora, Cantidad, Minutos,
        /// Observaciones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView179()
        {
            // The SELECT has no WHERE clause, so every conceptual row reaches the store view,
            // including rows whose foreign keys or dates are null.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones_registro", @"
    SELECT VALUE -- Constructing Op_operaciones_registro
        [SolrelorModel.Store.Op_operaciones_registro](T1.[Op_operaciones_registro.Id], T1.[Op_operaciones_registro.Fk_op_operaciones], T1.[Op_operaciones_registro.Fk_operario], T1.[Op_operaciones_registro.Fecha_hora], T1.[Op_operaciones_registro.Cantidad], T1.[Op_operaciones_registro.Minutos], T1.[Op_operaciones_registro.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_registro.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_registro.Fk_op_operaciones], 
            T.Fk_operario AS [Op_operaciones_registro.Fk_operario], 
            T.Fecha_hora AS [Op_operaciones_registro.Fecha_hora], 
            T.Cantidad AS [Op_operaciones_registro.Cantidad], 
            T.Minutos AS [Op_operaciones_registro.Minutos], 
            T.Observaciones AS [Op_operaciones_registro.Observaciones], 
            True AS _from0
        FROM Entities.Op_operaciones_registro AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Facturas_simpl_ivas store set, copying sixteen properties per
        /// row. The Id, Serie and Numero columns come first, followed by the Codigo_iva column and
        /// the base, tax, surcharge, withholding, discount and total amounts.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView180()
        {
            // The view performs no arithmetic. Importe_total, Importe_neto and the other amounts
            // are each read from their own column and passed on unchanged, so any consistency
            // between them is not enforced by this query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_simpl_ivas", @"
    SELECT VALUE -- Constructing Facturas_simpl_ivas
        [SolrelorModel.Store.Facturas_simpl_ivas](T1.[Facturas_simpl_ivas.Id], T1.[Facturas_simpl_ivas.Serie], T1.[Facturas_simpl_ivas.Numero], T1.[Facturas_simpl_ivas.Codigo_iva], T1.[Facturas_simpl_ivas.Importe_base], T1.[Facturas_simpl_ivas.Valor_iva], T1.[Facturas_simpl_ivas.Importe_iva], T1.[Facturas_simpl_ivas.Valor_recargo], T1.[Facturas_simpl_ivas.Importe_recargo], T1.[Facturas_simpl_ivas.Valor_irpf], T1.[Facturas_simpl_ivas.Importe_irpf], T1.[Facturas_simpl_ivas.Importe_total], T1.[Facturas_simpl_ivas.Imp_dto_esp], T1.[Facturas_simpl_ivas.Imp_dto_pp], T1.[Facturas_simpl_ivas.Importe_neto], T1.[Facturas_simpl_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Facturas_simpl_ivas.Id], 
            T.Serie AS [Facturas_simpl_ivas.Serie], 
            T.Numero AS [Facturas_simpl_ivas.Numero], 
            T.Codigo_iva AS [Facturas_simpl_ivas.Codigo_iva], 
            T.Importe_base AS [Facturas_simpl_ivas.Importe_base], 
            T.Valor_iva AS [Facturas_simpl_ivas.Valor_iva], 
            T.Importe_iva AS [Facturas_simpl_ivas.Importe_iva], 
            T.Valor_recargo AS [Facturas_simpl_ivas.Valor_recargo], 
            T.Importe_recargo AS [Facturas_simpl_ivas.Importe_recargo], 
            T.Valor_irpf AS [Facturas_simpl_ivas.Valor_irpf], 
            T.Importe_irpf AS [Facturas_simpl_ivas.Importe_irpf], 
            T.Importe_total AS [Facturas_simpl_ivas.Importe_total], 
            T.Imp_dto_esp AS [Facturas_simpl_ivas.Imp_dto_esp], 
            T.Imp_dto_pp AS [Facturas_simpl_ivas.Imp_dto_pp], 
            T.Importe_neto AS [Facturas_simpl_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Facturas_simpl_ivas.Importe_base_irpf], 
            True AS _from0
        FROM Entities.Facturas_simpl_ivas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Visitantes store set, mapping thirteen properties from
        /// Entities.Visitantes in the order the constructor lists them, from Id through
        /// Fecha_firma_LOPD.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView181()
        {
            // Plantilla_huella, like every other column here, is passed through as stored,
            // whatever its type. The view neither converts nor inspects values.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Visitantes", @"
    SELECT VALUE -- Constructing Visitantes
        [SolrelorModel.Store.Visitantes](T1.Visitantes_Id, T1.Visitantes_Nombre, T1.Visitantes_Identificacion, T1.Visitantes_Contacto, T1.Visitantes_Motivo, T1.Visitantes_Telefono, T1.Visitantes_Empresa, T1.[Visitantes.Fecha_alta], T1.[Visitantes.Salida_obligada], T1.[Visitantes.Plantilla_huella], T1.Visitantes_Observaciones, T1.Visitantes_Email, T1.[Visitantes.Fecha_firma_LOPD])
    FROM (
        SELECT 
            T.Id AS Visitantes_Id, 
            T.Nombre AS Visitantes_Nombre, 
            T.Identificacion AS Visitantes_Identificacion, 
            T.Contacto AS Visitantes_Contacto, 
            T.Motivo AS Visitantes_Motivo, 
            T.Telefono AS Visitantes_Telefono, 
            T.Empresa AS Visitantes_Empresa, 
            T.Fecha_alta AS [Visitantes.Fecha_alta], 
            T.Salida_obligada AS [Visitantes.Salida_obligada], 
            T.Plantilla_huella AS [Visitantes.Plantilla_huella], 
            T.Observaciones AS Visitantes_Observaciones, 
            T.Email AS Visitantes_Email, 
            T.Fecha_firma_LOPD AS [Visitantes.Fecha_firma_LOPD], 
            True AS _from0
        FROM Entities.Visitantes AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Visitas store set, mapping fourteen properties per row, from id
        /// through Fk_concepto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView182()
        {
            // The source column is spelled T.id in lower case and aliased as Visitas_id, while the
            // other Visitas columns use capitalised names. Any edit should keep these spellings
            // consistent with the model as they currently stand.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Visitas", @"
    SELECT VALUE -- Constructing Visitas
        [SolrelorModel.Store.Visitas](T1.Visitas_id, T1.[Visitas.Fk_visitante], T1.[Visitas.Fecha_entrada], T1.[Visitas.Fecha_salida], T1.[Visitas.Salida_obligada], T1.Visitas_Contacto, T1.Visitas_Motivo, T1.[Visitas.Fk_centro], T1.Visitas_Observaciones, T1.Visitas_Incidencia, T1.[Visitas.Tipo_incidencia], T1.[Visitas.Es_visita], T1.[Visitas.Origen_huella], T1.[Visitas.Fk_concepto])
    FROM (
        SELECT 
            T.id AS Visitas_id, 
            T.Fk_visitante AS [Visitas.Fk_visitante], 
            T.Fecha_entrada AS [Visitas.Fecha_entrada], 
            T.Fecha_salida AS [Visitas.Fecha_salida], 
            T.Salida_obligada AS [Visitas.Salida_obligada], 
            T.Contacto AS Visitas_Contacto, 
            T.Motivo AS Visitas_Motivo, 
            T.Fk_centro AS [Visitas.Fk_centro], 
            T.Observaciones AS Visitas_Observaciones, 
            T.Incidencia AS Visitas_Incidencia, 
            T.Tipo_incidencia AS [Visitas.Tipo_incidencia], 
            T.Es_visita AS [Visitas.Es_visita], 
            T.Origen_huella AS [Visitas.Origen_huella], 
            T.Fk_concepto AS [Visitas.Fk_concepto], 
            True AS _from0
        FROM Entities.Visitas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Marcajes store set, the widest mapping in this group apart from
        /// Cuentas_banco_empresa. Twenty-nine properties are copied from each Entities.Marcajes
        /// row, and the query text is assembled in a StringBuilder rather than returned as a
        /// literal directly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView183()
        {
            // The constructor argument only presizes the builder's buffer. If the appended text is
            // longer, the builder grows, and the resulting string is the same either way.
            StringBuilder queryString = new StringBuilder(2822);
            // A single Append of one verbatim literal, so the built string equals that literal
            // exactly. The constructor list and the inner SELECT must stay in the same 29-column
            // order, ending with the Usuario_* and Fecha_* audit columns.
            queryString.Append(@"
    SELECT VALUE -- Constructing Marcajes
        [SolrelorModel.Store.Marcajes](T1.Marcajes_Id, T1.[Marcajes.Fk_operario], T1.[Marcajes.Fk_operacion], T1.[Marcajes.Fecha_desde], T1.[Marcajes.Fecha_hasta], T1.Marcajes_SerieTipoDoc, T1.Marcajes_Serie, T1.Marcajes_Numero, T1.[Marcajes.Fk_op_operaciones], T1.[Marcajes.Fk_op_operaciones_registro], T1.Marcajes_Minutos, T1.Marcajes_Cantidad, T1.Marcajes_Observaciones, T1.[Marcajes.Fk_exclusiva], T1.[Marcajes.Inicio_conjunto], T1.[Marcajes.Fk_centro], T1.[Marcajes.Cantidad_completada_hist], T1.[Marcajes.cantidad_pendiente_hist], T1.[Marcajes.Cantidad_inicio_automatico], T1.[Marcajes.Inicida_automaticamente], T1.[Marcajes.Coste_operacion], T1.[Marcajes.Id_auxiliar], T1.[Marcajes.Fk_motivo], T1.[Marcajes.Observaciones_internas], T1.[Marcajes.Tiempo_revisado], T1.[Marcajes.Usuario_creacion], T1.[Marcajes.Usuario_modificacion], T1.[Marcajes.Fecha_creacion], T1.[Marcajes.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS Marcajes_Id, 
            T.Fk_operario AS [Marcajes.Fk_operario], 
            T.Fk_operacion AS [Marcajes.Fk_operacion], 
            T.Fecha_desde AS [Marcajes.Fecha_desde], 
            T.Fecha_hasta AS [Marcajes.Fecha_hasta], 
            T.SerieTipoDoc AS Marcajes_SerieTipoDoc, 
            T.Serie AS Marcajes_Serie, 
            T.Numero AS Marcajes_Numero, 
            T.Fk_op_operaciones AS [Marcajes.Fk_op_operaciones], 
            T.Fk_op_operaciones_registro AS [Marcajes.Fk_op_operaciones_registro], 
            T.Minutos AS Marcajes_Minutos, 
            T.Cantidad AS Marcajes_Cantidad, 
            T.Observaciones AS Marcajes_Observaciones, 
            T.Fk_exclusiva AS [Marcajes.Fk_exclusiva], 
            T.Inicio_conjunto AS [Marcajes.Inicio_conjunto], 
            T.Fk_centro AS [Marcajes.Fk_centro], 
            T.Cantidad_completada_hist AS [Marcajes.Cantidad_completada_hist], 
            T.cantidad_pendiente_hist AS [Marcajes.cantidad_pendiente_hist], 
            T.Cantidad_inicio_automatico AS [Marcajes.Cantidad_inicio_automatico], 
            T.Inicida_automaticamente AS [Marcajes.Inicida_automaticamente], 
            T.Coste_operacion AS [Marcajes.Coste_operacion], 
            T.Id_auxiliar AS [Marcajes.Id_auxiliar], 
            T.Fk_motivo AS [Marcajes.Fk_motivo], 
            T.Observaciones_internas AS [Marcajes.Observaciones_internas], 
            T.Tiempo_revisado AS [Marcajes.Tiempo_revisado], 
            T.Usuario_creacion AS [Marcajes.Usuario_creacion], 
            T.Usuario_modificacion AS [Marcajes.Usuario_modificacion], 
            T.Fecha_creacion AS [Marcajes.Fecha_creacion], 
            T.Fecha_modificacion AS [Marcajes.Fecha_modificacion], 
            True AS _from0
        FROM Entities.Marcajes AS T
    ) AS T1");
            // ToString is called once, after the only Append, so the pair carries the complete
            // query under the Marcajes store set key.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Marcajes", queryString.ToString());
        }
        /// <summary>
        /// Builds the view for the Codigos_arancelarios store set. Each row carries just Codigo and
        /// Descripcion, passed by position to the store type constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView184()
        {
            // Worked example: a source row with Codigo "X" and Descripcion "Y" becomes the inner
            // row ("X", "Y", True). The outer query then builds
            // SolrelorModel.Store.Codigos_arancelarios("X", "Y").
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Codigos_arancelarios", @"
    SELECT VALUE -- Constructing Codigos_arancelarios
        [SolrelorModel.Store.Codigos_arancelarios](T1.[Codigos_arancelarios.Codigo], T1.[Codigos_arancelarios.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Codigos_arancelarios.Codigo], 
            T.Descripcion AS [Codigos_arancelarios.Descripcion], 
            True AS _from0
        FROM Entities.Codigos_arancelarios AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the OP_control_pesos_linea store set, copying twenty properties per
        /// row. It uses the same StringBuilder assembly as the Marcajes view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView185()
        {
            // The initial capacity is only a sizing hint for the buffer and does not limit or
            // change the text appended next.
            StringBuilder queryString = new StringBuilder(2486);
            // Tara, Tara_media, Peso_bruto, Peso_neto and Diferencia_teorico_neto are each copied
            // from their own column. The query derives none of them from the others and applies no
            // filter on Activa or Apto.
            queryString.Append(@"
    SELECT VALUE -- Constructing OP_control_pesos_linea
        [SolrelorModel.Store.OP_control_pesos_linea](T1.[OP_control_pesos_linea.Id], T1.[OP_control_pesos_linea.Fk_cabecera], T1.[OP_control_pesos_linea.Operario], T1.[OP_control_pesos_linea.Fecha_control], T1.[OP_control_pesos_linea.Numero_elemento], T1.[OP_control_pesos_linea.Tara_media], T1.[OP_control_pesos_linea.Peso_bruto], T1.[OP_control_pesos_linea.Apto], T1.[OP_control_pesos_linea.Es_muestra], T1.[OP_control_pesos_linea.Tara], T1.[OP_control_pesos_linea.Peso_neto], T1.[OP_control_pesos_linea.Diferencia_teorico_neto], T1.[OP_control_pesos_linea.Activa], T1.[OP_control_pesos_linea.Id_botella], T1.[OP_control_pesos_linea.Fecha_hora_tara], T1.[OP_control_pesos_linea.Fecha_hora_peso_bruto], T1.[OP_control_pesos_linea.Rechazo_total], T1.[OP_control_pesos_linea.Usuario_modificacion], T1.[OP_control_pesos_linea.Fecha_modificacion], T1.[OP_control_pesos_linea.Obs_modificacion])
    FROM (
        SELECT 
            T.Id AS [OP_control_pesos_linea.Id], 
            T.Fk_cabecera AS [OP_control_pesos_linea.Fk_cabecera], 
            T.Operario AS [OP_control_pesos_linea.Operario], 
            T.Fecha_control AS [OP_control_pesos_linea.Fecha_control], 
            T.Numero_elemento AS [OP_control_pesos_linea.Numero_elemento], 
            T.Tara_media AS [OP_control_pesos_linea.Tara_media], 
            T.Peso_bruto AS [OP_control_pesos_linea.Peso_bruto], 
            T.Apto AS [OP_control_pesos_linea.Apto], 
            T.Es_muestra AS [OP_control_pesos_linea.Es_muestra], 
            T.Tara AS [OP_control_pesos_linea.Tara], 
            T.Peso_neto AS [OP_control_pesos_linea.Peso_neto], 
            T.Diferencia_teorico_neto AS [OP_control_pesos_linea.Diferencia_teorico_neto], 
            T.Activa AS [OP_control_pesos_linea.Activa], 
            T.Id_botella AS [OP_control_pesos_linea.Id_botella], 
            T.Fecha_hora_tara AS [OP_control_pesos_linea.Fecha_hora_tara], 
            T.Fecha_hora_peso_bruto AS [OP_control_pesos_linea.Fecha_hora_peso_bruto], 
            T.Rechazo_total AS [OP_control_pesos_linea.Rechazo_total], 
            T.Usuario_modificacion AS [OP_control_pesos_linea.Usuario_modificacion], 
            T.Fecha_modificacion AS [OP_control_pesos_linea.Fecha_modificacion], 
            T.Obs_modificacion AS [OP_control_pesos_linea.Obs_modificacion], 
            True AS _from0
        FROM Entities.OP_control_pesos_linea AS T
    ) AS T1");
            // The key is added only after the full text is built, pairing the
            // OP_control_pesos_linea store set name with the finished query string.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.OP_control_pesos_linea", queryString.ToString());
        }
        /// <summary>
        /// Builds the view for the Cuentas_banco_empresa store set, the widest in this group at
        /// twenty-three properties. It is assembled through a StringBuilder like the two preceding
        /// large views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView186()
        {
            // As in the other builder-based views, the capacity value only pre-allocates space. An
            // undersized value costs a buffer resize but does not alter the resulting query.
            StringBuilder queryString = new StringBuilder(3022);
            // Codigo is the first constructor argument, and there is no Id column.
            // Fk_cuenta_contable and Fk_cuenta_contable2 are distinct columns, and their relative
            // order in the constructor list must match the store type.
            queryString.Append(@"
    SELECT VALUE -- Constructing Cuentas_banco_empresa
        [SolrelorModel.Store.Cuentas_banco_empresa](T1.[Cuentas_banco_empresa.Codigo], T1.[Cuentas_banco_empresa.Entidad], T1.[Cuentas_banco_empresa.Oficina], T1.[Cuentas_banco_empresa.Digito_control], T1.[Cuentas_banco_empresa.Cuenta], T1.[Cuentas_banco_empresa.Fk_cuenta_contable], T1.[Cuentas_banco_empresa.Alta_automatica_n43], T1.[Cuentas_banco_empresa.Fecha_apertura], T1.[Cuentas_banco_empresa.Descripcion], T1.[Cuentas_banco_empresa.Iban], T1.[Cuentas_banco_empresa.Swift], T1.[Cuentas_banco_empresa.Fk_cuenta_contable2], T1.[Cuentas_banco_empresa.Sufijo_identificador_persona_sepa], T1.[Cuentas_banco_empresa.Fecha_cierre], T1.[Cuentas_banco_empresa.Fk_empresa], T1.[Cuentas_banco_empresa.Importe_concedido_poliza], T1.[Cuentas_banco_empresa.Liquidacion_cada], T1.[Cuentas_banco_empresa.Interes_corriente], T1.[Cuentas_banco_empresa.Interes_excedido], T1.[Cuentas_banco_empresa.Sistema_conciliacion], T1.[Cuentas_banco_empresa.Conciliacion_aceptar_auto], T1.[Cuentas_banco_empresa.Sepa_cobros_apunte_conjunto], T1.[Cuentas_banco_empresa.Sepa_pagos_apunte_separado])
    FROM (
        SELECT 
            T.Codigo AS [Cuentas_banco_empresa.Codigo], 
            T.Entidad AS [Cuentas_banco_empresa.Entidad], 
            T.Oficina AS [Cuentas_banco_empresa.Oficina], 
            T.Digito_control AS [Cuentas_banco_empresa.Digito_control], 
            T.Cuenta AS [Cuentas_banco_empresa.Cuenta], 
            T.Fk_cuenta_contable AS [Cuentas_banco_empresa.Fk_cuenta_contable], 
            T.Alta_automatica_n43 AS [Cuentas_banco_empresa.Alta_automatica_n43], 
            T.Fecha_apertura AS [Cuentas_banco_empresa.Fecha_apertura], 
            T.Descripcion AS [Cuentas_banco_empresa.Descripcion], 
            T.Iban AS [Cuentas_banco_empresa.Iban], 
            T.Swift AS [Cuentas_banco_empresa.Swift], 
            T.Fk_cuenta_contable2 AS [Cuentas_banco_empresa.Fk_cuenta_contable2], 
            T.Sufijo_identificador_persona_sepa AS [Cuentas_banco_empresa.Sufijo_identificador_persona_sepa], 
            T.Fecha_cierre AS [Cuentas_banco_empresa.Fecha_cierre], 
            T.Fk_empresa AS [Cuentas_banco_empresa.Fk_empresa], 
            T.Importe_concedido_poliza AS [Cuentas_banco_empresa.Importe_concedido_poliza], 
            T.Liquidacion_cada AS [Cuentas_banco_empresa.Liquidacion_cada], 
            T.Interes_corriente AS [Cuentas_banco_empresa.Interes_corriente], 
            T.Interes_excedido AS [Cuentas_banco_empresa.Interes_excedido], 
            T.Sistema_conciliacion AS [Cuentas_banco_empresa.Sistema_conciliacion], 
            T.Conciliacion_aceptar_auto AS [Cuentas_banco_empresa.Conciliacion_aceptar_auto], 
            T.Sepa_cobros_apunte_conjunto AS [Cuentas_banco_empresa.Sepa_cobros_apunte_conjunto], 
            T.Sepa_pagos_apunte_separado AS [Cuentas_banco_empresa.Sepa_pagos_apunte_separado], 
            True AS _from0
        FROM Entities.Cuentas_banco_empresa AS T
    ) AS T1");
            // Returns the Cuentas_banco_empresa store set name paired with the built query. As
            // with every method here, each call allocates a new string and nothing is cached
            // between calls.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Cuentas_banco_empresa", queryString.ToString());
        }
    }
}
