/*
 * Supplies Entity SQL mapping views, each returned as a pair of an extent name and the query text,
 * from a class deriving from Entity Framework's EntityViewContainer. Methods keyed by an
 * Entities.* set read the SolrelorModelStoreContainer extent and build the conceptual
 * SolrelorModel type. Methods keyed by a SolrelorModelStoreContainer.* extent go the other way:
 * they read the conceptual set and build the SolrelorModel.Store type. In every view, an inner
 * SELECT renames each column to an escaped alias of the form [Type.Property] and adds a constant
 * True column _from0, and the outer SELECT VALUE passes those aliases positionally into a type
 * constructor. Several names appear twice in adjacent methods, once per direction, such as
 * GetView950 and GetView951 for V_Safata. The methods keep no state and can be called in any
 * order.
 */
namespace Edm_EntityMappingGeneratedViews
{
	using System.Collections.Generic;
	using System.Text;

	public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
	{
		/// <summary>
		/// Builds the query view for V_DocLinLotesEstadosPedVenta. It reads the store extent,
		/// renames its 15 columns in a derived table and constructs the conceptual type from them.
		/// The returned key, Entities.V_DocLinLotesEstadosPedVenta, names the set this view serves.
		/// </summary>
		private KeyValuePair<string, string> GetView947()
		{
			// 2057 is only the builder's starting capacity. If the appended text runs longer, the
			// builder grows, so a wrong number costs an extra allocation rather than producing a
			// broken query.
			StringBuilder view = new StringBuilder(2057);
			// In Entity SQL, -- starts a comment that runs to the end of the line, so the \r\n
			// after the label is required. Without it, the type constructor appended next would be
			// swallowed into the comment.
			view.Append("\r\n    SELECT VALUE -- Constructing V_DocLinLotesEstadosPedVenta\r\n");
			// The arguments of the type constructor are positional. Their order must match the
			// property order declared on SolrelorModel.V_DocLinLotesEstadosPedVenta, not the order
			// of the inner SELECT. Reordering them would feed values into the wrong properties, or
			// fail when a type does not match.
			view.Append("        [SolrelorModel.V_DocLinLotesEstadosPedVenta](");
			// Each argument names an alias from the inner SELECT. An alias such as
			// [V_DocLinLotesEstadosPedVenta.Tipo_doc] is one escaped identifier that contains a
			// dot, so T1.[...] selects that column rather than a Tipo_doc member of something
			// called V_DocLinLotesEstadosPedVenta.
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Tipo_doc], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Id], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Serie], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Numero], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Lote], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Lote_etiqueta], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Linea], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Fk_articulo], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Articulo_descripcion], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Bultos], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Cantidad], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Cantidad_asociada], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Cantidad_pendiente], ");
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Cantidad_cargada], ");
			// This closes the constructor after its 15th argument, one for each aliased column
			// below. The count and the order must both agree with the properties of the conceptual
			// type.
			view.Append("T1.[V_DocLinLotesEstadosPedVenta.Almacen])\r\n");
			// The derived table is the only source and the view has no WHERE clause, so each row
			// of the store extent yields exactly one entity.
			view.Append("    FROM (\r\n");
			view.Append("        SELECT \r\n");
			// The inner SELECT lists the columns in the same order as the constructor. The
			// constructor finds them through their aliases, by name, so only the constructor's
			// order is tied to the type.
			view.Append("            T.Tipo_doc AS [V_DocLinLotesEstadosPedVenta.Tipo_doc], \r\n");
			view.Append("            T.Id AS [V_DocLinLotesEstadosPedVenta.Id], \r\n");
			view.Append("            T.Serie AS [V_DocLinLotesEstadosPedVenta.Serie], \r\n");
			view.Append("            T.Numero AS [V_DocLinLotesEstadosPedVenta.Numero], \r\n");
			view.Append("            T.Lote AS [V_DocLinLotesEstadosPedVenta.Lote], \r\n");
			view.Append("            T.Lote_etiqueta AS [V_DocLinLotesEstadosPedVenta.Lote_etiqueta], \r\n");
			view.Append("            T.Linea AS [V_DocLinLotesEstadosPedVenta.Linea], \r\n");
			view.Append("            T.Fk_articulo AS [V_DocLinLotesEstadosPedVenta.Fk_articulo], \r\n");
			view.Append("            T.Articulo_descripcion AS [V_DocLinLotesEstadosPedVenta.Articulo_descripcion], \r\n");
			// Bultos is the only column in this view wrapped in a CAST. It converts the store
			// value to Edm.Int32 before it reaches the constructor, while the other 14 columns
			// pass through unconverted. Removing the cast would hand the constructor the store
			// column's own type for this property.
			view.Append("            CAST(T.Bultos AS [Edm.Int32]) AS [V_DocLinLotesEstadosPedVenta.Bultos], \r\n");
			view.Append("            T.Cantidad AS [V_DocLinLotesEstadosPedVenta.Cantidad], \r\n");
			view.Append("            T.Cantidad_asociada AS [V_DocLinLotesEstadosPedVenta.Cantidad_asociada], \r\n");
			view.Append("            T.Cantidad_pendiente AS [V_DocLinLotesEstadosPedVenta.Cantidad_pendiente], \r\n");
			view.Append("            T.Cantidad_cargada AS [V_DocLinLotesEstadosPedVenta.Cantidad_cargada], \r\n");
			view.Append("            T.Almacen AS [V_DocLinLotesEstadosPedVenta.Almacen], \r\n");
			// _from0 is True on every row, because the view reads from a single source extent.
			view.Append("            True AS _from0\r\n");
			// In the query direction the source is the store container's extent. It is read under
			// the alias T, which every column expression above uses.
			view.Append("        FROM SolrelorModelStoreContainer.V_DocLinLotesEstadosPedVenta AS T\r\n");
			// The derived table is named T1, the prefix that every constructor argument uses.
			// Renaming one without the other breaks the view.
			view.Append("    ) AS T1");
			// Keying by the conceptual set name marks this as the view used when reading
			// V_DocLinLotesEstadosPedVenta entities.
			return new KeyValuePair<string, string>("Entities.V_DocLinLotesEstadosPedVenta", view.ToString());
		}

		/// <summary>
		/// Builds the view for the store extent V_Campañas, so the direction is reversed from the
		/// query views. It reads from the conceptual set Entities.[V_Campañas] and constructs the
		/// store type SolrelorModel.Store.V_Campañas. The returned key names the store extent that
		/// this view defines.
		/// </summary>
		private KeyValuePair<string, string> GetView948()
		{
			// The whole view is one literal, so no builder is involved. Its seven columns appear
			// in the same order in the constructor and in the inner SELECT. The ñ-bearing extent
			// name is written in its escaped form Entities.[V_Campañas], so keep the brackets when
			// editing it.
			return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Campañas", "\r\n    SELECT VALUE -- Constructing V_Campañas\r\n        [SolrelorModel.Store.V_Campañas](T1.[V_Campañas.Codigo], T1.[V_Campañas.Descripcion], T1.[V_Campañas.Fecha_inicio], T1.[V_Campañas.Fecha_fin], T1.[V_Campañas.Fecha_cierre], T1.[V_Campañas.Fk_codigo_reparto], T1.[V_Campañas.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_Campañas.Codigo], \r\n            T.Descripcion AS [V_Campañas.Descripcion], \r\n            T.Fecha_inicio AS [V_Campañas.Fecha_inicio], \r\n            T.Fecha_fin AS [V_Campañas.Fecha_fin], \r\n            T.Fecha_cierre AS [V_Campañas.Fecha_cierre], \r\n            T.Fk_codigo_reparto AS [V_Campañas.Fk_codigo_reparto], \r\n            T.Cerrada AS [V_Campañas.Cerrada], \r\n            True AS _from0\r\n        FROM Entities.[V_Campañas] AS T\r\n    ) AS T1");
		}

		/// <summary>
		/// This is the matching query view for V_Campañas. It reads the store extent and constructs
		/// the conceptual SolrelorModel.V_Campañas. Its column list mirrors the store-side view, so
		/// adding or removing a column means editing both methods together.
		/// </summary>
		private KeyValuePair<string, string> GetView949()
		{
			// Apart from three things, the literal is character for character the same as
			// GetView948's: the constructed type (SolrelorModel.V_Campañas instead of the Store
			// type), the FROM extent and the returned key.
			return new KeyValuePair<string, string>("Entities.V_Campañas", "\r\n    SELECT VALUE -- Constructing V_Campañas\r\n        [SolrelorModel.V_Campañas](T1.[V_Campañas.Codigo], T1.[V_Campañas.Descripcion], T1.[V_Campañas.Fecha_inicio], T1.[V_Campañas.Fecha_fin], T1.[V_Campañas.Fecha_cierre], T1.[V_Campañas.Fk_codigo_reparto], T1.[V_Campañas.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [V_Campañas.Codigo], \r\n            T.Descripcion AS [V_Campañas.Descripcion], \r\n            T.Fecha_inicio AS [V_Campañas.Fecha_inicio], \r\n            T.Fecha_fin AS [V_Campañas.Fecha_fin], \r\n            T.Fecha_cierre AS [V_Campañas.Fecha_cierre], \r\n            T.Fk_codigo_reparto AS [V_Campañas.Fk_codigo_reparto], \r\n            T.Cerrada AS [V_Campañas.Cerrada], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.[V_Campañas] AS T\r\n    ) AS T1");
		}

		/// <summary>
		/// Builds the update view for V_Safata. It reads the conceptual set Entities.V_Safata and
		/// constructs SolrelorModel.Store.V_Safata from 45 columns, keyed by the store extent name.
		/// GetView951 maps the same 45 names, in the same order, in the other direction.
		/// </summary>
		private KeyValuePair<string, string> GetView950()
		{
			StringBuilder view = new StringBuilder(4028);
			view.Append("\r\n    SELECT VALUE -- Constructing V_Safata\r\n");
			// The store type's constructor takes 45 positional arguments, spread over the next
			// fifteen Append calls. Splitting them across calls does not matter, but every
			// fragment except the last must end with a comma and a space so the arguments stay
			// separated.
			view.Append("        [SolrelorModel.Store.V_Safata](");
			view.Append("T1.[V_Safata.Descripcion], T1.[V_Safata.Codigo], T1.[V_Safata.Safata], T1.[V_Safata.Vector], ");
			view.Append("T1.[V_Safata.Fecha], T1.[V_Safata.Cooperativa_safata], T1.[V_Safata.Fk_persona_solrelor], ");
			view.Append("T1.[V_Safata.Socio], T1.[V_Safata.Partida], T1.[V_Safata.Seca_rega], T1.[V_Safata.Num_entrada], ");
			view.Append("T1.[V_Safata.Fecha_entrada], T1.[V_Safata.Kgs], T1.[V_Safata.Variedad_safata], ");
			view.Append("T1.[V_Safata.Fk_articulo_solrelor], T1.[V_Safata.Peso_bruto], T1.[V_Safata.Tara], ");
			view.Append("T1.[V_Safata.Peso_seco], T1.[V_Safata.Fecha_entrada1], T1.[V_Safata.Fecha_entrada2], ");
			view.Append("T1.[V_Safata.Num_entrada1], T1.[V_Safata.Num_entrada2], T1.[V_Safata.Rendimiento_industrial_coop], ");
			view.Append("T1.[V_Safata.Num_entrada3], T1.[V_Safata.Num_entrada4], T1.[V_Safata.Num_entrada5], ");
			view.Append("T1.[V_Safata.Serie_albaran], T1.[V_Safata.Numero_albaran], T1.[V_Safata.Aceite_seco], ");
			view.Append("T1.[V_Safata.NombreCompleto], T1.[V_Safata.Fk_centro], T1.[V_Safata.Rendimiento], ");
			view.Append("T1.[V_Safata.Rendimiento_industrial], T1.[V_Safata.Observaciones], T1.[V_Safata.Observaciones_internas], ");
			view.Append("T1.[V_Safata.Serie], T1.[V_Safata.Fk_campaña], T1.[V_Safata.Usuario_creacion], ");
			view.Append("T1.[V_Safata.Usuario_modificacion], T1.[V_Safata.Fecha_creacion], T1.[V_Safata.Fecha_modificacion], ");
			// The last fragment closes the argument list. Pc_OOS is the 45th argument and must
			// remain the final one unless the store type's property order changes.
			view.Append("T1.[V_Safata.DescCampaña], T1.[V_Safata.DescSerieSafata], T1.[V_Safata.Humedad], T1.[V_Safata.Pc_OOS])\r\n");
			view.Append("    FROM (\r\n");
			view.Append("        SELECT \r\n");
			// From here to Pc_OOS, each line aliases one conceptual property to the
			// [V_Safata.Name] form that the constructor above refers to. An alias missing here
			// makes the constructor's reference unresolvable.
			view.Append("            T.Descripcion AS [V_Safata.Descripcion], \r\n");
			view.Append("            T.Codigo AS [V_Safata.Codigo], \r\n");
			view.Append("            T.Safata AS [V_Safata.Safata], \r\n");
			view.Append("            T.Vector AS [V_Safata.Vector], \r\n");
			view.Append("            T.Fecha AS [V_Safata.Fecha], \r\n");
			view.Append("            T.Cooperativa_safata AS [V_Safata.Cooperativa_safata], \r\n");
			view.Append("            T.Fk_persona_solrelor AS [V_Safata.Fk_persona_solrelor], \r\n");
			view.Append("            T.Socio AS [V_Safata.Socio], \r\n");
			view.Append("            T.Partida AS [V_Safata.Partida], \r\n");
			view.Append("            T.Seca_rega AS [V_Safata.Seca_rega], \r\n");
			view.Append("            T.Num_entrada AS [V_Safata.Num_entrada], \r\n");
			view.Append("            T.Fecha_entrada AS [V_Safata.Fecha_entrada], \r\n");
			view.Append("            T.Kgs AS [V_Safata.Kgs], \r\n");
			view.Append("            T.Variedad_safata AS [V_Safata.Variedad_safata], \r\n");
			view.Append("            T.Fk_articulo_solrelor AS [V_Safata.Fk_articulo_solrelor], \r\n");
			view.Append("            T.Peso_bruto AS [V_Safata.Peso_bruto], \r\n");
			view.Append("            T.Tara AS [V_Safata.Tara], \r\n");
			view.Append("            T.Peso_seco AS [V_Safata.Peso_seco], \r\n");
			view.Append("            T.Fecha_entrada1 AS [V_Safata.Fecha_entrada1], \r\n");
			view.Append("            T.Fecha_entrada2 AS [V_Safata.Fecha_entrada2], \r\n");
			view.Append("            T.Num_entrada1 AS [V_Safata.Num_entrada1], \r\n");
			view.Append("            T.Num_entrada2 AS [V_Safata.Num_entrada2], \r\n");
			view.Append("            T.Rendimiento_industrial_coop AS [V_Safata.Rendimiento_industrial_coop], \r\n");
			view.Append("            T.Num_entrada3 AS [V_Safata.Num_entrada3], \r\n");
			view.Append("            T.Num_entrada4 AS [V_Safata.Num_entrada4], \r\n");
			view.Append("            T.Num_entrada5 AS [V_Safata.Num_entrada5], \r\n");
			view.Append("            T.Serie_albaran AS [V_Safata.Serie_albaran], \r\n");
			view.Append("            T.Numero_albaran AS [V_Safata.Numero_albaran], \r\n");
			view.Append("            T.Aceite_seco AS [V_Safata.Aceite_seco], \r\n");
			view.Append("            T.NombreCompleto AS [V_Safata.NombreCompleto], \r\n");
			view.Append("            T.Fk_centro AS [V_Safata.Fk_centro], \r\n");
			view.Append("            T.Rendimiento AS [V_Safata.Rendimiento], \r\n");
			view.Append("            T.Rendimiento_industrial AS [V_Safata.Rendimiento_industrial], \r\n");
			view.Append("            T.Observaciones AS [V_Safata.Observaciones], \r\n");
			view.Append("            T.Observaciones_internas AS [V_Safata.Observaciones_internas], \r\n");
			view.Append("            T.Serie AS [V_Safata.Serie], \r\n");
			// Fk_campaña, and DescCampaña further down, are the only source columns here written
			// as escaped identifiers, T.[...]. Both names contain ñ, so keep the brackets if these
			// lines are copied or edited.
			view.Append("            T.[Fk_campaña] AS [V_Safata.Fk_campaña], \r\n");
			view.Append("            T.Usuario_creacion AS [V_Safata.Usuario_creacion], \r\n");
			view.Append("            T.Usuario_modificacion AS [V_Safata.Usuario_modificacion], \r\n");
			view.Append("            T.Fecha_creacion AS [V_Safata.Fecha_creacion], \r\n");
			view.Append("            T.Fecha_modificacion AS [V_Safata.Fecha_modificacion], \r\n");
			view.Append("            T.[DescCampaña] AS [V_Safata.DescCampaña], \r\n");
			view.Append("            T.DescSerieSafata AS [V_Safata.DescSerieSafata], \r\n");
			view.Append("            T.Humedad AS [V_Safata.Humedad], \r\n");
			view.Append("            T.Pc_OOS AS [V_Safata.Pc_OOS], \r\n");
			view.Append("            True AS _from0\r\n");
			// In the update direction the rows come from the conceptual set, and there is no
			// filter, so each V_Safata entity produces one store row.
			view.Append("        FROM Entities.V_Safata AS T\r\n");
			view.Append("    ) AS T1");
			// Keyed by the store extent. This is the counterpart of the Entities.V_Safata key
			// returned by GetView951.
			return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Safata", view.ToString());
		}

		/// <summary>
		/// Builds the query view for V_Safata. It takes the same 45 columns, in the same order as
		/// GetView950, reads SolrelorModelStoreContainer.V_Safata and constructs the conceptual
		/// SolrelorModel.V_Safata. A column added to one of the two methods must be added to both.
		/// </summary>
		private KeyValuePair<string, string> GetView951()
		{
			// The capacity is 13 more than GetView950's 4028, matching the change in text. The
			// type name loses "Store." (6 characters), and the FROM extent gains 19 by replacing
			// "Entities." (9) with "SolrelorModelStoreContainer." (28), so 19 - 6 = 13.
			StringBuilder view = new StringBuilder(4041);
			view.Append("\r\n    SELECT VALUE -- Constructing V_Safata\r\n");
			// Conceptual type constructor. Its argument order is identical to GetView950's, so for
			// this pair a column's position is the same in both directions.
			view.Append("        [SolrelorModel.V_Safata](");
			view.Append("T1.[V_Safata.Descripcion], T1.[V_Safata.Codigo], T1.[V_Safata.Safata], T1.[V_Safata.Vector], ");
			view.Append("T1.[V_Safata.Fecha], T1.[V_Safata.Cooperativa_safata], T1.[V_Safata.Fk_persona_solrelor], ");
			view.Append("T1.[V_Safata.Socio], T1.[V_Safata.Partida], T1.[V_Safata.Seca_rega], T1.[V_Safata.Num_entrada], ");
			view.Append("T1.[V_Safata.Fecha_entrada], T1.[V_Safata.Kgs], T1.[V_Safata.Variedad_safata], ");
			view.Append("T1.[V_Safata.Fk_articulo_solrelor], T1.[V_Safata.Peso_bruto], T1.[V_Safata.Tara], ");
			view.Append("T1.[V_Safata.Peso_seco], T1.[V_Safata.Fecha_entrada1], T1.[V_Safata.Fecha_entrada2], ");
			view.Append("T1.[V_Safata.Num_entrada1], T1.[V_Safata.Num_entrada2], T1.[V_Safata.Rendimiento_industrial_coop], ");
			view.Append("T1.[V_Safata.Num_entrada3], T1.[V_Safata.Num_entrada4], T1.[V_Safata.Num_entrada5], ");
			view.Append("T1.[V_Safata.Serie_albaran], T1.[V_Safata.Numero_albaran], T1.[V_Safata.Aceite_seco], ");
			view.Append("T1.[V_Safata.NombreCompleto], T1.[V_Safata.Fk_centro], T1.[V_Safata.Rendimiento], ");
			view.Append("T1.[V_Safata.Rendimiento_industrial], T1.[V_Safata.Observaciones], T1.[V_Safata.Observaciones_internas], ");
			view.Append("T1.[V_Safata.Serie], T1.[V_Safata.Fk_campaña], T1.[V_Safata.Usuario_creacion], ");
			view.Append("T1.[V_Safata.Usuario_modificacion], T1.[V_Safata.Fecha_creacion], T1.[V_Safata.Fecha_modificacion], ");
			view.Append("T1.[V_Safata.DescCampaña], T1.[V_Safata.DescSerieSafata], T1.[V_Safata.Humedad], T1.[V_Safata.Pc_OOS])\r\n");
			view.Append("    FROM (\r\n");
			view.Append("        SELECT \r\n");
			view.Append("            T.Descripcion AS [V_Safata.Descripcion], \r\n");
			view.Append("            T.Codigo AS [V_Safata.Codigo], \r\n");
			view.Append("            T.Safata AS [V_Safata.Safata], \r\n");
			view.Append("            T.Vector AS [V_Safata.Vector], \r\n");
			view.Append("            T.Fecha AS [V_Safata.Fecha], \r\n");
			view.Append("            T.Cooperativa_safata AS [V_Safata.Cooperativa_safata], \r\n");
			view.Append("            T.Fk_persona_solrelor AS [V_Safata.Fk_persona_solrelor], \r\n");
			view.Append("            T.Socio AS [V_Safata.Socio], \r\n");
			view.Append("            T.Partida AS [V_Safata.Partida], \r\n");
			view.Append("            T.Seca_rega AS [V_Safata.Seca_rega], \r\n");
			view.Append("            T.Num_entrada AS [V_Safata.Num_entrada], \r\n");
			view.Append("            T.Fecha_entrada AS [V_Safata.Fecha_entrada], \r\n");
			view.Append("            T.Kgs AS [V_Safata.Kgs], \r\n");
			view.Append("            T.Variedad_safata AS [V_Safata.Variedad_safata], \r\n");
			view.Append("            T.Fk_articulo_solrelor AS [V_Safata.Fk_articulo_solrelor], \r\n");
			view.Append("            T.Peso_bruto AS [V_Safata.Peso_bruto], \r\n");
			view.Append("            T.Tara AS [V_Safata.Tara], \r\n");
			view.Append("            T.Peso_seco AS [V_Safata.Peso_seco], \r\n");
			view.Append("            T.Fecha_entrada1 AS [V_Safata.Fecha_entrada1], \r\n");
			view.Append("            T.Fecha_entrada2 AS [V_Safata.Fecha_entrada2], \r\n");
			view.Append("            T.Num_entrada1 AS [V_Safata.Num_entrada1], \r\n");
			view.Append("            T.Num_entrada2 AS [V_Safata.Num_entrada2], \r\n");
			view.Append("            T.Rendimiento_industrial_coop AS [V_Safata.Rendimiento_industrial_coop], \r\n");
			view.Append("            T.Num_entrada3 AS [V_Safata.Num_entrada3], \r\n");
			view.Append("            T.Num_entrada4 AS [V_Safata.Num_entrada4], \r\n");
			view.Append("            T.Num_entrada5 AS [V_Safata.Num_entrada5], \r\n");
			view.Append("            T.Serie_albaran AS [V_Safata.Serie_albaran], \r\n");
			view.Append("            T.Numero_albaran AS [V_Safata.Numero_albaran], \r\n");
			view.Append("            T.Aceite_seco AS [V_Safata.Aceite_seco], \r\n");
			view.Append("            T.NombreCompleto AS [V_Safata.NombreCompleto], \r\n");
			view.Append("            T.Fk_centro AS [V_Safata.Fk_centro], \r\n");
			view.Append("            T.Rendimiento AS [V_Safata.Rendimiento], \r\n");
			view.Append("            T.Rendimiento_industrial AS [V_Safata.Rendimiento_industrial], \r\n");
			view.Append("            T.Observaciones AS [V_Safata.Observaciones], \r\n");
			view.Append("            T.Observaciones_internas AS [V_Safata.Observaciones_internas], \r\n");
			view.Append("            T.Serie AS [V_Safata.Serie], \r\n");
			// Same escaped ñ identifier as in GetView950, read this time from the store extent.
			view.Append("            T.[Fk_campaña] AS [V_Safata.Fk_campaña], \r\n");
			view.Append("            T.Usuario_creacion AS [V_Safata.Usuario_creacion], \r\n");
			view.Append("            T.Usuario_modificacion AS [V_Safata.Usuario_modificacion], \r\n");
			view.Append("            T.Fecha_creacion AS [V_Safata.Fecha_creacion], \r\n");
			view.Append("            T.Fecha_modificacion AS [V_Safata.Fecha_modificacion], \r\n");
			view.Append("            T.[DescCampaña] AS [V_Safata.DescCampaña], \r\n");
			view.Append("            T.DescSerieSafata AS [V_Safata.DescSerieSafata], \r\n");
			view.Append("            T.Humedad AS [V_Safata.Humedad], \r\n");
			view.Append("            T.Pc_OOS AS [V_Safata.Pc_OOS], \r\n");
			view.Append("            True AS _from0\r\n");
			// The source is the store extent, with no WHERE clause, so each of its rows becomes
			// one V_Safata entity.
			view.Append("        FROM SolrelorModelStoreContainer.V_Safata AS T\r\n");
			view.Append("    ) AS T1");
			// Keyed by the conceptual set, which marks this as the view used when reading
			// V_Safata.
			return new KeyValuePair<string, string>("Entities.V_Safata", view.ToString());
		}

		/// <summary>
		/// Builds the update view for V_Necesidades. It reads Entities.V_Necesidades and constructs
		/// SolrelorModel.Store.V_Necesidades from 20 columns, keyed by the store extent name.
		/// </summary>
		private KeyValuePair<string, string> GetView952()
		{
			// Starting capacity only. GetView953's 2277 is 13 larger for the same reason as in the
			// V_Safata pair: "Store." is dropped and "Entities." becomes
			// "SolrelorModelStoreContainer.".
			StringBuilder view = new StringBuilder(2264);
			view.Append("\r\n    SELECT VALUE -- Constructing V_Necesidades\r\n");
			view.Append("        [SolrelorModel.Store.V_Necesidades](");
			// In the store type's order Fk_centro comes first, while in GetView953 it is the 12th
			// argument. Check each column by name when comparing the two methods.
			view.Append("T1.[V_Necesidades.Fk_centro], T1.[V_Necesidades.Desc_centro], T1.[V_Necesidades.Articulo], ");
			view.Append("T1.[V_Necesidades.Descripcion], T1.[V_Necesidades.Fk_articulo_agrupacion], ");
			view.Append("T1.[V_Necesidades.Desc_articulo_agrupacion], T1.[V_Necesidades.Fk_do], T1.[V_Necesidades.Desc_do], ");
			view.Append("T1.[V_Necesidades.Provisionamiento_habitual], T1.[V_Necesidades.Cantidad], ");
			view.Append("T1.[V_Necesidades.Cantidad_alm_excluidos], T1.[V_Necesidades.C_reservada_venta], ");
			view.Append("T1.[V_Necesidades.C_pedida_a_prov], T1.[V_Necesidades.C_reservada_produccion], ");
			view.Append("T1.[V_Necesidades.C_prevista_prod], T1.[V_Necesidades.Estoc_minimo], T1.[V_Necesidades.Estoc_maximo], ");
			view.Append("T1.[V_Necesidades.Cantidad_disponible], T1.[V_Necesidades.Cantidad_virtual_futura], T1.[V_Necesidades.Bultos])\r\n");
			view.Append("    FROM (\r\n");
			view.Append("        SELECT \r\n");
			// The inner SELECT follows the constructor's order, starting with Fk_centro and
			// Desc_centro. Because the constructor refers to aliases by name, reordering only
			// these lines would not change the result.
			view.Append("            T.Fk_centro AS [V_Necesidades.Fk_centro], \r\n");
			view.Append("            T.Desc_centro AS [V_Necesidades.Desc_centro], \r\n");
			view.Append("            T.Articulo AS [V_Necesidades.Articulo], \r\n");
			view.Append("            T.Descripcion AS [V_Necesidades.Descripcion], \r\n");
			view.Append("            T.Fk_articulo_agrupacion AS [V_Necesidades.Fk_articulo_agrupacion], \r\n");
			view.Append("            T.Desc_articulo_agrupacion AS [V_Necesidades.Desc_articulo_agrupacion], \r\n");
			view.Append("            T.Fk_do AS [V_Necesidades.Fk_do], \r\n");
			view.Append("            T.Desc_do AS [V_Necesidades.Desc_do], \r\n");
			view.Append("            T.Provisionamiento_habitual AS [V_Necesidades.Provisionamiento_habitual], \r\n");
			view.Append("            T.Cantidad AS [V_Necesidades.Cantidad], \r\n");
			view.Append("            T.Cantidad_alm_excluidos AS [V_Necesidades.Cantidad_alm_excluidos], \r\n");
			view.Append("            T.C_reservada_venta AS [V_Necesidades.C_reservada_venta], \r\n");
			view.Append("            T.C_pedida_a_prov AS [V_Necesidades.C_pedida_a_prov], \r\n");
			view.Append("            T.C_reservada_produccion AS [V_Necesidades.C_reservada_produccion], \r\n");
			view.Append("            T.C_prevista_prod AS [V_Necesidades.C_prevista_prod], \r\n");
			view.Append("            T.Estoc_minimo AS [V_Necesidades.Estoc_minimo], \r\n");
			view.Append("            T.Estoc_maximo AS [V_Necesidades.Estoc_maximo], \r\n");
			view.Append("            T.Cantidad_disponible AS [V_Necesidades.Cantidad_disponible], \r\n");
			view.Append("            T.Cantidad_virtual_futura AS [V_Necesidades.Cantidad_virtual_futura], \r\n");
			view.Append("            T.Bultos AS [V_Necesidades.Bultos], \r\n");
			view.Append("            True AS _from0\r\n");
			// Update direction: the conceptual set is the source, and with no filter, every
			// V_Necesidades entity yields one store row.
			view.Append("        FROM Entities.V_Necesidades AS T\r\n");
			view.Append("    ) AS T1");
			// The store extent key pairs with the Entities.V_Necesidades key returned by
			// GetView953.
			return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Necesidades", view.ToString());
		}

		/// <summary>
		/// Builds the query view for V_Necesidades. It reads the store extent and constructs the
		/// conceptual SolrelorModel.V_Necesidades from the same 20 columns that GetView952 writes,
		/// keyed by the conceptual set name.
		/// </summary>
		private KeyValuePair<string, string> GetView953()
		{
			// Starting capacity only. A value that is too small makes the builder grow and has no
			// effect on the query text.
			StringBuilder view = new StringBuilder(2277);
			view.Append("\r\n    SELECT VALUE -- Constructing V_Necesidades\r\n");
			// The order follows the conceptual SolrelorModel.V_Necesidades declaration. For
			// example, Cantidad_alm_excluidos is the last argument here but the eleventh in the
			// store-side list. Matching positions between the two lists would put values into the
			// wrong properties.
			view.Append("        [SolrelorModel.V_Necesidades](");
			view.Append("T1.[V_Necesidades.Articulo], T1.[V_Necesidades.Descripcion], T1.[V_Necesidades.Cantidad], ");
			view.Append("T1.[V_Necesidades.C_reservada_venta], T1.[V_Necesidades.C_pedida_a_prov], ");
			view.Append("T1.[V_Necesidades.C_reservada_produccion], T1.[V_Necesidades.C_prevista_prod], ");
			view.Append("T1.[V_Necesidades.Estoc_minimo], T1.[V_Necesidades.Estoc_maximo], T1.[V_Necesidades.Cantidad_disponible], ");
			view.Append("T1.[V_Necesidades.Cantidad_virtual_futura], T1.[V_Necesidades.Fk_centro], T1.[V_Necesidades.Desc_centro], ");
			view.Append("T1.[V_Necesidades.Bultos], T1.[V_Necesidades.Provisionamiento_habitual], ");
			view.Append("T1.[V_Necesidades.Fk_articulo_agrupacion], T1.[V_Necesidades.Desc_articulo_agrupacion], ");
			view.Append("T1.[V_Necesidades.Fk_do], T1.[V_Necesidades.Desc_do], T1.[V_Necesidades.Cantidad_alm_excluidos])\r\n");
			view.Append("    FROM (\r\n");
			view.Append("        SELECT \r\n");
			// The inner SELECT is reordered to match this method's constructor, starting with
			// Articulo. GetView952 starts with Fk_centro.
			view.Append("            T.Articulo AS [V_Necesidades.Articulo], \r\n");
			view.Append("            T.Descripcion AS [V_Necesidades.Descripcion], \r\n");
			view.Append("            T.Cantidad AS [V_Necesidades.Cantidad], \r\n");
			view.Append("            T.C_reservada_venta AS [V_Necesidades.C_reservada_venta], \r\n");
			view.Append("            T.C_pedida_a_prov AS [V_Necesidades.C_pedida_a_prov], \r\n");
			view.Append("            T.C_reservada_produccion AS [V_Necesidades.C_reservada_produccion], \r\n");
			view.Append("            T.C_prevista_prod AS [V_Necesidades.C_prevista_prod], \r\n");
			view.Append("            T.Estoc_minimo AS [V_Necesidades.Estoc_minimo], \r\n");
			view.Append("            T.Estoc_maximo AS [V_Necesidades.Estoc_maximo], \r\n");
			view.Append("            T.Cantidad_disponible AS [V_Necesidades.Cantidad_disponible], \r\n");
			view.Append("            T.Cantidad_virtual_futura AS [V_Necesidades.Cantidad_virtual_futura], \r\n");
			view.Append("            T.Fk_centro AS [V_Necesidades.Fk_centro], \r\n");
			view.Append("            T.Desc_centro AS [V_Necesidades.Desc_centro], \r\n");
			view.Append("            T.Bultos AS [V_Necesidades.Bultos], \r\n");
			view.Append("            T.Provisionamiento_habitual AS [V_Necesidades.Provisionamiento_habitual], \r\n");
			view.Append("            T.Fk_articulo_agrupacion AS [V_Necesidades.Fk_articulo_agrupacion], \r\n");
			view.Append("            T.Desc_articulo_agrupacion AS [V_Necesidades.Desc_articulo_agrupacion], \r\n");
			view.Append("            T.Fk_do AS [V_Necesidades.Fk_do], \r\n");
			view.Append("            T.Desc_do AS [V_Necesidades.Desc_do], \r\n");
			view.Append("            T.Cantidad_alm_excluidos AS [V_Necesidades.Cantidad_alm_excluidos], \r\n");
			view.Append("            True AS _from0\r\n");
			// The store extent is the source, with no WHERE clause, so each row becomes one
			// conceptual entity.
			view.Append("        FROM SolrelorModelStoreContainer.V_Necesidades AS T\r\n");
			view.Append("    ) AS T1");
			// Keyed by the conceptual set, the counterpart of GetView952's store extent key.
			return new KeyValuePair<string, string>("Entities.V_Necesidades", view.ToString());
		}

		/// <summary>
		/// Builds the update view for V_CantidadesReservadas as a single literal. It reads
		/// Entities.V_CantidadesReservadas and constructs the store type from five columns: Centro,
		/// Articulo, Almacen, Lote and Cantidad_reservada.
		/// </summary>
		private KeyValuePair<string, string> GetView954()
		{
			// No column is cast or computed. Each alias carries its source value unchanged into
			// the constructor, and the store extent name is the key.
			return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CantidadesReservadas", "\r\n    SELECT VALUE -- Constructing V_CantidadesReservadas\r\n        [SolrelorModel.Store.V_CantidadesReservadas](T1.[V_CantidadesReservadas.Centro], T1.[V_CantidadesReservadas.Articulo], T1.[V_CantidadesReservadas.Almacen], T1.[V_CantidadesReservadas.Lote], T1.[V_CantidadesReservadas.Cantidad_reservada])\r\n    FROM (\r\n        SELECT \r\n            T.Centro AS [V_CantidadesReservadas.Centro], \r\n            T.Articulo AS [V_CantidadesReservadas.Articulo], \r\n            T.Almacen AS [V_CantidadesReservadas.Almacen], \r\n            T.Lote AS [V_CantidadesReservadas.Lote], \r\n            T.Cantidad_reservada AS [V_CantidadesReservadas.Cantidad_reservada], \r\n            True AS _from0\r\n        FROM Entities.V_CantidadesReservadas AS T\r\n    ) AS T1");
		}

		/// <summary>
		/// Builds the query view for the same five columns, in the same order as GetView954. Unlike
		/// the V_Necesidades pair, positions line up in both directions, and the two literals
		/// differ only in the constructed type, the FROM extent and the key.
		/// </summary>
		private KeyValuePair<string, string> GetView955()
		{
			return new KeyValuePair<string, string>("Entities.V_CantidadesReservadas", "\r\n    SELECT VALUE -- Constructing V_CantidadesReservadas\r\n        [SolrelorModel.V_CantidadesReservadas](T1.[V_CantidadesReservadas.Centro], T1.[V_CantidadesReservadas.Articulo], T1.[V_CantidadesReservadas.Almacen], T1.[V_CantidadesReservadas.Lote], T1.[V_CantidadesReservadas.Cantidad_reservada])\r\n    FROM (\r\n        SELECT \r\n            T.Centro AS [V_CantidadesReservadas.Centro], \r\n            T.Articulo AS [V_CantidadesReservadas.Articulo], \r\n            T.Almacen AS [V_CantidadesReservadas.Almacen], \r\n            T.Lote AS [V_CantidadesReservadas.Lote], \r\n            T.Cantidad_reservada AS [V_CantidadesReservadas.Cantidad_reservada], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_CantidadesReservadas AS T\r\n    ) AS T1");
		}

		/// <summary>
		/// Builds the update view for V_AlbCompraEstados. It reads the conceptual set and
		/// constructs the store type from 14 columns, Serie through NombreCompleto, keyed by the
		/// store extent name.
		/// </summary>
		private KeyValuePair<string, string> GetView956()
		{
			// Because the view is one literal, adding a column means editing both the constructor
			// list and the inner SELECT inside the same string. The constructor order must stay
			// equal to the store type's property order, and with no filter, each entity maps to
			// one store row.
			return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbCompraEstados", "\r\n    SELECT VALUE -- Constructing V_AlbCompraEstados\r\n        [SolrelorModel.Store.V_AlbCompraEstados](T1.[V_AlbCompraEstados.Serie], T1.[V_AlbCompraEstados.Numero], T1.[V_AlbCompraEstados.Su_referencia], T1.[V_AlbCompraEstados.Fecha_hora], T1.[V_AlbCompraEstados.Codigo_persona], T1.[V_AlbCompraEstados.Total_factura], T1.[V_AlbCompraEstados.Fk_centro], T1.[V_AlbCompraEstados.Pendiente], T1.[V_AlbCompraEstados.AsociadoParcial], T1.[V_AlbCompraEstados.Cantidad], T1.[V_AlbCompraEstados.Cantidad_anulada], T1.[V_AlbCompraEstados.Cantidad_asociada], T1.[V_AlbCompraEstados.Cantidad_pendiente], T1.[V_AlbCompraEstados.NombreCompleto])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_AlbCompraEstados.Serie], \r\n            T.Numero AS [V_AlbCompraEstados.Numero], \r\n            T.Su_referencia AS [V_AlbCompraEstados.Su_referencia], \r\n            T.Fecha_hora AS [V_AlbCompraEstados.Fecha_hora], \r\n            T.Codigo_persona AS [V_AlbCompraEstados.Codigo_persona], \r\n            T.Total_factura AS [V_AlbCompraEstados.Total_factura], \r\n            T.Fk_centro AS [V_AlbCompraEstados.Fk_centro], \r\n            T.Pendiente AS [V_AlbCompraEstados.Pendiente], \r\n            T.AsociadoParcial AS [V_AlbCompraEstados.AsociadoParcial], \r\n            T.Cantidad AS [V_AlbCompraEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_AlbCompraEstados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_AlbCompraEstados.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_AlbCompraEstados.Cantidad_pendiente], \r\n            T.NombreCompleto AS [V_AlbCompraEstados.NombreCompleto], \r\n            True AS _from0\r\n        FROM Entities.V_AlbCompraEstados AS T\r\n    ) AS T1");
		}
	}
}
