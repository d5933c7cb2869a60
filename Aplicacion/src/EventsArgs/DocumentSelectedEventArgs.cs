/*
 * Event payload for a selected document, carrying its FileName, a RutaParcial and an Infragistics
 * DataPresenter Cell passed along to handlers as FieldProgreso.
 */
using Infragistics.Windows.DataPresenter;
using System;

namespace Aplicacion.EventsArgs
{
    public class DocumentSelectedEventArgs : EventArgs
    {
        public string FileName { get; set; }
        public string RutaParcial { get; set; }
        public Cell FieldProgreso { get; set; }

        /// <summary>
        /// All three values are stored as given with no checks, so any of them may be null.
        /// </summary>
        public DocumentSelectedEventArgs(string fileName, string rutaParcial, Cell field)
        {
            FileName = fileName;
            RutaParcial = rutaParcial;
            FieldProgreso = field;
        }

    }
}
