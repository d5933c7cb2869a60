/*
 * Holds the settings kept for each workstation as one flat object with one string property per
 * setting. Each property carries a ParametrosKeyAttribute that names the registry section and the
 * setting key it maps to, so the storage location comes from the attribute and not from the
 * property. Code that reads or saves the settings finds the keys by reflection over these
 * attributes. Every value is text, including numbers, flags, dates, paths and ports, so callers
 * convert it where they use it. An unset property stays null, the default for an auto-property.
 */
using System;

namespace Globales
{
    /// <summary>
    /// Parámetros propios de cada puesto, guardados en el registro. Cada propiedad lleva la sección
    /// y la clave donde se guarda; ParametrosPorPCGenerator las lee y las escribe todas como texto.
    /// </summary>
    public class ParametrosPorPC
    {
        /// <summary>
        /// Every entry in this class uses the property's own name as the key, but only the
        /// attribute string decides where the value is stored. Renaming a property keeps it reading
        /// the same key. Editing the string moves the setting to a new key, and values already
        /// saved under the old key are no longer read.
        /// </summary>
        [ParametrosKey("Auditoria", "Auditoria_col_AC")]
        public string Auditoria_col_AC { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_col_NC")]
        public string Auditoria_col_NC { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_col_codigo_requisito")]
        public string Auditoria_col_codigo_requisito { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_col_evaluacion")]
        public string Auditoria_col_evaluacion { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_col_evidencia")]
        public string Auditoria_col_evidencia { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_col_fecha_NC")]
        public string Auditoria_col_fecha_NC { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_col_mayor_menor_NC")]
        public string Auditoria_col_mayor_menor_NC { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_col_requisito_relacionado")]
        public string Auditoria_col_requisito_relacionado { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_col_verificacion")]
        public string Auditoria_col_verificacion { get; set; }

        /// <summary>
        /// The Auditoria_fila_* entries sit in the same Auditoria section as the Auditoria_col_*
        /// entries above. Their values are plain text like the rest, so any row or column number
        /// has to be parsed by the caller.
        /// </summary>
        [ParametrosKey("Auditoria", "Auditoria_fila_NC_anteriores")]
        public string Auditoria_fila_NC_anteriores { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_fila_NC_posteriores")]
        public string Auditoria_fila_NC_posteriores { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_fila_fin")]
        public string Auditoria_fila_fin { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_fila_inicio_muestras")]
        public string Auditoria_fila_inicio_muestras { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_fila_inicio_trazabilidad")]
        public string Auditoria_fila_inicio_trazabilidad { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_fila_observaciones")]
        public string Auditoria_fila_observaciones { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_fila_pliego_condiciones")]
        public string Auditoria_fila_pliego_condiciones { get; set; }

        /// <summary>
        /// Both plantilla entries are also in the Auditoria section. They hold whatever text was
        /// saved, usually a path, and nothing here checks that a file exists there.
        /// </summary>
        [ParametrosKey("Auditoria", "Auditoria_plantilla_NC_AC")]
        public string Auditoria_plantilla_NC_AC { get; set; }

        [ParametrosKey("Auditoria", "Auditoria_plantilla_informe_auditoria")]
        public string Auditoria_plantilla_informe_auditoria { get; set; }

        /// <summary>
        /// Each Bascula_OP_* entry holds one serial-port setting as text: data bits, stop bits,
        /// parity, COM port and the buffer and read-line options. The code that opens the port must
        /// parse them and decide what to do with empty or invalid values.
        /// </summary>
        [ParametrosKey("Bascula", "Bascula_OP_Bits_Datos")]
        public string Bascula_OP_Bits_Datos { get; set; }

        [ParametrosKey("Bascula", "Bascula_OP_Bits_Parada")]
        public string Bascula_OP_Bits_Parada { get; set; }

        [ParametrosKey("Bascula", "Bascula_OP_Bits_Segundo")]
        public string Bascula_OP_Bits_Segundo { get; set; }

        [ParametrosKey("Bascula", "Bascula_OP_DescartarBuffer")]
        public string Bascula_OP_DescartarBuffer { get; set; }

        [ParametrosKey("Bascula", "Bascula_OP_Paridad")]
        public string Bascula_OP_Paridad { get; set; }

        [ParametrosKey("Bascula", "Bascula_OP_PuertoCOM")]
        public string Bascula_OP_PuertoCOM { get; set; }

        [ParametrosKey("Bascula", "Bascula_OP_ReadLine")]
        public string Bascula_OP_ReadLine { get; set; }

        /// <summary>
        /// Bascula_marcajes and the two Bascula_pesos_* entries share the Bascula section with the
        /// port settings. The multiplier and the limit are stored as text, so their number format
        /// depends on how they were written.
        /// </summary>
        [ParametrosKey("Bascula", "Bascula_marcajes")]
        public string Bascula_marcajes { get; set; }

        [ParametrosKey("Bascula", "Bascula_pesos_factor_multiplicador")]
        public string Bascula_pesos_factor_multiplicador { get; set; }

        [ParametrosKey("Bascula", "Bascula_pesos_limite_datos_puerto")]
        public string Bascula_pesos_limite_datos_puerto { get; set; }

        /// <summary>
        /// The ImportacionAutomatica section holds two independent sets of settings, one for
        /// AlbCosecha and one for ComprasVentas. Each set has a database, a start date and an end
        /// date, and ComprasVentas also has a series exclusion.
        /// </summary>
        [ParametrosKey("ImportacionAutomatica", "BaseDatosImpAutomaticaAlbCosecha")]
        public string BaseDatosImpAutomaticaAlbCosecha { get; set; }

        [ParametrosKey("ImportacionAutomatica", "BaseDatosImpAutomaticaComprasVentas")]
        public string BaseDatosImpAutomaticaComprasVentas { get; set; }

        /// <summary>
        /// The section is chosen per entry and does not follow the name's prefix. For example,
        /// Carta_portes_automatica and Cierre_Caja_Obligatorio are in Parametros. Always look up a
        /// setting by the section written in its attribute.
        /// </summary>
        [ParametrosKey("Parametros", "Carta_portes_automatica")]
        public string Carta_portes_automatica { get; set; }

        [ParametrosKey("Parametros", "Centro")]
        public string Centro { get; set; }

        [ParametrosKey("Parametros", "CentroMarcajes")]
        public string CentroMarcajes { get; set; }

        /// <summary>
        /// The Certificado section has two entries, a file path and a password, both kept as plain
        /// strings like every other setting.
        /// </summary>
        [ParametrosKey("Certificado", "CertificadoPasswordFirmaElectronica")]
        public string CertificadoPasswordFirmaElectronica { get; set; }

        [ParametrosKey("Certificado", "CertificadoRutaFicheroFirmaElectronica")]
        public string CertificadoRutaFicheroFirmaElectronica { get; set; }

        [ParametrosKey("Parametros", "Cierre_Caja_Obligatorio")]
        public string Cierre_Caja_Obligatorio { get; set; }

        /// <summary>
        /// Correo groups the mail settings: client ids, a client secret, port, security, tenant,
        /// mail type and user. Some entries without the Correo_ prefix, such as
        /// Direccion_correo_saliente, Nombre_usuario_correo, Password_correo, Requiere_ssl and
        /// Servidor_correo_smtp, are also stored in this section.
        /// </summary>
        [ParametrosKey("Correo", "Correo_client_id_gmail")]
        public string Correo_client_id_gmail { get; set; }

        [ParametrosKey("Correo", "Correo_client_id_outlook")]
        public string Correo_client_id_outlook { get; set; }

        [ParametrosKey("Correo", "Correo_client_secret_gmail")]
        public string Correo_client_secret_gmail { get; set; }

        [ParametrosKey("Correo", "Correo_enviar_copia_a")]
        public string Correo_enviar_copia_a { get; set; }

        [ParametrosKey("Correo", "Correo_puerto")]
        public string Correo_puerto { get; set; }

        [ParametrosKey("Correo", "Correo_seguridad")]
        public string Correo_seguridad { get; set; }

        [ParametrosKey("Correo", "Correo_tenant_id_outlook")]
        public string Correo_tenant_id_outlook { get; set; }

        [ParametrosKey("Correo", "Correo_tipo_correo")]
        public string Correo_tipo_correo { get; set; }

        [ParametrosKey("Correo", "Correo_usuario_outlook")]
        public string Correo_usuario_outlook { get; set; }

        [ParametrosKey("Parametros", "Deca_junto_albaran")]
        public string Deca_junto_albaran { get; set; }

        [ParametrosKey("Correo", "Direccion_correo_saliente")]
        public string Direccion_correo_saliente { get; set; }

        [ParametrosKey("Parametros", "DirectorioTemporalAplicacion")]
        public string DirectorioTemporalAplicacion { get; set; }

        /// <summary>
        /// The four ImportacionAutomatica date bounds are text, so how they are written and parsed
        /// is up to whichever code saves and reads them.
        /// </summary>
        [ParametrosKey("ImportacionAutomatica", "FechaFinImpAutomaticaAlbCosecha")]
        public string FechaFinImpAutomaticaAlbCosecha { get; set; }

        [ParametrosKey("ImportacionAutomatica", "FechaFinImpAutomaticaComprasVentas")]
        public string FechaFinImpAutomaticaComprasVentas { get; set; }

        [ParametrosKey("ImportacionAutomatica", "FechaInicioImpAutomaticaAlbCosecha")]
        public string FechaInicioImpAutomaticaAlbCosecha { get; set; }

        [ParametrosKey("ImportacionAutomatica", "FechaInicioImpAutomaticaComprasVentas")]
        public string FechaInicioImpAutomaticaComprasVentas { get; set; }

        /// <summary>
        /// The ImportacionSafata section groups company, section, date range, delivery-note series
        /// and liquidation type. Its dates are stored as text like the others.
        /// </summary>
        [ParametrosKey("ImportacionSafata", "Import_safata_empresa")]
        public string Import_safata_empresa { get; set; }

        [ParametrosKey("ImportacionSafata", "Import_safata_fecha_desde")]
        public string Import_safata_fecha_desde { get; set; }

        [ParametrosKey("ImportacionSafata", "Import_safata_fecha_hasta")]
        public string Import_safata_fecha_hasta { get; set; }

        [ParametrosKey("ImportacionSafata", "Import_safata_seccion")]
        public string Import_safata_seccion { get; set; }

        [ParametrosKey("ImportacionSafata", "Import_safata_serie_albaranes")]
        public string Import_safata_serie_albaranes { get; set; }

        [ParametrosKey("ImportacionSafata", "Import_safata_tipo_liq")]
        public string Import_safata_tipo_liq { get; set; }

        /// <summary>
        /// The Libros section holds four LIBROS_Pasar_a_libros_* switches, one each for compras,
        /// cosechas, ops and ventas.
        /// </summary>
        [ParametrosKey("Libros", "LIBROS_Pasar_a_libros_compras")]
        public string LIBROS_Pasar_a_libros_compras { get; set; }

        [ParametrosKey("Libros", "LIBROS_Pasar_a_libros_cosechas")]
        public string LIBROS_Pasar_a_libros_cosechas { get; set; }

        [ParametrosKey("Libros", "LIBROS_Pasar_a_libros_ops")]
        public string LIBROS_Pasar_a_libros_ops { get; set; }

        [ParametrosKey("Libros", "LIBROS_Pasar_a_libros_ventas")]
        public string LIBROS_Pasar_a_libros_ventas { get; set; }

        [ParametrosKey("Parametros", "LocalizacionConsultasDirectas")]
        public string LocalizacionConsultasDirectas { get; set; }

        [ParametrosKey("Parametros", "Maquina")]
        public string Maquina { get; set; }

        [ParametrosKey("Parametros", "Marcaje_palets_nombre_impresora_directa")]
        public string Marcaje_palets_nombre_impresora_directa { get; set; }

        [ParametrosKey("Parametros", "Marcaje_palets_siempre_nuevo")]
        public string Marcaje_palets_siempre_nuevo { get; set; }

        [ParametrosKey("Parametros", "No_Imprimir_calidad_junto_albaranes")]
        public string No_Imprimir_calidad_junto_albaranes { get; set; }

        /// <summary>
        /// The property name and the key string are spelled the same way. Changing the spelling in
        /// the attribute would stop the program from reading values already saved under this key.
        /// </summary>
        [ParametrosKey("Parametros", "No_guadar_filtros_grid")]
        public string No_guadar_filtros_grid { get; set; }

        [ParametrosKey("Parametros", "No_prewarm_crystal_reports")]
        public string No_prewarm_crystal_reports { get; set; }

        [ParametrosKey("Correo", "Nombre_usuario_correo")]
        public string Nombre_usuario_correo { get; set; }

        /// <summary>
        /// The OPFH section holds a server, database, user and password, all stored as strings.
        /// </summary>
        [ParametrosKey("OPFH", "OPFH_BDD")]
        public string OPFH_BDD { get; set; }

        [ParametrosKey("OPFH", "OPFH_Password")]
        public string OPFH_Password { get; set; }

        [ParametrosKey("OPFH", "OPFH_Servidor")]
        public string OPFH_Servidor { get; set; }

        [ParametrosKey("OPFH", "OPFH_Usuario")]
        public string OPFH_Usuario { get; set; }

        [ParametrosKey("Correo", "Password_correo")]
        public string Password_correo { get; set; }

        [ParametrosKey("Parametros", "RecuperarPrecioTarifa1EnInventario")]
        public string RecuperarPrecioTarifa1EnInventario { get; set; }

        /// <summary>
        /// RegexCadenaBascula is kept as raw text. Any pattern it contains is only compiled where
        /// it is used, so an invalid pattern is not detected here.
        /// </summary>
        [ParametrosKey("Parametros", "RegexCadenaBascula")]
        public string RegexCadenaBascula { get; set; }

        [ParametrosKey("Correo", "Requiere_ssl")]
        public string Requiere_ssl { get; set; }

        [ParametrosKey("Parametros", "RutaDocumentacionAutomatica")]
        public string RutaDocumentacionAutomatica { get; set; }

        [ParametrosKey("ImportacionAutomatica", "SerieResumExcluirImpAutomaticaComprasVentas")]
        public string SerieResumExcluirImpAutomaticaComprasVentas { get; set; }

        [ParametrosKey("Correo", "Servidor_correo_smtp")]
        public string Servidor_correo_smtp { get; set; }

        [ParametrosKey("Correo", "Signatura_correu_html")]
        public string Signatura_correu_html { get; set; }

        /// <summary>
        /// The TPV section mixes several name styles: the TPV_ prefix, the Tpv_ prefix, and
        /// TpvIntegrado and TpvPredeterminado with no separator. Match each key string exactly.
        /// </summary>
        [ParametrosKey("TPV", "TPV_Editar_modificar_ticket")]
        public string TPV_Editar_modificar_ticket { get; set; }

        [ParametrosKey("TPV", "TPV_Imprimir_albaran_ticket")]
        public string TPV_Imprimir_albaran_ticket { get; set; }

        [ParametrosKey("TPV", "TPV_Imprimir_impresora")]
        public string TPV_Imprimir_impresora { get; set; }

        [ParametrosKey("TPV", "TPV_Nombre_impresora_tickets")]
        public string TPV_Nombre_impresora_tickets { get; set; }

        [ParametrosKey("TPV", "TPV_Nombre_impresora_tickets_alt")]
        public string TPV_Nombre_impresora_tickets_alt { get; set; }

        /// <summary>
        /// TPV keeps separate invoice series entries with slightly different names:
        /// TPV_Serie_factura_venta and TPV_serie_factura, each with its own rectificativa entry.
        /// These are distinct keys, so saving a value under one does not fill the other.
        /// </summary>
        [ParametrosKey("TPV", "TPV_Serie_factura_venta")]
        public string TPV_Serie_factura_venta { get; set; }

        [ParametrosKey("TPV", "TPV_Serie_factura_venta_rectificativa")]
        public string TPV_Serie_factura_venta_rectificativa { get; set; }

        [ParametrosKey("TPV", "TPV_almacen")]
        public string TPV_almacen { get; set; }

        [ParametrosKey("TPV", "TPV_centro")]
        public string TPV_centro { get; set; }

        [ParametrosKey("TPV", "TPV_cliente_contado")]
        public string TPV_cliente_contado { get; set; }

        [ParametrosKey("TPV", "TPV_cliente_puntual")]
        public string TPV_cliente_puntual { get; set; }

        [ParametrosKey("TPV", "TPV_maquina_balanza")]
        public string TPV_maquina_balanza { get; set; }

        [ParametrosKey("TPV", "TPV_maquina_cobro_automatico")]
        public string TPV_maquina_cobro_automatico { get; set; }

        [ParametrosKey("TPV", "TPV_ruta_imagen")]
        public string TPV_ruta_imagen { get; set; }

        [ParametrosKey("TPV", "TPV_serie_albaran")]
        public string TPV_serie_albaran { get; set; }

        [ParametrosKey("TPV", "TPV_serie_albaran_autoconsumo")]
        public string TPV_serie_albaran_autoconsumo { get; set; }

        [ParametrosKey("TPV", "TPV_serie_factura")]
        public string TPV_serie_factura { get; set; }

        [ParametrosKey("TPV", "TPV_serie_factura_rectificativa")]
        public string TPV_serie_factura_rectificativa { get; set; }

        /// <summary>
        /// The fs_nominativa series and its rectificativa pair are two more TPV keys, separate from
        /// the invoice series above.
        /// </summary>
        [ParametrosKey("TPV", "TPV_serie_fs_nominativa")]
        public string TPV_serie_fs_nominativa { get; set; }

        [ParametrosKey("TPV", "TPV_serie_fs_nominativa_rectificativa")]
        public string TPV_serie_fs_nominativa_rectificativa { get; set; }

        [ParametrosKey("TPV", "TPV_terminal")]
        public string TPV_terminal { get; set; }

        /// <summary>
        /// TieneTabletaFirmaDigital, TipoAperturaPantallas and TipoImpresionPedidosVenta are stored
        /// in Parametros, not in any group suggested by their names.
        /// </summary>
        [ParametrosKey("Parametros", "TieneTabletaFirmaDigital")]
        public string TieneTabletaFirmaDigital { get; set; }

        [ParametrosKey("Parametros", "TipoAperturaPantallas")]
        public string TipoAperturaPantallas { get; set; }

        [ParametrosKey("Parametros", "TipoImpresionPedidosVenta")]
        public string TipoImpresionPedidosVenta { get; set; }

        [ParametrosKey("TPV", "TpvIntegrado")]
        public string TpvIntegrado { get; set; }

        [ParametrosKey("TPV", "TpvPredeterminado")]
        public string TpvPredeterminado { get; set; }

        [ParametrosKey("TPV", "Tpv_Activar_balanza_inicio")]
        public string Tpv_Activar_balanza_inicio { get; set; }

        [ParametrosKey("TPV", "Tpv_CashDro_Mostrar_Web")]
        public string Tpv_CashDro_Mostrar_Web { get; set; }

        [ParametrosKey("TPV", "Tpv_No_Mostrar_Estocs")]
        public string Tpv_No_Mostrar_Estocs { get; set; }

        [ParametrosKey("TPV", "Tpv_caracter_abrir_cajon")]
        public string Tpv_caracter_abrir_cajon { get; set; }

        [ParametrosKey("TPV", "Tpv_sin_almacen_o_parametrizado")]
        public string Tpv_sin_almacen_o_parametrizado { get; set; }

        [ParametrosKey("Correo", "Utilizar_mapi")]
        public string Utilizar_mapi { get; set; }

        [ParametrosKey("Correo", "Utilizar_ms_graph_api")]
        public string Utilizar_ms_graph_api { get; set; }

        /// <summary>
        /// The Valteria section holds on/off text flags (Activado, Automatico, ImprimirAlRecibir,
        /// ModoJson), two file names and four folder entries: destino, historico, origen and raiz.
        /// </summary>
        [ParametrosKey("Valteria", "ValteriaActivado")]
        public string ValteriaActivado { get; set; }

        [ParametrosKey("Valteria", "ValteriaAutomatico")]
        public string ValteriaAutomatico { get; set; }

        [ParametrosKey("Valteria", "ValteriaImprimirAlRecibir")]
        public string ValteriaImprimirAlRecibir { get; set; }

        [ParametrosKey("Valteria", "ValteriaLineaEspectrometro")]
        public string ValteriaLineaEspectrometro { get; set; }

        [ParametrosKey("Valteria", "ValteriaModoJson")]
        public string ValteriaModoJson { get; set; }

        [ParametrosKey("Valteria", "ValteriaNombreArchivo")]
        public string ValteriaNombreArchivo { get; set; }

        [ParametrosKey("Valteria", "ValteriaNombreArchivoDat")]
        public string ValteriaNombreArchivoDat { get; set; }

        [ParametrosKey("Valteria", "ValteriaRutaDestino")]
        public string ValteriaRutaDestino { get; set; }

        [ParametrosKey("Valteria", "ValteriaRutaHistorico")]
        public string ValteriaRutaHistorico { get; set; }

        [ParametrosKey("Valteria", "ValteriaRutaOrigen")]
        public string ValteriaRutaOrigen { get; set; }

        [ParametrosKey("Valteria", "ValteriaRutaRaiz")]
        public string ValteriaRutaRaiz { get; set; }

        /// <summary>
        /// Although their names start with Visor_tpv, these serial and display settings are stored
        /// in the Parametros section, not in TPV. Reading them from TPV would return nothing.
        /// </summary>
        [ParametrosKey("Parametros", "Visor_tpv_Bits_Datos")]
        public string Visor_tpv_Bits_Datos { get; set; }

        [ParametrosKey("Parametros", "Visor_tpv_Bits_Parada")]
        public string Visor_tpv_Bits_Parada { get; set; }

        [ParametrosKey("Parametros", "Visor_tpv_Bits_Segundo")]
        public string Visor_tpv_Bits_Segundo { get; set; }

        [ParametrosKey("Parametros", "Visor_tpv_Paridad")]
        public string Visor_tpv_Paridad { get; set; }

        [ParametrosKey("Parametros", "Visor_tpv_PuertoCOM")]
        public string Visor_tpv_PuertoCOM { get; set; }

        [ParametrosKey("Parametros", "Visor_tpv_activar_visor_vitalis")]
        public string Visor_tpv_activar_visor_vitalis { get; set; }

        [ParametrosKey("Parametros", "Visor_tpv_segundos_en_pantalla")]
        public string Visor_tpv_segundos_en_pantalla { get; set; }

        [ParametrosKey("Parametros", "WebCamBascula")]
        public string WebCamBascula { get; set; }

        /// <summary>
        /// This is the only entry whose name begins in lower case. Its key keeps that case, and it
        /// sits in the Parametros section.
        /// </summary>
        [ParametrosKey("Parametros", "impresora_recibo_liq_inmediata")]
        public string impresora_recibo_liq_inmediata { get; set; }
    }

    /// <summary>
    /// Marca una propiedad de ParametrosPorPC con la sección y la clave del registro donde se guarda.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class ParametrosKeyAttribute : Attribute
    {
        /// <summary>
        /// Both values have private setters, so only the constructor fills them in and an attribute
        /// instance never changes after it is created.
        /// </summary>
        public string KeySection { get; private set; }
        public string KeySetting { get; private set; }

        /// <summary>
        /// Neither argument is checked, so a null or empty section or key is stored as given and
        /// surfaces only where the settings are read or written.
        /// </summary>
        public ParametrosKeyAttribute(string keySection, string keySetting)
        {
            KeySection = keySection;
            KeySetting = keySetting;
        }
    }
}
