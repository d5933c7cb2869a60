using Aplicacion.Controls;
using BelteFen;
using Aplicacion.Model;
using Aplicacion.Mensajes;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Aplicacion.Views
{
    public partial class ctlDocumentoRest : UserControl, IProgresoConsulta, Interfaces.IFormDatos, IFormControlBarraPrincipal, IFormControl, IGuardarContinuar, Interfaces.IFormLayoutCampos, Interfaces.IDeca, IAbono, IBotonAnularRestante, IBotonDesAnularRestante, Interfaces.IDocumentoConvertible, Interfaces.IAñadirDocumento, IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath, IReportePdfPorEmail, IActMasiva, GlobalesClientes.IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario
    {
        private string _articuloEscandallosActuacion;

        private void CargaEscandallosActuacion()
        {
            if (cboEscandalloActuacion == null || doc == null ||
                !_perfil.Tiene(SeccionesDoc.ActuacionCampo)) return;
            _articuloEscandallosActuacion = doc.Fk_articulo_actuacion;
            // A null result from the repository becomes an empty list, so Count and indexing are
            // safe.
            _escandallosActuacion = Extensores.HasValue(doc.Fk_articulo_actuacion)
                ? (OAS.Uow.Escandallos.ActuacionesCampoByArticulo(doc.Fk_articulo_actuacion)
                   ?? new List<Escandallo_cabeceraDto>())
                : new List<Escandallo_cabeceraDto>();
            cboEscandalloActuacion.ItemsSource = _escandallosActuacion;
        }

        private void UActuacionCampo_Articulo_ArticuloChangued(object sender, EventArgs e)
        {
            if (_cargandoDatos || doc == null || !PuedeCrearLineas()) return;
            // This avoids clearing the chosen recipe when the same article is set again.
            if (doc.Fk_articulo_actuacion == _articuloEscandallosActuacion) return;
            doc.Fk_escandallo = null;
            CargaEscandallosActuacion();
            // With exactly one recipe it is chosen automatically. With none or several, the field
            // stays empty.
            if (_escandallosActuacion.Count == 1)
                doc.Fk_escandallo = _escandallosActuacion[0].Id;
        }

        private void BtnGenerarLineasActuacion_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Funciones.CursorWait();
                GeneraLineasActuacion();
            }
            finally
            {
                Funciones.CursorDefault();
            }
        }

        /// <summary>
        /// Sustituye las líneas del documento por las del escandallo de actuaciones de campo
        /// del artículo de la actuación, con las cantidades en proporción a la cantidad base
        /// del documento
        /// </summary>
        private void GeneraLineasActuacion()
        {
            if (doc == null || !PuedeCrearLineas())
            {
                Dialogos.Aviso("Debe estar creando o editando el documento para generar las líneas de la actuación.", "Generar líneas de la actuación");
                return;
            }

            //Lo que esté a medias en una celda se da por bueno
            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

            // Sin cliente no hay precios: el tarifado sale de la tarifa de venta de la persona del documento
            if (!Extensores.HasValue(doc.Codigo_persona))
            {
                Dialogos.Aviso("Indique el cliente antes de generar las líneas: el precio sale de su tarifa.", "Generar líneas de la actuación");
                return;
            }
            if (!Extensores.HasValue(doc.Fk_articulo_actuacion))
            {
                Dialogos.Aviso("Indique el artículo de la actuación.", "Generar líneas de la actuación");
                return;
            }
            if (Extensores.ToDecimal(doc.Cantidad_base_escandallo) <= 0)
            {
                Dialogos.Aviso("Indique la cantidad base/caldo: con ella se calculan las cantidades de las líneas.", "Generar líneas de la actuación");
                return;
            }

            var escandallos = OAS.Uow.Escandallos.ActuacionesCampoByArticulo(doc.Fk_articulo_actuacion)
                              ?? new List<Escandallo_cabeceraDto>();
            if (!escandallos.Any())
            {
                Dialogos.Aviso($"El artículo {doc.Fk_articulo_actuacion} no tiene ningún escandallo de actuaciones de campo.", "Generar líneas de la actuación");
                return;
            }

            var escandallo = EscandalloDeLaActuacion(escandallos);
            if (escandallo == null)
            {
                Dialogos.Aviso($"El artículo {doc.Fk_articulo_actuacion} tiene varios escandallos de actuaciones de campo: elija cuál en el campo Escandallo.", "Generar líneas de la actuación");
                return;
            }

            var lineasEsc = OAS.Uow.Escandallos.LineasByEscandallo(escandallo.Id) ?? new List<Escandallo_lineaDto>();
            if (!lineasEsc.Any())
            {
                Dialogos.Aviso("El escandallo de la actuación no tiene líneas.", "Generar líneas de la actuación");
                return;
            }

            //Las líneas que ya hubiera se quitan: esto reemplaza lo que había, no se suma debajo
            int lineasActuales = doc.Docs_lineas.Count(x => !EsLineaVacia(x));
            if (lineasActuales > 0 && !Dialogos.Pregunta($"Se quitarán las {lineasActuales} líneas que tiene ahora el documento y se pondrán las de la actuación. ¿Continuar?", "Generar líneas de la actuación"))
                return;

            // The recipe list is reloaded if the article changed since the last load, so that
            // setting Fk_escandallo matches the combo's items.
            if (_articuloEscandallosActuacion != doc.Fk_articulo_actuacion) CargaEscandallosActuacion();
            doc.Fk_escandallo = escandallo.Id;

            // ToList takes a copy, so removing from the collection does not break the loop.
            // Accepted-line marks go with the lines so no stale ids stay behind.
            foreach (var lin in doc.Docs_lineas.ToList())
            {
                doc.Docs_lineas.Remove(lin);
                _lineasAceptadas.Remove(lin.Id);
            }
            // The grid's current line has just been removed, so the reference to it is dropped.
            _lineaEnCursoEnGrid = null;

            var generadas = new List<Doc_lineasDto>();
            var errores = new List<string>();
            // Recipe lines without Orden go last. Lines with the same Orden keep their source
            // order, because OrderBy is stable.
            foreach (var linEsc in lineasEsc.OrderBy(x => x.Orden ?? short.MaxValue))
            {
                //Si el artículo no está en local no se puede crear su línea: se avisa y se sigue con el resto
                if (!OAS.ExisteArticuloLocal(linEsc.Fk_articulo_inferior))
                {
                    errores.Add($"El artículo {linEsc.Fk_articulo_inferior} del escandallo no existe: no se ha añadido.");
                    continue;
                }

                var lin = CreaLineaNueva();
                // Number and order are taken before the Add, so each generated line gets the next
                // value after the ones already added.
                lin.Linea = SiguienteNumeroLinea();
                lin.Orden = SiguienteOrden();
                lin.Fk_articulo = linEsc.Fk_articulo_inferior;
                lin.Cantidad = CantidadDeActuacion(linEsc);
                // The line is in the document before the article change is loaded, because that
                // loading treats it as an existing line.
                doc.Docs_lineas.Add(lin);

                //El artículo de la línea se carga como un cambio de artículo en una línea existente
                var resArticulo = docModel.CambioArticuloEnLineaExistente(lin, false);
                // An article load error is listed but the line is still kept, counted and
                // recalculated.
                if (!resArticulo.Ok)
                    errores.AddRange(resArticulo.Errores.Select(m => m.Texto));

                _lineasAceptadas.Add(lin.Id);
                SincronizaKitDeLinea(lin);
                RecalculaLinea(lin, forzarImportes: true, refrescaPesos: true);
                ApuntaEstadoLinea(lin);
                generadas.Add(lin);
            }

            RecolocaComponentesKit();
            RecalculaTotalesDoc();
            RefrescaOrdenGrid();
            MuestraLineaEnFicha(PrimeraLineaEditable());
            TabFicha.SelectedIndex = 1;
            SeleccionaLineasEnGrid(generadas);

            if (errores.Any())
                Dialogos.Aviso(string.Join("\n", errores), "Generar líneas de la actuación");
            else
                Dialogos.Ok(generadas.Count == 1 ? "1 línea generada" : $"{generadas.Count} líneas generadas");
        }

        /// <summary>
        /// Escandallo de actuaciones de campo del documento: el que se guardó, o el único del
        /// artículo. Si el artículo tiene varios y el documento no indica cuál, vale el que sea
        /// del centro; si quedan varios se devuelve null en vez de adivinar
        /// </summary>
        private Escandallo_cabeceraDto EscandalloDeLaActuacion(List<Escandallo_cabeceraDto> escandallos)
        {
            // A saved recipe wins only if it is still among the article's recipes. A stale id
            // falls through to the other rules.
            if (doc.Fk_escandallo != null)
            {
                var marcado = escandallos.FirstOrDefault(x => x.Id == doc.Fk_escandallo.Value);
                if (marcado != null) return marcado;
            }
            if (escandallos.Count == 1) return escandallos[0];
            // This filter only matters when there are two or more recipes. If none or several
            // match the document's centre, the result is null and the caller asks the user to
            // choose.
            var delCentro = escandallos.Where(x => x.Fk_centro_habitual == doc.Fk_centro).ToList();
            return delCentro.Count == 1 ? delCentro[0] : null;
        }

        /// <summary>
        /// Cantidad de la línea generada: la de la línea del escandallo en proporción a la
        /// cantidad base del documento, redondeada a los decimales del artículo (2 si no los tiene)
        /// </summary>
        private decimal CantidadDeActuacion(Escandallo_lineaDto linEsc)
        {
            // A recipe line with no base or a non-positive base gives quantity 0 instead of
            // dividing by it.
            if (Extensores.ToDecimal(linEsc.Cantidad_base) <= 0) return 0;
            var numeroDecimales = OAS.colArticulos
                ?.FirstOrDefault(a => a.Codigo == linEsc.Fk_articulo_inferior)
                ?.Numero_decimales;
            // The document base quantity is scaled by the recipe line's ratio. Example: a base of
            // 400, a line quantity of 2 and a line base of 100 give 8. The recipe line base is
            // checked above to be positive, so this never divides by zero.
            decimal cantidad = Extensores.ToDecimal(doc.Cantidad_base_escandallo)
                               * Extensores.ToDecimal(linEsc.Cantidad)
                               / Extensores.ToDecimal(linEsc.Cantidad_base);
            // The article's own decimal places are used when it is found in the loaded articles,
            // otherwise 2. Example: 8.3333 with 2 decimals gives 8.33. Math.Round uses banker's
            // rounding.
            return Math.Round(cantidad, numeroDecimales ?? 2);
        }

        /// <summary>
        /// Pone la entidad de divisa del documento cuando aún no está, buscándola por su código
        /// entre las divisas cargadas
        /// </summary>
        private void EnsureDivisaEty()
        {
            if (doc.DivisaEty == null && doc.Divisa != null)
                doc.DivisaEty = OAS.colDivisas?.FirstOrDefault(d => d.Codigo == doc.Divisa.Value);
        }

        private void RecalculaTotalesDoc()
        {
            EnsureDivisaEty();

            // Los pies de IVA se rehacen a partir de las líneas; si estaban cuadrados a mano,
            // ese cuadre se pierde y se avisa
            bool teniaCuadre = doc.Ivas_modificados;
            docModel.HidrataIvas();

            // los totales de otros impuestos y los pies de IVA se rehacen siempre desde los detalles
            doc.ActualizaTotalesOtrosImpuestos(false);
            doc.ActualizaTotalesIvasImpuestos(false);

            // Pesos totales del documento
            doc.RefrescaPesosTotal();

            // The flag is cleared after the footers are rebuilt. The warning is skipped while
            // loading, so opening a document still clears the mark without a message.
            if (teniaCuadre)
            {
                doc.Ivas_modificados = false;
                if (!_cargandoDatos) AvisaMotivoDiferido("Los pies de IVA de este documento estaban cuadrados a mano y se han recalculado a partir de las líneas. Si hace falta, vuelva a cuadrarlos en la pestaña Resumen.", "Pies de IVA");
            }

            RefrescaIndicadorMinimos();
            RefrescaTarifaIvaIncluido();
            // Runs last, so the due dates are built from the totals just recalculated.
            RefrescaVencimientosTrasTotales();
        }

        /// <summary>
        /// Los plazos de pago siguen al importe del documento: si cambia el total se rehacen los
        /// vencimientos. No hace nada durante la carga ni en documentos sin sección de vencimientos
        /// </summary>
        private void RefrescaVencimientosTrasTotales()
        {
            if (_cargandoDatos || !_perfil.Tiene(SeccionesDoc.Vencimientos)) return;
            docModel.ActualizaVencimientos(null);
            RefrescaEstadoVencimientos();
        }

        /// <summary>
        /// Si los pies de IVA del documento están cuadrados a mano, pregunta si se acepta perder
        /// ese cuadre al modificar las líneas. Devuelve true si no hay cuadre a mano o si el
        /// usuario lo confirma (en ese caso se quita la marca de cuadre)
        /// </summary>
        private bool ConfirmaPerderCuadreIvas()
        {
            if (!doc.Ivas_modificados) return true;
            // If the user declines, the mark stays and the caller must not change the lines.
            if (!Dialogos.Pregunta("Los pies de IVA de este documento están cuadrados a mano. Si modifica las líneas, los pies se recalcularán automáticamente y se perderá el cuadre.\n\n¿Desea continuar?", "Pies de IVA"))
                return false;
            doc.Ivas_modificados = false;
            return true;
        }

        /// <summary>
        /// Olvida fotos, pasos de deshacer y estados de las líneas anteriores y muestra en la
        /// ficha la primera línea editable
        /// </summary>
        private void ReiniciaLineasDelDocumento()
        {
            _fotosNacimiento.Clear();
            _pasosDeshacer.Clear();
            _estadoLineas.Clear();
            MuestraLineaEnFicha(PrimeraLineaEditable());
        }

        /// <summary>
        /// Primera línea a mostrar en la ficha al (re)cargar un documento, sin contar los
        /// componentes de kit (son de lectura y se entran desde la línea kit). Null si no
        /// hay líneas que editar
        /// </summary>
        private Doc_lineasDto PrimeraLineaEditable()
        {
            return doc == null ? null : LineasOrdenadas().FirstOrDefault(l => !l.EsComponenteKit);
        }

        /// <summary>
        /// Crea una línea nueva en el documento y le da el orden que le toca: si la referencia
        /// indica un orden de inserción, la coloca en él desplazando a las demás; si no, al final
        /// del todo
        /// </summary>
        private Doc_lineasDto CreaLineaEnDocumento(Doc_lineasDto referencia)
        {
            // The reference order is read before the new line is added, so the new line does not
            // change it.
            short? ordenReferencia = OrdenInsercionDesde(referencia);

            var lin = CreaLineaNueva();
            lin.Linea = SiguienteNumeroLinea();
            // The line starts at the end. MueveLineaAOrden then moves it to the reference slot.
            lin.Orden = SiguienteOrden();
            doc.Docs_lineas.Add(lin);
            if (ordenReferencia != null)
                MueveLineaAOrden(lin, ordenReferencia.Value);
            else
                RefrescaOrdenGrid();

            // La foto de nacimiento permite saber luego si la línea sigue sin tocar
            Aplicacion.Model.IncidenciasLinea.Revisa(lin, Tipo);
            // Only lines created here get a snapshot. Lines without one count as empty only when
            // they have no content.
            _fotosNacimiento[lin.Id] = FotoNacimiento(lin);
            ApuntaEstadoLinea(lin);
            RecalculaTotalesDoc();
            return lin;
        }

        /// <summary>
        /// Añadir por teclado: confirma la edición en curso, crea la línea nueva y empieza a
        /// escribir su artículo, en la ficha o en el grid según la pestaña que esté activa
        /// </summary>
        private void NuevaLineaYEmpiezaAEscribir(Doc_lineasDto referencia)
        {
            //El artículo de la fila en curso hay que fijarlo antes de crear la nueva, o se
            //pierde lo que llevara escrito
            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

            // Index 1 is the form tab, where the current line is closed before the new one is
            // shown.
            if (TabLineas.SelectedIndex == 1)
            {
                //Ficha (tablet): su fila del grid también puede llevar texto
                CierraLineaActual();
                var lin = CreaLineaEnDocumento(referencia);
                MuestraLineaEnFicha(lin);
                EnfocaEntradaLinea();
                return;
            }

            var nueva = CreaLineaEnDocumento(referencia);
            // The record is looked up later, once the grid has its row for the new line.
            EmpiezaEdicionEnArticulo(() => grdLineas.GetRecordFromDataItem(nueva, false));
        }

        /// <summary>
        /// Línea nueva con los mismos campos por defecto que el grid: la ficha y el grid
        /// crean las líneas iguales
        /// </summary>
        private Doc_lineasDto CreaLineaNueva()
        {
            var lin = new Doc_lineasDto
            {
                Id = Guid.NewGuid(),
                Serie = doc.Serie,
                Numero = doc.Numero,
                Tipo_calculo_dto1 = 1,
                Tipo_calculo_dto2 = 1
            };
            PreparaLineaNuevaSegunPerfil(lin);
            return lin;
        }

        /// <summary>
        /// Deja la línea nueva como manda su perfil: los valores por defecto y, si el perfil le
        /// pone artículo, el artículo cargado con su tarifa y precios. Si el artículo no carga,
        /// la línea queda sin él
        /// </summary>
        private void PreparaLineaNuevaSegunPerfil(Doc_lineasDto lin)
        {
            // Without a profile hook the line keeps just the fixed defaults.
            if (_perfil.PreparaLineaNueva == null || lin == null) return;

            _perfil.PreparaLineaNueva(lin);
            if (string.IsNullOrEmpty(lin.Fk_articulo)) return;

            var res = CargaArticuloEnLinea(lin, false);
            if (!res.Ok)
            {
                // A failed load leaves no article, so the line counts as having no content.
                lin.Fk_articulo = null;
                return;
            }

            RecalculaLinea(lin, forzarImportes: true, refrescaPesos: true);
        }

        /// <summary>
        /// Foto de una línea para vigilar si la edición ha cambiado algo. El orden y las
        /// incidencias no cuentan
        /// </summary>
        private static string FotoNacimiento(Doc_lineasDto lin)
        {
            // Orden and Aux_incidencias are removed because renumbering or rechecking incidents
            // must not make an untouched line look edited.
            var nodo = JsonSerializer.SerializeToNode(lin, _opcionesFotoLinea) as JsonObject;
            nodo?.Remove("Orden");
            nodo?.Remove("Aux_incidencias");
            return nodo?.ToJsonString();
        }

        /// <summary>
        /// Línea que no se ha empezado a editar: sin contenido, o igual que cuando nació.
        /// Los componentes de kit nunca cuentan como vacíos
        /// </summary>
        private bool EsLineaVacia(Doc_lineasDto lin)
        {
            // Kit components are never removed as empty, because they belong to their kit line.
            if (lin == null || lin.EsComponenteKit) return false;
            if (!TieneContenido(lin)) return true;
            // con contenido, está vacía si sigue igual que al nacer
            return _fotosNacimiento.TryGetValue(lin.Id, out var foto)
                && FotoNacimiento(lin) == foto;
        }

        /// <summary>
        /// Quita de la colección todas las líneas vacías y devuelve si ha quitado alguna.
        /// Si la línea de la ficha era de las quitadas, se muestra la primera editable
        /// </summary>
        private bool QuitaLineasVacias()
        {
            // ToList takes a copy before removal, because EsLineaVacia is evaluated lazily over
            // the collection being changed.
            var aQuitar = doc.Docs_lineas
                .Where(EsLineaVacia)
                .ToList();
            if (aQuitar.Count == 0) return false;

            foreach (var lin in aQuitar)
            {
                doc.Docs_lineas.Remove(lin);
                _lineasAceptadas.Remove(lin.Id);
                _fotosNacimiento.Remove(lin.Id);
                if (lin == _lineaEnCursoEnGrid) _lineaEnCursoEnGrid = null;
            }
            // Removing lines leaves gaps in Orden, so it is normalised before the grid is
            // refreshed.
            NormalizaOrden();
            RefrescaOrdenGrid();

            // Si la línea que se estaba editando era de las quitadas, la ficha pasa a la primera editable
            if (_LineaActiva != null && !doc.Docs_lineas.Contains(_LineaActiva))
                MuestraLineaEnFicha(PrimeraLineaEditable());
            else
                RefrescaNavLineas(false);
            return true;
        }

        /// <summary>
        /// Una línea tiene contenido si es de texto (solo lleva la descripción) o lleva artículo
        /// </summary>
        private static bool TieneContenido(Doc_lineasDto lin)
            => lin.EsTexto ? !string.IsNullOrEmpty(lin.Observaciones)
                           : !string.IsNullOrEmpty(lin.Fk_articulo);

        /// <summary>
        /// El foco a la primera entrada de la línea en curso, cuando la vista ya está montada
        /// (navegación con botones y nueva línea insertada, que se abren en la ficha)
        /// </summary>
        private void EnfocaEntradaLinea()
        {
            // Input priority runs after the view has finished the pending layout, so the target
            // controls exist when focused.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (_perfil.PreparaLineaNueva != null &&
                    !string.IsNullOrEmpty(_LineaActiva?.Fk_articulo))
                {
                    // Ya lleva el artículo: lo natural es ir al precio
                    if (doc.Tarifa_iva_incluido)
                        dblPVP.Focus();
                    else
                        dblPrecioBruto.Focus();
                    return;
                }

                UCArticulo.SetFocus();
            }), System.Windows.Threading.DispatcherPriority.Input);
        }





        /// <summary>
        /// Fija la línea en edición como DataContext del panel de la ficha. El binding de la
        /// descripción del artículo se quita mientras cambia el contexto y se vuelve a poner después
        /// </summary>
        private void SetContextLinea()
        {
            if (panelFichaLinea == null) return;

            //El binding de la descripción del artículo se aparta mientras cambia el DataContext
            var bindingDescripcion = BindingOperations.GetBinding(UCArticulo, UCArticuloDescripcion.ArticuloDescripcionProperty);
            if (bindingDescripcion != null)
                BindingOperations.ClearBinding(UCArticulo, UCArticuloDescripcion.ArticuloDescripcionProperty);

            _lineaTipoMostrado = _LineaActiva;
            _tipoMostrado = _LineaActiva?.Tipo_linea ?? 0;
            // Setting null first forces the bindings to refresh even when the same line is set
            // again.
            panelFichaLinea.DataContext = null;
            panelFichaLinea.DataContext = _LineaActiva;
            panelFichaLinea.IsEnabled = _LineaActiva != null;

            if (bindingDescripcion != null)
            {
                //Si el control aún no está cargado, el binding se repone al cargarse
                if (UCArticulo.IsLoaded)
                    BindingOperations.SetBinding(UCArticulo, UCArticuloDescripcion.ArticuloDescripcionProperty, bindingDescripcion);
                else
                {
                    RoutedEventHandler alCargar = null;
                    // The handler unsubscribes itself, so the binding is restored only once.
                    alCargar = (s, ev) =>
                    {
                        UCArticulo.Loaded -= alCargar;
                        BindingOperations.SetBinding(UCArticulo, UCArticuloDescripcion.ArticuloDescripcionProperty, bindingDescripcion);
                    };
                    UCArticulo.Loaded += alCargar;
                }
            }
            AplicaVisibilidadTipoLinea();
            AplicaBloqueoArticuloYTipo();

            // Los controles de reparto se vacían antes de refrescarlos para la nueva línea
            if (cboTipoReparto != null)
            {
                // Old line values are cleared so the new line's state is not mixed with the
                // previous one.
                cboTipoReparto.SelectedValue = null;
                cboCodigoReparto.ItemsSource = null;
                dblPorcentajeReparto.Value = null;
                dblImporteReparto.Value = null;
            }
            RefrescaEstadoRepartos();

            _loteEnEdicion = null;
            ProponeCantidadLotePendiente();
        }

        /// <summary>
        /// Abre la línea en la pestaña Líneas (usado por las fichas de la tablet)
        /// </summary>
        private void EditarLinea(Doc_lineasDto lin)
        {
            if (lin == null) return;

            //Un componente de kit no se edita aquí: se avisa y se deja donde esté el foco
            if (lin.EsComponenteKit)
            {
                Dialogos.Aviso($"Es un componente del kit de la línea {lin.Linea_kit}: se cambia desde la línea del kit o desde la ficha del artículo. Los lotes se ponen en el grid.", "Componente de kit");
                return;
            }

            if (lin != _LineaActiva)
            {
                CierraLineaActual();
                MuestraLineaEnFicha(lin);
            }
            TabLineas.SelectedIndex = 1;
        }

        /// <summary>
        /// Monta la línea indicada en la ficha (escritorio o tablet). Null es que no hay
        /// ninguna línea
        /// </summary>
        private void MuestraLineaEnFicha(Doc_lineasDto lin)
        {
            // Al cambiar de línea la pila de deshacer empieza de cero
            if (!ReferenceEquals(lin, _LineaActiva)) VaciaDeshacer();

            // The field is set before SetContextLinea, which reads it.
            _LineaActiva = lin;
            // El estado de la línea se apunta antes de que ninguna recarga la toque
            ApuntaEstadoLinea(lin);
            AsientaEstadoLinea(lin);

            if (txtModoLinea != null)
                txtModoLinea.Text = lin == null
                    ? "El documento no tiene líneas"
                    : $"Línea {lin.Linea}";

            SetContextLinea();

            RefrescaImportesManuales();
            RefrescaMascarasPrecio();
            RefrescaTarifaIvaIncluido();
            RefrescaNavLineas(false);
            ActualizaBotonesDeshacer();

            if (this.IsLoaded && (secEtiquetasPalets.IsExpanded || PaletsPorLote))
                ProponerEtiquetasPalets(lin);
        }

        /// <summary>
        /// Si el foco está en un editor de Infragistics en modo edición, confirma su valor
        /// antes de que el foco salga de él
        /// </summary>
        private static void CommitEditorConFoco()
        {
            // Nothing is done when the focus is not a DependencyObject.
            if (!(Keyboard.FocusedElement is DependencyObject dep)) return;

            var editor = dep as ValueEditor
                         ?? Infragistics.Windows.Utilities.GetAncestorFromType(dep, typeof(ValueEditor), true) as ValueEditor;
            // Both arguments are true, so the value is accepted instead of discarded.
            if (editor != null && editor.IsInEditMode)
                editor.EndEditMode(true, true);
        }

        /// <summary>
        /// Siguiente numero de línea disponible en el doc
        /// </summary>
        private short SiguienteNumeroLinea()
        {
            // Numbers come from the highest Linea plus one, not from the count, so gaps left by
            // removed lines are never refilled. Example: lines 1, 2 and 5 give 6. An empty
            // collection gives 1.
            return (short)(doc.Docs_lineas.Any()
                ? doc.Docs_lineas.Max(l => l.Linea) + 1
                : 1);
        }

        private short SiguienteOrden()
        {
            // Lines with no Orden count as 0 here. Example: orders 1, null and 3 give 4. The
            // result is cast to short, so values past short.MaxValue wrap to negative.
            return (short)(doc.Docs_lineas.Any()
            ? doc.Docs_lineas.Max(l => l.Orden ?? 0) + 1
            : 1);
        }


        /// <summary>
        /// Recalcula los importes de una linea. Si el documento lleva importes de línea manuales
        /// y no se fuerza el recálculo, solo cierra los importes manuales
        /// </summary>
        /// <param name="lin">Línea a recalcular</param>
        /// <param name="forzarImportes">Recalcula los importes aunque el documento tenga
        /// importes manuales</param>
        /// <param name="refrescaPesos">Deja los pesos de la línea sincronizados con su artículo</param>
        private void RecalculaLinea(Doc_lineasDto lin, bool forzarImportes = false, bool refrescaPesos = false)
        {
            EnsureDivisaEty();
            // Manual amounts are only closed when no reason is given to exclude the line.
            // Otherwise the amounts are fully recalculated.
            if (doc.Importes_linea_manuales && !forzarImportes && doc.MotivoLineaSinImportesManuales(lin) == null)
            {
                lin.CierraImportesManuales(doc.DivisaEty);
            }
            else
            {
                lin.ActualizaImportes(doc.Tarifa_iva_incluido, doc.DivisaPrecios, doc.Dto_pp, doc.Dto_esp, false);
                lin.ActualizaOtrosImpuestos();
                lin.ActualizaImporteRepartosSegunPorcentaje();
            }

            // Weights are refreshed before the lot sync and the automatic lot search that follow.
            if (refrescaPesos) lin.RefrescaPesosLinea();

            lin.SincronizaCantidadLoteUnico();

            BuscaLotesAutomaticos(lin);
            Aplicacion.Model.IncidenciasLinea.Revisa(lin, Tipo);
            // The distribution panel is refreshed only when the recalculated line is the one
            // shown.
            if (lin == _LineaActiva) RefrescaEstadoRepartos();
        }
    }
}
