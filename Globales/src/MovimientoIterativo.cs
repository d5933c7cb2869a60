/*
 * Models the rows of movement trees for display. MovimientoIterativo holds one stock movement and
 * its child movements in an observable collection, and formats it as text with or without prices.
 * MovimientoIterativoLibros does the same for book movements, but keeps its children in a plain
 * list. Both pick a red brush for negative quantities and a black one otherwise. Of all the
 * properties, only Fk_op_cierre raises PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Interop;
using System.Windows;
using NetSystem = System;

using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

using System.Windows.Media;
 
namespace Globales
{
    [Serializable]
    public class MovimientoIterativo : INotifyPropertyChanged
    {
        #region Campos
        public event PropertyChangedEventHandler PropertyChanged;

        public bool _No_mostrar_precios = false;
        public int Aux_MaxNiveles = 0;

        //EL siguiente campo desciende desde la navegacion hasta las pantallas de movimientos
        private Guid? _Fk_op_cierre = null;
        #endregion
        #region Propiedades
        /// <summary>
        /// Format template read by Descripcion. Its placeholders {0} to {13} follow that call's
        /// argument order: {9} is the quantity and {10} to {12} are price values shown with up to
        /// six decimals.
        /// </summary>
        public string __DESCRIPCION = "{0} - {1}: {2}/{3} - Lote: {4} L/E: {5} Almacen: [{6}]  Producto: {7} - {8} (Cantidad: {9}) Precio: {10} PMP: {11} PMP_lote:{12} Prov.Lote: {13}";
        /// <summary>
        /// Skips placeholders {10} to {12} but keeps {13}, so string.Format with this template
        /// needs at least fourteen arguments or it throws FormatException.
        /// </summary>
        public string __DESCRIPCION_SIN_PRECIOS = "{0} - {1}: {2}/{3} - Lote: {4} L/E: {5}  Almacen: [{6}]  Producto: {7} - {8} (Cantidad: {9}) Prov.Lote: {13}";

        public string DescripcionReport
        {
            get
            {
           
                // Quantity and prices get no format string here, so they print in the current
                // culture's default decimal form, and a null price prints as empty text.
                return string.Format("{0} - {1}: {2}/{3} | Producto:{4} Lote:{5} L/R:{6} Cantidad:{7} Precio:{8} PMP:{9} Pmp_lote:{10} Prov.Lote:{11} ", Fecha.ToString(), Funciones.SerieTipoDocGetDescripcion(SerieTipoDoc), serie_tipo_mov, Num_movimiento, Articulo_descripcion, Lote, Lote_proveedor, Cantidad, Precio, Pmp,Pmp_lote, NombreProveedorLote);
            }
        }
        public string Descripcion
        {
            get
            {

                // Null prices become 0 through GetValueOrDefault before formatting. With "#0.##",
                // a Cantidad of 5 prints as "5" and 2.5 prints as "2.5". The warehouse code fills
                // the bracketed {6}.
                return  string.Format(__DESCRIPCION, Fecha.ToString(), Funciones.SerieTipoDocGetDescripcion(SerieTipoDoc), serie_tipo_mov, Num_movimiento, Lote, Lote_proveedor, Fk_almacen,Fk_articulo, Articulo_descripcion, Cantidad.ToString("#0.##"), Precio.GetValueOrDefault(0).ToString("#0.######"), Pmp.GetValueOrDefault(0).ToString("#0.######"), Pmp_lote.GetValueOrDefault(0).ToString("#0.######"), NombreProveedorLote);
            }
        }
        public string DescripcionSinPrecios
        {
            get
            {
                // Builds its own inline text rather than using __DESCRIPCION_SIN_PRECIOS. It
                // leaves out the warehouse, supplier lot and prices.
                return string.Format("{0} - {1}: {2}/{3} | Producto:{4} Lote:{5} Cantidad:{6}", Fecha.ToString(), Funciones.SerieTipoDocGetDescripcion(SerieTipoDoc), serie_tipo_mov, Num_movimiento, Articulo_descripcion, Lote, Cantidad);
            }
        }




        public int Id_padre { get; set; }
        public int Id_Report { get; set; }
        /// <summary>
        /// Public backing field for ListMovimientosHijos. It starts empty, but the setter accepts
        /// any value, including null, and replacing the collection raises no change notification.
        /// </summary>
        public ObservableCollection<MovimientoIterativo> _listMovimientos = new ObservableCollection<MovimientoIterativo> { }; 
        public ObservableCollection<MovimientoIterativo> ListMovimientosHijos
        {
            get { return _listMovimientos; }
            set { _listMovimientos = value; }
        }

        
        public Guid Id { get; set; }
        public DateTime Fecha { get; set; }
        public string SerieTipoDoc { get; set; }
        public string serie_tipo_mov { get; set; }
        public Int64 Num_movimiento { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Fk_almacen { get; set; }
        
        public string Lote { get; set; }
        public string Lote_proveedor { get; set; }
        public decimal? Precio { get; set; }
        public decimal Cantidad { get; set; }
        public decimal? Estoc { get; set; }
        public int Fk_centro { get; set; }
        public string Fk_cliente { get; set; }
        public string NombreCompleto { get; set; }
        public string Codigo_proveedor_lote { get; set; }
        public string NombreProveedorLote { get; set; }
        public Int16 Grupo { get; set; }
        public string DescGrupo { get; set; }

        public Int32 Nivel { get; set; }
        public decimal? Pmp { get; set; }
        public decimal? Pmp_lote { get; set; }

        

        public string SerieTipoDocImagen
        {
            get
            {
                // Only an "OP" movement with negative quantity maps to "OPS". For example, "OP"
                // with Cantidad -3 gives "OPS", while "OP" with 3, or any other type, returns
                // SerieTipoDoc unchanged.
                return SerieTipoDoc == "OP" && Cantidad < 0 ? "OPS" : SerieTipoDoc;
            }
        }
        public Guid? Fk_op_cierre
        {
            get { return _Fk_op_cierre; }
            // Each assignment notifies, even when the value is the same. CallerMemberName supplies
            // "Fk_op_cierre" as the property name.
            set { _Fk_op_cierre = value; OnPropertyChanged(); }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call makes this a no-op when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool _isExpanded = false;
        /// <summary>
        /// Unlike Fk_op_cierre, setting this raises no PropertyChanged, so bindings won't see
        /// changes made from code.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { _isExpanded = value; }
        }

        public Brush ForegroundColor
        {
            get
            {
                // A new brush is created on every read. A zero quantity counts as non-negative and
                // gets black.
                if (Cantidad < 0) return new SolidColorBrush(Colors.Red);
                else return new SolidColorBrush(Colors.Black);
            }
        }
        #endregion
    }

    #region MovimientoIterativoLibros
    [Serializable]
    public class MovimientoIterativoLibros
    {

        #region Propiedades
        public int Id_padre { get; set; }
        public int Id_Report { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned, unlike the pre-filled collection in
        /// MovimientoIterativo.
        /// </summary>
        public List<MovimientoIterativoLibros> ListMovimientosHijos { get; set; }
        public Guid Id { get; set; }
        public DateTime Fecha { get; set; }
        public string TipoMovimiento { get; set; }
        public string DescTipoMovimiento { get; set; }
        public Int64 NumMovimiento { get; set; }
        public Int64 Orden { get; set; }
        public int Fk_libro { get; set; }
        public string DescLibro { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Fk_almacen { get; set; }
        public string DescAlmacen { get; set; }
        public string DescDo { get; set; }
        public string DescColor { get; set; }
        public string Lote { get; set; }
        public decimal Cantidad { get; set; }
        public string Fk_persona { get; set; }
        public string Desc_persona { get; set; }
        public Int32 Nivel { get; set; }
        public Guid? Fk_id_origen { get; set; }

        public Brush ForegroundColor
        {
            get
            {
                if (Cantidad < 0) return new SolidColorBrush(Colors.Red);
                else return new SolidColorBrush(Colors.Black);
            }
        }

        public string Descripcion
        {

            get
            {
                // Uses only the short date, with no time. The warehouse code and description share
                // one bracket, and DescDo comes last, after the colour.
                return string.Format("{0} - {1}: {2} - LIBRO: {3}  Almacen: [{4}-{5}]  Producto: {6} - {7} (Cantidad: {8} LOTE: {9}) COLOR:{10} - {11}", Fecha.ToShortDateString(), DescTipoMovimiento, NumMovimiento, DescLibro, Fk_almacen, DescAlmacen, Fk_articulo, Articulo_descripcion, Cantidad.ToString("#0.##"), Lote,DescColor, DescDo);
            }
        }
        #endregion
    }

    #endregion
}
