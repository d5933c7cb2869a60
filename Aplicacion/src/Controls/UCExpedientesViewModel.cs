using System;
using BelteFen;
using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// El expediente elegido en UCExpediente: al poner su Id se leen su serie y su número; con el Id
    /// vacío, o de un expediente que no existe, quedan vacíos.
    /// </summary>
    public class UCExpedientesViewModel : ViewModelBase
    {
        private Guid _idExpediente;
        public Guid IdExpediente
        {
            get => _idExpediente;
            set
            {
                _idExpediente = value;
                V_ExpedientesDto expediente = value == Guid.Empty ? null : OAS.Uow.V_Expedientes.Get(value.ToString());
                Serie = expediente?.Serie;
                Numero = expediente?.Numero;
                OnPropertyChanged(nameof(IdExpediente));
                OnPropertyChanged(nameof(Serie));
                OnPropertyChanged(nameof(Numero));
            }
        }

        public string Serie { get; private set; }
        public long? Numero { get; private set; }
    }
}
