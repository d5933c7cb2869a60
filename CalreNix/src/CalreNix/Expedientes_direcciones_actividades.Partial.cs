/*
 * Adds a flag, true at first, that OnPropertyChanged clears whenever Id or either foreign key
 * value changes.
 */
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class Expedientes_direcciones_actividades
    {
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Setting a navigation property can clear it only when fixup changes a key.
        /// </summary>
        public bool PuedeCerrar { get { return this._PuedeCerrar; } set { this._PuedeCerrar = value; } }
    }
}
