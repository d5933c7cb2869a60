/*
 * Supplies Entity Framework with fixed Entity SQL mapping views for sixteen store entity sets.
 * Each private GetViewNNN method returns a new KeyValuePair made of two literal strings. The key
 * names a set in SolrelorModelStoreContainer. The value is a query that reads every row of the
 * matching conceptual set under Entities and renames each column in an inner SELECT. An outer
 * SELECT VALUE then passes those aliases, in order, to the store type's constructor. The methods
 * share no state and only return constant strings, so they can be called in any order and any
 * number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    #region Background
    /*
    This file contains pre-generated views that can be plugged
    in to an EntityFramework application. Including this file
    in the compilation of an assembly will cause EntityFramework
    to utilize these views instead of generating views dynamically.
    For information on how to precompile views see
    http://go.microsoft.com/fwlink/?LinkId=317436
    */
    #endregion

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store set Escandallo_operaciones. It has ten columns, copied
        /// one to one with no WHERE clause, so every conceptual row yields one store row.
        /// </summary>
        private KeyValuePair<string, string> GetView216()
        {
            // The key is the store entity set this view fills, named inside
            // SolrelorModelStoreContainer. The value is the Entity SQL that builds that set from
            // the conceptual set Entities.Escandallo_operaciones. Each alias made in the inner
            // SELECT must be read back with the same spelling in the outer constructor. An alias
            // with a dot in it needs brackets, while one joined by an underscore, as in
            // GetView221, does not.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Escandallo_operaciones", @"
    SELECT VALUE -- Constructing Escandallo_operaciones
        [SolrelorModel.Store.Escandallo_operaciones](T1.[Escandallo_operaciones.Id], T1.[Escandallo_operaciones.Fk_escandallo_cabecera], T1.[Escandallo_operaciones.Fk_operacion], T1.[Escandallo_operaciones.Desc_escandallo_operacion], T1.[Escandallo_operaciones.Orden], T1.[Escandallo_operaciones.Observaciones], T1.[Escandallo_operaciones.Minutos], T1.[Escandallo_operaciones.Tipo_tiempo], T1.[Escandallo_operaciones.Fecha_modificacion], T1.[Escandallo_operaciones.Usuario_modificacion])
    FROM (
        SELECT 
            T.Id AS [Escandallo_operaciones.Id], 
            T.Fk_escandallo_cabecera AS [Escandallo_operaciones.Fk_escandallo_cabecera], 
            T.Fk_operacion AS [Escandallo_operaciones.Fk_operacion], 
            T.Desc_escandallo_operacion AS [Escandallo_operaciones.Desc_escandallo_operacion], 
            T.Orden AS [Escandallo_operaciones.Orden], 
            T.Observaciones AS [Escandallo_operaciones.Observaciones], 
            T.Minutos AS [Escandallo_operaciones.Minutos], 
            T.Tipo_tiempo AS [Escandallo_operaciones.Tipo_tiempo], 
            T.Fecha_modificacion AS [Escandallo_operaciones.Fecha_modificacion], 
            T.Usuario_modificacion AS [Escandallo_operaciones.Usuario_modificacion], 
            True AS _from0
        FROM Entities.Escandallo_operaciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Entities.Op_operaciones to its store set with nine columns.
        /// Desc_escandallo_operacion has the same column name as in GetView216, but the alias
        /// prefix here is Op_operaciones, so the two views never share an alias.
        /// </summary>
        private KeyValuePair<string, string> GetView217()
        {
            // Adding a column to the store type means adding it in two places: a T.X AS
            // [Op_operaciones.X] line in the inner SELECT, and a T1.[Op_operaciones.X] argument at
            // the matching position in the constructor. Entity SQL type constructors bind their
            // arguments by position, not by name.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Op_operaciones", @"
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
        /// Eight columns from Entities.Op_operaciones_comp. Cantidad_unitaria, Cantidad and
        /// Cantidad_real are passed through unchanged, and no arithmetic links them here, so the
        /// store row holds whatever values the entity carries.
        /// </summary>
        private KeyValuePair<string, string> GetView218()
        {
            // The inner SELECT also emits the constant True AS _from0, which the outer constructor
            // never reads, so it adds nothing to the store row. Every view in this class selects
            // the same column.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Op_operaciones_comp", @"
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
        /// Three-column set that pairs Fk_op_operaciones with Fk_maquina under its own Id. It is
        /// built the same way as the larger views.
        /// </summary>
        private KeyValuePair<string, string> GetView219()
        {
            // Trace: a conceptual row with Id 5, Fk_op_operaciones 12 and Fk_maquina 3 becomes the
            // inner row (5, 12, 3, True). It then becomes Op_operaciones_maquinas(5, 12, 3), with
            // the _from0 column dropped.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Op_operaciones_maquinas", @"
    SELECT VALUE -- Constructing Op_operaciones_maquinas
        [SolrelorModel.Store.Op_operaciones_maquinas](T1.[Op_operaciones_maquinas.Id], T1.[Op_operaciones_maquinas.Fk_op_operaciones], T1.[Op_operaciones_maquinas.Fk_maquina])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_maquinas.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_maquinas.Fk_op_operaciones], 
            T.Fk_maquina AS [Op_operaciones_maquinas.Fk_maquina], 
            True AS _from0
        FROM Entities.Op_operaciones_maquinas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Five columns from Entities.Op_operaciones_operarios, including Orden and Fecha_inicio.
        /// Like every view here it has no ORDER BY, so Orden is carried as data only and the view
        /// itself imposes no row order.
        /// </summary>
        private KeyValuePair<string, string> GetView220()
        {
            // The constructor argument order Id, Fk_op_operaciones, Fk_operario, Orden,
            // Fecha_inicio mirrors the inner SELECT. Swapping two arguments would hand one
            // column's values to the other column's slot.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Op_operaciones_operarios", @"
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
        /// Fifteen columns from Entities.Operaciones, with no Id column; Codigo comes first. This
        /// view mixes both alias styles: eight columns use underscore aliases such as
        /// Operaciones_Codigo, and seven use bracketed dotted aliases such as
        /// [Operaciones.Fk_grupo_operacion].
        /// </summary>
        private KeyValuePair<string, string> GetView221()
        {
            // Trace for two columns: T.Precio_hora AS [Operaciones.Precio_hora] is read back as
            // T1.[Operaciones.Precio_hora], the ninth argument. T.Serie AS Operaciones_Serie is
            // read back bare as T1.Operaciones_Serie, the fifteenth and last. Renaming a column
            // means changing the inner alias and its outer reference together.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Operaciones", @"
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
        /// Three columns linking Fk_operario to Fk_operacion under an Id, the same shape as
        /// Op_operaciones_maquinas in GetView219.
        /// </summary>
        private KeyValuePair<string, string> GetView222()
        {
            // No DISTINCT is applied. Two conceptual rows with the same Fk_operario and
            // Fk_operacion but different Id values both reach the store set.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Operarios_operaciones", @"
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
        /// Two-column set, Codigo and Descripcion, using bracketed aliases only.
        /// </summary>
        private KeyValuePair<string, string> GetView223()
        {
            // GetView224 and GetView230 build their sets with the same two columns and the same
            // alias pattern; only the set name changes. An edit to one of these three views can be
            // repeated in the other two in the same way.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Operaciones_grupos", @"
    SELECT VALUE -- Constructing Operaciones_grupos
        [SolrelorModel.Store.Operaciones_grupos](T1.[Operaciones_grupos.Codigo], T1.[Operaciones_grupos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Operaciones_grupos.Codigo], 
            T.Descripcion AS [Operaciones_grupos.Descripcion], 
            True AS _from0
        FROM Entities.Operaciones_grupos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Same two-column Codigo and Descripcion projection as GetView223, over
        /// Entities.Categorias_profesionales.
        /// </summary>
        private KeyValuePair<string, string> GetView224()
        {
            // The key, the store type [SolrelorModel.Store.Categorias_profesionales] and the
            // source Entities.Categorias_profesionales all use one name. In every method here
            // these three names match, so renaming a set means changing all three.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Categorias_profesionales", @"
    SELECT VALUE -- Constructing Categorias_profesionales
        [SolrelorModel.Store.Categorias_profesionales](T1.[Categorias_profesionales.Codigo], T1.[Categorias_profesionales.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Categorias_profesionales.Codigo], 
            T.Descripcion AS [Categorias_profesionales.Descripcion], 
            True AS _from0
        FROM Entities.Categorias_profesionales AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Seven columns from Entities.Op_operaciones_registro, among them Fk_operario, Fecha_hora,
        /// Cantidad and Minutos, copied without conversion.
        /// </summary>
        private KeyValuePair<string, string> GetView225()
        {
            // Fecha_hora is fourth in both the inner SELECT and the constructor; the view keeps
            // the two lists in the same order column by column.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Op_operaciones_registro", @"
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
        /// Sixteen columns from Entities.Facturas_simpl_ivas. Id, Serie, Numero and Codigo_iva come
        /// first, followed by twelve value and amount columns.
        /// </summary>
        private KeyValuePair<string, string> GetView226()
        {
            // None of the figures are recomputed here. Importe_total, Importe_neto and the other
            // amounts are copied as the entity holds them, so the view never checks that they
            // agree with Importe_base and the Valor_ columns.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Facturas_simpl_ivas", @"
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
        /// Thirteen columns from Entities.Visitantes, with Id first. Nine use underscore aliases
        /// and four use bracketed dotted aliases.
        /// </summary>
        private KeyValuePair<string, string> GetView227()
        {
            // Plantilla_huella and every other column are passed through without encoding or
            // conversion, so the value reaching the store set is the entity's value unchanged.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Visitantes", @"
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
        /// Fourteen columns from Entities.Visitas. The first source column is spelled id in lower
        /// case, and its alias Visitas_id keeps that spelling in the outer reference.
        /// </summary>
        private KeyValuePair<string, string> GetView228()
        {
            // This projection does no join. A Visitas row reaches the store set whatever its
            // Fk_visitante, Fk_centro or Fk_concepto values are, because only Entities.Visitas is
            // read.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Visitas", @"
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
        /// Widest view here, with twenty-nine columns from Entities.Marcajes. It mixes underscore
        /// aliases such as Marcajes_Id with bracketed ones such as [Marcajes.Fk_operario].
        /// </summary>
        private KeyValuePair<string, string> GetView229()
        {
            // With this many columns an edit must keep positions: Fecha_desde and Fecha_hasta are
            // arguments four and five, and Minutos is the eleventh. The constructor binds by
            // position, so an argument added in the wrong place shifts every later one into the
            // wrong slot. cantidad_pendiente_hist and Inicida_automaticamente are spelled the same
            // in both lists and must stay matched.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Marcajes", @"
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
        }
        
        /// <summary>
        /// Two-column Codigo and Descripcion projection of Entities.Codigos_arancelarios, following
        /// the same pattern as GetView223 and GetView224.
        /// </summary>
        private KeyValuePair<string, string> GetView230()
        {
            // As in the other two-column views, _from0 is the only selected column that the
            // constructor does not take.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Codigos_arancelarios", @"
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
        /// Twenty columns from Entities.OP_control_pesos_linea. The set name starts with upper-case
        /// OP, unlike Op_operaciones, and that exact spelling is used in the key, the store type
        /// and the source.
        /// </summary>
        private KeyValuePair<string, string> GetView231()
        {
            // Tara, Peso_bruto, Peso_neto, Tara_media and Diferencia_teorico_neto are each copied
            // on their own; the view derives none of them from the others. Every alias is
            // bracketed and dotted, so each constructor argument is written as
            // T1.[OP_control_pesos_linea.X].
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.OP_control_pesos_linea", @"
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
        }
    }
}
