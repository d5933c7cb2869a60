// Stands in for the Infragistics pivot grid (namespace Infragistics.Controls.Grids): the layout the grid builds
// from its data source's result (data rows and columns, header rows and columns, header and data cells).
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Collections;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Grids
{
    /// <summary>Filas, columnas y celdas de la rejilla, tal como se dibujan.</summary>
    public class PivotGridLayout
    {
        /// <summary>Filas de datos, una por tupla del eje de filas.</summary>
        public CollectionBase<PivotDataRow> Rows { get; } = new CollectionBase<PivotDataRow>();
        /// <summary>Columnas de datos, una por tupla del eje de columnas (con su medida).</summary>
        public CollectionBase<PivotDataColumn> Columns { get; } = new CollectionBase<PivotDataColumn>();
        /// <summary>Filas de la cabecera de columnas: una por jerarquía de columnas y la de las medidas.</summary>
        public CollectionBase<PivotHeaderRow> PrivateRowsForColumnPanel { get; } = new CollectionBase<PivotHeaderRow>();
        /// <summary>Columnas de la cabecera de filas: una por jerarquía de filas.</summary>
        public CollectionBase<PivotHeaderColumn> PrivateColumnsForRowPanel { get; } = new CollectionBase<PivotHeaderColumn>();
        public CollectionBase<PivotColumnHeaderCell> ColumnHeaderCells { get; } = new CollectionBase<PivotColumnHeaderCell>();
        public CollectionBase<PivotRowHeaderCell> RowHeaderCells { get; } = new CollectionBase<PivotRowHeaderCell>();
    }

    /// <summary>Fila de la rejilla.</summary>
    public abstract class PivotRowBase
    {
        private bool _isVisible = true;

        /// <summary>Ocultarla o mostrarla cambia la rejilla dibujada.</summary>
        public bool IsVisible
        {
            get => this._isVisible;
            set
            {
                this._isVisible = value;
                this.VisibilidadCambiada?.Invoke(this, EventArgs.Empty);
            }
        }

        internal event EventHandler VisibilidadCambiada;
    }

    /// <summary>Columna de la rejilla.</summary>
    public abstract class PivotColumnBase
    {
        private bool _isVisible = true;

        public bool IsVisible
        {
            get => this._isVisible;
            set
            {
                this._isVisible = value;
                this.VisibilidadCambiada?.Invoke(this, EventArgs.Empty);
            }
        }

        internal event EventHandler VisibilidadCambiada;
    }

    /// <summary>Fila de datos: la tupla de filas y sus celdas.</summary>
    public class PivotDataRow : PivotRowBase
    {
        public ITuple Tuple { get; internal set; }
        /// <summary>Es un subtotal: alguno de sus miembros está abierto y sus hijos se muestran debajo.</summary>
        public bool IsTotal { get; internal set; }
        public CollectionBase<PivotCell> Cells { get; } = new CollectionBase<PivotCell>();
    }

    /// <summary>Columna de datos: la tupla de columnas con su medida.</summary>
    public class PivotDataColumn : PivotColumnBase
    {
        public ITuple Tuple { get; internal set; }
        public bool IsTotal { get; internal set; }
    }

    /// <summary>Fila de la cabecera de columnas (una jerarquía de columnas o las medidas).</summary>
    public class PivotHeaderRow : PivotRowBase
    {
    }

    /// <summary>Columna de la cabecera de filas (una jerarquía de filas).</summary>
    public class PivotHeaderColumn : PivotColumnBase
    {
    }

    /// <summary>Celda de datos.</summary>
    public class PivotCell
    {
        /// <summary>La celda del resultado (<see cref="ICell"/>), o null si no hay registros.</summary>
        public object Data { get; internal set; }
        public PivotDataRow DataRow { get; internal set; }
        public PivotDataColumn DataColumn { get; internal set; }
    }

    /// <summary>Celda de la cabecera de columnas: un miembro que abarca las columnas de sus hijos.</summary>
    public class PivotColumnHeaderCell
    {
        public IMember Member { get; internal set; }
        public PivotColumnBase Column { get; internal set; }
        public PivotRowBase Row { get; internal set; }
        public int RealColumnSpan { get; internal set; } = 1;
        public int RowSpan { get; internal set; } = 1;
        /// <summary>El miembro tiene hijos: se puede abrir o cerrar.</summary>
        public bool IsToggleVisible { get; internal set; }
    }

    /// <summary>Celda de la cabecera de filas: un miembro que abarca las filas de sus hijos.</summary>
    public class PivotRowHeaderCell
    {
        public IMember Member { get; internal set; }
        public PivotColumnBase Column { get; internal set; }
        public PivotRowBase Row { get; internal set; }
        public int ColumnSpan { get; internal set; } = 1;
        public int RealRowSpan { get; internal set; } = 1;
        public bool IsToggleVisible { get; internal set; }
    }

    /// <summary>Datos del doble clic sobre una celda.</summary>
    public class PivotCellClickedEventArgs : EventArgs
    {
        public PivotCellClickedEventArgs(PivotCell cell)
        {
            this.Cell = cell;
        }

        public PivotCell Cell { get; }
    }
}
