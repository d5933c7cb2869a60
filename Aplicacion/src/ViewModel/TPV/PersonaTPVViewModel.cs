using BelteFen;
using CalreNix;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Globales;
using Globales.ViewModel;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Aplicacion.ViewModel.TPV
{
    /// <summary>
    /// Respuesta de la ventana de datos de la persona del tiquet (frmPersonaTPV).
    /// </summary>
    public enum PersonaTPVDialogEnum
    {
        Aceptar,
        Cancelar
    }

    /// <summary>
    /// Datos fiscales de la persona a la que se emite la factura simplificada (Personas_TPV).
    /// Al aceptar, la persona se guarda en la libreta de compradores del TPV y la ventana se cierra
    /// con DialogResult a true.
    /// </summary>
    public class PersonaTPVViewModel : ViewModelBase
    {
        private Personas_TPV _PersonaActiva = new Personas_TPV();
        private bool _ImpresoraAlternativa;
        private RelayCommand _AceptarCommand;
        private RelayCommand _CancelarCommand;

        public PersonaTPVViewModel()
        {
            FocusToken = new Random().Next(1, 1000);
        }

        /// <summary>
        /// Token de los mensajes entre esta ventana y su vista.
        /// </summary>
        public int FocusToken { get; set; }

        public event EventHandler RequestClose;

        public Personas_TPV PersonaActiva
        {
            get { return _PersonaActiva; }
            set
            {
                _PersonaActiva = value;
                OnPropertyChanged(nameof(PersonaActiva));
            }
        }

        public bool ImpresoraAlternativa
        {
            get { return _ImpresoraAlternativa; }
            set
            {
                _ImpresoraAlternativa = value;
                OnPropertyChanged(nameof(ImpresoraAlternativa));
            }
        }

        public List<PaisesDto> Paises
        {
            get { return OAS.colPaises.ToList(); }
        }

        public ICommand AceptarCommand
        {
            get { return _AceptarCommand ?? (_AceptarCommand = new RelayCommand(Aceptar)); }
        }

        public ICommand CancelarCommand
        {
            get { return _CancelarCommand ?? (_CancelarCommand = new RelayCommand(Cancelar)); }
        }

        /// <summary>
        /// La identificación y el nombre son obligatorios: con ellos se emite la factura.
        /// </summary>
        public LiteralList Validar()
        {
            var ret = new LiteralList();
            if (PersonaActiva == null || PersonaActiva.Id.IsNullOrEmptyOrWhiteSpace())
                ret.AddError("Indique la identificación de la persona");
            if (PersonaActiva == null || PersonaActiva.Nombre.IsNullOrEmptyOrWhiteSpace())
                ret.AddError("Indique el nombre de la persona");
            return ret;
        }

        private void Aceptar()
        {
            var lit = Validar();
            if (lit.HasErrors())
            {
                Messenger.Default.Send(lit);
                Messenger.Default.Send(new SetFocusMessage(), FocusToken);
                return;
            }
            PersonaActiva.Id = PersonaActiva.Id.Trim();
            // La factura apunta a la persona por su Id, así que se guarda antes de cerrar.
            var guardada = OAS.Uow.Personas_TPV.Guardar(PersonaActiva.Adapt<Personas_TPVDto>(), out string error);
            if (guardada == null)
            {
                Messenger.Default.Send(new LiteralList { new Literal("No se ha podido guardar la persona: " + error, TypeLiteralEnum.Error) });
                return;
            }
            Messenger.Default.Send(PersonaTPVDialogEnum.Aceptar, FocusToken);
        }

        private void Cancelar()
        {
            RequestClose?.Invoke(this, EventArgs.Empty);
        }
    }
}
