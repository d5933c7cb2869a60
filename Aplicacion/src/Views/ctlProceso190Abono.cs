/*
 * Defines two plain data holders with no logic: a combo entry pairing a byte tramo code with its
 * display text, and a checkable invoice-line row.
 */
using BelteFen;

using Aplicacion.Controls;
using Aplicacion.ViewModel;

using AutoMapper;

using GalaSoft.MvvmLight;

using Infragistics.Documents.Excel;
using Infragistics.Windows.Editors;

using System;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views {
    public class TramoComboItem {
        public byte Tramo { get; set; }
        public string Descripcion { get; set; }
    }

    public class LineaFacturaSeleccion {
        public bool Seleccionado { get; set; }
        public Int16 Linea { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public Decimal? Cantidad { get; set; }
        public Decimal? Bultos { get; set; }
        /// <summary>
        /// Keeps the source line next to the copied display fields, so a checked row leads back to
        /// its full Doc_lineasDto.
        /// </summary>
        public BelteFen.Doc_lineasDto Origen { get; set; }
    }
}
