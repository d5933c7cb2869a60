using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Runtime.CompilerServices;
using Aplicacion.Model;
using BelteFen;
using System.Threading.Tasks;
using LiteralList = Globales.LiteralList;
using Infragistics.Windows.DataPresenter;
using System;
using Globales;

namespace Aplicacion.ViewModel
{
    public class EmailMasivoViewModel : INotifyPropertyChanged
    {
        private ObservableCollection<ContactoViewModel> _personasSeleccionadas;
        private List<object> _codigosPersona;
        private List<string> _listMails;

        // Cargando diferido
        private bool _cargando;
        private string _estadoCarga;
        private int _numeroCarga; // para que, si se dispara una nueva carga, la anterior no aplique su resultado

        public ObservableCollection<ContactoViewModel> PersonasSeleccionadas
        {
            get { return _personasSeleccionadas; }
            set
            {
                _personasSeleccionadas = value;
                OnPropertyChanged("PersonasSeleccionadas");
            }
        }

        public List<string> ListMails
        {
            // Created on first read, so ListMailsString never joins a null list.
            get { return _listMails ?? (_listMails = new List<string>()); }
            set
            {
                _listMails = value;
                // Raises the notification for ListMailsString, the text built from this list.
                OnPropertyChanged("ListMailsString");
            }
        }
        public string ListMailsString { get { return string.Join("; ", ListMails); } }

        public ColsDto<CargoDto> ColCargos
        {
            get { return OAS.colCargos; }
        }

        public List<int> ColCargosSeleccionados { get; set; }

        /// <summary>
        /// True mientras se están leyendo de la base de datos las personas y sus contactos de email
        /// </summary>
        public bool Cargando
        {
            get { return _cargando; }
            private set
            {
                _cargando = value;
                OnPropertyChanged("Cargando");
                OnPropertyChanged("NoCargando");
            }
        }
        /// <summary>
        /// Al revés que <see cref="Cargando"/>, para simplificar el xaml
        /// </summary>
        public bool NoCargando { get { return !_cargando; } }

        /// <summary>
        /// Mensaje de estado de la carga, p. ej. "Leyendo los contactos de 25 personas…" o el error que se haya producido
        /// </summary>
        public string EstadoCarga
        {
            get { return _estadoCarga; }
            private set
            {
                _estadoCarga = value;
                OnPropertyChanged("EstadoCarga");
            }
        }

        public EmailMasivoViewModel()
        {
            PersonasSeleccionadas = new ObservableCollection<ContactoViewModel>();
        }

        // Constructor para una sola persona
        public EmailMasivoViewModel(string codigoPersona)
        {
            _codigosPersona = new List<object> { codigoPersona };
            // By default every cargo is selected.
            ColCargosSeleccionados = OAS.colCargos.Select(x => x.Codigo).ToList();

            PersonasSeleccionadas = new ObservableCollection<ContactoViewModel>();
        }

        // Constructor para una lista de códigos de persona
        public EmailMasivoViewModel(List<string> listCodigosPersona)
        {
            _codigosPersona = listCodigosPersona.Select(x => (object)x).ToList();
            _codigosPersona = _codigosPersona.Distinct().ToList();
            ColCargosSeleccionados = OAS.colCargos.Select(x => x.Codigo).ToList();

            PersonasSeleccionadas = new ObservableCollection<ContactoViewModel>();
        }

        // Extrae los códigos de las filas de datos de la rejilla
        public EmailMasivoViewModel(IEnumerable<Record> records, string fk_field)
        {
            // Only data rows are used. Rows whose key cell is null are skipped, and Distinct
            // compares the boxed values with Equals.
            _codigosPersona = records.OfType<DataRecord>().Where(x => x.RecordType == RecordType.DataRecord).Select(dataRecord => dataRecord.Cells[fk_field].Value).Where(x => x != null).ToList();
            _codigosPersona = _codigosPersona.Distinct().ToList();
            ColCargosSeleccionados = OAS.colCargos.Select(x => x.Codigo).ToList();

            PersonasSeleccionadas = new ObservableCollection<ContactoViewModel>();
        }

        /// <summary>
        /// Lee las personas de los códigos recibidos y sus contactos de email conforme a los cargos seleccionados. No bloquea el hilo de interfaz.
        /// </summary>
        public Task CargarAsync()
        {
            return SetPersonasContactosAsync();
        }

