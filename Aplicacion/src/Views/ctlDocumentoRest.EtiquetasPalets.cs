/*
 * Handles pallet labels for the active document line inside the document control.
 * ProponerEtiquetasPalets asks the model for a proposal and fills the units, bundles, format and
 * label fields from it. It also records which lots already have generated pallets and, in per-lot
 * mode, fills each lot's Aux_palets. RefrescaPaletsLinea turns that proposal into a status text
 * and button states. Edits to the split, the lot quantity or the lot grid recompute through these
 * same methods. The print buttons either save and print per lot, or require a saved document, and
 * they reload the proposal after a successful print.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Aplicacion.Interfaces;

using BelteFen;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace Aplicacion.Views
{
    public partial class ctlDocumentoRest : UserControl, Aplicacion.Model.IProgresoConsulta, IFormDatos, IFormControlBarraPrincipal, IFormControl, IGuardarContinuar, IFormLayoutCampos, IDeca,
    IAbono, IBotonAnularRestante, IBotonDesAnularRestante,
    IDocumentoConvertible, IAñadirDocumento,
    IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath, IReportePdfPorEmail, IActMasiva, GlobalesClientes.IMenuAccesosDirectos, ILinkFactura,
    IPuedeCerrarFormulario
    {
        /// <summary>
        /// Caption used for every warning dialog shown from the pallet-label section.
        /// </summary>
        private const string TituloPalets = "Etiquetas de palets";
        /// <summary>
        /// Set while the format combo is filled by code so that the change handler does not store
        /// that programmatic value as the user's choice.
        /// </summary>
        private bool _cargandoFormatoPalets;
        /// <summary>
        /// True when the current proposal holds at least one generated pallet; it drives the
        /// reprint and delete buttons.
        /// </summary>
        private bool _hayPaletsLinea;
        /// <summary>
        /// Last proposal loaded for the active line. It is reset to null when the line has no
        /// article, and the reprint button and RefrescaPaletsLinea read it.
        /// </summary>
        private EtiquetasPaletsPropuestaDto _propuestaPalets;
        /// <summary>
        /// Units-per-bundle and bundles-per-pallet pair last used to compute lot pallets; focus
        /// loss compares against it so an unchanged split triggers no recalculation.
        /// </summary>
        private (int? UnidadesPorBulto, int? BultosPorPalet) _repartoPropuesto;

        private void ProponerEtiquetasPalets(Doc_lineasDto lin)
        {
            // Without this profile section the method returns before resetting anything, so the
            // previous state stays untouched.
            if (!_perfil.Tiene(Aplicacion.Model.SeccionesDoc.EtiquetasPalets))
                return;
            // State is cleared first, so a text line or a line without an article shows no values
            // left from the previously edited line.
            _propuestaPalets = null;
            _paletsGeneradosLote = new Dictionary<string, int>();
            txtEtiquetasPaletsGenerados.Text = " ";
            _hayPaletsLinea = false;
            txtEtiquetasPaletsFicha.Visibility = Visibility.Collapsed;
            // In per-lot mode the total is a sum of the lots' Aux_palets, so it cannot be typed
            // directly.
            lngEtiquetasPaletsNumero.IsReadOnly = PaletsPorLote;
            if (lin == null || lin.EsTexto || string.IsNullOrEmpty(lin.Fk_articulo))
            {
                RefrescaBotonesPalets(lin);
                return;
            }
            var prop = Aplicacion.Model.EtiquetasPaletsCompra.Propuesta(Tipo, doc.Serie, doc.Numero,
                lin.Linea, lin.Fk_articulo, DocumentoEnBD());
            _propuestaPalets = prop;
            lngEtiquetasPaletsUnidades.Value = prop.UnidadesPorBulto;
            lngEtiquetasPaletsBultos.Value = prop.BultosPorPalet;
            // The label count is only defaulted when it is empty, so a value the user typed
            // carries over from line to line.
            if (lngEtiquetasPaletsEtiquetas.Value == null)
                lngEtiquetasPaletsEtiquetas.Value = Aplicacion.Model.EtiquetasPaletsCompra.EtiquetasPorPaletPorDefecto;
            // The notice appears when either the units per bundle or the bundles per pallet is
            // missing from the proposal.
            txtEtiquetasPaletsFicha.Visibility = prop.UnidadesPorBulto == null || prop.BultosPorPalet == null
                ? Visibility.Visible
                : Visibility.Collapsed;
            _cargandoFormatoPalets = true;
            try
            {
                var formatos = Aplicacion.Model.EtiquetasPaletsCompra.Formatos(prop.Rpt_etiqueta_palet);
                cboEtiquetasPaletsFormato.ItemsSource = formatos;
                cboEtiquetasPaletsFormato.Value = Aplicacion.Model.EtiquetasPaletsCompra.FormatoRecordado(formatos);
            }
            finally { _cargandoFormatoPalets = false; }
            // Only lots with at least one generated pallet enter the map; its keys decide which
            // lots are locked against recalculation and editing.
            _paletsGeneradosLote = prop.Lotes.Where(x => x.PaletsGenerados > 0).ToDictionary(x => x.Lote, x => x.PaletsGenerados);
            if (PaletsPorLote)
            {
                _repartoPropuesto = (prop.UnidadesPorBulto, prop.BultosPorPalet);
                // Cada lote, sus palets calculados con su cantidad. Los palets ya
                // generados conservan su número.
                foreach (var l in lin.Docs_lineas_lotes)
                {
                    // Null lots are looked up as "". A lot with generated pallets always takes the
                    // stored count and overwrites any typed value; any other lot keeps a value it
                    // already has and is calculated only when it is null.
                    if (_paletsGeneradosLote.TryGetValue(l.Lote ?? "", out var num))
                        l.Aux_palets = num;
                    else if (l.Aux_palets == null)
                        l.Aux_palets = Aplicacion.Model.EtiquetasPaletsCompra.PaletsCalculados(l.Cantidad, prop.UnidadesPorBulto, prop.BultosPorPalet);
                }
            }
            else
                lngEtiquetasPaletsNumero.Value = prop.NumeroPalets;
            RefrescaPaletsLinea(lin);
        }

        // Estado de los palets de la línea y activación de los botones.
        private void RefrescaPaletsLinea(Doc_lineasDto lin)
        {
            // The status text and button states come only from the stored proposal and the line's
            // current lots; nothing is reloaded here.
            var prop = _propuestaPalets;
            var generados = new List<string>();
            var inconsistencias = new List<string>();
            if (prop != null && lin != null)
            {
                // Etiquetas ya generadas, por lote: la cantidad del lote no puede
                // haber cambiado (si cambia hay que borrarlas y volver a generarlas).
                foreach (var grupo in prop.Palets.GroupBy(x => x.Palet.Lote ?? ""))
                {
                    generados.Add($"lote {grupo.Key}, {grupo.Count()} palet(s)");
                    var lotes = lin.Docs_lineas_lotes.Where(x => (x.Lote ?? "") == grupo.Key).ToList();
                    if (lotes.Count == 0)
                        inconsistencias.Add($"El lote {grupo.Key} ya no está en la línea pero conserva sus palets: bórrelos.");
                    else if (grupo.All(x => x.Palet.Cantidad != null) &&
                             lotes.Sum(x => x.Cantidad) != grupo.Sum(x => x.Palet.Cantidad.Value))
                        inconsistencias.Add($"El lote {grupo.Key} tenía {grupo.Sum(x => x.Palet.Cantidad.Value):#,##0.###} al generar sus etiquetas y ahora tiene {lotes.Sum(x => x.Cantidad):#,##0.###}: borre sus palets y vuelva a generarlos.");
                }
            }
            // Based on generated pallets only, not on the inconsistencies, so reprint and delete
            // stay enabled even when warnings are shown.
            _hayPaletsLinea = generados.Count > 0;
            if (PaletsPorLote && lin != null)
                // Resumen de la línea: palets calculados o propuestos por lote.
                lngEtiquetasPaletsNumero.Value = (lin.Docs_lineas_lotes.Any(x => x.Aux_palets != null)
                    ? lin.Docs_lineas_lotes.Sum(x => x.Aux_palets ?? 0)
                    : (int?)null);
            var mensajes = new List<string>();
            if (generados.Count > 0)
                mensajes.Add("Ya generados: " + string.Join("; ", generados) + ".");
            mensajes.AddRange(inconsistencias);
            txtEtiquetasPaletsGenerados.Text = mensajes.Count > 0 ? string.Join(" ", mensajes) : " ";
            RefrescaBotonesPalets(lin);
        }

        private void RefrescaBotonesPalets(Doc_lineasDto lin)
        {
            bool usables = _hayPaletsLinea;
            // A lot is pending when its quantity is positive and it has no generated pallets; lots
            // with zero or negative quantity never make the line pending.
            bool hayPendientes = lin != null && !lin.EsTexto &&
                lin.Docs_lineas_lotes.Any(x => x.Cantidad > 0 && !_paletsGeneradosLote.ContainsKey(x.Lote ?? ""));
            // Outside per-lot mode the print button stays enabled whatever the lots' state.
            btnEtiquetasPaletsImprimir.IsEnabled = hayPendientes || !PaletsPorLote;
            btnEtiquetasPaletsImprimir.ToolTip = hayPendientes || !PaletsPorLote
                ? "Genera los palets de los lotes que todavía no tienen e imprime todos los de la línea"
                : "Todos los lotes de la línea tienen ya sus palets: reimprímalos desde la lista";
            btnEtiquetasPaletsReimprimir.IsEnabled = usables;
            btnEtiquetasPaletsBorrar.IsEnabled = usables;
        }

        /// <summary>
        /// One entry per lot of the line. A null Aux_palets is passed on as null, leaving that
        /// lot's count to the model.
        /// </summary>
        private static List<BelteFen.EtiquetasPaletsLoteIndicadoDto> PaletsIndicados(Doc_lineasDto lin) =>
            lin.Docs_lineas_lotes.Select(x => new BelteFen.EtiquetasPaletsLoteIndicadoDto
            {
                Almacen = x.Almacen, Lote = x.Lote, Palets = x.Aux_palets
            }).ToList();

        /// <summary>
        /// Null when the combo has no value or its value is not a string.
        /// </summary>
        private string FormatoPalets => cboEtiquetasPaletsFormato.Value as string;

        private void CboEtiquetasPaletsFormato_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_cargandoFormatoPalets)
                return;
            Aplicacion.Model.EtiquetasPaletsCompra.RecordarFormato(FormatoPalets);
        }

        // La persona cambia las unidades o los bultos por palet de la línea: los
        // palets de los lotes sin etiquetas generadas se recalculan con la nueva
        // proporción. Los ya generados no se tocan.
        private void EtiquetasPaletsReparto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Focus that moves between elements still inside the same control is ignored; the
            // recalculation happens only when focus really leaves it.
            if (((UIElement)sender).IsKeyboardFocusWithin)
                return;
            if (!PaletsPorLote || _LineaActiva == null)
                return;
            // The tuples compare field by field, so changing either value alone is enough to
            // recalculate.
            var rep = (ValorEntero(lngEtiquetasPaletsUnidades.Value), ValorEntero(lngEtiquetasPaletsBultos.Value));
            if (rep == _repartoPropuesto)
                return;
            _repartoPropuesto = rep;
            // Every lot without generated pallets is recalculated, which replaces any pallet count
            // typed by hand for those lots.
            foreach (var l in _LineaActiva.Docs_lineas_lotes.Where(x => !_paletsGeneradosLote.ContainsKey(x.Lote ?? "")))
                l.Aux_palets = Aplicacion.Model.EtiquetasPaletsCompra.PaletsCalculados(l.Cantidad, rep.Item1, rep.Item2);
            // The lot-entry pallet field is refreshed too, so it uses the new split.
            ProponePaletsLote();
            RefrescaPaletsLinea(_LineaActiva);
        }

        // Palets del lote: los que quepan con la cantidad, las unidades por bulto y
        // los bultos por palet indicados en la línea.
        private void ProponePaletsLote()
        {
            // Does nothing when the lot pallet field is absent or the section is not in per-lot
            // mode.
            if (lngPaletsLote == null || !PaletsPorLote)
                return;
            var cantidad = dblCantidadLote.Value == null ? 0m : Convert.ToDecimal(dblCantidadLote.Value);
            // An empty lot quantity leaves the pallet field empty instead of computing pallets for
            // 0.
            lngPaletsLote.Value = dblCantidadLote.Value == null
                ? (object)null
                : (object)Aplicacion.Model.EtiquetasPaletsCompra.PaletsCalculados(cantidad,
                    ValorEntero(lngEtiquetasPaletsUnidades.Value), ValorEntero(lngEtiquetasPaletsBultos.Value));
        }

        private void DblCantidadLote_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e) =>
            ProponePaletsLote();

        // Los Aux_palets de los lotes ya generados no se tocan: su número manda.
        private void GrdLotes_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            // Only edits to the Aux_palets column are checked; every other column edits freely.
            if (e.Cell?.Field?.Name != nameof(Doc_lineas_lotesDto.Aux_palets))
                return;
            var rec = e.Cell.Record;
            // The edit is cancelled for lots with generated pallets, so the stored count cannot be
            // changed from the grid.
            if (rec != null && rec.DataItem is Doc_lineas_lotesDto l && _paletsGeneradosLote.ContainsKey(l.Lote ?? ""))
                e.Cancel = true;
        }

        private void GrdLotes_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            // After an Aux_palets edit the line total, the messages and the buttons are
            // recomputed.
            if (e.Field?.Name == nameof(Doc_lineas_lotesDto.Aux_palets))
                RefrescaPaletsLinea(_LineaActiva);
        }

        // "Imprimir" del documento y, por lote, el de la lista: primero se guarda
        // el documento (si hay cambios sin guardar) para que las etiquetas lleven
        // la línea y los lotes recién añadidos.
        private bool GuardaAntesDeEtiquetas()
        {
            // A document that is saved and has no changes is printed directly, and the active line
            // is not reloaded.
            if (DocumentoGuardadoSinCambios())
                return true;
            // Las filas nuevas reciben su Id al guardar y la recarga crea filas
            // nuevas: el resultado (Aux_palets) se recoge antes y se devuelve.
            var idLinea = _LineaActiva?.Id;
            var numLinea = _LineaActiva?.Linea;
            // Rows are matched back by line number, warehouse and lot, so only Aux_palets typed before
            // saving survive the reload; rows with a null Aux_palets are not collected and keep
            // whatever the reload brings.
            var resultado = doc.Docs_lineas
                .SelectMany(l => l.Docs_lineas_lotes.Where(x => x.Aux_palets != null)
                    .Select(x => (linea: l.Linea, x.Almacen, x.Lote, palets: x.Aux_palets)))
                .ToList();
            // If the save fails, nothing is reloaded and printing stops.
            if (!GuardarDato(out var _, false, false))
                return false;
            // The reload replaces the document's line and lot objects, which is why the values
            // were collected into plain tuples beforehand.
            EditarDesdeConsulta(doc.Serie, doc.Numero);
            // Anything other than a reloaded document in editing state counts as a failed save and
            // stops the printing.
            if (doc == null || ESTADO.Flag != Globales.EnumFlagsEstadoMantenimiento.EDITANDO)
                return false;
            foreach (var l in doc.Docs_lineas)
                foreach (var lote in l.Docs_lineas_lotes)
                {
                    // When nothing matches, FirstOrDefault returns a default tuple whose palets is
                    // null, so that lot keeps the reloaded value.
                    var r = resultado.FirstOrDefault(x => x.linea == l.Linea && x.Almacen == lote.Almacen && x.Lote == lote.Lote);
                    if (r.palets != null)
                        lote.Aux_palets = r.palets;
                }
            // The line is looked up by Id first; when no line has that Id, it falls back to the
            // line number.
            var lin = doc.Docs_lineas.FirstOrDefault(x => x.Id == idLinea) ??
                      doc.Docs_lineas.FirstOrDefault(x => x.Linea == numLinea);
            if (lin != null)
            {
                // Reopens the line on the tab at index 1; the caller reads _LineaActiva again once
                // this returns.
                TabFicha.SelectedIndex = 1;
                EditarLinea(lin);
            }
            return true;
        }

        private void BtnEtiquetasPaletsImprimir_Click(object sender, RoutedEventArgs e)
        {
            var lin = _LineaActiva;
            // Same check ProponerEtiquetasPalets uses to skip lines without an article.
            if (lin == null || lin.EsTexto || string.IsNullOrEmpty(lin.Fk_articulo))
            {
                Aplicacion.Mensajes.Dialogos.Aviso("La línea no tiene artículo.", TituloPalets);
                return;
            }
            if (PaletsPorLote)
            {
                // Solo se generan los palets de los lotes que todavía no los tienen;
                // los ya hechos se quedan como están.
                if (!GuardaAntesDeEtiquetas())
                    return;
                // The save may have reloaded the document, so the line object captured earlier may
                // no longer belong to it.
                lin = _LineaActiva;
                if (lin == null)
                    return;
                // On success the proposal is reloaded, so the newly generated lots become locked
                // and their pallets appear in the status text.
                if (Aplicacion.Model.EtiquetasPaletsCompra.ImprimirLinea(Tipo, doc.Serie, doc.Numero,
                        lin.Linea, lin.Fk_articulo + " - " + lin.Articulo_descripcion,
                        ValorEntero(lngEtiquetasPaletsUnidades.Value), ValorEntero(lngEtiquetasPaletsBultos.Value),
                        PaletsIndicados(lin), ValorEntero(lngEtiquetasPaletsEtiquetas.Value), FormatoPalets, ToString()))
                    ProponerEtiquetasPalets(lin);
                return;
            }
            // Outside per-lot mode nothing is saved automatically; the user must save first.
            if (!DocumentoGuardadoSinCambios())
            {
                Aplicacion.Mensajes.Dialogos.Aviso(
                    "Guarde el documento antes de imprimir las etiquetas de palets.",
                    TituloPalets);
                return;
            }
            // The proposal is reloaded when there is none or when it belongs to another article.
            if (_propuestaPalets == null || _propuestaPalets.Fk_articulo != lin.Fk_articulo)
                ProponerEtiquetasPalets(lin);
            int? palets = lngEtiquetasPaletsNumero.Value == null
                ? (int?)null
                : Convert.ToInt32(lngEtiquetasPaletsNumero.Value);
            // Solo con un único lote y un número distinto del propuesto se indica
            // el número de palets.
            int? numero = _propuestaPalets != null && _propuestaPalets.Lotes.Count == 1 &&
                          palets != _propuestaPalets.NumeroPalets
                ? palets : (int?)null;
            if (Aplicacion.Model.EtiquetasPaletsCompra.Imprimir(Tipo, doc.Serie, doc.Numero,
                    lin.Linea, lin.Fk_articulo + " - " + lin.Articulo_descripcion,
                    ValorEntero(lngEtiquetasPaletsUnidades.Value), ValorEntero(lngEtiquetasPaletsBultos.Value), numero,
                    ValorEntero(lngEtiquetasPaletsEtiquetas.Value), ToString()))
                ProponerEtiquetasPalets(lin);
        }

        private void BtnEtiquetasPaletsReimprimir_Click(object sender, RoutedEventArgs e)
        {
            // Reprints the pallets of the last loaded proposal. When there is none, an empty list
            // is passed.
            var palets = _propuestaPalets?.Palets?.Select(x => x.Palet).ToList()
                         ?? new List<BelteFen.PaletsDto>();
            Aplicacion.Model.EtiquetasPaletsCompra.Reimprimir(palets,
                ValorEntero(lngEtiquetasPaletsEtiquetas.Value), FormatoPalets, ToString());
        }
    }
}
