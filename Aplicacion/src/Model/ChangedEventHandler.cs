using System;

namespace Aplicacion.Model
{
    /// <summary>
    /// Aviso de cambio de los modelos de lotes (evento Changed, que lanza OnChanged).
    /// </summary>
    public delegate void ChangedEventHandler(object sender, EventArgs e);
}
