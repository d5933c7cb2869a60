/*
 * Serializable tree node for grouped stock movements, shown in a WPF TreeView. Each node carries
 * one movement's centre, document type, series and number, article, lot, quantity, date range and
 * person. It holds its child nodes in ListMovimientosHijos, with Id_padre and Nivel placing it in
 * the hierarchy. Read-only properties derive display text, an image key and a colour from
 * SerieTipoDoc and Cantidad.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Globales
{
    [Serializable]  
    public class MovimientoIterativoAgrupado : INotifyPropertyChanged
    {
        public int Fk_centro { get; set; }
        public string SerieTipoDocDesc { get; set; }
        public string SerieTipoDoc { get; set; }



        public string SerieTipoDocImagen
        { 
            get
            {
                // Only an OP movement with negative quantity maps to the separate key OPS; for
                // example OP with -5 gives OPS, while OP with 5, or any other type, returns
                // SerieTipoDoc unchanged.
                if (SerieTipoDoc == "OP" && Cantidad < 0)
                    return "OPS";
                else
                    return SerieTipoDoc;
            }
        }

        public string Serie_tipo_mov { get; set; }
        public long? Num_movimiento { get; set; }
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal Cantidad { get; set; }
        public DateTime? Fecha_hora_min { get; set; }
        public DateTime? Fecha_hora_max { get; set; }
        public string Codigo_persona { get; set; }
        public decimal? Estoc { get; set; }

        public string E_S_N { get; set; }     // Indica si la fila de información corresponde al tipo (E)ntrada, (S)alida o (N)ormal
        /// <summary>
        /// Same text as Descripcion, exposed under a second name.
        /// </summary>
        public string DescripcionReport 
        { 
            get
            {
                return this.Descripcion;
            }
        }
        public string Descripcion {
            get
            {
                // The document type text comes from Funciones; quantity uses the #0.## format, so
                // 3.456 shows as 3.46 and 2 shows as 2.
                return $"{Funciones.SerieTipoDocGetDescripcion(SerieTipoDoc)}: {Serie_tipo_mov}/{Num_movimiento} - Lote: {Lote} L/E: {Lote_etiqueta}" +
                    $" Producto: {Articulo} - {Articulo_descripcion} (Cantidad: {Cantidad.ToString("#0.##")}) (Centro:{Fk_centro})";
            }
        }

        public int Id_padre { get; set; }
        public int Id_Report { get; set; } = 0;

        public ObservableCollection<MovimientoIterativoAgrupado> _listMovimientos = new ObservableCollection<MovimientoIterativoAgrupado>();
        public ObservableCollection<MovimientoIterativoAgrupado> ListMovimientosHijos 
        {
            get
            {
                return _listMovimientos;
            }
            set
            {
                _listMovimientos = value;
            }
        }
        public Guid Id { get; set; }
        public DateTime? Fecha_min { get; set; }
        public DateTime? Fecha_max { get; set; }
        public Guid? Fk_op_cierre { get; set; }
        public int Nivel { get; set; }
        public int Aux_MaxNiveles;

        // Variables requeridas para el TreeView
        public bool _isExpanded = false;
        /// <summary>
        /// The setter stores the flag without calling OnPropertyChanged.
        /// </summary>
        public bool IsExpanded { 
            get
            {
                return _isExpanded;
            }
            set
            {
                _isExpanded = value;
            }
        }

        /// <summary>
        /// Variable Requerida para propiedades enlazadas
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills propertyName with the calling member's name when no argument is
        /// passed.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public Brush ForegroundColor
        {
            get
            {
                // A new brush is built on every read; zero counts as non-negative and shows black.
                return Cantidad < 0 ? new SolidColorBrush(Colors.Red) : new SolidColorBrush(Colors.Black);
            }
        }
    }
}
