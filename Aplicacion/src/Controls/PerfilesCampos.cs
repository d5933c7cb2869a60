/*
 * Keeps the saved field-layout profiles of type "CAMPOS" for one screen, loads them through
 * OAS.Uow.PerfilesPantallas and applies the chosen one to a LayoutCamposManager. Iniciar must run
 * first: it loads the list, turns any old layout into a named profile, then applies the default.
 * Elegido holds the current profile and is kept across reloads by matching its Id. Saving captures
 * the layout from the manager, stores it, reloads the list, marks the layout saved and leaves
 * design mode. Switching profiles or closing first asks what to do with unsaved design changes.
 */
using Aplicacion.Controls.FiltrosPerfil;
using Aplicacion.Mensajes;
using BelteFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using PerfilItem = Aplicacion.Controls.FiltrosPerfil.UCFiltrosPerfil.PerfilItem;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Perfiles de diseño de las fichas del expediente: cada ficha guarda la
    /// disposición de sus campos con el mismo criterio que los filtros, con
    /// perfiles propios y de empresa, uno predeterminado y un modo de «Editar
    /// diseño».
    /// </summary>
    public class PerfilesCampos
    {
        /// <summary>
        /// Raised after applying a profile, entering design mode, saving, toggling the default or
        /// deleting; AlCerrar does not raise it.
        /// </summary>
        public event EventHandler Cambiado;

        /// <summary>Opción del menú: un perfil, o la entrada «De fábrica».</summary>
        public class Opcion
        {
            /// <summary>
            /// Null for the "De fábrica" entry, so choosing it passes null to Elegir and the
            /// factory order is applied.
            /// </summary>
            public PerfilItem Perfil { get; set; }

            public string Texto { get; set; }

            public override string ToString() => Texto;
        }

        private const string NombreImportado = "Mi diseño";

        private readonly LayoutCamposManager _layout;
        private readonly List<PerfilItem> _perfiles = new List<PerfilItem>();
        /// <summary>
        /// True after Borrar: the deleted profile's arrangement is still on screen while Elegido is
        /// null, so Elegir(null) must not skip re-applying. Aplicar clears it.
        /// </summary>
        private bool _disenoSinPerfil;
        private readonly string _pantalla;
        private readonly Action _despuesDeAplicar;
        private readonly bool _puedeEmpresa;

        public PerfilesCampos(LayoutCamposManager layout, string pantalla, Action despuesDeAplicar)
        {
            _layout = layout;
            _pantalla = pantalla;
            _despuesDeAplicar = despuesDeAplicar;
            // Worked out once: only a supervisor or administrator may create or change company
            // profiles.
            _puedeEmpresa = OAS.Usuari != null && (OAS.Usuari.Supervisor || OAS.Usuari.Administrador);
        }

        /// <summary>Perfil en curso; <c>null</c> es el diseño tal como esté.</summary>
        public PerfilItem Elegido { get; private set; }

        public bool ModoDiseno => _layout.ModoDiseno;

        /// <summary>
        /// A null Elegido means the factory layout, which can never be modified; a company profile
        /// also needs _puedeEmpresa.
        /// </summary>
        public bool PuedeModificarElegido =>
            Elegido != null && (Elegido.EsPropio || _puedeEmpresa);

        #region Consulta

        public List<Opcion> Opciones()
        {
            List<Opcion> lista = _perfiles
                .Select(p => new Opcion { Perfil = p, Texto = p.Texto })
                .ToList();

            // The factory entry is always last, after the user's own profiles and then the company
            // ones.
            lista.Add(new Opcion { Texto = "De fábrica" });

            return lista;
        }

        public string TextoPredeterminado =>
            Elegido != null && Elegido.EsPredeterminado
                ? "Quitar de mi predeterminado"
                : "Marcar como mi predeterminado";

        #endregion

        #region Inicio y lista

        /// <summary>
        /// Carga los perfiles de la pantalla, importa el diseño antiguo si es que
        /// lo hay y aplica el predeterminado.
        /// </summary>
        public void Iniciar()
        {
            // If loading fails the error has already been shown, and nothing is imported or
            // applied, so the layout is left as it is.
            if (!CargarLista())
            {
                return;
            }

            ImportarDisenoAntiguo();
            // With no profile marked default, FirstOrDefault gives null and the factory order is
            // applied.
            Aplicar(_perfiles.FirstOrDefault(p => p.EsPredeterminado));
        }

        private bool CargarLista()
        {
            List<Perfiles_pantallasDto> todos;
            Guid? idPredeterminado;

            try
            {
                todos = OAS.Uow.PerfilesPantallas.PorPantalla(_pantalla, "CAMPOS").ToList();
                idPredeterminado = OAS.Uow.PerfilesPantallas.Predeterminado(_pantalla, "CAMPOS");
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "Perfiles de diseño");
                return false;
            }

            string usuario = OAS.Usuari?.Id_usuario;
            // Remembered before the list is rebuilt, because every PerfilItem is recreated and
            // Elegido is found again by Id.
            Guid? idElegido = Elegido?.Id;

            _perfiles.Clear();

            // Profiles with a user come first (false sorts before true), then company ones with
            // null Id_usuario, each group by name: "B" (own), "A" (company), "C" (own) becomes B,
            // C, A.
            foreach (Perfiles_pantallasDto p in todos.OrderBy(p => p.Id_usuario == null).ThenBy(p => p.Nombre))
            {
                _perfiles.Add(new PerfilItem(p,
                    string.Equals(p.Id_usuario, usuario, StringComparison.OrdinalIgnoreCase),
                    idPredeterminado.HasValue && p.Id == idPredeterminado.Value));
            }

            // If the chosen profile is no longer in the list, as after a delete, Elegido becomes
            // null.
            Elegido = idElegido.HasValue ? _perfiles.FirstOrDefault(p => p.Id == idElegido.Value) : null;

            return true;
        }

        /// <summary>
        /// Si aún quedaba el diseño antiguo, lo sube como un primer perfil con
        /// nombre y lo deja como predeterminado; si ya hay un perfil propio, se
        /// limita a archivar el diseño antiguo.
        /// </summary>
        private void ImportarDisenoAntiguo()
        {
            // Any failure during import is swallowed; Iniciar then applies the default from
            // whatever list was loaded.
            try
            {
                // Once the user owns any profile the old layout is only archived, never imported
                // again.
                if (_perfiles.Any(p => p.EsPropio))
                {
                    _layout.ArchivarDisenoAntiguo();
                    return;
                }

                PerfilCamposDatos antiguo = _layout.LeerDisenoAntiguo();

                if (antiguo == null)
                {
                    return;
                }

                // Guid.Empty asks for a new record; the returned copy carries the real Id used to
                // mark it default.
                Perfiles_pantallasDto creado = OAS.Uow.PerfilesPantallas.Guardar(new Perfiles_pantallasDto
                {
                    Id = Guid.Empty,
                    Pantalla = _pantalla,
                    Tipo = "CAMPOS",
                    Id_usuario = OAS.Usuari?.Id_usuario,
                    Nombre = NombreImportado,
                    Datos_json = antiguo.Serializar()
                }, out _);

                if (creado == null)
                {
                    return;
                }

                OAS.Uow.PerfilesPantallas.MarcarPredeterminado(_pantalla, "CAMPOS", creado.Id, out _);
                _layout.ArchivarDisenoAntiguo();
                // Reloads so the imported profile appears flagged as default, which Iniciar then
                // applies.
                CargarLista();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Coloca los campos y secciones según el perfil; sin perfil, en el orden
        /// de fábrica.
        /// </summary>
        private void Aplicar(PerfilItem perfil)
        {
            Elegido = perfil;
            _disenoSinPerfil = false;
            // Null reaches the manager as null, giving the factory order; the screen callback runs
            // before Cambiado.
            _layout.Aplicar(perfil == null ? null : PerfilCamposDatos.Deserializar(perfil.Dto.Datos_json));
            _despuesDeAplicar?.Invoke();
            Cambiado?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Acciones

        public bool Elegir(PerfilItem perfil)
        {
            // Reselecting the current profile does nothing unless design mode is on or a profile
            // was just deleted, where re-applying is needed to drop edits or stale positions.
            if (perfil?.Id == Elegido?.Id && !_layout.ModoDiseno && !_disenoSinPerfil)
            {
                return true;
            }

            // Asked with Cancel allowed; a false result aborts and the selection stays as it was.
            if (!ConfirmarCambiosPendientes(true))
            {
                return false;
            }

            if (_layout.ModoDiseno)
            {
                // Design mode is left before applying so the chosen layout is shown outside edit
                // mode.
                _layout.AlternarModoDiseno();
            }

            Aplicar(perfil);
            return true;
        }

        public void EntrarDiseno()
        {
            if (_layout.ModoDiseno)
            {
                return;
            }

            _layout.AlternarModoDiseno();
            Cambiado?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Deshace los cambios de diseño y vuelve a la disposición del perfil en
        /// curso (o a la de fábrica si no hay ninguno elegido).
        /// </summary>
        public void CancelarDiseno()
        {
            if (!_layout.ModoDiseno)
            {
                return;
            }

            // Turning design mode off first, then re-applying Elegido, restores its saved
            // arrangement and discards the edits.
            _layout.AlternarModoDiseno();
            Aplicar(Elegido);
        }

        public bool GuardarEnElegido()
        {
            if (!PuedeModificarElegido)
            {
                return false;
            }

            // Overwriting a company profile needs confirmation because every user sees it.
            if (!Elegido.EsPropio && !Dialogos.Pregunta("«" + Elegido.Dto.Nombre +
                    "» es un perfil de la empresa: el cambio lo verán todos los usuarios. ¿Guardarlo?", "Guardar diseño"))
            {
                return false;
            }

            // A copy keeps the Id, so the save overwrites the existing record, and the listed
            // item's Dto is left untouched if saving fails.
            Perfiles_pantallasDto dto = Copia(Elegido.Dto);
            dto.Datos_json = _layout.Capturar().Serializar();

            return GuardarDiseno(dto);
        }

        public bool GuardarComo()
        {
            PerfilItem origen = Elegido;

            frmGuardarPerfil formulario = frmGuardarPerfil.Mostrar(
                origen?.Dto.Nombre,
                _puedeEmpresa,
                origen != null && !origen.EsPropio && _puedeEmpresa,
                Dialogos.Dueno(),
                "Guardar perfil de diseño");

            // Null means the dialog was closed without saving.
            if (formulario == null)
            {
                return false;
            }

            // A company profile is stored with a null Id_usuario.
            return GuardarDiseno(new Perfiles_pantallasDto
            {
                Id = Guid.Empty,
                Pantalla = _pantalla,
                Tipo = "CAMPOS",
                Id_usuario = formulario.EsEmpresa ? null : OAS.Usuari?.Id_usuario,
                Nombre = formulario.Nombre,
                Datos_json = _layout.Capturar().Serializar()
            });
        }

        public void AlternarPredeterminado()
        {
            if (Elegido == null)
            {
                return;
            }

            // If Elegido is already default, null is passed to clear it; otherwise its Id is
            // marked. The reload then refreshes every EsPredeterminado flag.
            if (!OAS.Uow.PerfilesPantallas.MarcarPredeterminado(_pantalla, "CAMPOS",
                    Elegido.EsPredeterminado ? (Guid?)null : Elegido.Id, out string error))
            {
                Dialogos.Error(error ?? "No se ha podido cambiar el predeterminado.", "Predeterminado");
                return;
            }

            CargarLista();
            Cambiado?.Invoke(this, EventArgs.Empty);
        }

        public void Borrar()
        {
            if (!PuedeModificarElegido)
            {
                return;
            }

            if (!Dialogos.Pregunta("¿Seguro que quiere borrar el perfil de diseño «" + Elegido.Dto.Nombre +
                    "»" + (Elegido.EsPropio ? "" : " de la empresa") + "?", "Borrar perfil"))
            {
                return;
            }

            if (!OAS.Uow.PerfilesPantallas.Borrar(Elegido.Dto.Id, out string error))
            {
                Dialogos.Error(error ?? "No se ha podido borrar el perfil.", "Borrar perfil");
                return;
            }

            Elegido = null;
            _disenoSinPerfil = true;
            CargarLista();
            Cambiado?.Invoke(this, EventArgs.Empty);
        }

        public void AlCerrar()
        {
            // No Cancel button is offered and the result is ignored, so closing always goes ahead.
            ConfirmarCambiosPendientes(false);

            if (_layout.ModoDiseno)
            {
                _layout.AlternarModoDiseno();
            }
        }

        /// <summary>
        /// Si en modo Editar diseño hay cambios por guardar, pregunta qué hacer.
        /// Devuelve si se puede seguir adelante.
        /// </summary>
        private bool ConfirmarCambiosPendientes(bool permiteCancelar)
        {
            if (!_layout.ModoDiseno || !_layout.HayCambiosDeDiseno)
            {
                return true;
            }

            MessageBoxResult respuesta = Dialogos.Preguntar(
                "Cambios de diseño", "Hay cambios de diseño de campos sin guardar.",
                OpcionPregunta.Verde("Guardar"), OpcionPregunta.Rojo("Descartar"),
                permiteCancelar ? OpcionPregunta.Gris("Cancelar") : null);

            if (respuesta == MessageBoxResult.Yes)
            {
                // Saves into the current profile when allowed, else opens Save As. When switching,
                // a failed or cancelled save returns false and keeps the user where they are; when
                // closing it returns true regardless.
                return (PuedeModificarElegido ? GuardarEnElegido() : GuardarComo()) || !permiteCancelar;
            }

            // "Descartar" proceeds; Cancel, or closing the dialog, stops only when cancelling is
            // allowed.
            return respuesta == MessageBoxResult.No || !permiteCancelar;
        }

        private bool GuardarDiseno(Perfiles_pantallasDto dto)
        {
            if (!Guardar(dto))
            {
                return false;
            }

            // Marked saved before leaving design mode, after the stored copy is confirmed.
            _layout.MarcarGuardado();

            if (_layout.ModoDiseno)
            {
                _layout.AlternarModoDiseno();
            }

            Cambiado?.Invoke(this, EventArgs.Empty);
            return true;
        }

        private bool Guardar(Perfiles_pantallasDto dto)
        {
            Perfiles_pantallasDto guardado = OAS.Uow.PerfilesPantallas.Guardar(dto, out string error);

            if (guardado == null)
            {
                Dialogos.Error(error ?? "No se ha podido guardar el perfil.", "Guardar perfil de diseño");
                return false;
            }

            // The flags given here are replaced once CargarLista finds the same Id in the reloaded
            // list and rebuilds Elegido with real flags.
            Elegido = new PerfilItem(guardado, true, false);
            CargarLista();
            // Raised here and again by GuardarDiseno once design mode has been left.
            Cambiado?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Field-by-field copy of the six stored properties, so edits to the copy don't touch the
        /// listed item.
        /// </summary>
        private static Perfiles_pantallasDto Copia(Perfiles_pantallasDto p) =>
            new Perfiles_pantallasDto
            {
                Id = p.Id,
                Pantalla = p.Pantalla,
                Tipo = p.Tipo,
                Id_usuario = p.Id_usuario,
                Nombre = p.Nombre,
                Datos_json = p.Datos_json
            };

        #endregion
    }
}
