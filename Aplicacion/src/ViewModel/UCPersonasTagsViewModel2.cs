using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelteFen;
using Globales;
using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Vista-modelo de UCPersonasTags2: la lista de personas (de la caché de V_PersonasNombre) que la
    /// rejilla deja filtrar y marcar, y los códigos elegidos que leen las pantallas.
    /// Elegidas son las marcadas; si no hay ninguna marcada y el filtro de la rejilla oculta alguna,
    /// las que quedan a la vista; si no, ninguna (null: sin restricción).
    /// </summary>
    public class UCPersonasTagsViewModel2 : ViewModelBase
    {
        private ObservableCollection<V_PersonaViewModel> _listPersonas;
        private TipoPersona _tipoPersona = TipoPersona.Todos;
        private string _codigoRepresentanteConectado;

        /// <summary>Las personas del tipo pedido; se leen de la caché la primera vez.</summary>
        public ObservableCollection<V_PersonaViewModel> ListPersonas
        {
            get
            {
                if (_listPersonas == null)
                {
                    _listPersonas = new ObservableCollection<V_PersonaViewModel>(
                        OAS.colPersonasNombre.Where(PerteneceAlTipo).Select(p => new V_PersonaViewModel(p)));
                }
                return _listPersonas;
            }
        }

        public TipoPersona TipoPersona
        {
            get => _tipoPersona;
            set
            {
                if (value == _tipoPersona) return;
                _tipoPersona = value;
                Recargar();
            }
        }

        /// <summary>Con un representante conectado sólo se ofrecen los clientes que tiene asignados.</summary>
        public string CodigoRepresentanteConectado
        {
            get => _codigoRepresentanteConectado;
            set
            {
                if (value == _codigoRepresentanteConectado) return;
                _codigoRepresentanteConectado = value;
                Recargar();
            }
        }

        /// <summary>La persona elegida en el selector de arriba se añade a las marcadas.</summary>
        public string CodigoPersona
        {
            get => null;
            set
            {
                if (value.HasValue())
                {
                    SetPersona(value);
                }
            }
        }

        public List<V_PersonaViewModel> ListPersonasSelected
        {
            get
            {
                List<V_PersonaViewModel> marcadas = ListPersonas.Where(p => p.IsChecked).ToList();
                if (marcadas.Count > 0)
                {
                    return marcadas;
                }
                if (ListPersonas.Any(p => !p.IsVisible))
                {
                    return ListPersonas.Where(p => p.IsVisible).ToList();
                }
                return new List<V_PersonaViewModel>();
            }
            set
            {
                foreach (V_PersonaViewModel persona in ListPersonas)
                {
                    persona.IsChecked = false;
                }
                foreach (V_PersonaViewModel persona in value ?? new List<V_PersonaViewModel>())
                {
                    V_PersonaViewModel enLista = ListPersonas.FirstOrDefault(p => p.Codigo == persona.Codigo);
                    if (enLista == null)
                    {
                        enLista = persona;
                        ListPersonas.Add(enLista);
                    }
                    enLista.IsChecked = true;
                }
                OnPropertyChanged(nameof(ListPersonasSelected));
            }
        }

        /// <summary>Los códigos de las personas elegidas, o null si no hay ninguna.</summary>
        public List<string> ListCodigosPersona
        {
            get
            {
                List<string> codigos = ListPersonasSelected.Select(p => p.Codigo).ToList();
                return codigos.Count > 0 ? codigos : null;
            }
            set
            {
                ListPersonasSelected = (value ?? new List<string>()).Select(Persona).Where(p => p != null).ToList();
            }
        }

        /// <summary>Marca la persona de ese código, sin desmarcar las demás.</summary>
        public void SetPersona(string valorCodigo)
        {
            if (!valorCodigo.HasValue()) return;
            V_PersonaViewModel persona = Persona(valorCodigo);
            if (persona == null) return;
            if (!ListPersonas.Contains(persona))
            {
                ListPersonas.Add(persona);
            }
            persona.IsChecked = true;
            OnPropertyChanged(nameof(ListPersonasSelected));
        }

        public void OnClose()
        {
            _listPersonas?.Clear();
            _listPersonas = null;
        }

        /// <summary>La persona de la lista con ese código o, si no está, la de la caché.</summary>
        private V_PersonaViewModel Persona(string codigo)
        {
            V_PersonaViewModel enLista = ListPersonas.FirstOrDefault(p => p.Codigo == codigo);
            if (enLista != null) return enLista;
            V_PersonasNombreDto dto = OAS.colPersonasNombre.FirstOrDefault(p => p.Codigo == codigo);
            return dto == null ? null : new V_PersonaViewModel(dto);
        }

        private void Recargar()
        {
            _listPersonas = null;
            OnPropertyChanged(nameof(ListPersonas));
        }

        private bool PerteneceAlTipo(V_PersonasNombreDto persona)
        {
            if (CodigoRepresentanteConectado.HasValue())
            {
                return persona.Cliente && (persona.Fk_representante1 == CodigoRepresentanteConectado || persona.Fk_representante2 == CodigoRepresentanteConectado);
            }
            switch (TipoPersona)
            {
                case TipoPersona.Cliente: return persona.Cliente;
                case TipoPersona.Proveedor: return persona.Proveedor;
                case TipoPersona.Socio: return persona.Socio;
                case TipoPersona.Representante: return persona.Representante;
                case TipoPersona.Transportista: return persona.Transportista;
                case TipoPersona.Es_acreedor: return persona.Es_acreedor.GetValueOrDefault();
                case TipoPersona.ClienteProveedor: return persona.Cliente || persona.Proveedor;
                case TipoPersona.SocioOProveedor: return persona.Socio || persona.Proveedor;
                default: return true;
            }
        }
    }
}
