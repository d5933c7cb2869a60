using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Mensajes;
using Newtonsoft.Json;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Persistencia del diseño de pantallas auto-generadas (arquitectura v4) en la tabla
    /// genérica <c>controles_pantallas</c> (Nombre_form = nombre de la pantalla): los campos
    /// de entrada rápida y los campos y secciones ocultos de toda la empresa, y los grupos
    /// plegados de cada usuario. Las filas llevan Datos_json; Descripcion discrimina los
    /// registros. Si falta la fila, la lectura devuelve un diseño vacío y el guardado la crea.
    /// </summary>
    public class DisenoFichaPersistencia
    {
        // Descripcion "Entrada rápida" o "Campos ocultos" discrimina los dos diseños dentro
        // de la pantalla.
        private const string DescEntradaRapida = "Entrada rápida";
        /// <summary>
        /// Descripcion and Nombre_form together locate the row; renaming either text orphans the
        /// layout that is already saved.
        /// </summary>
        private const string DescOcultos = "Campos ocultos";

        private readonly string _nombreForm;
        private Controles_pantallasDto _registroEntradaRapida;
        private Controles_pantallasDto _registroOcultos;
        private readonly Dictionary<string, Controles_pantallasDto> _preferencias = new Dictionary<string, Controles_pantallasDto>();
        private Task _colaPreferencias = Task.FromResult(0);

        public DisenoFichaPersistencia(string nombreForm)
        {
            _nombreForm = nombreForm;
        }

        /// <summary>Paths de los campos "Entrada rápida X" de toda la empresa; lista vacía si no hay.</summary>
        public List<string> CargarEntradaRapida()
        {
            try
            {
                // The fetched record is kept so that the next save updates it instead of creating
                // a duplicate.
                _registroEntradaRapida = OAS.Uow.ControlesPantallas.GetByNombreForm(_nombreForm)?.FirstOrDefault(x => x.Descripcion == DescEntradaRapida);
                return !string.IsNullOrWhiteSpace(_registroEntradaRapida?.Datos_json)
                    ? JsonConvert.DeserializeObject<List<string>>(_registroEntradaRapida.Datos_json) ?? new List<string>()
                    : new List<string>();
            }
            catch { return new List<string>(); }
        }

        /// <summary>Campos y secciones ocultos de toda la empresa; vacío si no hay.</summary>
        public CamposOcultosGuardados CargarOcultos()
        {
            try
            {
                _registroOcultos = OAS.Uow.ControlesPantallas.GetByNombreForm(_nombreForm)?.FirstOrDefault(x => x.Descripcion == DescOcultos);
                return !string.IsNullOrWhiteSpace(_registroOcultos?.Datos_json)
                    ? JsonConvert.DeserializeObject<CamposOcultosGuardados>(_registroOcultos.Datos_json) ?? new CamposOcultosGuardados()
                    : new CamposOcultosGuardados();
            }
            catch { return new CamposOcultosGuardados(); }
        }

        /// <summary>Guarda la entrada rápida y, si sale bien, los campos ocultos.</summary>
        public void GuardarDiseno(DisenoFicha diseno)
        {
            try
            {
                // The && short-circuit means the hidden fields are saved only if the quick-entry
                // save succeeds; a failure stops before the second record.
                bool ok = GuardarRegistroDiseno(ref _registroEntradaRapida, DescEntradaRapida, JsonConvert.SerializeObject(diseno.EntradaRapida))
                    && GuardarRegistroDiseno(ref _registroOcultos, DescOcultos, JsonConvert.SerializeObject(new CamposOcultosGuardados { Campos = diseno.CamposOcultos, Secciones = diseno.SeccionesOcultas }));
                if (ok) { Dialogos.Ok("Diseño guardado para toda la empresa: " + diseno.EntradaRapida.Count + " campos de entrada rápida además de los obligatorios, " + diseno.CamposOcultos.Count + " campos ocultos y " + diseno.SeccionesOcultas.Count + " secciones ocultas."); return; }
                Dialogos.Error("No se ha podido guardar el diseño.", "Diseño");
            }
            catch (Exception ex) { Dialogos.Error(ex, "Diseño"); }
        }

        /// <summary>Crea o actualiza uno de los dos registros del diseño. Si se crea y el
        /// guardado falla, se olvida el registro para poder reintentarlo.</summary>
        private bool GuardarRegistroDiseno(ref Controles_pantallasDto registro, string descripcion, string datosJson)
        {
            bool esNuevo = registro == null;
            if (esNuevo)
                registro = new Controles_pantallasDto { Id = Guid.NewGuid(), Nombre_form = _nombreForm, Descripcion = descripcion };
            registro.Datos_json = datosJson;
            try
            {
                IRepositoryV2<Controles_pantallasDto> repositorio = OAS.Uow.ControlesPantallas;
                bool ok = esNuevo ? repositorio.Create(registro) != null : repositorio.Update(registro);
                // When a new record fails to save it is reset to null, so a retry calls Create
                // again instead of Update on a row that does not exist.
                if (!ok && esNuevo) registro = null;
                return ok;
            }
            catch
            {
                if (esNuevo) registro = null;
                throw;
            }
        }

        /// <summary>Formato del JSON de campos ocultos.</summary>
        public class CamposOcultosGuardados
        {
            public List<string> Campos { get; set; } = new List<string>();
            public List<string> Secciones { get; set; } = new List<string>();
        }

        // -------------------------------------------------------------------
        // Estado de presentación por usuario: los grupos plegados. Se guarda
        // con Descripcion propia que incluye el usuario: conviven en
        // controles_pantallas y no pisan el diseño global de arriba.
        // -------------------------------------------------------------------
        private static string DescPlegados() { return "Grupos plegados: " + (OAS.Usuari?.Id_usuario ?? OAS.Usuario); }

        /// <summary>Rutas de los grupos plegados por este usuario; lista vacía si no hay.</summary>
        public List<string> CargarGruposPlegados()
        {
            return CargarPreferencia(DescPlegados());
        }

        /// <summary>Guarda las rutas de los grupos plegados por este usuario.</summary>
        public void GuardarGruposPlegados(List<string> rutas)
        {
            GuardarPreferenciaEnSegundoPlano(DescPlegados(), rutas);
        }

        /// <summary>
        /// Preferencia por pantalla (un registro propio en controles_pantallas), aparte del
        /// diseño para no mezclarse. Si algo falla se devuelve una lista vacía.
        /// </summary>
        private List<string> CargarPreferencia(string descripcion)
        {
            try
            {
                Controles_pantallasDto registro = OAS.Uow.ControlesPantallas.GetByNombreForm(_nombreForm)?.FirstOrDefault(x => x.Descripcion == descripcion);
                // The record is cached only when it exists, so the first save after this creates
                // it.
                if (registro != null) _preferencias[descripcion] = registro;
                return !string.IsNullOrWhiteSpace(registro?.Datos_json)
                    ? JsonConvert.DeserializeObject<List<string>>(registro.Datos_json) ?? new List<string>()
                    : new List<string>();
            }
            catch { return new List<string>(); }
        }

        /// <summary>Guarda la preferencia en segundo plano, en orden, sin avisar si falla.</summary>
        private void GuardarPreferenciaEnSegundoPlano(string descripcion, List<string> valores)
        {
            bool esNuevo = !_preferencias.TryGetValue(descripcion, out Controles_pantallasDto registro);
            if (esNuevo)
            {
                registro = new Controles_pantallasDto { Id = Guid.NewGuid(), Nombre_form = _nombreForm, Descripcion = descripcion };
                // The record is cached before the background save, so every later save uses Update
                // even if this Create fails.
                _preferencias[descripcion] = registro;
            }
            registro.Datos_json = JsonConvert.SerializeObject(valores);
            // The background task works on a snapshot, so later changes made on the UI thread
            // cannot alter a save already queued.
            Controles_pantallasDto copia = new Controles_pantallasDto { Id = registro.Id, Nombre_form = registro.Nombre_form, Descripcion = registro.Descripcion, Datos_json = registro.Datos_json };
            // Chaining every save onto the previous task keeps the writes in order, and the last
            // one queued is the one that remains.
            _colaPreferencias = _colaPreferencias.ContinueWith(_ =>
            {
                try
                {
                    IRepositoryV2<Controles_pantallasDto> repositorio = OAS.Uow.ControlesPantallas;
                    if (esNuevo) repositorio.Create(copia);
                    else repositorio.Update(copia);
                }
                catch { }
            }, TaskScheduler.Default);
        }
    }
}
