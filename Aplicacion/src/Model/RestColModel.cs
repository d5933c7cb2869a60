/*
 * Loads records of type T from an IRepository into an in-memory list and binds that list to an
 * Infragistics XamDataGrid, while driving the progress bar, record counter and status text of a
 * search bar. Each refresh overload runs the same sequence: Start disables the bar and shows a
 * wait cursor, the list and grid are emptied, the data is fetched in one call, page by page, or
 * period by period, and the list becomes the grid's DataSource. A finally block then calls
 * SetBBValue(0) and Stop to reset the bar and cursor, even after an error. Each constructor sets
 * one bar field and nulls the other, so at most one bar is ever updated.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using Globales;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Model
{
    public class RestColModel<T> where T : class
    {
        #region variables globales

        /// <summary>
        /// Set by GetControlActivado at each Start and read by Stop, so the wait cursor is cleared
        /// on the same control that received it.
        /// </summary>
        private UserControl ActiveUserControl;

        private BarraBusquedaFiltro BBF;
        private BarraBusqueda BB;

        /// <summary>
        /// Counter text captured at construction and written back at the start of every refresh,
        /// before any new count is shown.
        /// </summary>
        private string initialPBNumReg;

        private IRepository<T> UowObj;

        #endregion

        #region inicializacion y finalizacion

        private List<T> _colDatos = new List<T>();
        /// <summary>
        /// The same list instance is cleared and refilled by every refresh and handed to the grid,
        /// so callers holding this reference see each reload.
        /// </summary>
        public List<T> ColDatos
        {
            get { return _colDatos; }
            set { _colDatos = value; }
        }

        public RestColModel(BarraBusquedaFiltro BBF, IRepository<T> UowObj)
        {
            this.BBF = BBF;
            this.BB = null;

            // The null-conditional read leaves the saved counter text null when no bar is passed.
            this.initialPBNumReg = this.BBF?.PBNumReg.Text;

            this.UowObj = UowObj;
        }

        public RestColModel(BarraBusqueda BB, IRepository<T> UowObj)
        {
            this.BBF = null;
            this.BB = BB;

            this.initialPBNumReg = this.BB?.PBNumReg.Text;

            this.UowObj = UowObj;
        }

        #endregion

        #region métodos privados

        /// <summary>
        /// Restores the counter text saved by the constructor on whichever bar is present.
        /// </summary>
        private void IniciaBBValue()
        {
            if (BBF is not null) BBF.PBNumReg.Text = initialPBNumReg;
            if (BB is not null) BB.PBNumReg.Text = initialPBNumReg;
        }

        /// <summary>
        /// A nonzero nPag means a step has finished: the counter shows the list size and the bar
        /// shows progress, e.g. nPag 3 with Maximum 10 gives "3 / 10". Passing 0 marks the whole
        /// load as finished and calls CancelarBusqueda instead. A null list leaves the bar
        /// unchanged.
        /// </summary>
        private void SetBBValue(ushort nPag)
        {
            if (ColDatos is null) return;

            if (BBF is not null) BBF.PBNumReg.Text = ColDatos.Count().ToString() + " registros";
            if (BB is not null) BB.PBNumReg.Text = ColDatos.Count().ToString() + " registros";

            if (nPag == 0)
            {
                if (BBF is not null) BBF.CancelarBusqueda();
                if (BB is not null) BB.CancelarBusqueda();
            }
            else
            {
                if (BBF is not null)
                {
                    BBF.PB.Value = nPag;
                    BBF.PBEstado.Text = nPag.ToString() + " / " + BBF.PB.Maximum.ToString();
                }
                if (BB is not null)
                {
                    BB.PB.Value = nPag;
                    BB.PBEstado.Text = nPag.ToString() + " / " + BB.PB.Maximum.ToString();
                }
            }
        }

        /// <summary>
        /// Records the active document's content only when it implements IFormControl; otherwise
        /// the field stays null and no control cursor is changed.
        /// </summary>
        private void GetControlActivado()
        {
            ActiveUserControl = null;
            if (OASView.principal.Host.ActiveDocument is not null)
            {
                UserControl uc = (UserControl)OASView.principal.Host.ActiveDocument.Content;
                if (uc is IFormControl) ActiveUserControl = uc;
            }
        }

        /// <summary>
        /// The DoEvents calls before and after let the disabled bar and wait cursor appear before
        /// the blocking load starts.
        /// </summary>
        private void Start()
        {
            GetControlActivado();
            Funciones.DoEvents();
            if (BB is not null) BB.IsEnabled = false;
            if (BBF is not null) BBF.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            if (ActiveUserControl is not null) ActiveUserControl.Cursor = Cursors.Wait;
            Funciones.DoEvents();
        }

        /// <summary>
        /// Undoes Start in reverse order: cursors are cleared first, then the bars are enabled
        /// again.
        /// </summary>
        private void Stop()
        {
            Funciones.DoEvents();
            Mouse.OverrideCursor = null;
            if (ActiveUserControl is not null) ActiveUserControl.Cursor = null;
            if (BBF is not null) BBF.IsEnabled = true;
            if (BB is not null) BB.IsEnabled = true;
            Funciones.DoEvents();
        }
        #endregion

        #region métodos públicos

        /// <summary>
        /// Refreshes only the "N registros" text, for callers that change ColDatos outside the
        /// refresh methods.
        /// </summary>
        public void ActualizaContadorRegistros()
        {
            if (ColDatos is null) return;

            if (BBF is not null) BBF.PBNumReg.Text = ColDatos.Count().ToString() + " registros";
            if (BB is not null) BB.PBNumReg.Text = ColDatos.Count().ToString() + " registros";
        }

        /// <summary>
        /// Counts months from inici to fi, adds one when fi's day is not earlier than inici's, then
        /// rounds up to whole periods. Example: 15 Jan to 20 Apr gives 3 months plus 1 = 4, and
        /// Trimestral gives ceil(4/3) = 2. With 10 Apr the count is ceil(3/3) = 1. The result is 0
        /// when fi is before inici.
        /// </summary>
        private int ComptarPeriodes(periodicityEnum periodicity, DateTime inici, DateTime fi)
        {
            if (fi < inici) return 0;
            int diffDays = (fi.Year - inici.Year) * 12 + (fi.Month - inici.Month);
            if (fi.Day >= inici.Day) diffDays++;
            int oPeriode = periodicity switch { periodicityEnum.Mensual => 1, periodicityEnum.Bimensual => 2, periodicityEnum.Trimestral => 3, periodicityEnum.Cuatrimestral => 4, periodicityEnum.Semestral => 6, periodicityEnum.Anual => 12, _ => throw new ArgumentOutOfRangeException(nameof(periodicity)), };
            return (int)Math.Ceiling(diffDays * 1.0 / oPeriode);
        }
        /// <summary>
        /// Counts calendar-aligned blocks rather than elapsed months. Example for Trimestral, Feb
        /// to May of one year: (year*12+1)/3 and (year*12+4)/3 differ by 1, so the result is 2
        /// (Jan–Mar and Apr–Jun).
        /// </summary>
        private int ComptarPeriodesNatural(periodicityEnum periodicity, DateTime inici, DateTime fi)
        {
            int oPeriode = periodicity switch { periodicityEnum.Mensual => 1, periodicityEnum.Bimensual => 2, periodicityEnum.Trimestral => 3, periodicityEnum.Cuatrimestral => 4, periodicityEnum.Semestral => 6, periodicityEnum.Anual => 12, _ => 0, };
            if (fi < inici) return 0;
            var totalIniMesos = inici.Year * 12 + (inici.Month - 1);
            var ultimaValidaIni = totalIniMesos / oPeriode;
            return ((fi.Year * 12 + (fi.Month - 1)) / oPeriode) - ultimaValidaIni + 1;
        }

        /// <summary>
        /// Loads every record in one call through the repository's GetAll.
        /// </summary>
        public void RefreshColDatos(XamDataGrid grid)
        {
            RefreshColDatos(grid, () => UowObj.GetAll());
        }
        /// <summary>
        /// getRegs is called once, so the bar is set up for a single step and advanced to 1 after
        /// the records are added.
        /// </summary>
        public void RefreshColDatos(XamDataGrid grid, Func<IEnumerable<T>> getRegs)
        {
            try
            {
                Start();

                ColDatos.Clear();

                if (grid is not null)
                {
                    // Detaching the grid first means the later assignment of ColDatos, the same
                    // list instance, replaces a null source instead of repeating the current one.
                    grid.DataContext = null;
                    grid.DataSource = null;
                }

                IniciaBBValue();
                if (BBF is not null) BBF.SetVisibilityBB(1, 0);
                if (BB is not null) BB.SetVisibilityBB(1, 0);
                Funciones.DoEvents();

                var datos = getRegs();
                ColDatos.AddRange(datos);
                SetBBValue(1);
                Funciones.DoEvents();

                if (grid is not null)
                {
                    // BeginInit/EndInit wrap the new DataSource so the grid applies the binding as
                    // one change.
                    grid.BeginInit();
                    grid.DataSource = ColDatos;
                    grid.EndInit();
                }
            }
            catch (Exception ex)
            {
                Mouse.OverrideCursor = null;
                MessageBox.Show("Error en la consulta de datos. " + ex.Message, "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                SetBBValue(0);
                Stop();
            }
        }
        /// <summary>
        /// Asks the repository for the page count at PAGE_SIZE, then fetches pages 1 to NPAGES in
        /// order and appends each one to ColDatos. Null or empty pages are skipped without
        /// advancing the bar.
        /// </summary>
        public void RefreshColDatos(ushort PAGE_SIZE, XamDataGrid grid)
        {
            try
            {
                Start();

                ColDatos.Clear();

                if (grid is not null)
                {
                    grid.DataContext = null;
                    grid.DataSource = null;
                }

                IniciaBBValue();
                Funciones.DoEvents();

                long NPAGES = UowObj.GetAllNPages(PAGE_SIZE);

                if (BBF is not null) BBF.SetVisibilityBB((int)NPAGES, 0);
                if (BB is not null) BB.SetVisibilityBB((int)NPAGES, 0);
                Funciones.DoEvents();

                for (ushort nPag = 1; nPag <= NPAGES; nPag++)
                {
                    var datos = UowObj.GetAllPaged(PAGE_SIZE, nPag);
                    if (datos is not null && datos.Count() > 0)
                    {
                        SetBBValue(nPag);

                        ColDatos.AddRange(datos);
                        Funciones.DoEvents();
                    }
                }

                if (grid is not null)
                {
                    grid.BeginInit();
                    grid.DataSource = ColDatos;
                    grid.EndInit();
                }
            }
            catch (Exception ex)
            {
                Mouse.OverrideCursor = null;
                MessageBox.Show("Error en la consulta de datos. " + ex.Message, "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                SetBBValue(0);
                Stop();
            }
        }

        /// <summary>
        /// Same as the unfiltered paged load, but filtro is passed to both the page count and every
        /// page request, so both use the same filter.
        /// </summary>
        public void RefreshColDatos(ushort PAGE_SIZE, XamDataGrid grid, FiltroBusquedaServicio filtro)
        {
            try
            {
                Start();

                ColDatos.Clear();

                if (grid is not null)
                {
                    grid.DataContext = null;
                    grid.DataSource = null;
                }

                IniciaBBValue();
                Funciones.DoEvents();

                long NPAGES = UowObj.GetAllNPages(PAGE_SIZE, filtro);

                if (BBF is not null) BBF.SetVisibilityBB((int)NPAGES, 0);
                if (BB is not null) BB.SetVisibilityBB((int)NPAGES, 0);
                Funciones.DoEvents();

                for (ushort nPag = 1; nPag <= NPAGES; nPag++)
                {
                    Funciones.DoEvents();

                    var datos = UowObj.GetAllPaged(PAGE_SIZE, nPag, filtro);
                    if (datos is not null && datos.Count() > 0)
                    {
                        SetBBValue(nPag);

                        ColDatos.AddRange(datos);
                        Funciones.DoEvents();
                    }
                }

                if (grid is not null)
                {
                    grid.BeginInit();
                    grid.DataSource = ColDatos;
                    grid.EndInit();
                }
            }
            catch (Exception ex)
            {
                Mouse.OverrideCursor = null;
                MessageBox.Show("Error en la consulta de datos. " + ex.Message, "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                SetBBValue(0);
                Stop();
            }
        }

        /// <summary>
        /// Splits the filtered date range into periods sized so that each request should return
        /// about PAGE_SIZE records or fewer, then loads one period at a time.
        /// </summary>
        public void RefreshColDatosByPeriod(ushort PAGE_SIZE, XamDataGrid grid, FiltroBusquedaServicio filtro)
        {
            try
            {
                var periodToUse = periodicityEnum.Mensual;

                Start();

                ColDatos.Clear();

                if (grid is not null)
                {
                    grid.DataContext = null;
                    grid.DataSource = null;
                }

                IniciaBBValue();
                Funciones.DoEvents();

                // A page count with a page size of 1 is used here as the number of matching
                // records.
                long NREGs = UowObj.GetAllNPages(1, filtro);

                // Too few records for one page means a single yearly split is enough. Otherwise
                // records per month is estimated using 30-day months, and the longest period whose
                // estimate fits in PAGE_SIZE is chosen, falling back to Mensual. Example: 1200
                // records over 360 days gives 12 months and 100 per month; with PAGE_SIZE 500,
                // 1200 and 600 are too many and 400 fits, so Cuatrimestral is chosen.
                if (NREGs < PAGE_SIZE)
                    periodToUse = periodicityEnum.Anual;
                else
                {
                    var diffMonths = (filtro.FechaFin.ToDateTime() - filtro.FechaInicio.ToDateTime()).TotalDays / 30;
                    var nPagMonths = NREGs / diffMonths;

                    if ((nPagMonths * 12) <= PAGE_SIZE)
                        periodToUse = periodicityEnum.Anual;
                    else if ((nPagMonths * 6) <= PAGE_SIZE)
                        periodToUse = periodicityEnum.Semestral;
                    else if ((nPagMonths * 4) <= PAGE_SIZE)
                        periodToUse = periodicityEnum.Cuatrimestral;
                    else if ((nPagMonths * 3) <= PAGE_SIZE)
                        periodToUse = periodicityEnum.Trimestral;
                    else if ((nPagMonths * 2) <= PAGE_SIZE)
                        periodToUse = periodicityEnum.Bimensual;
                }

                var inici = filtro.FechaInicio.ToDateTime();
                var fi = filtro.FechaFin.ToDateTime();
                // ComptarPeriodes gives the number of period requests, which is also used as the
                // bar's total.
                var totalPeriods = ComptarPeriodes(periodToUse, inici, fi);

                if (BBF is not null) BBF.SetVisibilityBB(totalPeriods, 0);
                if (BB is not null) BB.SetVisibilityBB(totalPeriods, 0);

                Funciones.DoEvents();

                // The loop index is 0-based, but the repository and the bar both receive nPag + 1.
                // The loop stops early when a bar's FdCerrado returns true, and records gathered
                // so far are still bound to the grid.
                for (ushort nPag = 0; nPag < totalPeriods; nPag++)
                {
                    Funciones.DoEvents();
                    if (BBF is not null && BBF.FdCerrado()) break;
                    if (BB is not null && BB.FdCerrado()) break;

                    // The period is passed to the repository as the byte value of the enum.
                    var datos = UowObj.GetAllPagedByPeriod((byte)periodToUse, (ushort)(nPag + 1), filtro);
                    if (datos is not null && datos.Count() > 0)
                    {
                        SetBBValue((ushort)(nPag + 1));

                        ColDatos.AddRange(datos);
                        Funciones.DoEvents();
                    }
                }

                if (grid is not null)
                {
                    grid.BeginInit();
                    grid.DataSource = ColDatos;
                    grid.EndInit();
                }
            }
            catch (Exception ex)
            {
                Mouse.OverrideCursor = null;
                MessageBox.Show("Error en la consulta de datos. " + ex.Message, "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                SetBBValue(0);
                Stop();
            }
        }

        /// <summary>
        /// Empties and drops the list. ColDatos then returns null, and ActualizaContadorRegistros
        /// and SetBBValue return early when they see it.
        /// </summary>
        public void OnClose()
        {
            try
            {
                _colDatos.Clear();
                _colDatos = null;
            }
            catch (Exception)
            {
            }
        }


        #endregion

    }
}
