/*
 * Extends the scheduler's Appointment with visit details: a client list, done and unplanned flags,
 * an optional expediente key and a Representante string. It also exposes a display brush that is
 * built lazily on first read.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Schedules;
using System.Windows.Media;

namespace Aplicacion.Controls
{
    [Serializable]
    public class ActivityRepresentantes : Appointment
    {
        public List<string> ListClientes { get; set; }
        public bool Realizada { get; set; }
        public Guid? Fk_expediente { get; set; }
        public bool NoPrevista { get; set; }
        public bool Es_visita_prevista { get; set; }
        public string Representante { get; set; }
        public System.Windows.Media.Brush _ActivityColor;
        public System.Windows.Media.Brush ActivityColor
        {
            get
            {
                // The brush is built once and kept in the public field, so assigning
                // _ActivityColor first replaces the default.
                if (_ActivityColor == null)
                    _ActivityColor = this.getActivityColor();
                return _ActivityColor;
            }
        }

        private System.Windows.Media.Brush getActivityColor()
        {
            // A fully opaque fixed colour, the same for every instance.
            return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 191, 209, 229));
        }
    }
}
