/*
 * Holds one audit entity for editing plus the loaded collection of audit view rows, and reaches
 * the data layer through OAS.Uow. The entity is created lazily and can be replaced by GetById,
 * Nuevo or the EntitatGrid setter. Only the setter raises change notifications, so after the other
 * two the caller must refresh bindings itself. guardarItemEditado saves edited rows and, on
 * success, resets the row's change tracking in ColDatos. EliminarPorId deletes with direct SQL and
 * leaves the collection untouched.
 */
using System;
using System.Linq;
using CalreNix;
using Aplicacion.Model;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Globales;
using System.Windows.Controls;
using BelteFen;

namespace Aplicacion.ViewModel
{
    public class AuditoriaViewModel : BaseModel<Auditoria, V_Auditoria>, INotifyPropertyChanged
    {
        private Auditoria _entitat;
        private ObservableCollection<V_Auditoria> _colDatos;

        /// <summary>
        /// Never returns null, because a blank Auditoria is created on first read if none is set.
        /// </summary>
        public override Auditoria Entitat
        {
            get
            {
                if (_entitat == null)
                {
                    _entitat = new Auditoria();
                }
                return _entitat;
            }
        }

        /// <summary>
        /// Setting it swaps the entity and raises notifications for Entitat, EntitatGrid and the
        /// listed dependent names, so every binding rereads the new entity.
        /// </summary>
        public Auditoria EntitatGrid
        {
            get { return Entitat; }
            set
            {
                _entitat = value;

                RaisePropertiesChanged(new[] { "Entitat", "EntitatGrid", "Entrada", "Salida",
                "PesoCargaEntrada", "PesoCargaSalida", "Tara",
                "Peso_bruto_entrada", "Peso_bruto_salida",
                "Peso_contenedor_entrada","Peso_contenedor_salida"});
            }
        }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.Auditoria; }
        }

        public override ObservableCollection<V_Auditoria> ColDatos
        {
            get { return _colDatos ?? (_colDatos = new ObservableCollection<V_Auditoria>()); }
        }

        /// <summary>
        /// Earliest Fecha_hora among the loaded rows. It reads the backing field, so ColDatos must
        /// have been read or filled first.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha_hora);
        }

        /// <summary>
        /// Runs a direct SQL delete for the row with this Id. The Int64 is formatted into the
        /// statement as digits. _colDatos is not updated here.
        /// </summary>
        public void EliminarPorId(Int64 id)
        {
            OAS.Uow.BasesDeDatos.ExecuteSql($"DELETE FROM Auditoria WHERE Id={id}");
        }
        /// <summary>
        /// True only when the entity's change tracker state is Added.
        /// </summary>
        public bool Entrada
        {
            get
            {
                return Entitat.ChangeTracker.State == ObjectState.Added;
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string prop)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop));
            }
        }

        /// <summary>
        /// Raises one notification per name, in array order.
        /// </summary>
        public void RaisePropertiesChanged(string[] properties)
        {
            foreach (var property in properties)
            {
                OnPropertyChanged(property);
            }
        }

        #endregion
        /// <summary>
        /// Copies the edited row's fields into a DTO and sends it as an update. On success the
        /// matching row in _colDatos is found by Id; First throws if it is missing. Its tracking is
        /// then stopped, marked unchanged and restarted, so the row no longer counts as edited
        /// while further edits are still tracked. On failure the reply's literals are added to the
        /// shared literal list.
        /// </summary>
        public void guardarItemEditado(V_Auditoria ItemEditado)
        {
            AuditoriaDto deAdto = new AuditoriaDto
            {
                Id = ItemEditado.Id,
                Articulo = ItemEditado.Articulo,
                Persona = ItemEditado.Persona,
                Descripcion = ItemEditado.Descripcion,
                Fecha_hora = ItemEditado.Fecha_hora,
                Numero = ItemEditado.Numero,
                Programa = ItemEditado.Programa,
                Serie = ItemEditado.Serie,
                SerieTipoDoc = ItemEditado.SerieTipoDoc,
                Usuario = ItemEditado.Usuario,
                Tipo_proceso = ItemEditado.Tipo_proceso,
                Tipo_objeto = ItemEditado.Tipo_objeto,
                Tipo_accion = ItemEditado.Tipo_accion,
                Observaciones = ItemEditado.Observaciones
            };
            var respuesta = OAS.Uow.Auditorias.UpdateAuditoria(deAdto);
            if (!respuesta.Error)
            {
                var itemOrigen = _colDatos.First(x => x.Id == ItemEditado.Id);
                itemOrigen.StopTracking();
                itemOrigen.MarkAsUnchanged();
                itemOrigen.StartTracking();
            }
            else
            {
                Extensions.LiteralManager.LiteralList.AddList(respuesta.LiteralList);
            }
        }
        /// <summary>
        /// Loads the full audit record, or uses a blank entity when none exists for the id. The
        /// copy includes ObjetoJson. No change notification is raised.
        /// </summary>
        public void GetById(long id)
        {
            AuditoriaDto la = OAS.Uow.Auditorias.GetFullById(id);
            if (la == null)
            {
                _entitat = new Auditoria();
            }
            else
            {
                _entitat = new Auditoria()
                {
                    Id = la.Id,
                    Fecha_hora = la.Fecha_hora,
                    Tipo_proceso = la.Tipo_proceso,
                    Tipo_objeto = la.Tipo_objeto,
                    Tipo_accion = la.Tipo_accion,
                    Usuario = la.Usuario,
                    Descripcion = la.Descripcion,
                    Articulo = la.Articulo,
                    Persona = la.Persona,
                    SerieTipoDoc = la.SerieTipoDoc,
                    Serie = la.Serie,
                    Numero = la.Numero,
                    Observaciones = la.Observaciones,
                    Programa = la.Programa,
                    ObjetoJson = la.ObjetoJson

                };
            }
        }

        /// <summary>
        /// Starts over with a blank entity without notifying bindings.
        /// </summary>
        public void Nuevo()
        {
            _entitat = new Auditoria();
        }
    }
}
