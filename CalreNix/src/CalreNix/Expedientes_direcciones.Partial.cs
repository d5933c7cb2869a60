/*
 * Adds a flag that starts true and becomes false once any primitive property setter calls
 * OnPropertyChanged.
 */
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class Expedientes_direcciones
    {
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Nothing in the entity sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get { return this._PuedeCerrar; } set { this._PuedeCerrar = value; } }
    }
}
