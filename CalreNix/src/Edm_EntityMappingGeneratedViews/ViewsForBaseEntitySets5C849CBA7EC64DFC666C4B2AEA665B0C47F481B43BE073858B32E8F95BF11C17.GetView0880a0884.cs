/*
 * Supplies Entity Framework mapping views as Entity SQL text, one extent at a time, for this
 * partial class of an EntityViewContainer. Each method fills a StringBuilder with one query and
 * returns it paired with the full name of the extent that the query defines. The methods come in
 * pairs per view: one defines the store extent from the conceptual `Entities` set, the other
 * defines the conceptual set from the store container, and both copy every column straight across.
 * The methods share no state, so they can be called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Runtime.CompilerServices;
    using System.Data.Mapping;
    

    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store extent
        /// `SolrelorModelStoreContainer.V_Mov_facturas_compra`, written as a query over the
        /// conceptual set `Entities.V_Mov_facturas_compra`; this is the direction used to turn
        /// conceptual rows into store rows. Each of the 29 properties is read by name and passed,
        /// without change, into the store type's constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView880()
        {
            // The capacity is only a starting size for the buffer. If the appended text were
            // longer, the builder would grow, and the returned string would be the same.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3457);
            // The inner SELECT renames each column to a dotted alias such as
            // `[V_Mov_facturas_compra.Id]`, and the outer `SELECT VALUE` reads those aliases back
            // from `T1`. An Entity SQL type constructor binds its arguments by position, so the
            // argument list must follow the declared property order of
            // `SolrelorModel.Store.V_Mov_facturas_compra`. Adding, removing or reordering a column
            // here without changing that type would shift values into the wrong properties or make
            // the view fail to validate.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Mov_facturas_compra
        [SolrelorModel.Store.V_Mov_facturas_compra](T1.[V_Mov_facturas_compra.Id], T1.[V_Mov_facturas_compra.SerieTipoDoc], T1.[V_Mov_facturas_compra.Serie], T1.[V_Mov_facturas_compra.Numero], T1.[V_Mov_facturas_compra.Linea], T1.[V_Mov_facturas_compra.Fk_articulo], T1.[V_Mov_facturas_compra.Articulo_descripcion], T1.[V_Mov_facturas_compra.Precio_coste_articulo], T1.[V_Mov_facturas_compra.Precio_bruto], T1.[V_Mov_facturas_compra.Precio_neto], T1.[V_Mov_facturas_compra.Almacen], T1.[V_Mov_facturas_compra.Lote], T1.[V_Mov_facturas_compra.Lote_etiqueta], T1.[V_Mov_facturas_compra.Precio_coste_lote], T1.[V_Mov_facturas_compra.Cantidad], T1.[V_Mov_facturas_compra.Importe_base], T1.[V_Mov_facturas_compra.Fecha_hora], T1.[V_Mov_facturas_compra.Fecha_hora_real], T1.[V_Mov_facturas_compra.No_inventariable], T1.[V_Mov_facturas_compra.Tipo_doc_asociado], T1.[V_Mov_facturas_compra.Serie_doc_asociado], T1.[V_Mov_facturas_compra.Numero_doc_asociado], T1.[V_Mov_facturas_compra.Pmp], T1.[V_Mov_facturas_compra.Pmp_lote], T1.[V_Mov_facturas_compra.Codigo_persona], T1.[V_Mov_facturas_compra.Fk_centro], T1.[V_Mov_facturas_compra.Fecha_consolidacion_inventario], T1.[V_Mov_facturas_compra.Fecha_cierre_inv], T1.[V_Mov_facturas_compra.FechaMaxId])
    FROM (
        SELECT 
            T.Id AS [V_Mov_facturas_compra.Id], 
            T.SerieTipoDoc AS [V_Mov_facturas_compra.SerieTipoDoc], 
            T.Serie AS [V_Mov_facturas_compra.Serie], 
            T.Numero AS [V_Mov_facturas_compra.Numero], 
            T.Linea AS [V_Mov_facturas_compra.Linea], 
            T.Fk_articulo AS [V_Mov_facturas_compra.Fk_articulo], 
            T.Articulo_descripcion AS [V_Mov_facturas_compra.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_facturas_compra.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_facturas_compra.Precio_bruto], 
            T.Precio_neto AS [V_Mov_facturas_compra.Precio_neto], 
            T.Almacen AS [V_Mov_facturas_compra.Almacen], 
            T.Lote AS [V_Mov_facturas_compra.Lote], 
            T.Lote_etiqueta AS [V_Mov_facturas_compra.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_facturas_compra.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_facturas_compra.Cantidad], 
            T.Importe_base AS [V_Mov_facturas_compra.Importe_base], 
            T.Fecha_hora AS [V_Mov_facturas_compra.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_facturas_compra.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_facturas_compra.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_facturas_compra.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_facturas_compra.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_facturas_compra.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_facturas_compra.Pmp], 
            T.Pmp_lote AS [V_Mov_facturas_compra.Pmp_lote], 
            T.Codigo_persona AS [V_Mov_facturas_compra.Codigo_persona], 
            T.Fk_centro AS [V_Mov_facturas_compra.Fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Mov_facturas_compra.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Mov_facturas_compra.Fecha_cierre_inv], 
            T.FechaMaxId AS [V_Mov_facturas_compra.FechaMaxId], 
            True AS _from0
        FROM Entities.V_Mov_facturas_compra AS T
    ) AS T1");
            // The key names the extent this view stands for, which is the store side here, not the
            // `Entities` set the query reads from. The key and the `FROM` clause must stay
            // reversed in relation to GetView881.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_Mov_facturas_compra", builder.ToString());
        }
        
        /// <summary>
        /// Counterpart of GetView880. It builds the conceptual
        /// `SolrelorModel.V_Mov_facturas_compra` from the store extent, so this is the direction
        /// used when reading rows. It carries the same 29 columns, and no column is computed,
        /// filtered or converted.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView881()
        {
            // The capacity differs from GetView880 only because the text is a little longer, since
            // the type name in the constructor changes. It has no effect on the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3470);
            // The constructor arguments follow the conceptual type's own property order, which is
            // not the store order used in GetView880. Here Pmp is 23rd, then Codigo_persona 24th,
            // Fk_centro 25th, Fecha_cierre_inv 26th, Pmp_lote 27th, Fecha_consolidacion_inventario
            // 28th and FechaMaxId 29th. In GetView880, Pmp_lote is 24th and
            // Fecha_consolidacion_inventario is 27th. Each view must be kept in line with its own
            // target type, not copied from the other.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Mov_facturas_compra
        [SolrelorModel.V_Mov_facturas_compra](T1.[V_Mov_facturas_compra.Id], T1.[V_Mov_facturas_compra.SerieTipoDoc], T1.[V_Mov_facturas_compra.Serie], T1.[V_Mov_facturas_compra.Numero], T1.[V_Mov_facturas_compra.Linea], T1.[V_Mov_facturas_compra.Fk_articulo], T1.[V_Mov_facturas_compra.Articulo_descripcion], T1.[V_Mov_facturas_compra.Precio_coste_articulo], T1.[V_Mov_facturas_compra.Precio_bruto], T1.[V_Mov_facturas_compra.Precio_neto], T1.[V_Mov_facturas_compra.Almacen], T1.[V_Mov_facturas_compra.Lote], T1.[V_Mov_facturas_compra.Lote_etiqueta], T1.[V_Mov_facturas_compra.Precio_coste_lote], T1.[V_Mov_facturas_compra.Cantidad], T1.[V_Mov_facturas_compra.Importe_base], T1.[V_Mov_facturas_compra.Fecha_hora], T1.[V_Mov_facturas_compra.Fecha_hora_real], T1.[V_Mov_facturas_compra.No_inventariable], T1.[V_Mov_facturas_compra.Tipo_doc_asociado], T1.[V_Mov_facturas_compra.Serie_doc_asociado], T1.[V_Mov_facturas_compra.Numero_doc_asociado], T1.[V_Mov_facturas_compra.Pmp], T1.[V_Mov_facturas_compra.Codigo_persona], T1.[V_Mov_facturas_compra.Fk_centro], T1.[V_Mov_facturas_compra.Fecha_cierre_inv], T1.[V_Mov_facturas_compra.Pmp_lote], T1.[V_Mov_facturas_compra.Fecha_consolidacion_inventario], T1.[V_Mov_facturas_compra.FechaMaxId])
    FROM (
        SELECT 
            T.Id AS [V_Mov_facturas_compra.Id], 
            T.SerieTipoDoc AS [V_Mov_facturas_compra.SerieTipoDoc], 
            T.Serie AS [V_Mov_facturas_compra.Serie], 
            T.Numero AS [V_Mov_facturas_compra.Numero], 
            T.Linea AS [V_Mov_facturas_compra.Linea], 
            T.Fk_articulo AS [V_Mov_facturas_compra.Fk_articulo], 
            T.Articulo_descripcion AS [V_Mov_facturas_compra.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_facturas_compra.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_facturas_compra.Precio_bruto], 
            T.Precio_neto AS [V_Mov_facturas_compra.Precio_neto], 
            T.Almacen AS [V_Mov_facturas_compra.Almacen], 
            T.Lote AS [V_Mov_facturas_compra.Lote], 
            T.Lote_etiqueta AS [V_Mov_facturas_compra.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_facturas_compra.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_facturas_compra.Cantidad], 
            T.Importe_base AS [V_Mov_facturas_compra.Importe_base], 
            T.Fecha_hora AS [V_Mov_facturas_compra.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_facturas_compra.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_facturas_compra.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_facturas_compra.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_facturas_compra.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_facturas_compra.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_facturas_compra.Pmp], 
            T.Codigo_persona AS [V_Mov_facturas_compra.Codigo_persona], 
            T.Fk_centro AS [V_Mov_facturas_compra.Fk_centro], 
            T.Fecha_cierre_inv AS [V_Mov_facturas_compra.Fecha_cierre_inv], 
            T.Pmp_lote AS [V_Mov_facturas_compra.Pmp_lote], 
            T.Fecha_consolidacion_inventario AS [V_Mov_facturas_compra.Fecha_consolidacion_inventario], 
            T.FechaMaxId AS [V_Mov_facturas_compra.FechaMaxId], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Mov_facturas_compra AS T
    ) AS T1");
            // Keyed by the conceptual set `Entities.V_Mov_facturas_compra`, the reverse of the key
            // in GetView880, with `FROM` reading the store container.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_Mov_facturas_compra", builder.ToString());
        }
        
        /// <summary>
        /// Returns the store-side view for `V_Mov_facturas_venta`, built from the conceptual
        /// `Entities` set in the same way as GetView880. This entity has 28 columns: it has no
        /// FechaMaxId, it uses Articulo in place of Fk_articulo and Codigo_cliente in place of
        /// Codigo_persona, and it spells the centre column in lower case as `fk_centro`.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView882()
        {
            // Starting buffer size only. Longer text would make the builder grow and would not
            // change the string that is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3284);
            // Aliases and constructor arguments are matched by exact name, including case, so
            // `fk_centro` must stay lower case here to match the property as it is written. The
            // argument order follows the store type: Pmp_lote comes right after Pmp, and
            // Fecha_consolidacion_inventario comes before Fecha_cierre_inv.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Mov_facturas_venta
        [SolrelorModel.Store.V_Mov_facturas_venta](T1.[V_Mov_facturas_venta.Id], T1.[V_Mov_facturas_venta.SerieTipoDoc], T1.[V_Mov_facturas_venta.Serie], T1.[V_Mov_facturas_venta.Numero], T1.[V_Mov_facturas_venta.Linea], T1.[V_Mov_facturas_venta.Articulo], T1.[V_Mov_facturas_venta.Articulo_descripcion], T1.[V_Mov_facturas_venta.Precio_coste_articulo], T1.[V_Mov_facturas_venta.Precio_bruto], T1.[V_Mov_facturas_venta.Precio_neto], T1.[V_Mov_facturas_venta.Almacen], T1.[V_Mov_facturas_venta.Lote], T1.[V_Mov_facturas_venta.Lote_etiqueta], T1.[V_Mov_facturas_venta.Precio_coste_lote], T1.[V_Mov_facturas_venta.Cantidad], T1.[V_Mov_facturas_venta.Importe_base], T1.[V_Mov_facturas_venta.Fecha_hora], T1.[V_Mov_facturas_venta.Fecha_hora_real], T1.[V_Mov_facturas_venta.No_inventariable], T1.[V_Mov_facturas_venta.Tipo_doc_asociado], T1.[V_Mov_facturas_venta.Serie_doc_asociado], T1.[V_Mov_facturas_venta.Numero_doc_asociado], T1.[V_Mov_facturas_venta.Pmp], T1.[V_Mov_facturas_venta.Pmp_lote], T1.[V_Mov_facturas_venta.Codigo_cliente], T1.[V_Mov_facturas_venta.fk_centro], T1.[V_Mov_facturas_venta.Fecha_consolidacion_inventario], T1.[V_Mov_facturas_venta.Fecha_cierre_inv])
    FROM (
        SELECT 
            T.Id AS [V_Mov_facturas_venta.Id], 
            T.SerieTipoDoc AS [V_Mov_facturas_venta.SerieTipoDoc], 
            T.Serie AS [V_Mov_facturas_venta.Serie], 
            T.Numero AS [V_Mov_facturas_venta.Numero], 
            T.Linea AS [V_Mov_facturas_venta.Linea], 
            T.Articulo AS [V_Mov_facturas_venta.Articulo], 
            T.Articulo_descripcion AS [V_Mov_facturas_venta.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_facturas_venta.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_facturas_venta.Precio_bruto], 
            T.Precio_neto AS [V_Mov_facturas_venta.Precio_neto], 
            T.Almacen AS [V_Mov_facturas_venta.Almacen], 
            T.Lote AS [V_Mov_facturas_venta.Lote], 
            T.Lote_etiqueta AS [V_Mov_facturas_venta.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_facturas_venta.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_facturas_venta.Cantidad], 
            T.Importe_base AS [V_Mov_facturas_venta.Importe_base], 
            T.Fecha_hora AS [V_Mov_facturas_venta.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_facturas_venta.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_facturas_venta.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_facturas_venta.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_facturas_venta.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_facturas_venta.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_facturas_venta.Pmp], 
            T.Pmp_lote AS [V_Mov_facturas_venta.Pmp_lote], 
            T.Codigo_cliente AS [V_Mov_facturas_venta.Codigo_cliente], 
            T.fk_centro AS [V_Mov_facturas_venta.fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Mov_facturas_venta.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Mov_facturas_venta.Fecha_cierre_inv], 
            True AS _from0
        FROM Entities.V_Mov_facturas_venta AS T
    ) AS T1");
            // Key for the store extent `SolrelorModelStoreContainer.V_Mov_facturas_venta`, while
            // the query reads the conceptual `Entities.V_Mov_facturas_venta`.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_Mov_facturas_venta", builder.ToString());
        }
        
        /// <summary>
        /// Read-direction counterpart of GetView882. It constructs
        /// `SolrelorModel.V_Mov_facturas_venta` from the store container and copies all 28 columns
        /// one to one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView883()
        {
            // The initial capacity affects only how the buffer is allocated, not the query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3297);
            // As in GetView881, the conceptual type puts Codigo_cliente, fk_centro and
            // Fecha_cierre_inv before Pmp_lote and Fecha_consolidacion_inventario. Reordering to
            // match GetView882 would assign those values to the wrong properties wherever the
            // types happen to agree.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Mov_facturas_venta
        [SolrelorModel.V_Mov_facturas_venta](T1.[V_Mov_facturas_venta.Id], T1.[V_Mov_facturas_venta.SerieTipoDoc], T1.[V_Mov_facturas_venta.Serie], T1.[V_Mov_facturas_venta.Numero], T1.[V_Mov_facturas_venta.Linea], T1.[V_Mov_facturas_venta.Articulo], T1.[V_Mov_facturas_venta.Articulo_descripcion], T1.[V_Mov_facturas_venta.Precio_coste_articulo], T1.[V_Mov_facturas_venta.Precio_bruto], T1.[V_Mov_facturas_venta.Precio_neto], T1.[V_Mov_facturas_venta.Almacen], T1.[V_Mov_facturas_venta.Lote], T1.[V_Mov_facturas_venta.Lote_etiqueta], T1.[V_Mov_facturas_venta.Precio_coste_lote], T1.[V_Mov_facturas_venta.Cantidad], T1.[V_Mov_facturas_venta.Importe_base], T1.[V_Mov_facturas_venta.Fecha_hora], T1.[V_Mov_facturas_venta.Fecha_hora_real], T1.[V_Mov_facturas_venta.No_inventariable], T1.[V_Mov_facturas_venta.Tipo_doc_asociado], T1.[V_Mov_facturas_venta.Serie_doc_asociado], T1.[V_Mov_facturas_venta.Numero_doc_asociado], T1.[V_Mov_facturas_venta.Pmp], T1.[V_Mov_facturas_venta.Codigo_cliente], T1.[V_Mov_facturas_venta.fk_centro], T1.[V_Mov_facturas_venta.Fecha_cierre_inv], T1.[V_Mov_facturas_venta.Pmp_lote], T1.[V_Mov_facturas_venta.Fecha_consolidacion_inventario])
    FROM (
        SELECT 
            T.Id AS [V_Mov_facturas_venta.Id], 
            T.SerieTipoDoc AS [V_Mov_facturas_venta.SerieTipoDoc], 
            T.Serie AS [V_Mov_facturas_venta.Serie], 
            T.Numero AS [V_Mov_facturas_venta.Numero], 
            T.Linea AS [V_Mov_facturas_venta.Linea], 
            T.Articulo AS [V_Mov_facturas_venta.Articulo], 
            T.Articulo_descripcion AS [V_Mov_facturas_venta.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_facturas_venta.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_facturas_venta.Precio_bruto], 
            T.Precio_neto AS [V_Mov_facturas_venta.Precio_neto], 
            T.Almacen AS [V_Mov_facturas_venta.Almacen], 
            T.Lote AS [V_Mov_facturas_venta.Lote], 
            T.Lote_etiqueta AS [V_Mov_facturas_venta.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_facturas_venta.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_facturas_venta.Cantidad], 
            T.Importe_base AS [V_Mov_facturas_venta.Importe_base], 
            T.Fecha_hora AS [V_Mov_facturas_venta.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_facturas_venta.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_facturas_venta.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_facturas_venta.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_facturas_venta.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_facturas_venta.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_facturas_venta.Pmp], 
            T.Codigo_cliente AS [V_Mov_facturas_venta.Codigo_cliente], 
            T.fk_centro AS [V_Mov_facturas_venta.fk_centro], 
            T.Fecha_cierre_inv AS [V_Mov_facturas_venta.Fecha_cierre_inv], 
            T.Pmp_lote AS [V_Mov_facturas_venta.Pmp_lote], 
            T.Fecha_consolidacion_inventario AS [V_Mov_facturas_venta.Fecha_consolidacion_inventario], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Mov_facturas_venta AS T
    ) AS T1");
            // Key for the conceptual set `Entities.V_Mov_facturas_venta`, paired with a query over
            // the store container.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_Mov_facturas_venta", builder.ToString());
        }
        
        /// <summary>
        /// Returns the store-side view for `V_MovimientosN43Descripciones`, built from the
        /// conceptual `Entities` set. It has 37 columns, including Codigo, the account and office
        /// fields, the operation and value dates, the amount, the references and the ten numbered
        /// concept columns. Like the methods above, it copies each value across unchanged and
        /// filters no rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView884()
        {
            // Starting buffer size for a longer query than the others. Text beyond it would make
            // the builder grow without changing the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5138);
            // The ten concept columns alternate by suffix: Concepto1_1, Concepto2_1, Concepto1_2,
            // and so on up to Concepto2_5. Their position in the constructor list is what assigns
            // them, so this interleaved order must match
            // `SolrelorModel.Store.V_MovimientosN43Descripciones` exactly. A swap would put a
            // value into the wrong concept column, and no type check would catch it if both
            // columns share a type.
            builder.Append(@"
    SELECT VALUE -- Constructing V_MovimientosN43Descripciones
        [SolrelorModel.Store.V_MovimientosN43Descripciones](T1.[V_MovimientosN43Descripciones.Codigo], T1.[V_MovimientosN43Descripciones.Entidad], T1.[V_MovimientosN43Descripciones.Oficina], T1.[V_MovimientosN43Descripciones.Numero_cuenta], T1.[V_MovimientosN43Descripciones.Fk_cuenta_contable], T1.[V_MovimientosN43Descripciones.Fk_contrapartida], T1.[V_MovimientosN43Descripciones.Clave_oficina_origen], T1.[V_MovimientosN43Descripciones.Fecha_operacion], T1.[V_MovimientosN43Descripciones.Fecha_valor], T1.[V_MovimientosN43Descripciones.Concepto_comun], T1.[V_MovimientosN43Descripciones.Concepto_propio], T1.[V_MovimientosN43Descripciones.Debe_haber], T1.[V_MovimientosN43Descripciones.Importe], T1.[V_MovimientosN43Descripciones.Num_documento], T1.[V_MovimientosN43Descripciones.Referencia1], T1.[V_MovimientosN43Descripciones.Referencia2], T1.[V_MovimientosN43Descripciones.Concepto1_1], T1.[V_MovimientosN43Descripciones.Concepto2_1], T1.[V_MovimientosN43Descripciones.Concepto1_2], T1.[V_MovimientosN43Descripciones.Concepto2_2], T1.[V_MovimientosN43Descripciones.Concepto1_3], T1.[V_MovimientosN43Descripciones.Concepto2_3], T1.[V_MovimientosN43Descripciones.Concepto1_4], T1.[V_MovimientosN43Descripciones.Concepto2_4], T1.[V_MovimientosN43Descripciones.Concepto1_5], T1.[V_MovimientosN43Descripciones.Concepto2_5], T1.[V_MovimientosN43Descripciones.Pendiente_saldar], T1.[V_MovimientosN43Descripciones.fk_control_importacion], T1.[V_MovimientosN43Descripciones.NuestroConcepto], T1.[V_MovimientosN43Descripciones.DescripcionCuentaContable], T1.[V_MovimientosN43Descripciones.CodigoCuentaContable], T1.[V_MovimientosN43Descripciones.Nif_reg23_desde], T1.[V_MovimientosN43Descripciones.Nif_reg23_hasta], T1.[V_MovimientosN43Descripciones.Busquedas_dias_atras], T1.[V_MovimientosN43Descripciones.Busquedas_dias_adelante], T1.[V_MovimientosN43Descripciones.Fk_concepto_solrelor], T1.[V_MovimientosN43Descripciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [V_MovimientosN43Descripciones.Codigo], 
            T.Entidad AS [V_MovimientosN43Descripciones.Entidad], 
            T.Oficina AS [V_MovimientosN43Descripciones.Oficina], 
            T.Numero_cuenta AS [V_MovimientosN43Descripciones.Numero_cuenta], 
            T.Fk_cuenta_contable AS [V_MovimientosN43Descripciones.Fk_cuenta_contable], 
            T.Fk_contrapartida AS [V_MovimientosN43Descripciones.Fk_contrapartida], 
            T.Clave_oficina_origen AS [V_MovimientosN43Descripciones.Clave_oficina_origen], 
            T.Fecha_operacion AS [V_MovimientosN43Descripciones.Fecha_operacion], 
            T.Fecha_valor AS [V_MovimientosN43Descripciones.Fecha_valor], 
            T.Concepto_comun AS [V_MovimientosN43Descripciones.Concepto_comun], 
            T.Concepto_propio AS [V_MovimientosN43Descripciones.Concepto_propio], 
            T.Debe_haber AS [V_MovimientosN43Descripciones.Debe_haber], 
            T.Importe AS [V_MovimientosN43Descripciones.Importe], 
            T.Num_documento AS [V_MovimientosN43Descripciones.Num_documento], 
            T.Referencia1 AS [V_MovimientosN43Descripciones.Referencia1], 
            T.Referencia2 AS [V_MovimientosN43Descripciones.Referencia2], 
            T.Concepto1_1 AS [V_MovimientosN43Descripciones.Concepto1_1], 
            T.Concepto2_1 AS [V_MovimientosN43Descripciones.Concepto2_1], 
            T.Concepto1_2 AS [V_MovimientosN43Descripciones.Concepto1_2], 
            T.Concepto2_2 AS [V_MovimientosN43Descripciones.Concepto2_2], 
            T.Concepto1_3 AS [V_MovimientosN43Descripciones.Concepto1_3], 
            T.Concepto2_3 AS [V_MovimientosN43Descripciones.Concepto2_3], 
            T.Concepto1_4 AS [V_MovimientosN43Descripciones.Concepto1_4], 
            T.Concepto2_4 AS [V_MovimientosN43Descripciones.Concepto2_4], 
            T.Concepto1_5 AS [V_MovimientosN43Descripciones.Concepto1_5], 
            T.Concepto2_5 AS [V_MovimientosN43Descripciones.Concepto2_5], 
            T.Pendiente_saldar AS [V_MovimientosN43Descripciones.Pendiente_saldar], 
            T.fk_control_importacion AS [V_MovimientosN43Descripciones.fk_control_importacion], 
            T.NuestroConcepto AS [V_MovimientosN43Descripciones.NuestroConcepto], 
            T.DescripcionCuentaContable AS [V_MovimientosN43Descripciones.DescripcionCuentaContable], 
            T.CodigoCuentaContable AS [V_MovimientosN43Descripciones.CodigoCuentaContable], 
            T.Nif_reg23_desde AS [V_MovimientosN43Descripciones.Nif_reg23_desde], 
            T.Nif_reg23_hasta AS [V_MovimientosN43Descripciones.Nif_reg23_hasta], 
            T.Busquedas_dias_atras AS [V_MovimientosN43Descripciones.Busquedas_dias_atras], 
            T.Busquedas_dias_adelante AS [V_MovimientosN43Descripciones.Busquedas_dias_adelante], 
            T.Fk_concepto_solrelor AS [V_MovimientosN43Descripciones.Fk_concepto_solrelor], 
            T.Descripcion AS [V_MovimientosN43Descripciones.Descripcion], 
            True AS _from0
        FROM Entities.V_MovimientosN43Descripciones AS T
    ) AS T1");
            // Keyed by the store extent
            // `SolrelorModelStoreContainer.V_MovimientosN43Descripciones`, the inverse of the
            // `Entities` set named in the `FROM` clause.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_MovimientosN43Descripciones", builder.ToString());
        }
    }
}
