/*
 * Supplies Entity Framework mapping views as Entity SQL text, each paired with the full name of
 * the entity set it defines: the V_AsientosCabecera set of Entities, both sides of
 * V_MovsInmovilizado, and both sides of Plantilla_precios_recalculo. Each private method returns a
 * new KeyValuePair. Its key is the container-qualified set name. Its value is a SELECT VALUE query
 * that reads the opposite container's set and rebuilds each row through a positional type
 * constructor. The methods share no fields and keep no state, so they can be called in any order
 * and any number of times with the same result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Each method returns one precompiled view as a pair of extent name and Entity SQL text. A
        /// key in Entities is a query view that builds entities from store rows. A key in
        /// SolrelorModelStoreContainer is an update view that builds store rows from entities.
        /// Changing a view's text or the model without regenerating leaves the views out of step
        /// with the mapping hashes that the container is checked against.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1081()
        {
            // The 2729 passed here is only the builder's starting capacity. If the text is longer,
            // the builder grows, and ToString returns the same string either way, so the number
            // needs no update when the pieces below change.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2729);
            // The pieces are cut at fixed widths, often inside identifiers such as V_ and
            // AsientosCabecera, so the query only exists once every piece has been appended in
            // this order. An edit must keep the joined text intact, not each piece on its own. The
            // Entity SQL line comment started by -- runs up to the following \r\n, so that break
            // must stay; without it, the constructor call would become part of the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AsientosCabecera\r\n        [SolrelorModel.V_");
            builder.Append("AsientosCabecera](T1.[V_AsientosCabecera.id], T1.[V_AsientosCabecera.fecha_cabec");
            builder.Append("era], T1.[V_AsientosCabecera.Fecha_integracion], T1.[V_AsientosCabecera.Ejercici");
            builder.Append("o_origen], T1.[V_AsientosCabecera.Numero_asiento_origen], T1.[V_AsientosCabecera");
            builder.Append(".codigoCuenta], T1.[V_AsientosCabecera.descCuenta], T1.[V_AsientosCabecera.impor");
            builder.Append("te_debe], T1.[V_AsientosCabecera.importe_haber], T1.[V_AsientosCabecera.fecha], ");
            builder.Append("T1.[V_AsientosCabecera.concepto], T1.[V_AsientosCabecera.SerieTipoDoc], T1.[V_As");
            builder.Append("ientosCabecera.serie], T1.[V_AsientosCabecera.num_documento], T1.[V_AsientosCabe");
            builder.Append("cera.numero_asiento], T1.[V_AsientosCabecera.Num_linea], T1.[V_AsientosCabecera.");
            builder.Append("fk_asientos_cabecera], T1.[V_AsientosCabecera.Saldo], T1.[V_AsientosCabecera.fk_");
            builder.Append("ejercicio_contable], T1.[V_AsientosCabecera.no_integrar], T1.[V_AsientosCabecera");
            builder.Append(".Usuario_modificacion], T1.[V_AsientosCabecera.Fecha_modificacion], T1.[V_Asient");
            // The outer constructor takes 23 values by position, from id to
            // Fecha_validar_integracion, in the property order of
            // SolrelorModel.V_AsientosCabecera. Adding, dropping or reordering one here without
            // the same change in that type assigns values to the wrong properties.
            builder.Append("osCabecera.Fecha_validar_integracion])\r\n    FROM (\r\n        SELECT \r\n           ");
            // Each store column is renamed to an alias qualified with the set name; for example,
            // T.id becomes [V_AsientosCabecera.id]. The outer query reads T1 only through these
            // aliases, so an alias changed on one side must be changed on the other.
            builder.Append(" T.id AS [V_AsientosCabecera.id], \r\n            T.fecha_cabecera AS [V_AsientosC");
            builder.Append("abecera.fecha_cabecera], \r\n            T.Fecha_integracion AS [V_AsientosCabecer");
            builder.Append("a.Fecha_integracion], \r\n            T.Ejercicio_origen AS [V_AsientosCabecera.Ej");
            builder.Append("ercicio_origen], \r\n            T.Numero_asiento_origen AS [V_AsientosCabecera.Nu");
            builder.Append("mero_asiento_origen], \r\n            T.codigoCuenta AS [V_AsientosCabecera.codigo");
            builder.Append("Cuenta], \r\n            T.descCuenta AS [V_AsientosCabecera.descCuenta], \r\n      ");
            builder.Append("      T.importe_debe AS [V_AsientosCabecera.importe_debe], \r\n            T.impor");
            builder.Append("te_haber AS [V_AsientosCabecera.importe_haber], \r\n            T.fecha AS [V_Asie");
            builder.Append("ntosCabecera.fecha], \r\n            T.concepto AS [V_AsientosCabecera.concepto], ");
            builder.Append("\r\n            T.SerieTipoDoc AS [V_AsientosCabecera.SerieTipoDoc], \r\n           ");
            builder.Append(" T.serie AS [V_AsientosCabecera.serie], \r\n            T.num_documento AS [V_Asie");
            builder.Append("ntosCabecera.num_documento], \r\n            T.numero_asiento AS [V_AsientosCabece");
            builder.Append("ra.numero_asiento], \r\n            T.Num_linea AS [V_AsientosCabecera.Num_linea],");
            builder.Append(" \r\n            T.fk_asientos_cabecera AS [V_AsientosCabecera.fk_asientos_cabecer");
            builder.Append("a], \r\n            T.Saldo AS [V_AsientosCabecera.Saldo], \r\n            T.fk_ejer");
            builder.Append("cicio_contable AS [V_AsientosCabecera.fk_ejercicio_contable], \r\n            T.no");
            builder.Append("_integrar AS [V_AsientosCabecera.no_integrar], \r\n            T.Usuario_modificac");
            builder.Append("ion AS [V_AsientosCabecera.Usuario_modificacion], \r\n            T.Fecha_modifica");
            builder.Append("cion AS [V_AsientosCabecera.Fecha_modificacion], \r\n            T.Fecha_validar_i");
            builder.Append("ntegracion AS [V_AsientosCabecera.Fecha_validar_integracion], \r\n            True");
            // Reading from the store set in SolrelorModelStoreContainer, with no WHERE clause or
            // join, means every entity in Entities.V_AsientosCabecera comes from exactly one row
            // of this store set.
            builder.Append(" AS _from0\r\n        FROM SolrelorModelStoreContainer.V_AsientosCabecera AS T\r\n  ");
            builder.Append("  ) AS T1");
            // The key must be the exact container-qualified name, because that pairing, not the
            // method name, tells which set the text defines. The returned string keeps its leading
            // \r\n and indentation, which Entity SQL treats as whitespace.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_AsientosCabecera", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string,string> GetView1082()
        {
            // Like the other builders, 3514 is only a starting size; any overflow just makes the
            // builder grow and does not change the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3514);
            // The constructor arguments are positional and follow the property order of the store
            // type SolrelorModel.Store.V_MovsInmovilizado, which puts E_S second. The conceptual
            // view below places E_S after Fecha_integracion, so neither argument list can be
            // copied into the other without assigning values to the wrong properties.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_MovsInmovilizado\r\n        [SolrelorModel.St");
            // GetView1083 passes the same thirty names in another order. A column added to this
            // mapping has to be added to both views, at the position each constructed type
            // expects.
            builder.Append("ore.V_MovsInmovilizado](T1.[V_MovsInmovilizado.Id], T1.[V_MovsInmovilizado.E_S],");
            builder.Append(" T1.[V_MovsInmovilizado.Fk_empresa], T1.[V_MovsInmovilizado.Desc_empresa], T1.[V");
            builder.Append("_MovsInmovilizado.Fk_centro], T1.[V_MovsInmovilizado.Desc_centro], T1.[V_MovsInm");
            builder.Append("ovilizado.SerieTipoDoc], T1.[V_MovsInmovilizado.Fk_tipo_mov], T1.[V_MovsInmovili");
            builder.Append("zado.Desc_tipo_mov], T1.[V_MovsInmovilizado.Numero], T1.[V_MovsInmovilizado.Fech");
            builder.Append("a_hora], T1.[V_MovsInmovilizado.Fecha_hora_real], T1.[V_MovsInmovilizado.Fk_acti");
            builder.Append("vo], T1.[V_MovsInmovilizado.Desc_activo], T1.[V_MovsInmovilizado.Fk_cc_activo], ");
            builder.Append("T1.[V_MovsInmovilizado.Desc_cc_activo], T1.[V_MovsInmovilizado.Fk_cc_amort_acumu");
            builder.Append("lada], T1.[V_MovsInmovilizado.Desc_cc_amort_acumulada], T1.[V_MovsInmovilizado.F");
            builder.Append("k_cc_dotacion_amort], T1.[V_MovsInmovilizado.Desc_cc_dotacion_amort], T1.[V_Movs");
            builder.Append("Inmovilizado.Importe], T1.[V_MovsInmovilizado.Fecha_integracion], T1.[V_MovsInmo");
            builder.Append("vilizado.Fecha_contabilizacion], T1.[V_MovsInmovilizado.Usuario_contabilizacion]");
            builder.Append(", T1.[V_MovsInmovilizado.Fk_asiento_contabilizacion], T1.[V_MovsInmovilizado.Num");
            builder.Append("ero_asiento], T1.[V_MovsInmovilizado.ImporteConSigno], T1.[V_MovsInmovilizado.De");
            builder.Append("sc_SerieTipoDoc], T1.[V_MovsInmovilizado.Fecha_alta], T1.[V_MovsInmovilizado.Fec");
            // Each property of the entity T is copied under an alias of the form
            // [V_MovsInmovilizado.Name], for example T.Importe as [V_MovsInmovilizado.Importe],
            // with no calculation. Every store column therefore takes the value of the entity
            // property with the same name, and ImporteConSigno is carried as its own value rather
            // than derived from Importe and E_S.
            builder.Append("ha_compra])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_MovsInmovilizad");
            builder.Append("o.Id], \r\n            T.E_S AS [V_MovsInmovilizado.E_S], \r\n            T.Fk_empre");
            builder.Append("sa AS [V_MovsInmovilizado.Fk_empresa], \r\n            T.Desc_empresa AS [V_MovsIn");
            builder.Append("movilizado.Desc_empresa], \r\n            T.Fk_centro AS [V_MovsInmovilizado.Fk_ce");
            builder.Append("ntro], \r\n            T.Desc_centro AS [V_MovsInmovilizado.Desc_centro], \r\n      ");
            builder.Append("      T.SerieTipoDoc AS [V_MovsInmovilizado.SerieTipoDoc], \r\n            T.Fk_ti");
            builder.Append("po_mov AS [V_MovsInmovilizado.Fk_tipo_mov], \r\n            T.Desc_tipo_mov AS [V_");
            builder.Append("MovsInmovilizado.Desc_tipo_mov], \r\n            T.Numero AS [V_MovsInmovilizado.N");
            builder.Append("umero], \r\n            T.Fecha_hora AS [V_MovsInmovilizado.Fecha_hora], \r\n       ");
            builder.Append("     T.Fecha_hora_real AS [V_MovsInmovilizado.Fecha_hora_real], \r\n            T.");
            builder.Append("Fk_activo AS [V_MovsInmovilizado.Fk_activo], \r\n            T.Desc_activo AS [V_M");
            builder.Append("ovsInmovilizado.Desc_activo], \r\n            T.Fk_cc_activo AS [V_MovsInmovilizad");
            builder.Append("o.Fk_cc_activo], \r\n            T.Desc_cc_activo AS [V_MovsInmovilizado.Desc_cc_a");
            builder.Append("ctivo], \r\n            T.Fk_cc_amort_acumulada AS [V_MovsInmovilizado.Fk_cc_amort");
            builder.Append("_acumulada], \r\n            T.Desc_cc_amort_acumulada AS [V_MovsInmovilizado.Desc");
            builder.Append("_cc_amort_acumulada], \r\n            T.Fk_cc_dotacion_amort AS [V_MovsInmovilizad");
            builder.Append("o.Fk_cc_dotacion_amort], \r\n            T.Desc_cc_dotacion_amort AS [V_MovsInmovi");
            builder.Append("lizado.Desc_cc_dotacion_amort], \r\n            T.Importe AS [V_MovsInmovilizado.I");
            builder.Append("mporte], \r\n            T.Fecha_integracion AS [V_MovsInmovilizado.Fecha_integrac");
            builder.Append("ion], \r\n            T.Fecha_contabilizacion AS [V_MovsInmovilizado.Fecha_contabi");
            builder.Append("lizacion], \r\n            T.Usuario_contabilizacion AS [V_MovsInmovilizado.Usuari");
            builder.Append("o_contabilizacion], \r\n            T.Fk_asiento_contabilizacion AS [V_MovsInmovil");
            builder.Append("izado.Fk_asiento_contabilizacion], \r\n            T.Numero_asiento AS [V_MovsInmo");
            builder.Append("vilizado.Numero_asiento], \r\n            T.ImporteConSigno AS [V_MovsInmovilizado");
            builder.Append(".ImporteConSigno], \r\n            T.Desc_SerieTipoDoc AS [V_MovsInmovilizado.Desc");
            builder.Append("_SerieTipoDoc], \r\n            T.Fecha_alta AS [V_MovsInmovilizado.Fecha_alta], \r");
            builder.Append("\n            T.Fecha_compra AS [V_MovsInmovilizado.Fecha_compra], \r\n            ");
            // With no filter on Entities.V_MovsInmovilizado, each entity of the set turns into
            // exactly one store row.
            builder.Append("True AS _from0\r\n        FROM Entities.V_MovsInmovilizado AS T\r\n    ) AS T1");
            // Keyed by the store set, this is the update view. It states how rows of
            // SolrelorModelStoreContainer.V_MovsInmovilizado are derived from the conceptual set
            // Entities.V_MovsInmovilizado when changes are saved. GetView1083 is the same mapping
            // in the reading direction.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_MovsInmovilizado", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string,string> GetView1083()
        {
            // 3527 is a starting capacity only. This query differs from GetView1082 in its
            // constructor order and its direction, not in the columns it carries.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3527);
            // Here the order follows SolrelorModel.V_MovsInmovilizado: E_S, ImporteConSigno and the
            // date columns come after Fecha_integracion, and the four accounting columns come
            // last. The inner SELECT lists columns in the same order, but only the constructor
            // order decides which value fills which property.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_MovsInmovilizado\r\n        [SolrelorModel.V_");
            builder.Append("MovsInmovilizado](T1.[V_MovsInmovilizado.Id], T1.[V_MovsInmovilizado.Fk_empresa]");
            builder.Append(", T1.[V_MovsInmovilizado.Desc_empresa], T1.[V_MovsInmovilizado.Fk_centro], T1.[V");
            builder.Append("_MovsInmovilizado.Desc_centro], T1.[V_MovsInmovilizado.SerieTipoDoc], T1.[V_Movs");
            builder.Append("Inmovilizado.Fk_tipo_mov], T1.[V_MovsInmovilizado.Desc_tipo_mov], T1.[V_MovsInmo");
            builder.Append("vilizado.Numero], T1.[V_MovsInmovilizado.Fecha_hora], T1.[V_MovsInmovilizado.Fec");
            builder.Append("ha_hora_real], T1.[V_MovsInmovilizado.Fk_activo], T1.[V_MovsInmovilizado.Desc_ac");
            builder.Append("tivo], T1.[V_MovsInmovilizado.Fk_cc_activo], T1.[V_MovsInmovilizado.Desc_cc_acti");
            builder.Append("vo], T1.[V_MovsInmovilizado.Fk_cc_amort_acumulada], T1.[V_MovsInmovilizado.Desc_");
            builder.Append("cc_amort_acumulada], T1.[V_MovsInmovilizado.Fk_cc_dotacion_amort], T1.[V_MovsInm");
            builder.Append("ovilizado.Desc_cc_dotacion_amort], T1.[V_MovsInmovilizado.Importe], T1.[V_MovsIn");
            builder.Append("movilizado.Fecha_integracion], T1.[V_MovsInmovilizado.E_S], T1.[V_MovsInmoviliza");
            builder.Append("do.ImporteConSigno], T1.[V_MovsInmovilizado.Desc_SerieTipoDoc], T1.[V_MovsInmovi");
            builder.Append("lizado.Fecha_alta], T1.[V_MovsInmovilizado.Fecha_compra], T1.[V_MovsInmovilizado");
            builder.Append(".Fecha_contabilizacion], T1.[V_MovsInmovilizado.Usuario_contabilizacion], T1.[V_");
            builder.Append("MovsInmovilizado.Fk_asiento_contabilizacion], T1.[V_MovsInmovilizado.Numero_asie");
            // The inner aliases are the same ones GetView1082 uses, such as
            // [V_MovsInmovilizado.Id], so both directions name each column the same way and differ
            // only in the source set and the constructor.
            builder.Append("nto])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_MovsInmovilizado.Id],");
            builder.Append(" \r\n            T.Fk_empresa AS [V_MovsInmovilizado.Fk_empresa], \r\n            T.");
            builder.Append("Desc_empresa AS [V_MovsInmovilizado.Desc_empresa], \r\n            T.Fk_centro AS ");
            builder.Append("[V_MovsInmovilizado.Fk_centro], \r\n            T.Desc_centro AS [V_MovsInmoviliza");
            builder.Append("do.Desc_centro], \r\n            T.SerieTipoDoc AS [V_MovsInmovilizado.SerieTipoDo");
            builder.Append("c], \r\n            T.Fk_tipo_mov AS [V_MovsInmovilizado.Fk_tipo_mov], \r\n         ");
            builder.Append("   T.Desc_tipo_mov AS [V_MovsInmovilizado.Desc_tipo_mov], \r\n            T.Numero");
            builder.Append(" AS [V_MovsInmovilizado.Numero], \r\n            T.Fecha_hora AS [V_MovsInmoviliza");
            builder.Append("do.Fecha_hora], \r\n            T.Fecha_hora_real AS [V_MovsInmovilizado.Fecha_hor");
            builder.Append("a_real], \r\n            T.Fk_activo AS [V_MovsInmovilizado.Fk_activo], \r\n        ");
            builder.Append("    T.Desc_activo AS [V_MovsInmovilizado.Desc_activo], \r\n            T.Fk_cc_act");
            builder.Append("ivo AS [V_MovsInmovilizado.Fk_cc_activo], \r\n            T.Desc_cc_activo AS [V_M");
            builder.Append("ovsInmovilizado.Desc_cc_activo], \r\n            T.Fk_cc_amort_acumulada AS [V_Mov");
            builder.Append("sInmovilizado.Fk_cc_amort_acumulada], \r\n            T.Desc_cc_amort_acumulada AS");
            builder.Append(" [V_MovsInmovilizado.Desc_cc_amort_acumulada], \r\n            T.Fk_cc_dotacion_am");
            builder.Append("ort AS [V_MovsInmovilizado.Fk_cc_dotacion_amort], \r\n            T.Desc_cc_dotaci");
            builder.Append("on_amort AS [V_MovsInmovilizado.Desc_cc_dotacion_amort], \r\n            T.Importe");
            builder.Append(" AS [V_MovsInmovilizado.Importe], \r\n            T.Fecha_integracion AS [V_MovsIn");
            builder.Append("movilizado.Fecha_integracion], \r\n            T.E_S AS [V_MovsInmovilizado.E_S], ");
            builder.Append("\r\n            T.ImporteConSigno AS [V_MovsInmovilizado.ImporteConSigno], \r\n     ");
            builder.Append("       T.Desc_SerieTipoDoc AS [V_MovsInmovilizado.Desc_SerieTipoDoc], \r\n        ");
            builder.Append("    T.Fecha_alta AS [V_MovsInmovilizado.Fecha_alta], \r\n            T.Fecha_compr");
            builder.Append("a AS [V_MovsInmovilizado.Fecha_compra], \r\n            T.Fecha_contabilizacion AS");
            builder.Append(" [V_MovsInmovilizado.Fecha_contabilizacion], \r\n            T.Usuario_contabiliza");
            builder.Append("cion AS [V_MovsInmovilizado.Usuario_contabilizacion], \r\n            T.Fk_asiento");
            builder.Append("_contabilizacion AS [V_MovsInmovilizado.Fk_asiento_contabilizacion], \r\n         ");
            builder.Append("   T.Numero_asiento AS [V_MovsInmovilizado.Numero_asiento], \r\n            True A");
            // The FROM clause names the store set, the reverse of GetView1082, and has no filter.
            // Each store row therefore yields one entity whose thirty properties are all filled
            // from the columns of the same name.
            builder.Append("S _from0\r\n        FROM SolrelorModelStoreContainer.V_MovsInmovilizado AS T\r\n    ");
            builder.Append(") AS T1");
            // This method and GetView1082 both concern V_MovsInmovilizado, and only the container
            // prefix of the key tells the two views apart. The prefix must therefore match the set
            // the view defines, not the set it reads from.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_MovsInmovilizado", builder.ToString());
        }
        /// <summary>
        /// This view is short enough to be a single literal, so no StringBuilder is used. The six
        /// columns Id, Fecha_desde, Fecha_hasta, Fk_articulo, Lote_etiqueta and Precio are passed
        /// in the same order here, to the store type, and in GetView1085, to the conceptual type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1084()
        {
            // Keyed by the store set and reading from Entities.Plantilla_precios_recalculo, this
            // text turns each entity into one row of
            // SolrelorModel.Store.Plantilla_precios_recalculo, copying every column from the
            // property of the same name.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Plantilla_precios_recalculo", "\r\n    SELECT VALUE -- Constructing Plantilla_precios_recalculo\r\n        [SolrelorModel.Store.Plantilla_precios_recalculo](T1.[Plantilla_precios_recalculo.Id], T1.[Plantilla_precios_recalculo.Fecha_desde], T1.[Plantilla_precios_recalculo.Fecha_hasta], T1.[Plantilla_precios_recalculo.Fk_articulo], T1.[Plantilla_precios_recalculo.Lote_etiqueta], T1.[Plantilla_precios_recalculo.Precio])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plantilla_precios_recalculo.Id], \r\n            T.Fecha_desde AS [Plantilla_precios_recalculo.Fecha_desde], \r\n            T.Fecha_hasta AS [Plantilla_precios_recalculo.Fecha_hasta], \r\n            T.Fk_articulo AS [Plantilla_precios_recalculo.Fk_articulo], \r\n            T.Lote_etiqueta AS [Plantilla_precios_recalculo.Lote_etiqueta], \r\n            T.Precio AS [Plantilla_precios_recalculo.Precio], \r\n            True AS _from0\r\n        FROM Entities.Plantilla_precios_recalculo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// This is the reading counterpart of GetView1084: the FROM clause and the constructed type
        /// are swapped, while the six aliases stay the same.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1085()
        {
            // A column added to this table must be added to both literals, at the same position in
            // each constructor list, or one direction will map it to a different property than the
            // other.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.Plantilla_precios_recalculo", "\r\n    SELECT VALUE -- Constructing Plantilla_precios_recalculo\r\n        [SolrelorModel.Plantilla_precios_recalculo](T1.[Plantilla_precios_recalculo.Id], T1.[Plantilla_precios_recalculo.Fecha_desde], T1.[Plantilla_precios_recalculo.Fecha_hasta], T1.[Plantilla_precios_recalculo.Fk_articulo], T1.[Plantilla_precios_recalculo.Lote_etiqueta], T1.[Plantilla_precios_recalculo.Precio])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plantilla_precios_recalculo.Id], \r\n            T.Fecha_desde AS [Plantilla_precios_recalculo.Fecha_desde], \r\n            T.Fecha_hasta AS [Plantilla_precios_recalculo.Fecha_hasta], \r\n            T.Fk_articulo AS [Plantilla_precios_recalculo.Fk_articulo], \r\n            T.Lote_etiqueta AS [Plantilla_precios_recalculo.Lote_etiqueta], \r\n            T.Precio AS [Plantilla_precios_recalculo.Precio], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantilla_precios_recalculo AS T\r\n    ) AS T1");
        }
    }
}
