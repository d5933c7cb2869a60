/*
 * Event payload pairing a TipoSeccion string with an integer Id_parcela, both public fields
 * assigned in the constructor.
 */
using System;

namespace Aplicacion.EventsArgs
{
    public class ParcelaEventArgs : EventArgs
    {
        public string TipoSeccion;
        public int Id_parcela;

        public ParcelaEventArgs(string tipoSeccion, int idParcela)
        {
            TipoSeccion = tipoSeccion;
            Id_parcela = idParcela;
        }
    }
}
