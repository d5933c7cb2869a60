/*
 * Carries the records behind one cube cell, together with that cell's row, column and measure
 * labels, as event data.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Aplicacion.Controls
{
    public class DetalleCeldaCuboEventArgs : EventArgs
    {
        public IList<object> Registros { get; set; }

        public string Fila { get; set; }

        public string Columna { get; set; }

        public string Medida { get; set; }
    }
}
