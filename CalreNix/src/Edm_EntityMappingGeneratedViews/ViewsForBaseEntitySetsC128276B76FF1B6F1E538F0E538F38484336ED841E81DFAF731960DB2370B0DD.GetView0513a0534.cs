/*
 * Supplies Entity SQL mapping views, one private method per entity set. Each method returns a
 * pair: the key is the set name qualified by the Entities container, and the value is a query that
 * reads a single SolrelorModelStoreContainer table and rebuilds one SolrelorModel entity per row.
 * The methods share no state, so they can be called in any order, and each call builds a fresh
 * pair from two string literals. Every query has the same two-level shape. An inner SELECT renames
 * each store column to an alias, and the outer SELECT VALUE passes those aliases by position to
 * the entity type's constructor. The class is partial and derives from
 * System.Data.Mapping.EntityViewContainer, the Entity Framework base for such view sets.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Transactions;

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Series_albaranes_venta on extent SolrelorModelStoreContainer.Series_albaranes_venta
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Series_albaranes_venta on extent SolrelorModelStoreContainer.Series_albaranes_venta</returns>
        private KeyValuePair<string, string> GetView513()
        {
            // The key names the entity set under the Entities container rather than the model
            // type. Here both share the name Series_albaranes_venta, but in GetView525 and
            // GetView526 they differ, so copy the set name when adding a view.
            string qualifiedEntityTypeName = "Entities.Series_albaranes_venta";
			// The verbatim string keeps its line breaks, and that matters: the "-- Constructing"
			// text is an Entity SQL line comment that ends at the newline, so moving the
			// constructor call onto that line would comment it out. The 11 arguments map to the
			// type's properties by position, so Serie must stay first and Fk_empresa_habitual
			// eleventh. The dotted aliases need brackets because an unbracketed dot would be read
			// as member access.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Series_albaranes_venta
        [SolrelorModel.Series_albaranes_venta](T1.[Series_albaranes_venta.Serie], T1.[Series_albaranes_venta.Descripcion], T1.[Series_albaranes_venta.Ultimo_numero], T1.[Series_albaranes_venta.Fk_serie_fac_venta], T1.[Series_albaranes_venta.Cerrada], T1.[Series_albaranes_venta.Autoconsumo], T1.[Series_albaranes_venta.Report_habitual], T1.[Series_albaranes_venta.Serie_sage], T1.[Series_albaranes_venta.Canal_sage], T1.[Series_albaranes_venta.Num_fac_igual_num_alb], T1.[Series_albaranes_venta.Fk_empresa_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_albaranes_venta.Serie], 
            T.Descripcion AS [Series_albaranes_venta.Descripcion], 
            T.Ultimo_numero AS [Series_albaranes_venta.Ultimo_numero], 
            T.Fk_serie_fac_venta AS [Series_albaranes_venta.Fk_serie_fac_venta], 
            T.Cerrada AS [Series_albaranes_venta.Cerrada], 
            T.Autoconsumo AS [Series_albaranes_venta.Autoconsumo], 
            T.Report_habitual AS [Series_albaranes_venta.Report_habitual], 
            T.Serie_sage AS [Series_albaranes_venta.Serie_sage], 
            T.Canal_sage AS [Series_albaranes_venta.Canal_sage], 
            T.Num_fac_igual_num_alb AS [Series_albaranes_venta.Num_fac_igual_num_alb], 
            T.Fk_empresa_habitual AS [Series_albaranes_venta.Fk_empresa_habitual], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_albaranes_venta AS T
    ) AS T1";

			// Pairs the set name with the query text. Neither string is parsed or checked in this
			// method, so a typo in either one is not caught here.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Series_documentos_pago on extent SolrelorModelStoreContainer.Series_documentos_pago
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Series_documentos_pago on extent SolrelorModelStoreContainer.Series_documentos_pago</returns>
        private KeyValuePair<string, string> GetView514()
        {
            // For this view the set name and the type name are the same, Series_documentos_pago,
            // so the key and the constructor's type use identical text.
            string qualifiedEntityTypeName = "Entities.Series_documentos_pago";
			// There is no WHERE clause or join, so each row of the store table yields exactly one
			// entity and an empty table yields an empty set. Four store columns feed four
			// constructor arguments in order: Serie, Descripcion, Ultimo_numero, Cerrada.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Series_documentos_pago
        [SolrelorModel.Series_documentos_pago](T1.[Series_documentos_pago.Serie], T1.[Series_documentos_pago.Descripcion], T1.[Series_documentos_pago.Ultimo_numero], T1.[Series_documentos_pago.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_documentos_pago.Serie], 
            T.Descripcion AS [Series_documentos_pago.Descripcion], 
            T.Ultimo_numero AS [Series_documentos_pago.Ultimo_numero], 
            T.Cerrada AS [Series_documentos_pago.Cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_documentos_pago AS T
    ) AS T1";

			// The pair stores references to the two literal strings, so calling the method again
			// builds no new query text.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Series_facturas_compra on extent SolrelorModelStoreContainer.Series_facturas_compra
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Series_facturas_compra on extent SolrelorModelStoreContainer.Series_facturas_compra</returns>
        private KeyValuePair<string, string> GetView515()
        {
            // Links this query to the set Series_facturas_compra under the Entities container.
            string qualifiedEntityTypeName = "Entities.Series_facturas_compra";
			// Ten columns pass through. For example, the inner SELECT aliases T.No_calculo_pmp as
			// [Series_facturas_compra.No_calculo_pmp], and the outer constructor reads that alias
			// back as its fourth argument. Renaming an alias on one side only breaks the reference
			// on the other.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Series_facturas_compra
        [SolrelorModel.Series_facturas_compra](T1.[Series_facturas_compra.Serie], T1.[Series_facturas_compra.Descripcion], T1.[Series_facturas_compra.Ultimo_numero], T1.[Series_facturas_compra.No_calculo_pmp], T1.[Series_facturas_compra.No_integrar], T1.[Series_facturas_compra.Cerrada], T1.[Series_facturas_compra.Serie_alralia], T1.[Series_facturas_compra.Fk_cuenta_contable], T1.[Series_facturas_compra.Report_habitual], T1.[Series_facturas_compra.Proceso_act_tarifa_auto])
    FROM (
        SELECT 
            T.Serie AS [Series_facturas_compra.Serie], 
            T.Descripcion AS [Series_facturas_compra.Descripcion], 
            T.Ultimo_numero AS [Series_facturas_compra.Ultimo_numero], 
            T.No_calculo_pmp AS [Series_facturas_compra.No_calculo_pmp], 
            T.No_integrar AS [Series_facturas_compra.No_integrar], 
            T.Cerrada AS [Series_facturas_compra.Cerrada], 
            T.Serie_alralia AS [Series_facturas_compra.Serie_alralia], 
            T.Fk_cuenta_contable AS [Series_facturas_compra.Fk_cuenta_contable], 
            T.Report_habitual AS [Series_facturas_compra.Report_habitual], 
            T.Proceso_act_tarifa_auto AS [Series_facturas_compra.Proceso_act_tarifa_auto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_facturas_compra AS T
    ) AS T1";

			// The key comes first and the query second, matching the KeyValuePair<string, string>
			// type arguments. Swapping them would still compile but would pair the wrong strings.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Series_facturas_venta on extent SolrelorModelStoreContainer.Series_facturas_venta
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Series_facturas_venta on extent SolrelorModelStoreContainer.Series_facturas_venta</returns>
        private KeyValuePair<string, string> GetView516()
        {
            // The key uses the set name Series_facturas_venta, which also appears unchanged as the
            // store table and the model type.
            string qualifiedEntityTypeName = "Entities.Series_facturas_venta";
			// Fourteen properties are built, the most of any Series_ view except Series_op. The
			// inner SELECT and the constructor list the columns in the same order, which keeps
			// positions aligned: Cae is tenth in both lists.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Series_facturas_venta
        [SolrelorModel.Series_facturas_venta](T1.[Series_facturas_venta.Serie], T1.[Series_facturas_venta.Descripcion], T1.[Series_facturas_venta.Ultimo_numero], T1.[Series_facturas_venta.Serie_rectificativa], T1.[Series_facturas_venta.No_integrar], T1.[Series_facturas_venta.Cerrada], T1.[Series_facturas_venta.Serie_alralia], T1.[Series_facturas_venta.Fk_cuenta_contable], T1.[Series_facturas_venta.Report_habitual], T1.[Series_facturas_venta.Cae], T1.[Series_facturas_venta.No_sumar_a_vencimientos_pendientes], T1.[Series_facturas_venta.Factura_resumen_tpv], T1.[Series_facturas_venta.Serie_sage], T1.[Series_facturas_venta.Canal_sage])
    FROM (
        SELECT 
            T.Serie AS [Series_facturas_venta.Serie], 
            T.Descripcion AS [Series_facturas_venta.Descripcion], 
            T.Ultimo_numero AS [Series_facturas_venta.Ultimo_numero], 
            T.Serie_rectificativa AS [Series_facturas_venta.Serie_rectificativa], 
            T.No_integrar AS [Series_facturas_venta.No_integrar], 
            T.Cerrada AS [Series_facturas_venta.Cerrada], 
            T.Serie_alralia AS [Series_facturas_venta.Serie_alralia], 
            T.Fk_cuenta_contable AS [Series_facturas_venta.Fk_cuenta_contable], 
            T.Report_habitual AS [Series_facturas_venta.Report_habitual], 
            T.Cae AS [Series_facturas_venta.Cae], 
            T.No_sumar_a_vencimientos_pendientes AS [Series_facturas_venta.No_sumar_a_vencimientos_pendientes], 
            T.Factura_resumen_tpv AS [Series_facturas_venta.Factura_resumen_tpv], 
            T.Serie_sage AS [Series_facturas_venta.Serie_sage], 
            T.Canal_sage AS [Series_facturas_venta.Canal_sage], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_facturas_venta AS T
    ) AS T1";

			// The method has no branches, so every call returns the same fourteen-argument view
			// for this set.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Series_liquidaciones on extent SolrelorModelStoreContainer.Series_liquidaciones
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Series_liquidaciones on extent SolrelorModelStoreContainer.Series_liquidaciones</returns>
        private KeyValuePair<string, string> GetView517()
        {
            // The key ties this query to Series_liquidaciones.
            string qualifiedEntityTypeName = "Entities.Series_liquidaciones";
			// Unlike the other Series_ views here, this one has no Ultimo_numero column, so
			// Regimen_ss sits third. The five arguments are Serie, Descripcion, Regimen_ss,
			// No_integrar and Cerrada, in that order.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Series_liquidaciones
        [SolrelorModel.Series_liquidaciones](T1.[Series_liquidaciones.Serie], T1.[Series_liquidaciones.Descripcion], T1.[Series_liquidaciones.Regimen_ss], T1.[Series_liquidaciones.No_integrar], T1.[Series_liquidaciones.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_liquidaciones.Serie], 
            T.Descripcion AS [Series_liquidaciones.Descripcion], 
            T.Regimen_ss AS [Series_liquidaciones.Regimen_ss], 
            T.No_integrar AS [Series_liquidaciones.No_integrar], 
            T.Cerrada AS [Series_liquidaciones.Cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_liquidaciones AS T
    ) AS T1";

			// No state is read or written, so this and the other GetView methods can run in any
			// order or at the same time.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Series_op on extent SolrelorModelStoreContainer.Series_op
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Series_op on extent SolrelorModelStoreContainer.Series_op</returns>
        private KeyValuePair<string, string> GetView518()
        {
            // The key ties this query to Series_op.
            string qualifiedEntityTypeName = "Entities.Series_op";
			// This is the largest constructor in the file, with sixteen arguments. Codigo_centro
			// is ninth, and the seven Fk_ columns follow it, from Fk_libro_salidas_vino to
			// Fk_silicie_regimen_fiscal. Adding a property to the type means adding both an inner
			// alias and an argument at the matching position.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Series_op
        [SolrelorModel.Series_op](T1.[Series_op.Serie], T1.[Series_op.Descripcion], T1.[Series_op.Ultimo_numero], T1.[Series_op.Cerrada], T1.[Series_op.Report_habitual], T1.[Series_op.ISO_propuesta], T1.[Series_op.ISO_lanzada], T1.[Series_op.ISO_cerrada], T1.[Series_op.Codigo_centro], T1.[Series_op.Fk_libro_salidas_vino], T1.[Series_op.Fk_libro_entrada_vino], T1.[Series_op.Fk_libro_tipo_grupo_movimiento], T1.[Series_op.Fk_tipo_mov_libros], T1.[Series_op.Fk_silicie_tipo_mov_salida], T1.[Series_op.Fk_silicie_tipo_mov_entrada], T1.[Series_op.Fk_silicie_regimen_fiscal])
    FROM (
        SELECT 
            T.Serie AS [Series_op.Serie], 
            T.Descripcion AS [Series_op.Descripcion], 
            T.Ultimo_numero AS [Series_op.Ultimo_numero], 
            T.Cerrada AS [Series_op.Cerrada], 
            T.Report_habitual AS [Series_op.Report_habitual], 
            T.ISO_propuesta AS [Series_op.ISO_propuesta], 
            T.ISO_lanzada AS [Series_op.ISO_lanzada], 
            T.ISO_cerrada AS [Series_op.ISO_cerrada], 
            T.Codigo_centro AS [Series_op.Codigo_centro], 
            T.Fk_libro_salidas_vino AS [Series_op.Fk_libro_salidas_vino], 
            T.Fk_libro_entrada_vino AS [Series_op.Fk_libro_entrada_vino], 
            T.Fk_libro_tipo_grupo_movimiento AS [Series_op.Fk_libro_tipo_grupo_movimiento], 
            T.Fk_tipo_mov_libros AS [Series_op.Fk_tipo_mov_libros], 
            T.Fk_silicie_tipo_mov_salida AS [Series_op.Fk_silicie_tipo_mov_salida], 
            T.Fk_silicie_tipo_mov_entrada AS [Series_op.Fk_silicie_tipo_mov_entrada], 
            T.Fk_silicie_regimen_fiscal AS [Series_op.Fk_silicie_regimen_fiscal], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_op AS T
    ) AS T1";

			// KeyValuePair is a value type, so the caller receives a copy holding the two string
			// references rather than a shared object.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Series_otros_documentos on extent SolrelorModelStoreContainer.Series_otros_documentos
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Series_otros_documentos on extent SolrelorModelStoreContainer.Series_otros_documentos</returns>
        private KeyValuePair<string, string> GetView519()
        {
            // The key ties this query to Series_otros_documentos.
            string qualifiedEntityTypeName = "Entities.Series_otros_documentos";
			// Five columns in the common series order of Serie, Descripcion, Ultimo_numero,
			// Cerrada and Report_habitual, read straight from the table with no filter.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Series_otros_documentos
        [SolrelorModel.Series_otros_documentos](T1.[Series_otros_documentos.Serie], T1.[Series_otros_documentos.Descripcion], T1.[Series_otros_documentos.Ultimo_numero], T1.[Series_otros_documentos.Cerrada], T1.[Series_otros_documentos.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_otros_documentos.Serie], 
            T.Descripcion AS [Series_otros_documentos.Descripcion], 
            T.Ultimo_numero AS [Series_otros_documentos.Ultimo_numero], 
            T.Cerrada AS [Series_otros_documentos.Cerrada], 
            T.Report_habitual AS [Series_otros_documentos.Report_habitual], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_otros_documentos AS T
    ) AS T1";

			// Neither part of the pair can be null here: both locals are assigned non-empty
			// literals before the pair is built.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Series_pedidos_compra on extent SolrelorModelStoreContainer.Series_pedidos_compra
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Series_pedidos_compra on extent SolrelorModelStoreContainer.Series_pedidos_compra</returns>
        private KeyValuePair<string, string> GetView520()
        {
            // The key ties this query to Series_pedidos_compra.
            string qualifiedEntityTypeName = "Entities.Series_pedidos_compra";
			// Nine arguments. The first five follow the common series order, and the four _emp_aux
			// columns fill positions six to nine, ending with Nuestro_cod_cliente_emp_aux.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Series_pedidos_compra
        [SolrelorModel.Series_pedidos_compra](T1.[Series_pedidos_compra.Serie], T1.[Series_pedidos_compra.Descripcion], T1.[Series_pedidos_compra.Ultimo_numero], T1.[Series_pedidos_compra.Cerrada], T1.[Series_pedidos_compra.Report_habitual], T1.[Series_pedidos_compra.Serie_ped_venta_emp_aux], T1.[Series_pedidos_compra.Auto_empresa_emp_aux], T1.[Series_pedidos_compra.Auto_centro_emp_aux], T1.[Series_pedidos_compra.Nuestro_cod_cliente_emp_aux])
    FROM (
        SELECT 
            T.Serie AS [Series_pedidos_compra.Serie], 
            T.Descripcion AS [Series_pedidos_compra.Descripcion], 
            T.Ultimo_numero AS [Series_pedidos_compra.Ultimo_numero], 
            T.Cerrada AS [Series_pedidos_compra.Cerrada], 
            T.Report_habitual AS [Series_pedidos_compra.Report_habitual], 
            T.Serie_ped_venta_emp_aux AS [Series_pedidos_compra.Serie_ped_venta_emp_aux], 
            T.Auto_empresa_emp_aux AS [Series_pedidos_compra.Auto_empresa_emp_aux], 
            T.Auto_centro_emp_aux AS [Series_pedidos_compra.Auto_centro_emp_aux], 
            T.Nuestro_cod_cliente_emp_aux AS [Series_pedidos_compra.Nuestro_cod_cliente_emp_aux], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_pedidos_compra AS T
    ) AS T1";

			// The method only assigns two literals and constructs the pair, so there is no
			// exception path.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Series_pedidos_venta on extent SolrelorModelStoreContainer.Series_pedidos_venta
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Series_pedidos_venta on extent SolrelorModelStoreContainer.Series_pedidos_venta</returns>
        private KeyValuePair<string, string> GetView521()
        {
            // The key ties this query to Series_pedidos_venta.
            string qualifiedEntityTypeName = "Entities.Series_pedidos_venta";
			// Eight arguments, with Fk_serie_alb_venta fourth, ahead of Cerrada. In GetView519, by
			// contrast, Cerrada is fourth. Positions belong to each type and cannot be copied from
			// one view to another.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Series_pedidos_venta
        [SolrelorModel.Series_pedidos_venta](T1.[Series_pedidos_venta.Serie], T1.[Series_pedidos_venta.Descripcion], T1.[Series_pedidos_venta.Ultimo_numero], T1.[Series_pedidos_venta.Fk_serie_alb_venta], T1.[Series_pedidos_venta.Cerrada], T1.[Series_pedidos_venta.Report_habitual], T1.[Series_pedidos_venta.Titulo_report], T1.[Series_pedidos_venta.Forzar_serie_alb_venta])
    FROM (
        SELECT 
            T.Serie AS [Series_pedidos_venta.Serie], 
            T.Descripcion AS [Series_pedidos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_pedidos_venta.Ultimo_numero], 
            T.Fk_serie_alb_venta AS [Series_pedidos_venta.Fk_serie_alb_venta], 
            T.Cerrada AS [Series_pedidos_venta.Cerrada], 
            T.Report_habitual AS [Series_pedidos_venta.Report_habitual], 
            T.Titulo_report AS [Series_pedidos_venta.Titulo_report], 
            T.Forzar_serie_alb_venta AS [Series_pedidos_venta.Forzar_serie_alb_venta], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_pedidos_venta AS T
    ) AS T1";

			// Returns the eight-argument view unchanged on every call.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Series_presupuestos_venta on extent SolrelorModelStoreContainer.Series_presupuestos_venta
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Series_presupuestos_venta on extent SolrelorModelStoreContainer.Series_presupuestos_venta</returns>
        private KeyValuePair<string, string> GetView522()
        {
            // The key ties this query to Series_presupuestos_venta.
            string qualifiedEntityTypeName = "Entities.Series_presupuestos_venta";
			// Uses the same five-column order as GetView519. Only the type name, the alias prefix
			// and the store table differ.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Series_presupuestos_venta
        [SolrelorModel.Series_presupuestos_venta](T1.[Series_presupuestos_venta.Serie], T1.[Series_presupuestos_venta.Descripcion], T1.[Series_presupuestos_venta.Ultimo_numero], T1.[Series_presupuestos_venta.Cerrada], T1.[Series_presupuestos_venta.Report_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_presupuestos_venta.Serie], 
            T.Descripcion AS [Series_presupuestos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_presupuestos_venta.Ultimo_numero], 
            T.Cerrada AS [Series_presupuestos_venta.Cerrada], 
            T.Report_habitual AS [Series_presupuestos_venta.Report_habitual], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_presupuestos_venta AS T
    ) AS T1";

			// Returns the pair of set name and five-column query.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Tarifas_articulo_persona on extent SolrelorModelStoreContainer.Tarifas_articulo_persona
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Tarifas_articulo_persona on extent SolrelorModelStoreContainer.Tarifas_articulo_persona</returns>
        private KeyValuePair<string, string> GetView523()
        {
            // The key ties this query to Tarifas_articulo_persona.
            string qualifiedEntityTypeName = "Entities.Tarifas_articulo_persona";
			// Fourteen arguments. Id comes first, then the three Fk_ columns, then the Fecha_desde
			// and Fecha_hasta pair and Precio, with the remaining fields running through
			// Q_mayor_igual at position fourteen. The inner SELECT lists them in the same order.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Tarifas_articulo_persona
        [SolrelorModel.Tarifas_articulo_persona](T1.[Tarifas_articulo_persona.Id], T1.[Tarifas_articulo_persona.Fk_articulo], T1.[Tarifas_articulo_persona.Fk_persona], T1.[Tarifas_articulo_persona.Fk_representante], T1.[Tarifas_articulo_persona.Fecha_desde], T1.[Tarifas_articulo_persona.Fecha_hasta], T1.[Tarifas_articulo_persona.Precio], T1.[Tarifas_articulo_persona.Tipo_tarifa], T1.[Tarifas_articulo_persona.Tarifa_iva_incluido], T1.[Tarifas_articulo_persona.Usuario], T1.[Tarifas_articulo_persona.Fecha_actualizacion], T1.[Tarifas_articulo_persona.Num_actualizacion], T1.[Tarifas_articulo_persona.Gtin], T1.[Tarifas_articulo_persona.Q_mayor_igual])
    FROM (
        SELECT 
            T.Id AS [Tarifas_articulo_persona.Id], 
            T.Fk_articulo AS [Tarifas_articulo_persona.Fk_articulo], 
            T.Fk_persona AS [Tarifas_articulo_persona.Fk_persona], 
            T.Fk_representante AS [Tarifas_articulo_persona.Fk_representante], 
            T.Fecha_desde AS [Tarifas_articulo_persona.Fecha_desde], 
            T.Fecha_hasta AS [Tarifas_articulo_persona.Fecha_hasta], 
            T.Precio AS [Tarifas_articulo_persona.Precio], 
            T.Tipo_tarifa AS [Tarifas_articulo_persona.Tipo_tarifa], 
            T.Tarifa_iva_incluido AS [Tarifas_articulo_persona.Tarifa_iva_incluido], 
            T.Usuario AS [Tarifas_articulo_persona.Usuario], 
            T.Fecha_actualizacion AS [Tarifas_articulo_persona.Fecha_actualizacion], 
            T.Num_actualizacion AS [Tarifas_articulo_persona.Num_actualizacion], 
            T.Gtin AS [Tarifas_articulo_persona.Gtin], 
            T.Q_mayor_igual AS [Tarifas_articulo_persona.Q_mayor_igual], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tarifas_articulo_persona AS T
    ) AS T1";

			// Returns the fourteen-argument view for Tarifas_articulo_persona.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Tipos_secciones on extent SolrelorModelStoreContainer.Tipos_secciones
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Tipos_secciones on extent SolrelorModelStoreContainer.Tipos_secciones</returns>
        private KeyValuePair<string, string> GetView524()
        {
            // The key ties this query to Tipos_secciones.
            string qualifiedEntityTypeName = "Entities.Tipos_secciones";
			// Three columns rebuild each Tipos_secciones entity: Codigo, Descripcion and Densidad,
			// in that order.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Tipos_secciones
        [SolrelorModel.Tipos_secciones](T1.[Tipos_secciones.Codigo], T1.[Tipos_secciones.Descripcion], T1.[Tipos_secciones.Densidad])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_secciones.Codigo], 
            T.Descripcion AS [Tipos_secciones.Descripcion], 
            T.Densidad AS [Tipos_secciones.Densidad], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipos_secciones AS T
    ) AS T1";

			// Returns the three-column view.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Unidade on extent SolrelorModelStoreContainer.Unidades
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Unidade on extent SolrelorModelStoreContainer.Unidades</returns>
        private KeyValuePair<string, string> GetView525()
        {
            // Here the key uses the plural set name Unidades while the constructor builds
            // SolrelorModel.Unidade. This shows that the key names the set, not the entity type.
            string qualifiedEntityTypeName = "Entities.Unidades";
			// The first two aliases, Unidade_Codigo and Unidade_Descripcion, use underscores
			// without brackets, while the rest are bracketed dotted names. Both forms work as long
			// as the outer reference matches the inner alias exactly; for example, T.Codigo is
			// aliased as Unidade_Codigo and read back as T1.Unidade_Codigo.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Unidades
        [SolrelorModel.Unidade](T1.Unidade_Codigo, T1.Unidade_Descripcion, T1.[Unidade.Descripcion_breve], T1.[Unidade.Aux_codigo], T1.[Unidade.Codigo_silicie], T1.[Unidade.Codigo_unidad_reto])
    FROM (
        SELECT 
            T.Codigo AS Unidade_Codigo, 
            T.Descripcion AS Unidade_Descripcion, 
            T.Descripcion_breve AS [Unidade.Descripcion_breve], 
            T.Aux_codigo AS [Unidade.Aux_codigo], 
            T.Codigo_silicie AS [Unidade.Codigo_silicie], 
            T.Codigo_unidad_reto AS [Unidade.Codigo_unidad_reto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Unidades AS T
    ) AS T1";

			// Returns the pair keyed by the set name Unidades, not by the type name Unidade.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.User on extent SolrelorModelStoreContainer.Users
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.User on extent SolrelorModelStoreContainer.Users</returns>
        private KeyValuePair<string, string> GetView526()
        {
            // The set is Users but the type is SolrelorModel.User, so again the key follows the
            // set's plural name.
            string qualifiedEntityTypeName = "Entities.Users";
			// As in GetView525, the first two aliases are plain underscore names (User_Codigo,
			// User_Username) and the other three are bracketed. There are five arguments in total,
			// with Fk_persona fourth and Fk_operario fifth.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Users
        [SolrelorModel.User](T1.User_Codigo, T1.User_Username, T1.[User.Usuario_beldedex], T1.[User.Fk_persona], T1.[User.Fk_operario])
    FROM (
        SELECT 
            T.Codigo AS User_Codigo, 
            T.Username AS User_Username, 
            T.Usuario_beldedex AS [User.Usuario_beldedex], 
            T.Fk_persona AS [User.Fk_persona], 
            T.Fk_operario AS [User.Fk_operario], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Users AS T
    ) AS T1";

			// Returns the pair keyed by Users.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Usuario_incidencia on extent SolrelorModelStoreContainer.Usuario_incidencia
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Usuario_incidencia on extent SolrelorModelStoreContainer.Usuario_incidencia</returns>
        private KeyValuePair<string, string> GetView527()
        {
            // The key ties this query to Usuario_incidencia.
            string qualifiedEntityTypeName = "Entities.Usuario_incidencia";
			// Only two columns, both Fk_ values, are projected, so each row becomes an entity made
			// of Fk_usuario and Fk_tipo_incidencia. The query applies no DISTINCT, so it returns
			// exactly as many rows as the table holds.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Usuario_incidencia
        [SolrelorModel.Usuario_incidencia](T1.[Usuario_incidencia.Fk_usuario], T1.[Usuario_incidencia.Fk_tipo_incidencia])
    FROM (
        SELECT 
            T.Fk_usuario AS [Usuario_incidencia.Fk_usuario], 
            T.Fk_tipo_incidencia AS [Usuario_incidencia.Fk_tipo_incidencia], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Usuario_incidencia AS T
    ) AS T1";

			// Returns the two-column view.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Usuario_persona on extent SolrelorModelStoreContainer.Usuario_persona
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Usuario_persona on extent SolrelorModelStoreContainer.Usuario_persona</returns>
        private KeyValuePair<string, string> GetView528()
        {
            // The key ties this query to Usuario_persona.
            string qualifiedEntityTypeName = "Entities.Usuario_persona";
			// Same two-column shape as GetView527, here Fk_usuario followed by Fk_persona.
			// Argument order follows the type, so swapping the two aliases would put the values
			// into the wrong properties, or fail if their types differ.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Usuario_persona
        [SolrelorModel.Usuario_persona](T1.[Usuario_persona.Fk_usuario], T1.[Usuario_persona.Fk_persona])
    FROM (
        SELECT 
            T.Fk_usuario AS [Usuario_persona.Fk_usuario], 
            T.Fk_persona AS [Usuario_persona.Fk_persona], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Usuario_persona AS T
    ) AS T1";

			// Returns the two-column view for Usuario_persona.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.vias_publicas on extent SolrelorModelStoreContainer.vias_publicas
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.vias_publicas on extent SolrelorModelStoreContainer.vias_publicas</returns>
        private KeyValuePair<string, string> GetView529()
        {
            // The set name starts with a lowercase letter, and the key keeps that casing exactly.
            string qualifiedEntityTypeName = "Entities.vias_publicas";
			// Three columns: Codigo, Descripcion and Codigo_sage, in that order. The lowercase
			// name appears unchanged in the type, the aliases and the store table.
			string esqlQuery = @"
    SELECT VALUE -- Constructing vias_publicas
        [SolrelorModel.vias_publicas](T1.[vias_publicas.Codigo], T1.[vias_publicas.Descripcion], T1.[vias_publicas.Codigo_sage])
    FROM (
        SELECT 
            T.Codigo AS [vias_publicas.Codigo], 
            T.Descripcion AS [vias_publicas.Descripcion], 
            T.Codigo_sage AS [vias_publicas.Codigo_sage], 
            True AS _from0
        FROM SolrelorModelStoreContainer.vias_publicas AS T
    ) AS T1";

			// Returns the three-column view.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Campañas on extent SolrelorModelStoreContainer.Campañas
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Campañas on extent SolrelorModelStoreContainer.Campañas</returns>
        private KeyValuePair<string, string> GetView530()
        {
            // The key contains the character ñ, written as is, so the name must be kept exactly in
            // the source text to match the set.
            string qualifiedEntityTypeName = "Entities.Campañas";
			// The store table is written as [Campañas], the only bracketed extent name in this
			// file. The first two aliases use the bracketed underscore form ([Campañas_Codigo],
			// [Campañas_Descripcion]), while the other five are dotted, and the seven arguments
			// end with Fk_codigo_reparto and Mostrar_web.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Campañas
        [SolrelorModel.Campañas](T1.[Campañas_Codigo], T1.[Campañas_Descripcion], T1.[Campañas.Fecha_inicio], T1.[Campañas.Fecha_fin], T1.[Campañas.Fecha_cierre], T1.[Campañas.Fk_codigo_reparto], T1.[Campañas.Mostrar_web])
    FROM (
        SELECT 
            T.Codigo AS [Campañas_Codigo], 
            T.Descripcion AS [Campañas_Descripcion], 
            T.Fecha_inicio AS [Campañas.Fecha_inicio], 
            T.Fecha_fin AS [Campañas.Fecha_fin], 
            T.Fecha_cierre AS [Campañas.Fecha_cierre], 
            T.Fk_codigo_reparto AS [Campañas.Fk_codigo_reparto], 
            T.Mostrar_web AS [Campañas.Mostrar_web], 
            True AS _from0
        FROM SolrelorModelStoreContainer.[Campañas] AS T
    ) AS T1";

			// Returns the seven-argument view for Campañas.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Plantilla_precios_liquidacion on extent SolrelorModelStoreContainer.Plantilla_precios_liquidacion
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Plantilla_precios_liquidacion on extent SolrelorModelStoreContainer.Plantilla_precios_liquidacion</returns>
        private KeyValuePair<string, string> GetView531()
        {
            // The key ties this query to Plantilla_precios_liquidacion.
            string qualifiedEntityTypeName = "Entities.Plantilla_precios_liquidacion";
			// Seven arguments: Codigo, then four Fk_ columns (Fk_campana, Fk_seccion, Fk_articulo,
			// Fk_parametro), then Valor_porcentaje, with Descripcion last. Descripcion is last
			// here rather than second as in most views, so it must stay in the seventh slot.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Plantilla_precios_liquidacion
        [SolrelorModel.Plantilla_precios_liquidacion](T1.[Plantilla_precios_liquidacion.Codigo], T1.[Plantilla_precios_liquidacion.Fk_campana], T1.[Plantilla_precios_liquidacion.Fk_seccion], T1.[Plantilla_precios_liquidacion.Fk_articulo], T1.[Plantilla_precios_liquidacion.Fk_parametro], T1.[Plantilla_precios_liquidacion.Valor_porcentaje], T1.[Plantilla_precios_liquidacion.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_precios_liquidacion.Codigo], 
            T.Fk_campana AS [Plantilla_precios_liquidacion.Fk_campana], 
            T.Fk_seccion AS [Plantilla_precios_liquidacion.Fk_seccion], 
            T.Fk_articulo AS [Plantilla_precios_liquidacion.Fk_articulo], 
            T.Fk_parametro AS [Plantilla_precios_liquidacion.Fk_parametro], 
            T.Valor_porcentaje AS [Plantilla_precios_liquidacion.Valor_porcentaje], 
            T.Descripcion AS [Plantilla_precios_liquidacion.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Plantilla_precios_liquidacion AS T
    ) AS T1";

			// Returns the seven-argument view.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
    
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Series_facturas_venta_simpl on extent SolrelorModelStoreContainer.Series_facturas_venta_simpl
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Series_facturas_venta_simpl on extent SolrelorModelStoreContainer.Series_facturas_venta_simpl</returns>
        private KeyValuePair<string, string> GetView532()
        {
            // The key ties this query to Series_facturas_venta_simpl.
            string qualifiedEntityTypeName = "Entities.Series_facturas_venta_simpl";
			// Eight arguments. Both this view and GetView516 start with Serie, Descripcion,
			// Ultimo_numero and Serie_rectificativa, but after that they diverge: Cerrada is fifth
			// here and sixth in GetView516. The two views therefore cannot share argument
			// positions.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Series_facturas_venta_simpl
        [SolrelorModel.Series_facturas_venta_simpl](T1.[Series_facturas_venta_simpl.Serie], T1.[Series_facturas_venta_simpl.Descripcion], T1.[Series_facturas_venta_simpl.Ultimo_numero], T1.[Series_facturas_venta_simpl.Serie_rectificativa], T1.[Series_facturas_venta_simpl.Cerrada], T1.[Series_facturas_venta_simpl.Autoconsumo], T1.[Series_facturas_venta_simpl.Report_habitual], T1.[Series_facturas_venta_simpl.Sin_factura_resumen])
    FROM (
        SELECT 
            T.Serie AS [Series_facturas_venta_simpl.Serie], 
            T.Descripcion AS [Series_facturas_venta_simpl.Descripcion], 
            T.Ultimo_numero AS [Series_facturas_venta_simpl.Ultimo_numero], 
            T.Serie_rectificativa AS [Series_facturas_venta_simpl.Serie_rectificativa], 
            T.Cerrada AS [Series_facturas_venta_simpl.Cerrada], 
            T.Autoconsumo AS [Series_facturas_venta_simpl.Autoconsumo], 
            T.Report_habitual AS [Series_facturas_venta_simpl.Report_habitual], 
            T.Sin_factura_resumen AS [Series_facturas_venta_simpl.Sin_factura_resumen], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_facturas_venta_simpl AS T
    ) AS T1";

			// Returns the eight-argument view.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }

        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Almacenes_graficos on extent SolrelorModelStoreContainer.Almacenes_graficos
        /// </summary>
        /// <returns>The view corresponding to SolrelorModel.Almacenes_graficos on extent SolrelorModelStoreContainer.Almacenes_graficos</returns>
        private KeyValuePair<string, string> GetView533()
        {
            // The key ties this query to Almacenes_graficos.
            string qualifiedEntityTypeName = "Entities.Almacenes_graficos";
			// Five arguments: Id, Fk_centro, Codigo, Descripcion and Grafico. Unlike the views
			// that lead with Codigo or Serie, this one leads with Id, and Codigo is third.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Almacenes_graficos
        [SolrelorModel.Almacenes_graficos](T1.[Almacenes_graficos.Id], T1.[Almacenes_graficos.Fk_centro], T1.[Almacenes_graficos.Codigo], T1.[Almacenes_graficos.Descripcion], T1.[Almacenes_graficos.Grafico])
    FROM (
        SELECT 
            T.Id AS [Almacenes_graficos.Id], 
            T.Fk_centro AS [Almacenes_graficos.Fk_centro], 
            T.Codigo AS [Almacenes_graficos.Codigo], 
            T.Descripcion AS [Almacenes_graficos.Descripcion], 
            T.Grafico AS [Almacenes_graficos.Grafico], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Almacenes_graficos AS T
    ) AS T1";

			// Returns the five-argument view.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
        /// <summary>
        /// Gets the view corresponding to SolrelorModel.Patron_impuestos on extent
        /// SolrelorModelStoreContainer.Patron_impuestos. Tax pattern lines are keyed by Id.
        /// </summary>
        private KeyValuePair<string, string> GetView534()
        {
            // The key ties this query to Patron_impuestos.
            string qualifiedEntityTypeName = "Entities.Patron_impuestos";
			// Thirteen arguments. First come Id, Fk_patron, Serie, Numero and Codigo_impuesto,
			// then Importe_base, then three Valor_/Importe_ pairs for iva, recargo and irpf, with
			// Importe_total last. The inner SELECT uses the same order, so argument n in the
			// constructor reads alias n.
			string esqlQuery = @"
    SELECT VALUE -- Constructing Patron_impuestos
        [SolrelorModel.Patron_impuestos](T1.[Patron_impuestos.Id], T1.[Patron_impuestos.Fk_patron], T1.[Patron_impuestos.Serie], T1.[Patron_impuestos.Numero], T1.[Patron_impuestos.Codigo_impuesto], T1.[Patron_impuestos.Importe_base], T1.[Patron_impuestos.Valor_iva], T1.[Patron_impuestos.Importe_iva], T1.[Patron_impuestos.Valor_recargo], T1.[Patron_impuestos.Importe_recargo], T1.[Patron_impuestos.Valor_irpf], T1.[Patron_impuestos.Importe_irpf], T1.[Patron_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Patron_impuestos.Id], 
            T.Fk_patron AS [Patron_impuestos.Fk_patron], 
            T.Serie AS [Patron_impuestos.Serie], 
            T.Numero AS [Patron_impuestos.Numero], 
            T.Codigo_impuesto AS [Patron_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Patron_impuestos.Importe_base], 
            T.Valor_iva AS [Patron_impuestos.Valor_iva], 
            T.Importe_iva AS [Patron_impuestos.Importe_iva], 
            T.Valor_recargo AS [Patron_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Patron_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Patron_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Patron_impuestos.Importe_irpf], 
            T.Importe_total AS [Patron_impuestos.Importe_total], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Patron_impuestos AS T
    ) AS T1";

			// Like the other views, it builds a new pair on each call and keeps nothing between
			// calls.
			return new KeyValuePair<string, string>(qualifiedEntityTypeName, esqlQuery);
        }
    }
}
