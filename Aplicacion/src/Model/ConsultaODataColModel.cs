/*
 * Loads a filtered data set page by page into an observable collection, which can also be bound to
 * a XamDataGrid. The caller supplies two functions: one that counts the records and one that
 * fetches a page. The count decides whether the user must confirm the load and how many pages are
 * requested. Progress goes to the optional progress interface, and starting a refresh cancels any
 * refresh still running. Only the latest refresh, recognised by its own cancellation source,
 * clears the loading state and re-enables the grid.
 */
using Aplicacion.Mensajes;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Aplicacion.Model
{
    public class ConsultaODataColModel<T> where T : class
    {
        /// <summary>
        /// If the count is above this value, the user must confirm before loading starts.
        /// </summary>
        private const long AVISO_MUCHOS_REGISTROS = 50000;

        public const int TAMANO_PAGINA = 5000;

        private readonly IProgresoConsulta _progreso;
        private readonly Func<Task<long>> _contar;
        private readonly Func<int, int, T, Task<IEnumerable<T>>> _pagina;
        private CancellationTokenSource _cancelacion;
        private readonly string _queSeConsulta;

        public ObservableCollection<T> ColDatos { get; } = new ObservableCollection<T>();

        public bool Cargando { get; private set; }

        public long UltimoTotal { get; private set; }

        public bool Incompleta { get; private set; }

        public ConsultaODataColModel(IProgresoConsulta progreso, Func<Task<long>> contar, Func<int, int, T, Task<IEnumerable<T>>> pagina, string queSeConsulta = "artículos")
        {
            _progreso = progreso;
            _contar = contar;
            _pagina = pagina;
            // A blank or whitespace name falls back to "registros" in the dialog text and the
            // title.
            _queSeConsulta = string.IsNullOrWhiteSpace(queSeConsulta) ? "registros" : queSeConsulta;
        }

        private string Titulo => "Consulta de " + _queSeConsulta;

        public void Cancelar()
        {
            _cancelacion?.Cancel();
        }

        public async Task RefrescarAsync(XamDataGrid grid, int pageSize = TAMANO_PAGINA)
        {
            if (Cargando)
            {
                // The earlier load is cancelled but not awaited, so it stops at its next token
                // check while this call continues.
                Cancelar();
            }

            CancellationTokenSource cancelacion = new CancellationTokenSource();
            // Keeping the source lets Cancelar reach it and lets the finally block tell whether
            // this load is still the current one.
            _cancelacion = cancelacion;
            CancellationToken token = cancelacion.Token;

            Cargando = true;
            Incompleta = false;
            bool terminada = false;

            if (grid != null)
            {
                grid.IsEnabled = false;
                grid.DataSource = ColDatos;
            }

            try
            {
                ColDatos.Clear();
                _progreso?.MostrarBuscando();

                long total = await _contar();
                UltimoTotal = total;
                // A zero count returns early, but the finally block still resets Cargando and
                // closes the progress display.
                if (total == 0)
                {
                    _progreso?.MostrarProgreso(0, 0);
                    return;
                }

                if (total > AVISO_MUCHOS_REGISTROS && !Dialogos.Pregunta(string.Format("Este filtro devuelve {0:N0} {1} y puede tardar.\n\n¿Quiere cargarlos igualmente?", total, _queSeConsulta), Titulo))
                {
                    return;
                }

                _progreso?.MostrarProgreso(0, total);

                // The last item added is passed to every page call, and it is null for the first
                // page.
                T ultimo = null;
                // For example, a total of 12000 with pageSize 5000 requests skips 0, 5000 and
                // 10000.
                for (int skip = 0; skip < total; skip += pageSize)
                {
                    if (token.IsCancellationRequested)
                    {
                        break;
                    }

                    IEnumerable<T> pagina = await _pagina(skip, pageSize, ultimo);
                    if (pagina == null)
                    {
                        // A null page moves on to the next offset without updating progress.
                        continue;
                    }

                    int n = 0;
                    foreach (T dato in pagina)
                    {
                        if (token.IsCancellationRequested)
                        {
                            break;
                        }

                        ColDatos.Add(dato);
                        ultimo = dato;
                        n++;
                    }

                    if (n == 0)
                    {
                        // An empty page ends the loop, so a count larger than the data returned
                        // does not keep requesting pages.
                        break;
                    }

                    _progreso?.MostrarProgreso(ColDatos.Count, total);
                }

                terminada = !token.IsCancellationRequested;
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, Titulo);
            }
            finally
            {
                // Only the most recent load resets the shared state.
                if (_cancelacion == cancelacion)
                {
                    Cargando = false;
                    // A load that was cancelled or failed after adding rows is marked incomplete.
                    // A declined or empty load is not marked, because the collection was cleared.
                    Incompleta = !terminada && ColDatos.Count > 0;
                    _cancelacion = null;

                    if (grid != null)
                    {
                        // Reapplies the grid's sort after the rows have been added.
                        grid.Records.RefreshSort();
                        grid.IsEnabled = true;
                    }

                    _progreso?.CerrarProgreso();
                }
            }
        }
    }
}
