/*
 * Holds warehouse, lot, quantity and cost values for a record as string and nullable properties
 * that raise change notifications. Each setter stores its value and calls OnPropertyChanged with
 * its own name. That call notifies subscribers, then clears PuedeCerrar and raises a second
 * notification for it, so a true flag lasts only until another property is assigned. The strings
 * may be null or empty, and nothing here checks them or the numbers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Globales.Annotations;

namespace Globales
{
    public class ObjLinLotes : INotifyPropertyChanged
    {
        private bool _PuedeCerrar = false;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
                OnPropertyChanged("PuedeCerrar");
            }
        }
        /// <summary>
        /// Serializers that honor NonSerialized skip this field, so a restored copy starts with no
        /// subscribers, and listeners must attach again.
        /// </summary>
        [NonSerialized] private PropertyChangedEventHandler _PropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _PropertyChanged += value; }
            remove { _PropertyChanged -= value; }
        }

        /// <summary>
        /// Notifies subscribers, then resets PuedeCerrar unless that is the property named. The
        /// reset re-enters once with "PuedeCerrar" and ends, so one assignment to Lote raises
        /// "Lote" and then "PuedeCerrar".
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            _PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            if (propertyName != "PuedeCerrar") PuedeCerrar = false;
        }

        private Guid? _Id;

        public Guid? Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Only stored: nothing in this class checks that it matches any Id.
        /// </summary>
        private Guid? _fk_Id_linea;

        public Guid? fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                _fk_Id_linea = value;
                OnPropertyChanged("fk_Id_linea");
            }
        }

        private string _Almacen;

        public string Almacen
        {
            get { return _Almacen; }
            set
            {
                _Almacen = value;
                OnPropertyChanged("Almacen");
            }
        }

        private string _Lote;

        public string Lote
        {
            get { return _Lote; }
            set
            {
                _Lote = value;
                OnPropertyChanged("Lote");
            }
        }

        private string _Lote_etiqueta;

        public string Lote_etiqueta
        {
            get { return _Lote_etiqueta; }
            set
            {
                _Lote_etiqueta = value;
                OnPropertyChanged("Lote_etiqueta");
            }
        }

        private decimal? _Cantidad;

        public decimal? Cantidad
        {
            get { return _Cantidad; }
            set
            {
                _Cantidad = value;
                OnPropertyChanged("Cantidad");
            }
        }

        /// <summary>
        /// Pmp and Pmp_lote are separate stored values, and setting one never updates the other or
        /// Cantidad.
        /// </summary>
        private decimal? _Pmp;
        public decimal? Pmp
        {
            get { return _Pmp; }
            set
            {
                _Pmp = value;
                OnPropertyChanged("Pmp");
            }
        }

        private decimal? _Pmp_lote;
        public decimal? Pmp_lote
        {
            get { return _Pmp_lote; }
            set
            {
                _Pmp_lote = value;
                OnPropertyChanged("Pmp_lote");
            }
        }
    }
}
