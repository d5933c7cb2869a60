/*
 * Looks up single master records by key through the service's generic by-id entry point and hands
 * them back as typed entities. Every lookup method follows the same sequence. It builds an entity
 * that carries only its key and wraps it in an ObjGlobal. It passes that to GetByIdGlobal with the
 * TipoObjeto member for that master, closes the client when Cerrar is set, and deserializes the
 * reply only when its Estado is true. The existence check follows the same shape without
 * deserializing. ExistsRelacion instead calls the channel directly.
 */
namespace Aplicacion.SolrelorService {
    /// <summary>
    /// Las lecturas por clave de los maestros de los modelos de series, tarifas, terminales, tipos y
    /// unidades, con la misma forma que las de SolrelorServiceClient.Modelos.cs: el objeto con su
    /// clave al punto genérico del servicio, el cierre si Cerrar, y la entidad si el servicio la
    /// encuentra (null si no).
    /// </summary>
    public partial class SolrelorServiceClient {

        /// <summary>
        /// The key is a short and goes into the lowercase codigo property; the lookup is made under
        /// the TiposReparto member.
        /// </summary>
        public CalreNix.Asientos_tipo_reparto Asientos_tipo_reparto_GetById_AutoClose(short codigo)
        {
            // Only the key is filled in the entity sent, and every other field keeps its default.
            // The TipoObjeto argument, not the entity's type alone, tells GetByIdGlobal which
            // master to search, so the two must match.
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.TiposReparto, new Globales.ObjGlobal(new CalreNix.Asientos_tipo_reparto { codigo = codigo }));
            // Close runs before Estado is checked, so when Cerrar is set the client is closed
            // whether the record was found or not. If GetByIdGlobal throws, execution never
            // reaches this line.
            if (Cerrar) { Close(); }
            // When Estado is false the caller gets null and nothing else from the reply, so a null
            // result does not tell it why the lookup failed.
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Asientos_tipo_reparto>(); }
            return null;
        }

        /// <summary>
        /// The key is an int Codigo, and the TipoObjeto member is TiposEnvio rather than a name
        /// built from the entity type.
        /// </summary>
        public CalreNix.Formas_envio Formas_envio_GetById_AutoClose(int Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.TiposEnvio, new Globales.ObjGlobal(new CalreNix.Formas_envio { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Formas_envio>(); }
            return null;
        }

        /// <summary>
        /// The key is a Guid Id. Guid.Empty is sent like any other value, because nothing here
        /// checks it.
        /// </summary>
        public CalreNix.Retencione Retencione_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Retenciones, new Globales.ObjGlobal(new CalreNix.Retencione { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Retencione>(); }
            return null;
        }

        /// <summary>
        /// The key is an int Codigo, looked up under the Secciones member.
        /// </summary>
        public CalreNix.Seccione Seccione_GetById_AutoClose(int Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Secciones, new Globales.ObjGlobal(new CalreNix.Seccione { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Seccione>(); }
            return null;
        }

        /// <summary>
        /// From here through Series_previsiones, each lookup is keyed by the string Serie. A null
        /// or empty Serie is sent to the service unchanged.
        /// </summary>
        public CalreNix.Series_albaranes_compra Series_albaranes_compra_GetById_AutoClose(string Serie)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Series_albaranes_compra, new Globales.ObjGlobal(new CalreNix.Series_albaranes_compra { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_albaranes_compra>(); }
            return null;
        }

        public CalreNix.Series_albaranes_liq Series_albaranes_liq_GetById_AutoClose(string Serie)
        {
            // This entity pairs with SeriesAlbalitados, not with a member named after it. When one
            // of these methods is copied, the TipoObjeto member and the type argument of
            // DeSerializa must both be changed to match.
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.SeriesAlbalitados, new Globales.ObjGlobal(new CalreNix.Series_albaranes_liq { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_albaranes_liq>(); }
            return null;
        }

        public CalreNix.Series_contratos_compra Series_contratos_compra_GetById_AutoClose(string Serie)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Series_contratos_compra, new Globales.ObjGlobal(new CalreNix.Series_contratos_compra { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_contratos_compra>(); }
            return null;
        }

        public CalreNix.Series_contratos_venta Series_contratos_venta_GetById_AutoClose(string Serie)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Series_contratos_venta, new Globales.ObjGlobal(new CalreNix.Series_contratos_venta { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_contratos_venta>(); }
            return null;
        }

        public CalreNix.Series_documentos_pago Series_documentos_pago_GetById_AutoClose(string Serie)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.SeriesDocumentosPago, new Globales.ObjGlobal(new CalreNix.Series_documentos_pago { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_documentos_pago>(); }
            return null;
        }

        public CalreNix.Series_documentos_sepa Series_documentos_sepa_GetById_AutoClose(string Serie)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Series_documentos_sepa, new Globales.ObjGlobal(new CalreNix.Series_documentos_sepa { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_documentos_sepa>(); }
            return null;
        }

        public CalreNix.Series_expedientes Series_expedientes_GetById_AutoClose(string Serie)
        {
            // This is another pairing whose TipoObjeto member, SerieExpede, does not follow the
            // entity's name.
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.SerieExpede, new Globales.ObjGlobal(new CalreNix.Series_expedientes { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_expedientes>(); }
            return null;
        }

        public CalreNix.Series_facturas_compra Series_facturas_compra_GetById_AutoClose(string Serie)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Series_facturas_compra, new Globales.ObjGlobal(new CalreNix.Series_facturas_compra { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_facturas_compra>(); }
            return null;
        }

        public CalreNix.Series_facturas_venta Series_facturas_venta_GetById_AutoClose(string Serie)
        {
            // SERIE_FACTURAS_VENTA is an upper-case member of the same enum and is used the same
            // way as the others.
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.SERIE_FACTURAS_VENTA, new Globales.ObjGlobal(new CalreNix.Series_facturas_venta { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_facturas_venta>(); }
            return null;
        }

        public CalreNix.Series_liquidaciones Series_liquidaciones_GetById_AutoClose(string Serie)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Series_liquidaciones, new Globales.ObjGlobal(new CalreNix.Series_liquidaciones { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_liquidaciones>(); }
            return null;
        }

        public CalreNix.Series_liquidaciones_terceros Series_liquidaciones_terceros_GetById_AutoClose(string Serie)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.SeriesLiquidacionesTerceros, new Globales.ObjGlobal(new CalreNix.Series_liquidaciones_terceros { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_liquidaciones_terceros>(); }
            return null;
        }

        public CalreNix.Series_otros_documentos Series_otros_documentos_GetById_AutoClose(string Serie)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.SERIE_OTROS_DOCUMENTOS, new Globales.ObjGlobal(new CalreNix.Series_otros_documentos { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_otros_documentos>(); }
            return null;
        }

        public CalreNix.Series_pedidos_compra Series_pedidos_compra_GetById_AutoClose(string Serie)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Series_pedidos_compra, new Globales.ObjGlobal(new CalreNix.Series_pedidos_compra { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_pedidos_compra>(); }
            return null;
        }

        public CalreNix.Series_previsiones Series_previsiones_GetById_AutoClose(string Serie)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Series_previsiones, new Globales.ObjGlobal(new CalreNix.Series_previsiones { Serie = Serie }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Series_previsiones>(); }
            return null;
        }

        /// <summary>
        /// The key is a Guid Id, as in Retencione_GetById_AutoClose.
        /// </summary>
        public CalreNix.Tarifas_articulo_persona Tarifas_articulo_persona_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Tarifas_articulo_persona, new Globales.ObjGlobal(new CalreNix.Tarifas_articulo_persona { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Tarifas_articulo_persona>(); }
            return null;
        }

        /// <summary>
        /// The key is a short Codigo, so values above 32767 cannot be requested.
        /// </summary>
        public CalreNix.Terminale Terminale_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Terminales, new Globales.ObjGlobal(new CalreNix.Terminale { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Terminale>(); }
            return null;
        }

        /// <summary>
        /// This master has a string key, but it is named Codigo, not Serie.
        /// </summary>
        public CalreNix.Tipo_incidencia Tipo_incidencia_GetById_AutoClose(string Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Tipo_incidencia, new Globales.ObjGlobal(new CalreNix.Tipo_incidencia { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Tipo_incidencia>(); }
            return null;
        }

        public CalreNix.Unidade Unidade_GetById_AutoClose(short Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Unidades, new Globales.ObjGlobal(new CalreNix.Unidade { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Unidade>(); }
            return null;
        }

        /// <summary>
        /// The key is an int Codigo, looked up under the Users member.
        /// </summary>
        public CalreNix.User User_GetById_AutoClose(int Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Users, new Globales.ObjGlobal(new CalreNix.User { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.User>(); }
            return null;
        }

        /// <summary>
        /// This uses the same Guid key as Tarifas_articulo_persona but a separate TipoObjeto member
        /// and entity type. The two lookups are not interchangeable.
        /// </summary>
        public CalreNix.V_Tarifas_articulo_persona V_Tarifas_articulo_persona_GetById_AutoClose(System.Guid Id)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.V_Tarifas_articulo_persona, new Globales.ObjGlobal(new CalreNix.V_Tarifas_articulo_persona { Id = Id }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.V_Tarifas_articulo_persona>(); }
            return null;
        }

        /// <summary>Cierto si el artículo existe en el servicio; sin deserializar nada.</summary>
        public bool Articulo_ExisteById_AutoClose(string Codigo)
        {
            // ExisteByIdGlobal returns the answer directly as a bool, so there is no Estado to
            // test. The close still happens after the call and before returning.
            bool existe = ExisteByIdGlobal(Globales.TipoObjeto.Articulo, new Globales.ObjGlobal(new CalreNix.Articulo { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            return existe;
        }

        /// <summary>
        /// This method bypasses the ObjGlobal wrapper and GetByIdGlobal and goes straight to the
        /// service operation. It does not close the client, whatever the value of Cerrar.
        /// </summary>
        public bool Relacion_Conceptos_propios_banco_ExistsRelacion(long Id, string fkEntidad, short fkConcepto, string idConceptoBanco)
        {
            return base.Channel.Relacion_Conceptos_propios_banco_ExistsRelacion(Id, fkEntidad, fkConcepto, idConceptoBanco);
        }

        /// <summary>
        /// The key is a long Codigo, and the method otherwise follows the same sequence as the
        /// lookups above.
        /// </summary>
        public CalreNix.Relacion_Conceptos_propios_banco Relacion_Conceptos_propios_banco_GetById_AutoClose(long Codigo)
        {
            Globales.ObjGlobal obj = GetByIdGlobal(Globales.TipoObjeto.Relacion_Conceptos_propios_banco, new Globales.ObjGlobal(new CalreNix.Relacion_Conceptos_propios_banco { Codigo = Codigo }));
            if (Cerrar) { Close(); }
            if (obj.Estado) { return obj.DeSerializa<CalreNix.Relacion_Conceptos_propios_banco>(); }
            return null;
        }
    }
}
