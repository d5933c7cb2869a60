/*
 * Imports bank statement files in N43 format, lists their header records and movement lines beside
 * pending due items, and lets the user match, discard or unmatch them before saving.
 * ImportarArchivosN43 checks each file's CRC32 hash against stored ones, sends its text to
 * OAS.Uow.N43.ImportarArchivo, moves it into PathImportados, and then reloads unmatched data
 * through CargarApuntesNoConciliados. Selecting a header sets the bank ledger account and its
 * balance and rebuilds the visible lists. Conciliar, Descartar and Desconciliar only change
 * in-memory flags, tying items together by a shared Apuntador number taken from GetNewApuntador.
 * Guardar then sends the matched lines and each pending journal entry in ListAsientos to the
 * database.
 */
using Aplicacion.Extensions;
using Aplicacion.Model;
using CalreNix;
using BelteFen;
using Globales;
using CalcularValoresHashCs;
using Globales.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;

namespace Aplicacion.ViewModel
{
    class ImportarN43ViewModel : ViewModelBase
    {
        /// <summary>
        /// Counterpart account that Conciliar writes into matched lines when the checked due items
        /// belong to more than one client account.
        /// </summary>
        public string CTA_VARIAS = "VARIAS";
        /// <summary>
        /// Set once in the constructor. ValidarRepartos checks that a line's allocations of this
        /// type, and of the second type, each add up to the line amount.
        /// </summary>
        private readonly short _TipoReparto1;
        private readonly short _TipoReparto2;
        private string[] _FileNames;
        private string _FileNamesString;
        private bool _LeiendoFichero;
        private string _Concepto;
        private string _Observaciones;
        private List<string> _ErroresImportacion;
        private Reg11 _ListN43CabsSelected;
        private string _CtaContableBanco;
        private decimal? _SaldoActualCuentaContable;
        private ObservableCollection<Reg22> _ListN43LinsVista;
        private ObservableCollection<VencimientoPendienteDto> _colVencimientosVista;
        /// <summary>
        /// Journal entries waiting to be saved. Guardar removes the entries it stores successfully
        /// and keeps the rest.
        /// </summary>
        private List<Asientos_cabecera> _ListAsientos = new List<Asientos_cabecera>();
        public List<Asientos_cabecera> ListAsientos
        {
            get
            {
                return _ListAsientos;
            }
            set
            {
                _ListAsientos = value;
                NotifyPropertyChanged(nameof(ListAsientos));
                // ListAsientosLineas is derived from this list, so its change notice is raised
                // here as well.
                NotifyPropertyChanged(nameof(ListAsientosLineas));
            }
        }
        public List<Asientos_linea> ListAsientosLineas
        {
            get
            {
                // Flattens the lines of all entries into a new list on every read. For example,
                // two entries with 3 and 2 lines give 5 lines. Adding to or removing from the
                // returned list does not change the entries.
                return ListAsientos.SelectMany(p => p.Asientos_linea).ToList();
            }
        }
        /// <summary>
        /// Read from stored settings under "Solrelor"/"ctlImportarN43" with an empty default. With
        /// an empty folder, Path.Combine in ImportarArchivosN43 yields just the new file name,
        /// which resolves against the current directory.
        /// </summary>
        private string _PathImportados = Globales.Funciones.GetSetting("Solrelor", "ctlImportarN43", "PathImportados", "");
        public string PathImportados
        {
            get
            {
                return _PathImportados;
            }
            set
            {
                if (_PathImportados != value)
                {
                    _PathImportados = value;
                    // Written back to settings only when the value changes, so the folder is kept
                    // between sessions.
                    Funciones.SaveSetting("Solrelor", "ctlImportarN43", "PathImportados", _PathImportados);
                    NotifyPropertyChanged(nameof(PathImportados));
                }
            }
        }
        public string[] FileNames
        {
            get
            {
                return _FileNames;
            }
            set
            {
                if (_FileNames != value)
                {
                    _FileNames = value;
                    NotifyPropertyChanged(nameof(FileNames));
                    NotifyPropertyChanged(nameof(FileNamesString));
                    NotifyPropertyChanged("FileHash");
                    // Whether import is allowed depends on the file list, so that state is
                    // re-evaluated as well.
                    NotifyPropertyChanged(nameof(ImportarFicherosIsEnabled));
                }
            }
        }
        /// <summary>
        /// Stored apart from FileNames. Setting FileNames raises this property's change notice but
        /// does not change its text; ImportarArchivosN43 clears both.
        /// </summary>
        public string FileNamesString
        {
            get
            {
                return _FileNamesString;
            }
            set
            {
                if (_FileNamesString != value)
                {
                    _FileNamesString = value;
                    NotifyPropertyChanged(nameof(FileNamesString));
                }
            }
        }
        /// <summary>
        /// Computes a CRC32 checksum with Checksum.CalculateFileHash. The same value is used for
        /// the already-imported check and is stored with the imported file, so both paths must keep
        /// the same algorithm.
        /// </summary>
        public string GetFileHash(string FileName)
        {    
            var checksum = new Checksum();
            return checksum.CalculateFileHash(FileName, Algorithm.CRC32);
        }
        public bool LeiendoFichero
        {
            get { return _LeiendoFichero; }
            set
            {
                if (_LeiendoFichero != value)
                {
                    _LeiendoFichero = value;
                    NotifyPropertyChanged(nameof(LeiendoFichero));
                    // The import button state depends on this flag, so it is notified too.
                    NotifyPropertyChanged(nameof(ImportarFicherosIsEnabled));
                }
            }
        }
        /// <summary>
        /// True only when FileNames is set, every listed file exists at the moment of reading and
        /// no import is running. An empty array passes the loop and gives true when idle. Each read
        /// touches the disk once per file.
        /// </summary>
        public bool ImportarFicherosIsEnabled
        {
            get
            {
                if (FileNames == null) return false;
                var _ImportarFicherosIsEnabled = true;
                foreach(var FileName in FileNames)
                {
                    // Accumulates with AND, so a single missing file makes the result false.
                    _ImportarFicherosIsEnabled = _ImportarFicherosIsEnabled && File.Exists(FileName);
                }
                return _ImportarFicherosIsEnabled && !LeiendoFichero;
            }
        }
        public string Concepto
        {
            get
            {
                return _Concepto;
            }
            set
            {
                if (_Concepto != value)
                {
                    _Concepto = value;
                    NotifyPropertyChanged(nameof(Concepto));
                }
            }
        }
        public string Observaciones
        {
            get
            {
                return _Observaciones;
            }
            set
            {
                if (_Observaciones != value)
                {
                    _Observaciones = value;
                    NotifyPropertyChanged(nameof(Observaciones));
                }
            }
        }
        public string NumVencMarcados
        {
            // Counts the checked items as text and gives "0" when the collection is null.
            get { return colVencimientos?.Count(x => x.IsChecked).ToString() ?? "0"; }
        }
        public string NumN43Marcados
        {
            get { return ListN43LinsVista?.Count(x => x.IsChecked).ToString() ?? "0"; }
        }
        public decimal TotalCobrar
        {
            get
            {
                // Only checked items with cobro_pago 1 are added here; TotalPagar uses 0, and any
                // other value falls into neither total.
                return colVencimientos?.Where(x => x.IsChecked && x.cobro_pago == 1).Sum(x => x.Aux_importe_cobrar_pagar) ?? 0m;
            }
        }
        public decimal TotalPagar
        {
            get
            {
                return colVencimientos?.Where(x => x.IsChecked && x.cobro_pago == 0).Sum(x => x.Aux_importe_cobrar_pagar) ?? 0m;
            }
        }
        public decimal TotalN43
        {
            get
            {
                // Checked "H" lines add and checked "D" lines subtract, compared
                // case-insensitively. For example, checked H 100 and D 30 give 70. Lines with any
                // other mark are left out.
                return (ListN43LinsVista?.Where(x => x.IsChecked && x.Debe_haber.ToUpper() == "H").Sum(x => x.Importe) ?? 0m) 
                    - (ListN43LinsVista?.Where(x => x.IsChecked && x.Debe_haber.ToUpper() == "D").Sum(x => x.Importe) ?? 0m);
            }
        }
        protected List<string> ErroresImportacion
        {
            get
            {
                // The getter creates an empty list whenever the field is null, so callers can add
                // to it directly.
                if (_ErroresImportacion == null)
                {
                    _ErroresImportacion = new List<string>();
                }
                return _ErroresImportacion;
            }
            set
            {
                _ErroresImportacion = value;
                NotifyPropertyChanged(nameof(ErroresImportacion));
            }
        }
        private ObservableCollection<VencimientoPendienteDto> _colVencimientos = new ObservableCollection<VencimientoPendienteDto>();
        public ObservableCollection<VencimientoPendienteDto> colVencimientos
        {
            get { return _colVencimientos; }
            set
            {
                _colVencimientos = value;
                NotifyPropertyChanged(nameof(colVencimientos));
                // The filtered views are rebuilt at once so colVencimientosVista does not keep
                // showing the replaced collection.
                RefrescaVistas();
            }
        }
        private ObservableCollection<Reg11> _ListN43Cabs = new ObservableCollection<Reg11>();
        public ObservableCollection<Reg11> ListN43Cabs
        {
            get { return _ListN43Cabs; }
            set
            {
                _ListN43Cabs = value;
                NotifyPropertyChanged(nameof(ListN43Cabs));
            }
        }
        public Reg11 ListN43CabsSelected
        {
            get
            {
                return _ListN43CabsSelected;
            }
            set
            {
                if (_ListN43CabsSelected != value)
                {
                    _ListN43CabsSelected = value;
                    if (_ListN43CabsSelected != null)
                    {
                        // Finds the company bank account with the same entity and account number
                        // as the header. With no match the account becomes null, and the
                        // CtaContableBanco setter then sets the balance to 0.
                        CtaContableBanco = OAS.colCuentasBancoEmpresa.FirstOrDefault(x => x.Entidad == _ListN43CabsSelected.Entidad && x.Cuenta == _ListN43CabsSelected.Num_Cuenta)?.Fk_cuenta_contable;
                    }
                    else
                    {
                        CtaContableBanco = null;
                    }
                    NotifyPropertyChanged(nameof(ListN43CabsSelected));
                    // Runs after the account update because the line view is taken from the newly
                    // selected header.
                    RefrescaVistas();
                }
            }
        }
        public string CtaContableBanco
        {
            get { return _CtaContableBanco; }
            set
            {
                if (_CtaContableBanco != value)
                {
                    _CtaContableBanco = value;
                    // A blank account gives a balance of 0 without a query. Otherwise the current
                    // balance is loaded through GetSaldoCuenta before the account's own change
                    // notice is raised.
                    SaldoActualCuentaContable = string.IsNullOrWhiteSpace(_CtaContableBanco) ? 0m : OAS.Uow.Asientos.GetSaldoCuenta(_CtaContableBanco);
                    NotifyPropertyChanged(nameof(CtaContableBanco));
                }
            }
        }
        public decimal? SaldoActualCuentaContable
        {
            get { return _SaldoActualCuentaContable; }
            set
            {
                if (_SaldoActualCuentaContable != value)
                {
                    _SaldoActualCuentaContable = value;
                    NotifyPropertyChanged(nameof(SaldoActualCuentaContable));
                }
            }
        }
        /// <summary>
        /// Holds either the selected header's own line collection or a filtered copy built by
        /// RefrescaVistas. When unfiltered, changes made through it change the header's lines.
        /// </summary>
        public ObservableCollection<Reg22> ListN43LinsVista
        {
            get { return _ListN43LinsVista; }
            set
            {
                _ListN43LinsVista = value;
                NotifyPropertyChanged(nameof(ListN43LinsVista));
            }
        }
        public ObservableCollection<VencimientoPendienteDto> colVencimientosVista
        {
            get { return _colVencimientosVista; }
            set
            {
                _colVencimientosVista = value;
                NotifyPropertyChanged(nameof(colVencimientosVista));
            }
        }
        /// <summary>
        /// When true, both views hold only items without an Apuntador, meaning items not yet
        /// matched. The filtered copies are snapshots that must be rebuilt after each change.
        /// </summary>
        private bool _VerSoloNoConciliadosIsChecked;
        public bool VerSoloNoConciliadosIsChecked
        {
            get
            {
                return _VerSoloNoConciliadosIsChecked;
            }
            set
            {
                if (_VerSoloNoConciliadosIsChecked != value)
                {
                    _VerSoloNoConciliadosIsChecked = value;
                    NotifyPropertyChanged(nameof(VerSoloNoConciliadosIsChecked));
                    RefrescaVistas();
                }
            }
        }
        /// <summary>
        /// This flag and the two that follow are set by RefrescaIsEnabledConciliarDesconciliar from
        /// the current selection.
        /// </summary>
        private bool _ConciliarIsEnabled;
        public bool ConciliarIsEnabled
        {
            get
            {
                return _ConciliarIsEnabled;
            }
            set
            {
                if (_ConciliarIsEnabled != value)
                {
                    _ConciliarIsEnabled = value;
                    NotifyPropertyChanged(nameof(ConciliarIsEnabled));
                }
            }
        }
        private bool _DescartarIsEnabled;
        public bool DescartarIsEnabled
        {
            get
            {
                return _DescartarIsEnabled;
            }
            set
            {
                if (_DescartarIsEnabled != value)
                {
                    _DescartarIsEnabled = value;
                    NotifyPropertyChanged(nameof(DescartarIsEnabled));
                }
            }
        }
        private bool _DesconciliarIsEnabled;
        public bool DesconciliarIsEnabled
        {
            get
            {
                return _DesconciliarIsEnabled;
            }
            set
            {
                if (_DesconciliarIsEnabled != value)
                {
                    _DesconciliarIsEnabled = value;
                    NotifyPropertyChanged(nameof(DesconciliarIsEnabled));
                }
            }
        }
        /// <summary>
        /// True only when nothing is pending: no generated entry lines, no checked lines or due
        /// items, and no matched line or due item without a group number. ValidarApuntes treats
        /// these as matches with no generated entries.
        /// </summary>
        public bool PuedeCerrarFormulario()
        {
            bool tieneCambios = false;
            foreach (var item in ListN43Cabs)
            {
                tieneCambios = tieneCambios || item.ListN43Lins.Any(x => x.IsChecked == true);
            }
            bool tieneN43Conciliados = false;
            foreach (var item in ListN43Cabs)
            {
                tieneN43Conciliados = tieneN43Conciliados || item.ListN43Lins.Any(x => x.Aux_num_grupo == null && x.IsConciliado == true);
            }
            long nCols = 0;
            // Counts the lines of every pending entry, the same count that ListAsientosTotalNLins
            // returns.
            ListAsientos.ForEach(asiento => nCols += asiento.Asientos_linea.Count);
            if (nCols == 0 && !tieneCambios && !colVencimientos.Any(x => x.IsChecked) && !tieneN43Conciliados && !colVencimientos.Any(x => x.Aux_num_grupo == null && x.IsConciliado))
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        public bool ValidarApuntes()
        {
            // No queremos apuntes conciliados sin asientos generados
            bool ok = true;
            foreach (var item in ListN43Cabs)
            {
                // Looks for a line that is matched, not marked for discard, has an Apuntador and
                // has no group number. One error is added and the search stops at the first header
                // that has one.
                if (item.ListN43Lins.Any(x => x.IsConciliado && !x.DescartarN43 && x.Apuntador != null && x.Aux_num_grupo == null))
                {
                    ok = false;
                    LiteralManager.LiteralList.AddError("Hay apuntes conciliados sin asientos generados. Genere los asientos o desconcilie los apuntes para poder guardar.");
                    break;
                }
            }
            return ok;
        }
        /// <summary>
        /// For every line of every pending entry, a debit or credit account that is found in
        /// OAS.colCuentas and marked for mandatory allocation needs at least one allocation. The
        /// result comes from LiteralManager.HasErrors, so errors already listed before the call
        /// also make it return false.
        /// </summary>
        public bool ValidarRepartos()
        {
            // Validamos repartos obligatorios en los asientos generados
            foreach (var asiento in ListAsientos)
            {
                foreach (var linea in asiento.Asientos_linea)
                {
                    if (linea.fk_cuenta_haber.HasValue())
                    {
                        var cta = OAS.colCuentas.FirstOrDefault(x => x.Codigo == linea.fk_cuenta_haber);
                        if (cta != null && cta.Reparto_obligatorio && linea.Asientos_reparto.Count == 0)
                        {
                            LiteralManager.LiteralList.AddError($"Cuenta con repartos obligatorios en el asiento {asiento.numero_asiento} apunte {linea.Num_linea}");
                        }
                    }
                    if (linea.fk_cuenta_debe.HasValue())
                    {
                        var cta = OAS.colCuentas.FirstOrDefault(x => x.Codigo == linea.fk_cuenta_debe);
                        if (cta != null && cta.Reparto_obligatorio && linea.Asientos_reparto.Count == 0)
                        {
                            LiteralManager.LiteralList.AddError($"Cuenta con repartos obligatorios en el asiento {asiento.numero_asiento} apunte {linea.Num_linea}");
                        }
                    }
                    if (linea.Asientos_reparto.Count > 0)
                    {
                        // Pairs each allocation with its code by fk_codigo_reparto. Allocations
                        // whose code is missing from colCodigosReparto drop out, and only codes of
                        // the first type are kept.
                        var repartos1 = linea.Asientos_reparto.Join(OAS.colCodigosReparto, x => x.fk_codigo_reparto, y => y.codigo, (x, y) => new { x, y })
                            .Where(a => a.y.fk_tipo_reparto != null && a.y.fk_tipo_reparto == _TipoReparto1)
                            .Select(a => new Controls.RepartosPorcentaje(a.x.id, a.x.importe, a.x.Asientos_linea.importe, a.y.descripcion));
                        if (repartos1.Any())
                        {
                            // The comparison is exact. A line of 100.00 with type-one allocations
                            // of 60 and 40 passes, while 60 and 39.99 fails. A type with no
                            // allocations on the line is not checked at all.
                            if (repartos1.Sum(x => x.importe).ToDecimal() != linea.importe)
                            {
                                LiteralManager.LiteralList.AddError($"El importe de los repartos del tipo {_TipoReparto1}-{OAS.colTiposReparto.FirstOrDefault(x => x.codigo == _TipoReparto1)?.descripcion} descuadrado en el asiento {asiento.numero_asiento} apunte {linea.Num_linea}");
                            }
                        }
                        // Same check for the second allocation type, so a line can have
                        // allocations of one type, the other type or both.
                        var repartos2 = linea.Asientos_reparto.Join(OAS.colCodigosReparto, x => x.fk_codigo_reparto, y => y.codigo, (x, y) => new { x, y })
                            .Where(a => a.y.fk_tipo_reparto != null && a.y.fk_tipo_reparto == _TipoReparto2)
                            .Select(a => new Controls.RepartosPorcentaje(a.x.id, a.x.importe, a.x.Asientos_linea.importe, a.y.descripcion));
                        if (repartos2.Any())
                        {
                            if (repartos2.Sum(x => x.importe).ToDecimal() != linea.importe)
                            {
                                LiteralManager.LiteralList.AddError($"El importe de los repartos del tipo {_TipoReparto2}-{OAS.colTiposReparto.FirstOrDefault(x => x.codigo == _TipoReparto2)?.descripcion} descuadrado en el asiento {asiento.numero_asiento} apunte {linea.Num_linea}");
                            }
                        }
                    }
                }
            }
            return !LiteralManager.HasErrors();
        }
        /// <summary>
        /// True as soon as any header has a matched line with an Apuntador that is marked for
        /// discard. The search stops at the first one found.
        /// </summary>
        public bool TieneMovimientosN43ParaDescartar()
        {
            bool ok = false;
            foreach (var item in ListN43Cabs)
            {
                if (item.ListN43Lins.Any(x => x.IsConciliado && x.Apuntador != null && x.DescartarN43))
                {
                    ok = true;
                    break;
                }
            }
            return ok;
        }
        public int ListAsientosTotalNLins()
        {
            int nCol = 0;
            // Adds up the line counts of all pending entries. Zero means there is nothing to post.
            ListAsientos.ForEach(asiento => nCol += asiento.Asientos_linea.Count);
            return nCol;
        }
        public void Guardar()
        {
            // Lista para conciliar en base de datos
            List<N43ApunteConciliadoDto> Regs = new List<N43ApunteConciliadoDto>();
            foreach (var cab in ListN43Cabs)
            {
                // Sends lines that are matched and belong to a generated group, with their final
                // counterpart account.
                foreach (var lin in cab.ListN43Lins.Where(x => x.IsConciliado && x.Apuntador != null && x.Aux_num_grupo != null).ToList())
                {
                    Regs.Add(new N43ApunteConciliadoDto
                    {
                        Id = lin.Id,
                        Fk_id_reg11 = cab.Id,
                        Contrapartida_definitiva = lin.ContrapDefinitiva,
                        Concepto01_1 = lin.Concepto01_1
                    });
                }
                // Lines discarded through Descartar are sent with the fixed counterpart
                // "DESCARTADO" in place of an account.
                foreach (var lin in cab.ListN43Lins.Where(x => x.IsConciliado && x.SoloN43 == true && x.DescartarN43 == true).ToList())
                {
                    Regs.Add(new N43ApunteConciliadoDto
                    {
                        Id = lin.Id,
                        Fk_id_reg11 = cab.Id,
                        Contrapartida_definitiva = "DESCARTADO",
                        Concepto01_1 = lin.Concepto01_1
                    });
                }
            }
            // The message list is cleared after Regs is built, so the errors that follow come only
            // from this save.
            LiteralManager.LiteralList.Clear();
            VencimientosCobrarPagarModel uowVenc = new VencimientosCobrarPagarModel();
            List<int> asientosBorrarLista = new List<int>();
            bool ok = true;
            if (ListAsientos.Count == 0)
            {
                // With no pending entries, the line records are saved once with no entry attached.
                uowVenc.Asiento = null;
                ok = uowVenc.Guardar(Regs);
            }
            else
            {
                foreach (var asiento in ListAsientos)
                {
                    // Each entry needs a fiscal year whose start and end dates contain its date.
                    // An entry without one gets an error, stays in ListAsientos and makes the
                    // whole save count as failed.
                    var ejercicio = OAS.colEjercicios.FirstOrDefault(x => x.fecha_inicio <= asiento.fecha && x.fecha_fin >= asiento.fecha);
                    if (ejercicio == null)
                    {
                        LiteralManager.LiteralList.AddError($"No existe ejercicio contable para la fecha del asiento {asiento.numero_asiento}");
                        ok = false;
                        continue;
                    }
                    asiento.fk_ejercicio_contable = ejercicio.codigo;
                    // The form-wide concept and remarks overwrite whatever the entry carried.
                    asiento.Concepto = Concepto;
                    asiento.observaciones = Observaciones;
                    uowVenc.Asiento = asiento;
                    // The same Regs list is passed with every entry.
                    bool okx = uowVenc.Guardar(Regs);
                    ok &= okx;
                    // Only entries that saved correctly are listed for removal, so failed ones
                    // remain for another Guardar.
                    if (okx) asientosBorrarLista.Add(asiento.numero_asiento);
                }
            }
            // Borramos de la lista de asientos los asientos ya guardados
            ListAsientos.RemoveAll(x => asientosBorrarLista.Contains(x.numero_asiento));
            if (ok)
            {
                // Data is reloaded only when every save succeeded. On any failure the in-memory
                // flags and groups stay as they are.
                CargarApuntesNoConciliados();
            }
        }
        public void RefrescaTotalesVencimientos()
        {
            NotifyPropertyChanged(nameof(NumVencMarcados));
            NotifyPropertyChanged(nameof(TotalCobrar));
            NotifyPropertyChanged(nameof(TotalPagar));
        }
        public void RefrescaTotalesN43()
        {
            NotifyPropertyChanged(nameof(NumN43Marcados));
            NotifyPropertyChanged(nameof(TotalN43));
        }
        private void RefrescaVistas()
        {
            // With the filter on, lines and due items without an Apuntador are copied into new
            // collections. With it off, the views are the same collection objects. With no header
            // selected, the line view is null.
            ListN43LinsVista = VerSoloNoConciliadosIsChecked ? ListN43CabsSelected?.ListN43Lins.Where(x => !x.Apuntador.HasValue).ToObservableCollection() : ListN43CabsSelected?.ListN43Lins;
            colVencimientosVista = VerSoloNoConciliadosIsChecked ? colVencimientos.Where(x => !x.Apuntador.HasValue).ToObservableCollection() : colVencimientos;
        }
        public void RefrescaIsEnabledConciliarDesconciliar()
        {
            // Only ungrouped items count here. Due items are taken from the full collection, but
            // lines come from the current view, so lines of other headers or lines hidden by the
            // filter are not seen.
            if (ListN43LinsVista == null ||
                (!colVencimientos.Any(x => x.Aux_num_grupo == null && x.IsChecked) &&
                !ListN43LinsVista.Any(x => x.Aux_num_grupo == null && x.IsChecked)))
            {
                // Primero lo controlamos si no hay nada seleccionado
                ConciliarIsEnabled = false;
                DesconciliarIsEnabled = false;
                DescartarIsEnabled = false;
                return;
            }
            // Buscamos los marcados que no son registros agrupados de ningún asiento que no están conciliados
            int vNoConciliado = colVencimientos.Count(x => x.Aux_num_grupo == null && x.IsChecked && !x.IsConciliado);
            int nNoConciliado = ListN43LinsVista.Count(x => x.Aux_num_grupo == null && x.IsChecked && !x.IsConciliado);
            int nNoConciliadoCount = vNoConciliado + nNoConciliado;
            int nConciliadoCount = colVencimientos.Count(x => x.Aux_num_grupo == null && x.IsChecked && x.IsConciliado) +
                                   ListN43LinsVista.Count(x => x.Aux_num_grupo == null && x.IsChecked && x.IsConciliado);
            // Only unmatched items are checked. If only due items are checked, nothing is offered
            // because a bank line is needed. Due items with lines offer Conciliar, and lines alone
            // also offer Descartar.
            if (nNoConciliadoCount > 0 && nConciliadoCount == 0)
            {
                if (colVencimientos.Any(x => x.Aux_num_grupo == null && x.IsChecked && !x.IsConciliado) &&
                    !ListN43LinsVista.Any(x => x.Aux_num_grupo == null && x.IsChecked && !x.IsConciliado))
                {
                    // Este caso, caso de que solo hallamos seleccionado vencimientos y no haya en la parte derecha un movimiento de banco seleccionado
                    ConciliarIsEnabled = false;
                    DesconciliarIsEnabled = false;
                    DescartarIsEnabled = false;
                    return;
                }
                if (vNoConciliado > 0 && nNoConciliado > 0)
                {
                    ConciliarIsEnabled = true;
                    DesconciliarIsEnabled = false;
                    DescartarIsEnabled = false;
                }
                else
                {
                    ConciliarIsEnabled = true;
                    DesconciliarIsEnabled = false;
                    DescartarIsEnabled = true;
                }
                return;
            }
            else if (nNoConciliadoCount == 0 && nConciliadoCount > 0)
            {
                // Only matched items are checked. The group number comes from the first such line,
                // or from a due item when no line is checked, and either branch below offers only
                // Desconciliar.
                int? apuntador = ListN43LinsVista.FirstOrDefault(x => x.Aux_num_grupo == null && x.IsChecked && x.IsConciliado)?.Apuntador
                    ?? colVencimientos.FirstOrDefault(x => x.Aux_num_grupo == null && x.IsChecked && x.IsConciliado)?.Apuntador;
                if ((colVencimientos.Any(x => x.Aux_num_grupo == null && x.Apuntador == apuntador && !x.IsChecked)) ||
                    ListN43LinsVista.Any(x => x.Aux_num_grupo == null && x.Apuntador == apuntador && !x.IsChecked))
                {
                    ConciliarIsEnabled = false;
                    DesconciliarIsEnabled = true;
                    DescartarIsEnabled = false;
                }
                else
                {
                    ConciliarIsEnabled = false;
                    DesconciliarIsEnabled = true;
                    DescartarIsEnabled = false;
                }
                return;
            }
            else if (nNoConciliadoCount > 0 && nConciliadoCount > 0)
            {
                // A selection that mixes matched and unmatched items leaves all three actions off.
                ConciliarIsEnabled = false;
                DesconciliarIsEnabled = false;
                DescartarIsEnabled = false;
            }
        }
        public ImportarN43ViewModel(short tipoReparto1, short tipoReparto2)
        {
            _TipoReparto1 = tipoReparto1;
            _TipoReparto2 = tipoReparto2;
            // Refreshes the company bank accounts so the lookup in ListN43CabsSelected uses
            // current data. No statement data is loaded here; CargarApuntesNoConciliados has to be
            // called for that.
            OAS.colCuentasBancoEmpresa.Refresh();
        }
        private int GetNewApuntador()
        {
            // Returns one more than the highest Apuntador among the due items and the lines of
            // every header. For example, a due item maximum of 4 and a line maximum of 7 give 8.
            // Max over nullable values skips nulls and yields null for an empty or all-null
            // sequence, so that case gives 1.
            var newApuntador = colVencimientos?.Max(x => x.Apuntador) + 1 ?? 1;
            foreach (var cab in ListN43Cabs)
            {
                var apuntadorCab = cab.ListN43Lins.Max(x => x.Apuntador) + 1 ?? 1;
                if (apuntadorCab > newApuntador)
                {
                    newApuntador = apuntadorCab;
                }
            }
            return newApuntador;
        }
        public void Descartar()
        {
            // Due items can never be discarded, so any checked due item stops the action with a
            // message.
            if (colVencimientos.Any(x => x.IsChecked))
            {
                MessageBox.Show("Hay vencimientos seleccionados, los vencimientos no se pueden descartar", "Atención", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            if (ListN43CabsSelected.ListN43Lins.Any(x => x.IsChecked))
            {
                if (!colVencimientos.Any(x => x.IsChecked))
                {
                    List<Reg22> ListApuntesNoConciliables = new List<Reg22>();
                    foreach (var item in ListN43Cabs)
                    {
                        ListApuntesNoConciliables.AddRange(item.ListN43Lins.Where(x => x.IsChecked).ToList());
                    }
                    var newApuntador = GetNewApuntador();
                    // The checked lines in the current view share one new Apuntador. They are
                    // flagged as matched, bank-only and discarded, which makes Guardar send them
                    // as "DESCARTADO".
                    ListN43LinsVista.Where(x => x.IsChecked).ToList().ForEach(x =>
                    {
                        x.Apuntador = newApuntador;
                        x.IsChecked = false;
                        x.IsConciliado = true;
                        x.SoloN43 = true;
                        x.DescartarN43 = true;
                    });
                    // Rebuilds the views, then both totals, then the button states. Conciliar and
                    // Desconciliar follow the same order.
                    RefrescaVistas();
                    RefrescaTotalesVencimientos();
                    RefrescaTotalesN43();
                    RefrescaIsEnabledConciliarDesconciliar();
                }
            }
        }
        public void Conciliar()
        {
            // Valida que si hay dos fechas distintas en la conciliación no nos deja
            if (ListN43CabsSelected.ListN43Lins.Where(x => x.IsChecked).GroupBy(x => x.Fecha_operacion).Count() != 1)
            {
                MessageBox.Show("Ha seleccionado movimientos con diferente fecha operación.", "Atención", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            var cuentasApunteBase = ListN43CabsSelected.ListN43Lins.Where(x => x.IsChecked && x.isApunteBase).Count();
            // When no due item is checked, the checked lines should include exactly one line
            // marked isApunteBase. With more than one line checked, the user is asked to confirm,
            // and Cancel is the default.
            if (!colVencimientos.Any(x => x.IsChecked) && cuentasApunteBase != 1)
            {
                if (ListN43CabsSelected.ListN43Lins.Where(x => x.IsChecked).Count() > 1)
                {
                    if (MessageBox.Show($"Ha seleccionado movimientos a conciliar sin vencimientos y con {cuentasApunteBase} apuntes con la marca de apunte base. Solo debería haber uno para generar el asiento agrupado." + Environment.NewLine + "¿Desea continuar?", "Atención", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.Cancel)
                    {
                        return;
                    }
                }
            }
            if (ListN43CabsSelected.ListN43Lins.Any(x => x.IsChecked))
            {
                if (colVencimientos.Any(x => x.IsChecked))
                {
                    string cta;
                    // If all checked due items share one client account, such as A, A and A, that
                    // account is used. A mix such as A and B gives CTA_VARIAS.
                    if (colVencimientos.Where(x => x.IsChecked).GroupBy(x => x.Fk_cc_cliente).Count() == 1)
                    {
                        cta = colVencimientos.First(x => x.IsChecked).Fk_cc_cliente;
                    }
                    else
                    {
                        cta = CTA_VARIAS;
                    }
                    var newApuntador = GetNewApuntador();
                    // Lines and due items get the same new Apuntador. The lines take the client
                    // account as both proposed and final counterpart plus the bank account, and
                    // the due items take the bank account as counterpart.
                    ListN43LinsVista.Where(x => x.IsChecked).ToList().ForEach(x =>
                    {
                        x.Apuntador = newApuntador;
                        x.IsChecked = false;
                        x.IsConciliado = true;
                        x.ContrapPropuesta = cta;
                        x.ContrapDefinitiva = cta;
                        x.CtaBanco = CtaContableBanco;
                        x.SoloN43 = false;
                        x.DescartarN43 = false;
                    });
                    colVencimientos.Where(x => x.IsChecked).ToList().ForEach(x =>
                    {
                        x.Apuntador = newApuntador;
                        x.IsChecked = false;
                        x.IsConciliado = true;
                        x.Fk_cc_contrapartida = CtaContableBanco;
                    });
                    RefrescaVistas();
                    RefrescaTotalesVencimientos();
                    RefrescaTotalesN43();
                    RefrescaIsEnabledConciliarDesconciliar();
                    // Stops here because the path below handles only the case where no due item is
                    // checked.
                    return;
                }
            }
            if (ListN43CabsSelected.ListN43Lins.Any(x => x.IsChecked))
            {
                if (!colVencimientos.Any(x => x.IsChecked))
                {
                    var newApuntador = GetNewApuntador();
                    // Without due items, the lines are matched among themselves and marked as
                    // bank-only, but not discarded.
                    ListN43LinsVista.Where(x => x.IsChecked).ToList().ForEach(x =>
                    {
                        x.Apuntador = newApuntador;
                        x.IsChecked = false;
                        x.IsConciliado = true;
                        x.CtaBanco = CtaContableBanco;
                        x.SoloN43 = true;
                        x.DescartarN43 = false;
                    });
                    RefrescaVistas();
                    RefrescaTotalesVencimientos();
                    RefrescaTotalesN43();
                    RefrescaIsEnabledConciliarDesconciliar();
                }
            }
        }
        public void Desconciliar()
        {
            // Acts only when some ungrouped line of the selected header or ungrouped due item is
            // checked.
            if (ListN43CabsSelected.ListN43Lins.Any(x => x.Aux_num_grupo == null && x.IsChecked) || colVencimientos.Any(x => x.Aux_num_grupo == null && x.IsChecked))
            {
                // Hacemos un primer recorrido para seleccionar todos los vencimientos y apuntes que habrá que desconciliar
                var grupoVencNConciliado = colVencimientos.Where(x => x.Aux_num_grupo == null && x.IsChecked).GroupBy(x => x.Apuntador).ToList();
                foreach (var item in grupoVencNConciliado)
                {
                    // Checks every line in every header and every due item that shares the
                    // Apuntador, so a whole match is undone even when only one of its members was
                    // checked.
                    ListN43Cabs.ToList().ForEach(x => x.ListN43Lins.Where(y => y.Apuntador == item.Key.Value).ToList().ForEach(z => z.IsChecked = true));
                    colVencimientos.Where(x => x.Apuntador == item.Key.Value).ToList().ForEach(x => x.IsChecked = true);
                }
                var grupoMovsN43NConciliado = ListN43LinsVista.Where(x => x.Aux_num_grupo == null && x.IsChecked).GroupBy(x => x.Apuntador).ToList();
                foreach (var item in grupoMovsN43NConciliado)
                {
                    ListN43Cabs.ToList().ForEach(x => x.ListN43Lins.Where(y => y.Apuntador == item.Key.Value).ToList().ForEach(z => z.IsChecked = true));
                    colVencimientos.Where(x => x.Apuntador == item.Key.Value).ToList().ForEach(x => x.IsChecked = true);
                }
                // Desconciliamos los vencimientos
                colVencimientos.Where(x => x.Aux_num_grupo == null && x.IsChecked).ToList().ForEach(x =>
                {
                    x.Apuntador = null;
                    x.IsChecked = false;
                    x.IsConciliado = false;
                    x.Fk_cc_contrapartida = null;
                });
                // Desconciliamos los apuntes
                ListN43Cabs.ToList().ForEach(x => x.ListN43Lins.Where(y => y.Aux_num_grupo == null && y.IsChecked).ToList().ForEach(z =>
                {
                    z.Apuntador = null;
                    z.IsChecked = false;
                    z.IsConciliado = false;
                    z.ContrapPropuesta = null;
                    z.ContrapDefinitiva = null;
                    z.CtaBanco = null;
                    z.SoloN43 = false;
                    z.DescartarN43 = false;
                }));
                RefrescaVistas();
                RefrescaTotalesVencimientos();
                RefrescaTotalesN43();
                RefrescaIsEnabledConciliarDesconciliar();
            }
        }
        /// <summary>
        /// Returns true when the hash is already stored and false when it is not. It returns null,
        /// after adding the message, when hashing or the lookup throws.
        /// </summary>
        public bool? ArchivoN43YaImportado(string FileName)
        {
            try
            {
                return OAS.Uow.N43.HashExistente(GetFileHash(FileName));
            }
            catch (Exception ex)
            {
                Extensions.LiteralManager.LiteralList.AddError(ex.Message);
                return null;
            }
        }
        public void CargarApuntesNoConciliados()
        {
            // The headers are cleared before the query, so if the query fails the list stays
            // empty. The selected header and the due items are left untouched.
            ListN43Cabs.Clear();
            N43NoConciliadosDto N43NoConciliados;
            try
            {
                N43NoConciliados = OAS.Uow.N43.GetNoConciliados();
            }
            catch (Exception ex)
            {
                Extensions.LiteralManager.LiteralList.AddError(ex.Message);
                return;
            }
            foreach (N43FilesRegs11Dto i in N43NoConciliados.Regs11)
            {
                Reg11 _Reg11 = new Reg11(i);

                // Lines are attached to their header by Fk_id_reg11. A line with no matching
                // header is not shown.
                foreach (var j in N43NoConciliados.Regs22.Where(x => x.Fk_id_reg11 == _Reg11.Id))
                {
                    _Reg11.ListN43Lins.Add(new Reg22(j));
                }
                ListN43Cabs.Add(_Reg11);
            }
        }
        public void ImportarArchivosN43()
        {
            int FileCount = 0;
            try
            {
                // Disables the import button while files are processed.
                LeiendoFichero = true;
                NotifyPropertyChanged(nameof(ImportarFicherosIsEnabled));
                foreach (var FileName in FileNames)
                {
                    if (File.Exists(FileName))
                    {
                        bool? yaImportado = ArchivoN43YaImportado(FileName);
                        if (yaImportado == null)
                        {
                            // The check itself failed, so the file is skipped without trying to
                            // import it.
                            Extensions.LiteralManager.LiteralList.AddError("Error al comprovar si el archivo " + FileName + " ya ha sido importado.");
                        }
                        else if (yaImportado == true)
                        {
                            Extensions.LiteralManager.LiteralList.AddError(" El archivo " + FileName + " ya ha sido importado.");
                        }
                        else
                        {
                            string fileData;
                            try
                            { 
                                // The whole file is read as text with StreamReader defaults, which
                                // use UTF-8 unless a byte-order mark says otherwise.
                                StreamReader sr = new StreamReader(FileName);
                                fileData = sr.ReadToEnd();
                                sr.Close();
                                N43ArchivoImportarDto _N43ArchivoImportarDto = new N43ArchivoImportarDto();
                                _N43ArchivoImportarDto.FileName = FileName;
                                _N43ArchivoImportarDto.FileHash = GetFileHash(FileName);
                                _N43ArchivoImportarDto.FileData = fileData;
                                // The file name, its hash and its full text go to the server-side
                                // import in a single call.
                                N43ImportarResultadoDto N43ImportarResultado = OAS.Uow.N43.ImportarArchivo(_N43ArchivoImportarDto);
                                if (N43ImportarResultado.Ok)
                                {
                                    // Movemos el archivo leído a la carpeta de archivos importados
                                    string fileNameOnly = Path.GetFileName(FileName);
                                    // A local timestamp prefix in yyyyMMdd_HHmmss_ form keeps
                                    // imports of same-named files apart when they are at least a
                                    // second apart.
                                    string datePrefix = DateTime.Now.ToString("yyyyMMdd_HHmmss_");
                                    string archivoDestino = Path.Combine(PathImportados, datePrefix + fileNameOnly);
                                    // If the move throws, the inner catch adds the message and the
                                    // file is not counted, even though ImportarArchivo already
                                    // reported success.
                                    File.Move(FileName, archivoDestino);
                                    FileCount++;
                                }
                                else
                                {
                                    Extensions.LiteralManager.LiteralList.AddError("Error al intentar importar el archivo " + FileName);
                                    Extensions.LiteralManager.LiteralList.AddError(N43ImportarResultado.Mensaje);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors are caught per file so the remaining files are still
                                // processed.
                                Extensions.LiteralManager.LiteralList.AddError(ex.Message);
                            }
                        }
                    }
                    else
                    {
                        Extensions.LiteralManager.LiteralList.AddError("El fichero " + FileName + " no existe");
                    }
                }
            }
            catch (Exception ex)
            {
                Extensions.LiteralManager.LiteralList.AddError(ex.Message);
            }
            // Success is reported only when every listed file was imported. For example, 3 of 4
            // gives the "3 de 4" message and the error summary.
            if (FileCount == FileNames.Count())
            {
                Extensions.LiteralManager.LiteralList.Add("Proceso de importación finalizado correctamente.", TypeLiteralEnum.Success);
            }
            else
            {
                Extensions.LiteralManager.LiteralList.AddError($"Se han importado {FileCount} de {FileNames.Count()} archivos.");
                Extensions.LiteralManager.LiteralList.AddError("Proceso de importación finalizado con errores.");
            }
            // Reloads in every case so that files imported before a failure still show up.
            CargarApuntesNoConciliados();
            FileNames = null;
            FileNamesString = "";
            LeiendoFichero = false;
            NotifyPropertyChanged(nameof(ImportarFicherosIsEnabled));
        }
        /// <summary>
        /// Merges the given lines into one. The database gets the ids in ascending order and the
        /// sum of the raw Importe values, with no regard to D or H. If that call fails, the
        /// messages are shown and nothing in memory changes.
        /// </summary>
        public void JuntarRegs22(List<Reg22> regs)
        {
            decimal totImporte = regs.Sum(x => x.Importe);
            try
            {
                OAS.Uow.N43.JuntarReg22(regs.OrderBy(x => x.Id).Select(x => x.Id).ToList(), totImporte);
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
                return;
            }
            int num = 0;
            foreach (var item in regs.OrderBy(x => x.Id).ToList())
            {
                num++;
                if (num == 1)
                {
                    // Dejamos sólo el primer movimiento con el total
                    var regx22 = ListN43CabsSelected.ListN43Lins.FirstOrDefault(x => x.Id == item.Id);
                    regx22.Importe = totImporte;
                    regx22.IsChecked = false;
                }
                else
                {
                    ListN43CabsSelected.ListN43Lins.Remove(item);
                }
            }
            RefrescaVistas();
        }
        /// <summary>
        /// Splits a line. The database creates a duplicate for newImporte, the original is reduced
        /// by that amount, and the new line is built from the returned record. A failed database
        /// call leaves memory unchanged.
        /// </summary>
        public void DuplicarReg22(long Idreg22Duplicar, decimal newImporte)
        {
            N43FilesRegs22Dto regDuplicado;
            try
            {
                regDuplicado = OAS.Uow.N43.DuplicarReg22(Idreg22Duplicar, newImporte);
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
                return;
            }
            var regx22 = ListN43CabsSelected.ListN43Lins.FirstOrDefault(x => x.Id == Idreg22Duplicar);
            int index = ListN43CabsSelected.ListN43Lins.IndexOf(regx22);
            // decimal.Round to 2 places uses banker's rounding, so 0.005 becomes 0.00. For
            // example, 100 split with 30 leaves the original at 70.
            regx22.Importe = decimal.Round(regx22.Importe - newImporte, 2);
            Reg22 newReg = new Reg22(regDuplicado);
            // The new line goes right after the original, so both parts stay next to each other in
            // the list.
            ListN43CabsSelected.ListN43Lins.Insert(index + 1, newReg);
            RefrescaVistas();
        }
    }
}