        private async Task SetPersonasContactosAsync()
        {
            // The parameterless constructor leaves no codes, so loading does nothing and Cargando
            // stays false.
            if (_codigosPersona == null) return;

            // Each load takes a new number. After the await, only the load whose number is still
            // the latest may change the list, the status text or Cargando, so an earlier, slower
            // load cannot overwrite a newer result.
            int estaCarga = ++_numeroCarga;
            // Grid codes may be boxed non-string values, so they are compared as text. Null and
            // empty codes are dropped and duplicates collapse. Codes not found in
            // colPersonasNombre give no row and no contacts.
            HashSet<string> codigos = new HashSet<string>(_codigosPersona.Select(x => x == null ? null : x.ToString()).Where(x => !string.IsNullOrEmpty(x)));

            Cargando = true;
            EstadoCarga = string.Format("Leyendo los contactos de {0:N0} {1}…", codigos.Count, codigos.Count == 1 ? "persona" : "personas");

            try
            {
                // Each selected person is its own related person, so it is listed next to its own
                // contacts.
                List<ContactoViewModel> personas = OAS.colPersonasNombre.Where(x => codigos.Contains(x.Codigo))
                    .Select(x => new ContactoViewModel
                    {
                        CodigoPersona = x.Codigo,
                        Email1 = x.Email1,
                        Nombre = x.NombreCompleto,
                        TipoPersona = getTipoPersona(x),
                        NombrePersonaRelacionada = x.NombreCompleto,
                        CodigoPersonaRelacionada = x.Codigo
                    }).ToList();

                List<ContactoViewModel> c = await GetContactosAsync(personas.Select(x => x.CodigoPersona).ToList());

                // When started from the UI thread, the code after the await runs there again, so
                // the number check and the property changes happen on the UI thread.
                if (estaCarga != _numeroCarga) return; //se ha lanzado otra carga distinta. Se descarta esta

                // A new collection is assigned rather than filling the old one, so the view gets a
                // single change notification.
                PersonasSeleccionadas = new ObservableCollection<ContactoViewModel>(personas.Concat(c).OrderBy(x => x.CodigoPersona));
                // For example, 3 people and 1 contact give "3 personas y 1 contacto."
                EstadoCarga = string.Format("{0:N0} {1} y {2:N0} {3}.", personas.Count, personas.Count == 1 ? "persona" : "personas", c.Count, c.Count == 1 ? "contacto" : "contactos");
            }
            catch (Exception ex)
            {
                // A failure of a load that has been superseded is not shown, so it cannot replace
                // the status of the newer load.
                if (estaCarga == _numeroCarga)
                    EstadoCarga = "No se han podido leer los contactos: " + ex.Message;
            }
            finally
            {
                // Only the latest load clears Cargando. A superseded load leaves it on until the
                // newer one finishes.
                if (estaCarga == _numeroCarga)
                    Cargando = false;
            }
        }

        /// <summary>
        /// Joins the flags that are set, in a fixed order. For example, Socio and Proveedor give
        /// "Socio, Proveedor", and no flags give an empty string.
        /// </summary>
        private string getTipoPersona(V_PersonasNombreDto persona)
        {
            string tipo = string.Empty;

            if (persona.Socio.ToBool())
            {
                tipo += "Socio";
            }
            if (persona.Cliente.ToBool())
            {
                tipo += tipo != string.Empty ? ", Cliente" : "Cliente";
            }
            if (persona.Proveedor.ToBool())
            {
                tipo += tipo != string.Empty ? ", Proveedor" : "Proveedor";
            }
            if (persona.Transportista.ToBool())
            {
                tipo += tipo != string.Empty ? ", Transportista" : "Transportista";
            }
            if (persona.Representante.ToBool())
            {
                tipo += tipo != string.Empty ? ", Representante" : "Representante";
            }

            return tipo;
        }

        private async Task<List<ContactoViewModel>> GetContactosAsync(List<string> personas)
        {
            // With no people or no selected cargos the server is not called, and only the people
            // themselves are listed.
            if (personas.Count == 0 || ColCargosSeleccionados == null || ColCargosSeleccionados.Count == 0) return new List<ContactoViewModel>();

            // Se leen de una vez en el servidor los contactos de todas las personas, con Email2 a verdadero
            List<ContactoMailingDto> contactos = await OAS.Uow.PersonasContactos.ParaMailingAsync(new ContactosMailingPeticionDto
            {
                Personas = personas,
                Cargos = ColCargosSeleccionados,
                Email2 = true
            });

            return contactos.Select(x => new ContactoViewModel
            {
                CodigoPersonaRelacionada = x.CodigoPersonaRelacionada,
                NombrePersonaRelacionada = x.NombrePersonaRelacionada,
                Nombre = x.Nombre,
                Email1 = x.Email1,
                Email2 = x.Email2,
                TipoPersona = x.TipoPersona,
            }).ToList();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copied to a local so that a handler removed after the null check is not invoked
            // through a null reference.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Cambia los cargos seleccionados y vuelve a leer los contactos asociados a las personas del mailing, sin bloquear el hilo de interfaz
        /// </summary>
        public Task RecargarContactos(List<int> cargos)
        {
            // The cargos are replaced before reloading. A null or empty list leaves only the
            // people, with no contacts.
            ColCargosSeleccionados = cargos;
            return SetPersonasContactosAsync();
        }

        /// <summary>
        /// Genera incidencias masivas a los códigos de persona especificados
        /// </summary>
        public LiteralList GenerarIncidencias(List<string> listPersonasIncidencias, IncidenciaDto incidenciaBase)
        {
            return IncidenciasModel.GenerarIncidenciasMasivo(listPersonasIncidencias, incidenciaBase);
        }
    }
}
