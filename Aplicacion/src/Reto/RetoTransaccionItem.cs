/*
 * Wraps transaction DTOs as bindable rows for list views. RetoTransaccionItem is an in-memory
 * preview row: selection, status, assigned identifier and message are mutable and raise
 * PropertyChanged, while the other columns read straight through to its DTO. RetoErrorItem links
 * one error message back to its preview row. RetoRegistroItem presents a persisted record, turning
 * its JSON document list into readable text once at construction and mapping the numeric state to
 * a label.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using BelteFen;

namespace Aplicacion.Reto
{
    /// <summary>
    /// Item ligero para el preview (en memoria, no se persiste).
    /// </summary>
    public class RetoTransaccionItem : INotifyPropertyChanged
    {
        private bool _isSelected;
        private string _estado;
        private int? _identificadorReto;
        private string _mensaje;

        public RetoTransaccionPreviewDto Dto { get; }

        public RetoTransaccionItem(RetoTransaccionPreviewDto dto)
        {
            Dto = dto;
            _isSelected = false;
            // The initial status depends only on validation errors: one or more errors mark the
            // row as blocked, none leaves it pending.
            _estado = dto.Errores.Any() ? "⛔ Validación" : "Pendiente";
            // The products are copied into a new collection here, so later edits to Dto.Productos
            // do not show in it, while NumProductos still reads the DTO's count directly.
            Productos = new ObservableCollection<RetoProductoPreviewDto>(dto.Productos);
        }

        public bool IsSelected
        {
            get => _isSelected;
            // Notifies only on a real change; Estado, IdentificadorReto and Mensaje notify on
            // every assignment, even with the same value.
            set { if (_isSelected != value) { _isSelected = value; OnPropertyChanged(); } }
        }

        public string Estado
        {
            get => _estado;
            set { _estado = value; OnPropertyChanged(); }
        }

        public int? IdentificadorReto
        {
            get => _identificadorReto;
            set { _identificadorReto = value; OnPropertyChanged(); }
        }

        public string Mensaje
        {
            get => _mensaje;
            set { _mensaje = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// These pass-through properties never raise PropertyChanged, so bindings to them will not
        /// refresh if the DTO's contents change.
        /// </summary>
        public DateTime Fecha => Dto.Fecha;
        public string Operacion => Dto.Operacion;
        public string OperacionDescripcion => RetoEnviosViewModel.DescripcionOperacion(Dto.Operacion);
        public string NifDestino => Dto.Nif_destino;
        public string RopoDestino => Dto.Codigo_ropo_destino;
        public string NombreDestino => Dto.Nombre_destino;
        public int NumProductos => Dto.Productos.Count;
        public int NumErrores => Dto.Errores.Count;
        /// <summary>
        /// Each document is shown as type, space, series, dash, number; for example type "F",
        /// series "A" and number 12 give "F A-12", and several are joined with ", ".
        /// </summary>
        public string Documentos => string.Join(", ",
            Dto.Documentos.Select(d => $"{d.SerieTipoDoc} {d.Serie}-{d.Numero}"));
        public ObservableCollection<RetoProductoPreviewDto> Productos { get; }

        /// <summary>
        /// Combines the day/month/year date, the recipient name and the document list in
        /// parentheses, which makes it suitable as a one-line label.
        /// </summary>
        public string Descripcion => $"{Fecha:dd/MM/yyyy} {NombreDestino} ({Documentos})";

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    // -------------------------------------------------------------------------
    // Error item para la lista de errores
    // -------------------------------------------------------------------------
    public class RetoErrorItem
    {
        public RetoTransaccionItem Item { get; set; }
        public string Transaccion { get; set; }
        public string Origen { get; set; }
        public string Mensaje { get; set; }
    }

    // -------------------------------------------------------------------------
    // Registros reto_transacciones
    // -------------------------------------------------------------------------
    public class RetoRegistroItem : INotifyPropertyChanged
    {
        public Reto_transaccionesDto Dto { get; }
        public RetoRegistroItem(Reto_transaccionesDto dto)
        {
            Dto = dto;
            try
            {
                // A null Documentos is read as an empty array, giving an empty string; text that
                // fails to parse falls back to the raw stored value in the catch below.
                var docs = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<RetoDocumentoRefDto>>(dto.Documentos ?? "[]");
                Documentos = string.Join(", ", docs.Select(d => $"{d.SerieTipoDoc} {d.Serie}-{d.Numero}"));
            }
            catch { Documentos = dto.Documentos; }
        }

        private string _enMapa;
        public string EnMapa
        {
            get => _enMapa;
            set
            {
                // Notifies only when the value actually changes.
                if (_enMapa != value)
                {
                    _enMapa = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public DateTime Fecha_envio => Dto.Fecha_envio;
        public string Usuario => Dto.Usuario;
        /// <summary>
        /// Only Enviada and Eliminada get their own labels; every other stored number, including
        /// values outside the enum, shows as an error.
        /// </summary>
        public string Estado => (RetoEstadoTransaccionEnum)Dto.Estado switch
        {
            RetoEstadoTransaccionEnum.Enviada => "✔ Enviada",
            RetoEstadoTransaccionEnum.Eliminada => "Eliminada",
            _ => "⚠ Error",
        };
        public int? Identificador_reto => Dto.Identificador_reto;
        public string Operacion => RetoEnviosViewModel.DescripcionOperacion(Dto.Operacion);
        public DateTime? Fecha_transaccion => Dto.Fecha_transaccion;
        public string Nif_destino => Dto.Nif_destino;
        public string Nombre_destino => Dto.Nombre_destino;
        public string Documentos { get; }
        public string Observaciones => Dto.Observaciones;
        public string Datos_enviados => Dto.Datos_enviados;
    }
}
