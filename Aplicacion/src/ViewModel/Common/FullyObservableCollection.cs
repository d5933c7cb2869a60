/*
 * Subscribes to PropertyChanged on each element that enters the collection, unsubscribes when it
 * leaves, and reports every change as ItemPropertyChanged with the element's index and the
 * property name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using Globales;

namespace Aplicacion.ViewModel.Common
{
    /// <summary>
    /// Colección observable que además avisa (ItemPropertyChanged) cuando cambia una propiedad de
    /// cualquiera de sus elementos, p. ej. la marca de una línea, para recalcular totales.
    /// </summary>
    public class FullyObservableCollection<T> : ObservableCollection<T> where T : INotifyPropertyChanged
    {
        public event EventHandler<ItemPropertyChangedEventArgs> ItemPropertyChanged;

        public FullyObservableCollection()
        {
        }

        /// <summary>
        /// The base constructor copies the elements without raising CollectionChanged, so they are
        /// subscribed here.
        /// </summary>
        public FullyObservableCollection(IEnumerable<T> elementos) : base(elementos)
        {
            foreach (var elemento in this)
            {
                Engancha(elemento);
            }
        }

        public void AddRange(IEnumerable<T> elementos)
        {
            foreach (var elemento in elementos)
            {
                Add(elemento);
            }
        }

        /// <summary>
        /// With Replace, the old element is unsubscribed and the new one subscribed. Clear is
        /// handled in ClearItems, and Move changes nothing here.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Replace)
            {
                foreach (T elemento in e.OldItems)
                {
                    Suelta(elemento);
                }
            }
            if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Replace)
            {
                foreach (T elemento in e.NewItems)
                {
                    Engancha(elemento);
                }
            }
            base.OnCollectionChanged(e);
        }

        /// <summary>
        /// The elements are unsubscribed while they are still in the collection, before the base
        /// method empties it and raises Reset.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (var elemento in this)
            {
                Suelta(elemento);
            }
            base.ClearItems();
        }

        private void Engancha(T elemento)
        {
            if (elemento != null)
            {
                elemento.PropertyChanged += ElementoCambiado;
            }
        }

        private void Suelta(T elemento)
        {
            if (elemento != null)
            {
                elemento.PropertyChanged -= ElementoCambiado;
            }
        }

        private void ElementoCambiado(object sender, PropertyChangedEventArgs e)
        {
            // IndexOf gives the first position of the sender. If the same element appears twice,
            // it is subscribed twice and each change is reported twice with the same index.
            ItemPropertyChanged?.Invoke(this, new ItemPropertyChangedEventArgs(IndexOf((T)sender), e.PropertyName));
        }
    }
}
