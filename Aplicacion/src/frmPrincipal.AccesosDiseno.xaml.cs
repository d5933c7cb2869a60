/*
 * Routes two kinds of ribbon commands from the main window to whichever docked screen is active.
 * Shortcut buttons are turned, by their tool name, into an `OpcionAccesoDirectoEnum` value and
 * passed to the active document when it implements `IMenuAccesosDirectos`. The field-layout
 * profile combo and menu follow the active screen's `IFormLayoutCampos`, kept in `_pantallaDiseno`
 * and shared by every handler below. `RefrescaBotonesDisenoCampos` must run whenever the active
 * screen changes so that field and its event subscription stay current. `_refrescandoDiseno` lets
 * `RefrescaPerfilesDiseno` refill the combo without the combo's change handler treating that as a
 * user choice.
 */
using Aplicacion.Controls;
using Globales;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.DockManager.Events;
using Infragistics.Windows.Ribbon;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para frmPrincipal.xaml
    /// </summary>
    public partial class frmPrincipal : Window, Interfaces.IFrmPrincipal
    {
        /// <summary>
        /// Handles every shortcut button: the tool name picks an option, and the active screen
        /// decides what that option does. The sender must be a `ButtonTool`; any other sender type
        /// makes the cast throw before anything runs.
        /// </summary>
        private void MenuAccesosDirectosClick(object sender, RoutedEventArgs e)
        {
            // The `Name` set on the ribbon tool is the only key, so it must match a case label
            // below exactly, including case and accented letters.
            var nombre = ((ButtonTool)sender).Name;
            // Processes the Windows messages already queued on this thread before the shortcut is
            // resolved, so other queued input can run at this point.
            System.Windows.Forms.Application.DoEvents();

            // `None` means "unknown button"; any name with no case below keeps this value.
            GlobalesClientes.OpcionAccesoDirectoEnum funcion = GlobalesClientes.OpcionAccesoDirectoEnum.None;

            // Most names carry the `acceso_` prefix, but a few do not, so a new button only works
            // once its name gets its own case here. For example, a tool named `acceso_alb_venta`
            // yields `AlbaranesVenta`.
            switch (nombre)
            {
                case "acceso_abonar_albaranes_cosecha": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.AbonarAlbaranesCosecha; break;
                case "acceso_recalculo_tarifas_venta": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.RecalculoDeTarifas; break;
                case "acceso_imprimir_etiq_art_estanteria": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Imprimir_etiquetas_art_estanteria; break;
                case "acceso_generar_dav": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Generar_dav; break;
                case "acceso_imprimir_documento_firmado": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Imprimir_documento_firmado; break;
                case "acceso_act_masiva_repartos_contables": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ActualizacionMasivaRepartos; break;
                case "acceso_generar_copage_procesado_desde_cosecha": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Generar_copage_procesado_desde_cosecha; break;
                case "acceso_generar_oferta": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Generar_oferta; break;
                case "acceso_generar_edi": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Generar_edi; break;
                case "acceso_visualizar_pend_recibir": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Visualizar_pend_recibir; break;
                case "acceso_ver_emcs": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Ver_emcs; break;
                case "acceso_generar_emcs": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Generar_emcs; break;
                case "acceso_generar_doc_transporte": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Generar_doc_transporte; break;
                case "acceso_imprimir_doc_transporte": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Imprimir_doc_transporte; break;
                case "acceso_imprimir_doc_transporte_olis": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Imprimir_doc_transporte_olis; break;
                case "acceso_ver_calendario_operario": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerCalendarioOperario; break;
                case "acceso_ver_informes_presencia": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerInformePresencia; break;
                case "acceso_imprimir_etiquetas_maquila": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Imprimir_etiquetas_maquila; break;
                case "acceso_imprimir_etiqueta_muestras": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Imprimir_etiqueta_muestras; break;
                case "acceso_recalcular_reparto_variedades": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.RecalcularRepartosVariedades; break;
                case "acceso_cambio_codigo_articulo": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.CambioCodigoArticulo; break;
                case "acceso_cambio_codigo_ficha_tecnica": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.CambioCodigoFichaTecnica; break;
                case "acceso_añadir_conf_maquina": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.AñadirConfiguracionMaquina; break;
                case "acceso_cambio_codigo_persona": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.CambioCodigoPersona; break;
                case "acceso_generar_excel_do_braririx_campaña_paises": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Excel_campaña_paises; break;
                case "acceso_pantalla_imprimir_palets": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Pantalla_imprimir_palets; break;
                case "acceso_copiar_personas_filtradas": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Copiar_personas_filtradas; break;
                case "acceso_generar_albs_con_patron": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Generar_albaranes_usando_patron; break;
                case "acceso_imprimir_marca_palets_mod1": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ImprimirMarcaPaletsModelo1; break;
                case "acceso_crear_albaran": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.CrearAlbaran; break;
                case "acceso_extracto_activo": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ExtractoActivo; break;
                case "acceso_libros_crear_editar": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.LibrosCrearOEditar; break;
                case "acceso_ver_calidad": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerCalidad; break;
                case "acceso_imprimir_packing_list": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ImprimirPakckingList; break;
                case "acceso_imprimir_acta_muestras": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ImprimirActaMuestras; break;
                case "simulacion_necesidades": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.SimulacionNecesidades; break;
                case "acceso_ver_marcajes": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Marcajes_ver_por_filtro; break;
                case "acceso_vencimientos": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Vencimientos; break;
                case "acceso_extracto_articulo": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ExtractoArticulo; break;
                case "acceso_extracto_articulo_lote": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ExtractoArticuloLote; break;
                case "acceso_ver_documento": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerDocumento; break;
                case "acceso_imprimir_documento": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ImprimirDocumento; break;
                case "acceso_imprimir_documento_costes": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ImprimirDocumentoConCostes; break;
                case "acceso_trazabilidad_lote": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerTrazabilidadLote; break;
                case "acceso_safata": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerSafata; break;
                case "acceso_copage": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerCopage; break;
                case "acceso_pres_venta": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.PresupuestosVenta; break;
                case "acceso_ped_venta": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.PedidosVenta; break;
                case "acceso_alb_venta": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.AlbaranesVenta; break;
                case "acceso_fac_venta": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.FacturasVenta; break;
                case "acceso_ped_compra": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.PedidosCompra; break;
                case "acceso_alb_compra": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.AlbaranesCompra; break;
                case "acceso_fac_compra": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.FacturasCompra; break;
                case "acceso_inventario_lotes": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.InventarioLotesArticulo; break;
                case "acceso_documentacion": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerDocumentacion; break;
                case "acceso_escandallos": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerEscandallos; break;
                case "acceso_fichas_tecnicas": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerFichasTecnicas; break;
                case "acceso_tarifas": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerTarifas; break;
                case "acceso_situacion_docs_persona": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.SituacionDocsPersona; break;
                case "acceso_ver_liquidaciones": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerLiquidaciones; break;
                case "acceso_ver_pagos_cuenta": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.VerPagosCuenta; break;
                case "acceso_trazabilidad_documento": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.TrazabilidadDocumento; break;
                case "acceso_registro_verifactu": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.RegistroVerifactu; break;
                case "acceso_marcas_palets": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.MarcasPalets; break;
                case "acceso_gestar_taras": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.GestarTaras; break;
                case "acceso_consulta_lotes": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ConsultaLotes; break;
                case "acceso_expediente": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Expediente; break;
                case "acceso_imprimir_hoja_preparacion": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.HojaPreparacion; break;
                case "acceso_imprimir_albaranes_hoja_carga": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ImprimirAlbaranesHojaCarga; break;
                case "acceso_generar_usuarios_portal": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Generar_usuarios_portal; break;
                case "acceso_actualizar_con_datos_escandallo": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Actualizar_con_datos_escandallo; break;
                case "acceso_actualizar_art_con_datos_escandallo": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Actualizar_art_con_datos_escandallo; break;
                case "acceso_actualizar_con_datos_articulo": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Actualizar_con_datos_articulo; break;
                case "envio_rvc": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.EnvioRVC; break;
                case "borre_rvc": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.BorreRVC; break;
                case "acceso_modificar_precios": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Modificar_precios; break;
                case "acceso_repartir_cantidades": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Repartir_cantidades; break;
                case "acceso_separar_vencimiento": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.Separar_vencimiento; break;
                case "acceso_CartaPortesFitosanitarios": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.CartaPortesFitosanitarios; break;
                case "acceso_ImpresionFactura": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ImpresionFactura; break;
                case "acceso_ValteriaManual": funcion = GlobalesClientes.OpcionAccesoDirectoEnum.ValteriaManual; break;
            }

            // Unrecognised names end here silently, with no message to the user.
            if (funcion == GlobalesClientes.OpcionAccesoDirectoEnum.None)
            {
                return;
            }
            // With no active document there is no screen to receive the option.
            if (Host.ActiveDocument == null) { return; }
            // A null `Content` gives null and skips the call. A `UserControl` that does not
            // implement the interface also gives null. `Content` of any other non-null type makes
            // the direct cast throw.
            var ucm = (UserControl)Host.ActiveDocument.Content as GlobalesClientes.IMenuAccesosDirectos;
            if (ucm != null)
            {
                // The window only routes the option; what it does depends entirely on the screen's
                // `GetAction`.
                ucm.GetAction(funcion);
            }
        }

        // Repinta (o esconde) el combo y el menú de perfiles cuando cambia la pantalla
        // activa o el perfil elegido.
        private void RefrescaBotonesDisenoCampos(UserControl uc)
        {
            // Unsubscribing from the previous screen first keeps it from refreshing the ribbon
            // after another screen has become active.
            if (_pantallaDiseno != null) _pantallaDiseno.PerfilesCamposCambiados -= PantallaDiseno_PerfilesCamposCambiados;
            // A null control, or one without field-layout support, leaves `_pantallaDiseno` null,
            // and the refresh below then hides the profile controls.
            _pantallaDiseno = uc as Interfaces.IFormLayoutCampos;
            if (_pantallaDiseno != null) _pantallaDiseno.PerfilesCamposCambiados += PantallaDiseno_PerfilesCamposCambiados;
            // Refreshes at once, so the combo reflects the new screen without waiting for its
            // first event.
            RefrescaPerfilesDiseno();
        }

        /// <summary>
        /// Raised by the active screen when its profile list or chosen profile changes; the whole
        /// combo is rebuilt each time.
        /// </summary>
        private void PantallaDiseno_PerfilesCamposCambiados(object sender, EventArgs e)
        {
            RefrescaPerfilesDiseno();
        }

        /// <summary>
        /// Rebuilds the combo from the screen's current options and selects the chosen profile; it
        /// is also used to undo a rejected selection.
        /// </summary>
        private void RefrescaPerfilesDiseno()
        {
            // Null both when no screen is active and when the screen exposes no profiles.
            var perfiles = _pantallaDiseno?.PerfilesCampos;
            // The combo and the menu are always shown or hidden together.
            var visible = perfiles != null ? Visibility.Visible : Visibility.Collapsed;
            cboPerfilesDiseno.Visibility = visible;
            menuPerfilesDiseno.Visibility = visible;
            if (perfiles == null) return;

            // Assigning `ItemsSource` and `SelectedItem` can raise `ValueChanged`; this flag makes
            // `cboPerfilesDiseno_ValueChanged` ignore those raises.
            _refrescandoDiseno = true;
            try
            {
                // `Opciones()` is read once, so the same list is both bound and searched.
                var opciones = perfiles.Opciones();
                cboPerfilesDiseno.ItemsSource = opciones;
                // Options are matched by profile `Id`. When nothing is chosen, `Elegido?.Id` is
                // null and an option whose `Perfil` is null matches, because null equals null. If
                // no option matches, the combo shows no selection.
                cboPerfilesDiseno.SelectedItem = opciones.FirstOrDefault(o =>
                    o.Perfil?.Id == perfiles.Elegido?.Id);
            }
            finally
            {
                // Cleared in `finally`, so an exception while filling the combo cannot leave user
                // changes ignored for good.
                _refrescandoDiseno = false;
            }

            // Mientras se diseña el texto del menú avisa de que ese modo está activo.
            menuPerfilesDiseno.Caption = perfiles.ModoDiseno ? "Diseñando…" : "Perfil de diseño";
        }

        /// <summary>
        /// Reacts only to user changes. Changes made during a refresh, or made while no screen has
        /// profiles, return straight away.
        /// </summary>
        private void cboPerfilesDiseno_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var perfiles = _pantallaDiseno?.PerfilesCampos;
            if (_refrescandoDiseno || perfiles == null) return;

            // The pattern test skips a null selection or an item that is not an `Opcion`.
            if (cboPerfilesDiseno.SelectedItem is Controls.PerfilesCampos.Opcion opcion)
            {
                // `Elegir` returns whether the choice was accepted. On true the combo already
                // shows the new item, so nothing more is needed.
                if (!perfiles.Elegir(opcion.Perfil))
                {
                    RefrescaPerfilesDiseno(); // el usuario canceló: vuelve a la selección anterior
                }
            }
        }

        /// <summary>
        /// Puts the active screen into design mode and then shows modal instructions. The menu
        /// shows the design-mode buttons because `menuPerfilesDiseno_Opening` reads `ModoDiseno`
        /// each time it opens.
        /// </summary>
        private void btnDisenarCampos_Click(object sender, RoutedEventArgs e)
        {
            var perfiles = _pantallaDiseno?.PerfilesCampos;
            // Without a profile-capable screen, the button does nothing and no message appears.
            if (perfiles == null) return;
            perfiles.EntrarDiseno();

            MessageBox.Show("Modo diseño activado.\n\n· Arrastra un campo para cambiarlo de sitio dentro de su sección.\n· Doble clic sobre un campo para ocultarlo o volver a mostrarlo.\n\nPara terminar, en el menú \"Diseñando…\": guardar en el perfil elegido, guardar como uno nuevo o cancelar el diseño.",
                "Diseñar campos",
                MessageBoxButton.OK,
                MessageBoxImage.Information);
        }

        // Reconstruye los ítems del menú "<Perfil de diseño> ▸" antes de desplegarlo, para
        // reflejar al vuelo el perfil elegido y los cambios de diseño / guardado.
        private void menuPerfilesDiseno_Opening(object sender, Infragistics.Windows.Ribbon.Events.ToolOpeningEventArgs e)
        {
            // With no profiles the items keep whatever visibility they had from the last opening.
            var perfiles = _pantallaDiseno?.PerfilesCampos;
            if (perfiles == null) return;

            var elegido = perfiles.Elegido;
            var puedeModificar = perfiles.PuedeModificarElegido;
            var modoDiseno = perfiles.ModoDiseno;
            // Local helper that turns a condition into `Visible` or `Collapsed`.
            Func<bool, Visibility> Vis = v => v ? Visibility.Visible : Visibility.Collapsed;

            // The items form two exclusive groups. Outside design mode the user sees design,
            // default, delete and factory. In design mode the user sees save, save as and cancel.
            btnDisenarCampos.Visibility = Vis(!modoDiseno);

            // The separator and the default toggle both need a chosen profile. Their caption comes
            // from `TextoPredeterminado`, so it can change between openings.
            sepDisenoPerfil.Visibility = Vis(!modoDiseno && elegido != null);
            btnDisenoPredeterminado.Visibility = Vis(!modoDiseno && elegido != null);
            btnDisenoPredeterminado.Caption = perfiles.TextoPredeterminado;
            // Delete needs a chosen profile and the right to modify it. For example, a chosen
            // profile with `PuedeModificarElegido` false shows default but not delete.
            btnDisenoBorrar.Visibility = Vis(!modoDiseno && elegido != null && puedeModificar);
            // Factory layout stays available outside design mode even when no profile is chosen.
            btnDisenoFabrica.Visibility = Vis(!modoDiseno);

            // Saving over the chosen profile needs modify rights. With none, design mode offers
            // only save-as and cancel.
            btnDisenoGuardar.Visibility = Vis(modoDiseno && puedeModificar);
            // The caption names the profile that will be overwritten; the generic text appears
            // only when nothing is chosen.
            btnDisenoGuardar.Caption = elegido != null
                ? "Guardar en «" + elegido.Dto.Nombre + "»"
                : "Guardar en el perfil elegido";
            btnDisenoGuardarComo.Visibility = Vis(modoDiseno);
            btnDisenoCancelar.Visibility = Vis(modoDiseno);
        }

        /// <summary>
        /// This handler and the next four rely on the visibility set when the menu opened. The
        /// null-conditional calls make a click with no profile-capable screen do nothing.
        /// </summary>
        private void btnDisenoGuardar_Click(object sender, RoutedEventArgs e)
        {
            _pantallaDiseno?.PerfilesCampos?.GuardarEnElegido();
        }

        private void btnDisenoGuardarComo_Click(object sender, RoutedEventArgs e)
        {
            _pantallaDiseno?.PerfilesCampos?.GuardarComo();
        }

        private void btnDisenoPredeterminado_Click(object sender, RoutedEventArgs e)
        {
            _pantallaDiseno?.PerfilesCampos?.AlternarPredeterminado();
        }

        private void btnDisenoBorrar_Click(object sender, RoutedEventArgs e)
        {
            _pantallaDiseno?.PerfilesCampos?.Borrar();
        }

        private void btnDisenoCancelar_Click(object sender, RoutedEventArgs e)
        {
            _pantallaDiseno?.PerfilesCampos?.CancelarDiseno();
        }

        /// <summary>
        /// Choosing `null` asks the screen to go back to the factory layout, with no profile
        /// chosen.
        /// </summary>
        private void btnDisenoFabrica_Click(object sender, RoutedEventArgs e)
        {
            var perfiles = _pantallaDiseno?.PerfilesCampos;
            if (perfiles == null) return;
            // As with the combo, a refused choice is followed by a refresh, so the combo again
            // shows the profile still in effect.
            if (!perfiles.Elegir(null))
            {
                RefrescaPerfilesDiseno(); // el usuario canceló
            }
        }
    }
}
