using Aplicacion.Extensions;
using BelteFen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// Clase del modelo de notas
    /// </summary>
    public class NotasModel : BaseModelObject<NotasDto>
    {
        // Entidad del modelo
        private NotasDto _Entitat;

        /// <summary>
        /// Nombre del formulario actual
        /// </summary>
        public string Formulario { get; set; }

        /// <summary>
        /// Entidad del modelo
        /// </summary>
        public override NotasDto Entitat
        {
            get
            {
                // A null set through the setter yields a blank note here, without the default
                // dates from ClearDatos.
                if (_Entitat == null)
                {
                    _Entitat = new NotasDto();
                }
                return _Entitat;
            }

            set
            {
                _Entitat = value;
            }
        }

        /// <summary>
        /// Lista con las notas encontradas en el formulario
        /// </summary>
        public List<NotasDto> ColDatos { get => _colDatos; }

        // Lista de notas utilizada para almacenernlas
        private List<NotasDto> _colDatos = new List<NotasDto>();

        /// <summary>
        /// Constructor
        /// </summary>
        public NotasModel()
        {
            NuevoDato();
        }

        /// <summary>
        /// Crea una entidad nueva e inicializa sus datos
        /// </summary>
        public void NuevoDato()
        {
            _Entitat = new NotasDto();
            ClearDatos();
        }

        /// <summary>
        /// Inicializa los datos
        /// </summary>
        private void ClearDatos()
        {
            Entitat.Fecha_inicio = DateTime.Today;
            // Default end date far in the future, so a new note stays valid until changed.
            Entitat.Fecha_fin = new DateTime(2099, 12, 31);
        }

        #region Implementación de las operaciones gardar-eliminar

        /// <summary>
        /// Elimina la entidad actual
        /// </summary>
        public void Borrar()
        {
            if (validateDeleteEntitat())
            {
                if (!OAS.Uow.Notas.Delete(Entitat.Id))
                {
                    LiteralManager.LiteralList.AddError("No se ha podido eliminar la nota");
                    return;
                }
                // Reset to a blank note after reloading, so the deleted Id cannot be deleted
                // again.
                GetDatos();
                NuevoDato();
            }
        }

        public void RefreshEntity(NotasDto reg)
        {
            _Entitat = reg;
        }

        /// <summary>
        /// Realiza el guardado de la entidad actual
        /// </summary>
        public void Guardar()
        {
            try
            {
                if (validateEntitat())
                {
                    saveProperties();
                    NotasDto notaResp = OAS.Uow.Notas.Save(Entitat);
                    // The list is reloaded before the null check, so ColDatos is refreshed even
                    // when the save fails.
                    GetDatos();
                    if(notaResp == null)
                    {
                        LiteralManager.LiteralList.AddError("No se ha podido guardar la nota");
                        return;
                    }
                    // The returned note replaces the edited one, so a later Borrar uses the Id the
                    // service returned.
                    _Entitat = notaResp;
                    LiteralManager.LiteralList.Add(new Literal("Nota guardada correctamente"));
                }
            }
            catch (Exception err)
            {
                LiteralManager.LiteralList.AddError(err.Message.ToString());
            }
        }
        #endregion

        #region Validaciones
        /// <summary>
        /// Validaciones de la entidad
        /// </summary>
        /// <returns>Bool</returns>
        private bool validateEntitat()
        {
            
            if (Entitat.Fecha_inicio == null)
            {
                LiteralManager.LiteralList.AddError("Indique la fecha de inicio");
            }
            if (string.IsNullOrEmpty(Entitat.Valor_Nota))
            {
                LiteralManager.LiteralList.AddError("Escriba el texto de la nota");
            }
            // Equal start and end dates pass; only an end before the start is rejected.
            if (Entitat.Fecha_fin < Entitat.Fecha_inicio)
            {
                LiteralManager.LiteralList.AddError("La fecha de inicio debe ser inferior a la fecha de fin");
            }
            // HasErrors looks at the shared literal list, so any error already there also blocks
            // the save; all messages from this pass are reported together.
            if (LiteralManager.HasErrors())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Realiza las validaciones al borrar una nota
        /// </summary>
        private bool validateDeleteEntitat()
        {
            if(Entitat.Id == 0)
            {
                LiteralManager.LiteralList.AddError("Seleccione una nota a borrar");
            }
            else if (Entitat.Id_usuario != OAS.Usuari.Id_usuario)
            {
                LiteralManager.LiteralList.AddError("No se pueden eliminar notas agregadas por otro usuario");
            }
            // As in validateEntitat, pending errors from elsewhere also stop the delete.
            if (LiteralManager.HasErrors())
            {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Agrega las propiedades extras a la nota, como la aplicación y el formulario
        /// </summary>
        private void saveProperties()
        {
            // Stamped only when the note is new, so the creating user stays the owner that
            // validateDeleteEntitat compares against.
            if (Entitat.Id == 0)
            {
                Entitat.Fecha_creacion = DateTime.Now;
                Entitat.Id_usuario = OAS.Usuari.Id_usuario;
            }
            Entitat.Aplicacion = "Solrelor";
            Entitat.Formulario = Formulario;
        }

        /// <summary>
        /// Recupera los datos de la tabla de notas
        /// </summary>
        public void GetDatos()
        {
            // A null result becomes an empty list, so ColDatos is never null.
            _colDatos = OAS.Uow.Notas.GetNotas("Solrelor", OAS.Usuari.Id_usuario, Formulario)?.ToList() 
                ?? new List<NotasDto>();
        }

        /// <summary>
        /// Indica si el formulario que se le pasa por parámetro tiene notas disponibles
        /// </summary>
        /// <returns>true si el formulario especificado por parámetro tiene notas disponibles para el usuario</returns>
        public bool TieneNotas(string nombreFormulario)
        {
            try
            {
                var lNotas = OAS.Uow.Notas.GetNotas("Solrelor", OAS.Usuari.Id_usuario, nombreFormulario);
                return lNotas != null && lNotas.Any();
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
