/*
 * Holds one row of a query over documents waiting to be signed. Each field is exposed through a
 * property whose setter stores the value and then raises PropertyChanged, so bound views refresh.
 * Setters raise the event on every assignment, even when the new value equals the old one. Estado
 * and Firmado have no backing field: they are computed from Id_doc_firmado on each read. No call
 * order is required, and every field starts as null, or false for Cosechas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Globales
{
    /// <summary>
    /// Dto para consultas de los documentos guardados en llibra_documentos_firma pendientes de firmar
    /// </summary>
    public class DTO_Docs_firmar: INotifyPropertyChanged
    {
        /// <summary>
        /// Raised once for most setter calls, and three times in a row when Id_doc_firmado is set.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills the name only when no argument is passed; every setter here
        /// passes nameof explicitly, so the raised name always matches the property.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call skips raising when no handler is subscribed, so setting a
            // property on an unbound instance just stores the value.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Private Fields
        /// <summary>
        /// Replacing the list raises a change, but adding to or removing from the list does not.
        /// </summary>
        private List<string> _List_personas;
        /// <summary>
        /// Every value-type field except this bool is nullable, so an unset date, key or id reads
        /// as null rather than 0, DateTime.MinValue or Guid.Empty.
        /// </summary>
        private bool _Cosechas;
        private DateTime? _FechaFiltro;
        private DateTime? _Fecha_firma;
        private int? _Fk_seccion;
        private string _Desc_seccion;
        private int? _Fk_campaña;
        private string _Desc_campaña;
        private string _Fk_articulo;
        private string _Desc_articulo;
        private string _Fk_persona;
        private string _Desc_persona;
        private Guid? _Id_doc_firmar;
        private Guid? _Id_doc_firmado;
        private string _Desc_documento;
        private string _Nombre_rpt;
        #endregion

        #region Public Properties

        public List<string> List_personas
        {
            get { return _List_personas; }
            // Stores the caller's reference, not a copy; null is accepted and the getter then
            // returns null.
            set { _List_personas = value; OnPropertyChanged(nameof(List_personas)); }
        }

        public bool Cosechas
        {
            get { return _Cosechas; }
            set { _Cosechas = value; OnPropertyChanged(nameof(Cosechas)); }
        }

        public DateTime? FechaFiltro
        {
            get { return _FechaFiltro; }
            set { _FechaFiltro = value; OnPropertyChanged(nameof(FechaFiltro)); }
        }



        public DateTime? Fecha_firma
        {
            get { return _Fecha_firma; }
            set { _Fecha_firma = value; OnPropertyChanged(nameof(Fecha_firma)); }
        }

        public int? Fk_seccion
        {
            get { return _Fk_seccion; }
            set { _Fk_seccion = value; OnPropertyChanged(nameof(Fk_seccion)); }
        }

        public string Desc_seccion
        {
            get { return _Desc_seccion; }
            set { _Desc_seccion = value; OnPropertyChanged(nameof(Desc_seccion)); }
        }

        /// <summary>
        /// Section and campaign keys are nullable ints, while article and person keys are strings;
        /// no setter updates its paired Desc_ text, so a key and its description can drift apart.
        /// </summary>
        public int? Fk_campaña
        {
            get { return _Fk_campaña; }
            set { _Fk_campaña = value; OnPropertyChanged(nameof(Fk_campaña)); }
        }

        public string Desc_campaña
        {
            get { return _Desc_campaña; }
            set { _Desc_campaña = value; OnPropertyChanged(nameof(Desc_campaña)); }
        }

        public string Fk_articulo
        {
            get { return _Fk_articulo; }
            set { _Fk_articulo = value; OnPropertyChanged(nameof(Fk_articulo)); }
        }

        public string Desc_articulo
        {
            get { return _Desc_articulo; }
            set { _Desc_articulo = value; OnPropertyChanged(nameof(Desc_articulo)); }
        }

        public string Fk_persona
        {
            get { return _Fk_persona; }
            set { _Fk_persona = value; OnPropertyChanged(nameof(Fk_persona)); }
        }

        public string Desc_persona
        {
            get { return _Desc_persona; }
            set { _Desc_persona = value; OnPropertyChanged(nameof(Desc_persona)); }
        }

        /// <summary>
        /// Both ids are nullable. Only Id_doc_firmado decides the signing state below.
        /// </summary>
        public Guid? Id_doc_firmar
        {
            get { return _Id_doc_firmar; }
            // Setting this id raises only its own change, because neither Estado nor Firmado reads
            // it.
            set { _Id_doc_firmar = value; OnPropertyChanged(nameof(Id_doc_firmar)); }
        }

        public Guid? Id_doc_firmado
        {
            get { return _Id_doc_firmado; }
            // Estado and Firmado depend only on this id, so it also raises Firmado and Estado.
            set { _Id_doc_firmado = value; OnPropertyChanged(nameof(Id_doc_firmado));  OnPropertyChanged(nameof(Firmado)); OnPropertyChanged(nameof(Estado)); }
        }

        public string Desc_documento
        {
            get { return _Desc_documento; }
            set { _Desc_documento = value; OnPropertyChanged(nameof(Desc_documento)); }
        }

        public string Nombre_rpt
        {
            get { return _Nombre_rpt; }
            set { _Nombre_rpt = value; OnPropertyChanged(nameof(Nombre_rpt)); }
        }

        /// <summary>
        /// Read-only display text: "Firmado" once a signed document id exists, otherwise
        /// "Pendiente".
        /// </summary>
        public string Estado
        {
            get
            {
                // Estado and Firmado use the same null test, so they always agree: true pairs with
                // "Firmado", false with "Pendiente".
                if (Id_doc_firmado != null)
                {
                    return "Firmado";
                }
                else return "Pendiente";
            }
        }

        /// <summary>
        /// True exactly when Id_doc_firmado has a value; an empty Guid still counts as signed.
        /// </summary>
        public bool Firmado
        {
            get
            {
                // Same result as Id_doc_firmado.HasValue; for example, assigning any Guid makes
                // this true, and assigning null makes it false again.
                if (Id_doc_firmado != null)
                {
                    return true;
                }
                else return false;
            }
        }

        #endregion



    }
}
