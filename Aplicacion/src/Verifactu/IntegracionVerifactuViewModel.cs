/*
 * View model for a WPF search screen over Verifactu records. The constructor fills the series
 * combo from two OAS collections and sets up the commands. BuscarCommand turns the bound filter
 * properties into a FiltroVerifactuRequest, runs the query on a pool thread and replaces Items
 * with one RegistroVerifactuItem per returned DTO. LimpiarCommand resets the filter fields.
 * RegistroVerifactuItem copies the DTO fields into read-only properties and derives display texts
 * and a resend flag from them.
 */
using Aplicacion.SII;
using BelteFen;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.Verifactu
{
    public class IntegracionVerifactuViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the caller's name, but every setter here passes nameof
        /// explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private DateTime? _fechaInicio;
        public DateTime? Fecha_inicio
        {
            get => _fechaInicio;
            set { _fechaInicio = value; OnPropertyChanged(nameof(Fecha_inicio)); }
        }

        private DateTime? _fechaFin;
        public DateTime? Fecha_fin
        {
            get => _fechaFin;
            set { _fechaFin = value; OnPropertyChanged(nameof(Fecha_fin)); }
        }

        private int _estado = -1;
        public int Estado
        {
            get => _estado;
            set { _estado = value; OnPropertyChanged(nameof(Estado)); }
        }

        private string _textoEstado;
        public string TextoEstado
        {
            get => _textoEstado;
            set { _textoEstado = value; OnPropertyChanged(nameof(TextoEstado)); }
        }

        private string _serie;
        public string Serie
        {
            get => _serie;
            set { _serie = value; OnPropertyChanged(nameof(Serie)); }
        }

        private long? _numeroDesde;
        public long? NumeroDesde
        {
            get => _numeroDesde;
            set { _numeroDesde = value; OnPropertyChanged(nameof(NumeroDesde)); }
        }

        private long? _numeroHasta;
        public long? NumeroHasta
        {
            get => _numeroHasta;
            set { _numeroHasta = value; OnPropertyChanged(nameof(NumeroHasta)); }
        }

        /// <summary>
        /// Series para rellenar el combo de filtro (Series_facturas_venta + Series_facturas_venta_simpl).
        /// </summary>
        public ObservableCollection<SerieFiltroItem> Series { get; }

        public ObservableCollection<RegistroVerifactuItem> Items { get; }

        public ICommand BuscarCommand { get; }
        public ICommand LimpiarCommand { get; }

        public IntegracionVerifactuViewModel()
        {
            _estado = -1;

            // If either OAS collection is null, it contributes an empty sequence, so the combo can
            // still be built with the other one or with none.
            var series = OAS.colSeriesFacturasVenta
                ?.Select(x => new SerieFiltroItem
                {
                    Serie = x.Serie,
                    Descripcion = $"FV - {x.Descripcion}"
                })
                ?? Enumerable.Empty<SerieFiltroItem>();

            var seriesSimpl = OAS.colSeriesFactVentaSimpl
                ?.Select(x => new SerieFiltroItem
                {
                    Serie = x.Serie,
                    Descripcion = $"FS - {x.Descripcion}"
                })
                ?? Enumerable.Empty<SerieFiltroItem>();

            // Both lists are merged and sorted by series code. If a code appears in both lists, it
            // stays twice, with the FV and FS entries in their original order.
            Series = new ObservableCollection<SerieFiltroItem>(
                series.Concat(seriesSimpl).OrderBy(x => x.Serie));

            Items = new ObservableCollection<RegistroVerifactuItem>();

            // Each async lambda awaits its task. The second lambda returns true for any parameter.
            BuscarCommand = new RelayCommand(async _ => await BuscarAsync(), _ => true);
            LimpiarCommand = new RelayCommand(async _ => await LimpiarAsync(), _ => true);
        }

        private async Task LimpiarAsync()
        {
            // This sets -1, as the constructor and field start at -1, so the status filter sent
            // after clearing matches the initial one.
            Estado = -1;
            // Only the filter fields are reset. Items and TextoEstado keep the results of the last
            // search until the next one.
            Fecha_inicio = null;
            Fecha_fin = null;
            Serie = null;
            NumeroDesde = null;
            NumeroHasta = null;
        }

        private async Task BuscarAsync()
        {
            try
            {
                TextoEstado = "Buscando…";

                // The inputs are normalised before sending. Dates lose their time part, a blank or
                // whitespace series becomes null, and a number that is null, zero or negative
                // becomes null, because a lifted comparison with null is false. For example,
                // NumeroDesde 0 and NumeroHasta 25 send null and 25.
                var filtro = new FiltroVerifactuRequest
                {
                    Estado = Estado,
                    FechaInicio = Fecha_inicio?.Date,
                    FechaFin = Fecha_fin?.Date,
                    Serie = string.IsNullOrWhiteSpace(Serie) ? null : Serie,
                    NumeroDesde = NumeroDesde > 0 ? NumeroDesde : null,
                    NumeroHasta = NumeroHasta > 0 ? NumeroHasta : null
                };

                // The repository call runs on a pool thread. Items is then filled after the await,
                // on the context that started the search. A null result is treated as no records.
                var registros = await Task.Run(() =>
                {
                    return OAS.Uow.Registro_SII.GetRegistroVerifactu(filtro)
                           ?? Enumerable.Empty<Registro_SIIDto>();
                });

                // The list is cleared only once the query has succeeded. On failure, the previous
                // rows stay visible.
                Items.Clear();
                foreach (var r in registros)
                    Items.Add(new RegistroVerifactuItem(r));

                TextoEstado = $"Cargados {Items.Count} registros.";
            }
            catch (Exception ex)
            {
                // Any exception from the filter build, the query or the row creation ends up here.
                // The status text is set and the message is shown in a modal box.
                TextoEstado = "Se produjo un error al buscar los registros Verifactu.";
                MessageBox.Show(ex.Message, "Error",
                    MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }
    }

    public class SerieFiltroItem
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
    }

    /// <summary>
    /// Fila de la lista, con la referencia al DTO original.
    /// </summary>
    public class RegistroVerifactuItem
    {
        public Registro_SIIDto Origen { get; }
        /// <summary>
        /// The DTO is dereferenced at once, so r must not be null. Its values are copied here, so
        /// later changes to the DTO appear through Origen but not in these properties.
        /// </summary>
        public RegistroVerifactuItem(Registro_SIIDto r)
        {
            Origen = r;
            Usuario = r.Usuario;
            FechaSII = r.FechaSII;
            Tipo_Factura = r.Tipo_Factura;
            Serie = r.Serie;
            Numero = r.Numero;
            Tipo_SII = r.Tipo_SII;
            Respuesta_SII = r.Respuesta_SII;
            CSV_SII = r.CSV_SII;
            Observaciones = r.Observaciones;
            CSV_envio = r.CSV_envio;
            Codigo_error = r.Codigo_error;
            Respuesta = r.Respuesta;
            Ya_correcta = r.Ya_correcta;
        }
        public string Usuario { get; }
        public DateTime? FechaSII { get; }
        public string Tipo_Factura { get; }
        public string Serie { get; }
        public long? Numero { get; }
        public short? Tipo_SII { get; }
        public short? Respuesta_SII { get; }
        public string CSV_SII { get; }
        public string Observaciones { get; }
        public string CSV_envio { get; }
        public string Codigo_error { get; }
        public string Respuesta { get; }
        public bool Ya_correcta { get; }

        /// <summary>
        /// An unknown code is shown as it stands, and a null code gives null.
        /// </summary>
        public string TipoFacturaTexto =>
            Tipo_Factura == "FV" ? "Factura" :
            Tipo_Factura == "FS" ? "F. simplificada" :
            Tipo_Factura == "FC" ? "Compra" : Tipo_Factura;

        /// <summary>
        /// Only the value 1 shows as Modificación. Any other value, including null, shows as Alta.
        /// </summary>
        public string TipoSIITexto =>
            Tipo_SII != (short)1 ? "Alta" : "Modificación";

        // Códigos: 100 No enviada, 101 No se ha podido enviar, 102 Incorrecta,
        // 103 Aceptada con errores, 104 Correcta.
        public string EstadoTexto
        {
            get
            {
                // A missing code gives an empty text. A code outside 100–104 falls to its number
                // as text, for example 105 gives "105".
                if (!Respuesta_SII.HasValue) return "";
                switch (Respuesta_SII.Value)
                {
                    case 100: return "No enviada";
                    case 101: return "No se ha podido enviar";
                    case 102: return "Incorrecta";
                    case 103: return "Aceptada con errores";
                    case 104: return "Correcta";
                    default: return Respuesta_SII.ToString();
                }
            }
        }

        // ¿Tiene sentido volver a mandarla por Verifactu?
        public bool PuedeReenviar =>
            Respuesta_SII != (short)104
            && !Ya_correcta
            && (Tipo_Factura == "FV" || Tipo_Factura == "FS");
    }
}
