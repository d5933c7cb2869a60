/*
 * Keeps a purchase invoice's object graph consistent in memory and prepares it for saving. Each
 * FixupX method runs when one related object is replaced: it moves the invoice between the old and
 * new owner's inverse collections, copies the new owner's key into the matching foreign-key field,
 * and records the old value in ChangeTracker. The Fixup handlers for child collections point each
 * added or removed child back at this invoice. Helper methods copy Serie and Numero into children
 * and due dates, find the next free line number, and rebuild foreign keys before saving.
 */
namespace CalreNix
{
    using BelteFen;
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    
    [Serializable]
    [KnownType(typeof(Activo))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(buzon_documento))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Fac_compra_impuestos))]
    [KnownType(typeof(Fac_compra_ivas))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    [DataContract(IsReference=true)]
    public partial class Fac_compra: IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones
    {
        #region Navigation Properties

        /// <summary>
        /// Backing fields for the reference navigations. Persona is linked in seven separate roles,
        /// and each role has its own fixup method, its own inverse collection on Persona
        /// (Fac_compra, Fac_compra1 to Fac_compra5, Fac_compra31) and its own key field.
        /// </summary>
        private Persona _persona;
        private Persona _persona1;
        private Persona _persona2;
        private Persona _persona3;
        private Persona _persona31;
        private Persona _persona4;
        private Persona _persona5;
        private Seccione _seccione;
        private Formas_de_pago _formas_de_pago;
        private Formas_envio _formas_envio;
        private Motivos_devolucion _motivos_devolucion;
        private Series_facturas_compra _series_facturas_compra;
        private Empresa _empresa;
        private Centro _centro;
    
        /// <summary>
        /// Serialized child collection of Activo. Whichever TrackableCollection this property holds
        /// has FixupActivos attached, so adding or removing an item updates that item's
        /// back-reference.
        /// </summary>
        [DataMember]
        public virtual TrackableCollection<Activo> Activos
        {
            get
            {
                // Created on first read, so callers never see null. Assigning null to the setter
                // leaves the field null, and the next get then builds an empty collection.
                if (_activos == null)
                {
                    var newCollection = new TrackableCollection<Activo>();
                    newCollection.CollectionChanged += FixupActivos;
                    _activos = newCollection;
                }
                return _activos;
            }
            set
            {
                // Assigning the same instance again does nothing, so the handler is never attached
                // twice to one collection.
                if (!ReferenceEquals(_activos, value))
                {
                    var previousValue = _activos as TrackableCollection<Activo>;
                    if (previousValue != null)
                    {
                        // The handler is detached from the old collection so that later edits to
                        // it no longer touch this invoice.
                        previousValue.CollectionChanged -= FixupActivos;
                    }
                    _activos = value;
                    var newValue = value as TrackableCollection<Activo>;
                    if (newValue != null)
                    {
                        newValue.CollectionChanged += FixupActivos;
                    }
                }
            }
        }
        /// <summary>
        /// Child collection fields. The Fac_compra_impuestos, Fac_compra_ivas and Fac_compra_lineas
        /// fields have their handlers below, and GetNumeroLineaLibre and AceptaFKs read
        /// _fac_compra_lineas directly.
        /// </summary>
        private TrackableCollection<Activo> _activos;
        private TrackableCollection<Fac_compra_impuestos> _fac_compra_impuestos;
        private TrackableCollection<Fac_compra_ivas> _fac_compra_ivas;
        private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas;

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Runs after Divisa1 changes, with the old value. Example: the invoice moves from currency
        /// A to B, so it leaves A.Fac_compra, joins B.Fac_compra, and Divisa takes B.Codigo. If
        /// tracking is on and nothing is recorded yet, A is stored as the original. Setting A again
        /// finds the stored original equal to the current value and drops the entry, so no change
        /// remains. The FixupX methods below for Seccione, Formas_de_pago and the rest work the
        /// same way.
        /// </summary>
        private void FixupDivisa1(Divisa previousValue, bool skipKeys = false)
        {
            // While the object is being deserialized, the links and keys arrive from the stream,
            // so nothing is adjusted.
            if (IsDeserializing)
            {
                return;
            }
    
            // The invoice is removed only when the old currency's collection still holds it.
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            // The foreign key follows the navigation: Divisa takes the code of the new currency.
            if (Divisa1 != null)
            {
                Divisa1.Fac_compra.Add(this);
                Divisa = Divisa1.Codigo;
            }
            else if (!skipKeys)
            {
                // The key is cleared only when skipKeys is false. With skipKeys true, a caller can
                // drop the object reference and keep the stored code.
                Divisa = default(Nullable<short>);
            }
    
            // Original values and tracking of the related object are kept only while this invoice
            // is itself tracking changes.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The new value equals the recorded original, so the change is undone and the
                // entry is dropped rather than kept as a modification.
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa1")
                    && (ChangeTracker.OriginalValues["Divisa1"] == Divisa1))
                {
                    ChangeTracker.OriginalValues.Remove("Divisa1");
                }
                else
                {
                    // Otherwise the previous currency (possibly null) is recorded as the original
                    // for "Divisa1".
                    ChangeTracker.RecordOriginalValue("Divisa1", previousValue);
                }
                // A newly linked currency starts tracking, so its own changes are recorded
                // alongside the invoice.
                if (Divisa1 != null && !Divisa1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same pattern for Seccione: the invoice moves between the Fac_compra collections and
        /// Fk_seccion follows Seccione.Codigo, or becomes null when Seccione is cleared and
        /// skipKeys is false.
        /// </summary>
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (Seccione != null)
            {
                Seccione.Fac_compra.Add(this);
                Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && (ChangeTracker.OriginalValues["Seccione"] == Seccione))
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same pattern for Formas_de_pago, with its code copied into Forma_pago and recorded under
        /// "Formas_de_pago".
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (Formas_de_pago != null)
            {
                Formas_de_pago.Fac_compra.Add(this);
                Forma_pago = Formas_de_pago.Codigo;
            }
            else if (!skipKeys)
            {
                Forma_pago = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                    && (ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago))
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }
                if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same pattern for Formas_envio, keeping Forma_envio equal to Formas_envio.Codigo.
        /// </summary>
        private void FixupFormas_envio(Formas_envio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (Formas_envio != null)
            {
                Formas_envio.Fac_compra.Add(this);
                Forma_envio = Formas_envio.Codigo;
            }
            else if (!skipKeys)
            {
                Forma_envio = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_envio")
                    && (ChangeTracker.OriginalValues["Formas_envio"] == Formas_envio))
                {
                    ChangeTracker.OriginalValues.Remove("Formas_envio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_envio", previousValue);
                }
                if (Formas_envio != null && !Formas_envio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_envio.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same pattern for Motivos_devolucion, whose code goes into the short key
        /// Fk_mot_devolucion.
        /// </summary>
        private void FixupMotivos_devolucion(Motivos_devolucion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (Motivos_devolucion != null)
            {
                Motivos_devolucion.Fac_compra.Add(this);
                Fk_mot_devolucion = Motivos_devolucion.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_mot_devolucion = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Motivos_devolucion")
                    && (ChangeTracker.OriginalValues["Motivos_devolucion"] == Motivos_devolucion))
                {
                    ChangeTracker.OriginalValues.Remove("Motivos_devolucion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Motivos_devolucion", previousValue);
                }
                if (Motivos_devolucion != null && !Motivos_devolucion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Motivos_devolucion.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same pattern for Porte1, with Porte as the key. Clearing Porte1 sets Porte to null when
        /// skipKeys is false.
        /// </summary>
        private void FixupPorte1(Porte previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (Porte1 != null)
            {
                Porte1.Fac_compra.Add(this);
                Porte = Porte1.Codigo;
            }
            else if (!skipKeys)
            {
                Porte = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Porte1")
                    && (ChangeTracker.OriginalValues["Porte1"] == Porte1))
                {
                    ChangeTracker.OriginalValues.Remove("Porte1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Porte1", previousValue);
                }
                if (Porte1 != null && !Porte1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Porte1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// This method takes no skipKeys parameter and has no else branch: clearing
        /// Series_facturas_compra leaves Serie unchanged. A new series copies its Serie value, not
        /// a code.
        /// </summary>
        private void FixupSeries_facturas_compra(Series_facturas_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (Series_facturas_compra != null)
            {
                Series_facturas_compra.Fac_compra.Add(this);
                Serie = Series_facturas_compra.Serie;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_compra")
                    && (ChangeTracker.OriginalValues["Series_facturas_compra"] == Series_facturas_compra))
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_compra", previousValue);
                }
                if (Series_facturas_compra != null && !Series_facturas_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_facturas_compra.StartTracking();
                }
            }
        }
    
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Fac_compra.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && (ChangeTracker.OriginalValues["Empresa"] == Empresa))
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Like the series fixup, clearing Centro leaves Fk_centro as it is. A new Centro copies
        /// its Codigo into Fk_centro.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Fac_compra.Add(this);
                Fk_centro = Centro.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ChangeTracker.OriginalValues["Centro"] == Centro))
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Persona in its first role uses the Fac_compra collection on Persona and the string key
        /// Codigo_persona. That key becomes null when Persona is cleared and skipKeys is false.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra.Contains(this))
            {
                previousValue.Fac_compra.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Fac_compra.Add(this);
                Codigo_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_persona = default(string);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Second Persona role: the Fac_compra1 collection and the key Representante1.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra1.Contains(this))
            {
                previousValue.Fac_compra1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Fac_compra1.Add(this);
                Representante1 = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Representante1 = default(string);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && (ChangeTracker.OriginalValues["Persona1"] == Persona1))
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Third Persona role: the Fac_compra2 collection and the key Representante2.
        /// </summary>
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra2.Contains(this))
            {
                previousValue.Fac_compra2.Remove(this);
            }
    
            if (Persona2 != null)
            {
                Persona2.Fac_compra2.Add(this);
                Representante2 = Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Representante2 = default(string);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2")
                    && (ChangeTracker.OriginalValues["Persona2"] == Persona2))
                {
                    ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }
                if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Persona3 fills Codigo_transportista and uses the Fac_compra3 collection on Persona.
        /// </summary>
        private void FixupPersona3(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra3.Contains(this))
            {
                previousValue.Fac_compra3.Remove(this);
            }
    
            if (Persona3 != null)
            {
                Persona3.Fac_compra3.Add(this);
                Codigo_transportista = Persona3.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_transportista = default(string);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona3")
                    && (ChangeTracker.OriginalValues["Persona3"] == Persona3))
                {
                    ChangeTracker.OriginalValues.Remove("Persona3");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona3", previousValue);
                }
                if (Persona3 != null && !Persona3.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona3.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Persona31 fills Representante3 and uses Fac_compra31, so its name does not match the
        /// number of its key.
        /// </summary>
        private void FixupPersona31(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra31.Contains(this))
            {
                previousValue.Fac_compra31.Remove(this);
            }
    
            if (Persona31 != null)
            {
                Persona31.Fac_compra31.Add(this);
                Representante3 = Persona31.Codigo;
            }
            else if (!skipKeys)
            {
                Representante3 = default(string);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona31")
                    && (ChangeTracker.OriginalValues["Persona31"] == Persona31))
                {
                    ChangeTracker.OriginalValues.Remove("Persona31");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona31", previousValue);
                }
                if (Persona31 != null && !Persona31.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona31.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Persona4 fills Representante4 through Fac_compra4.
        /// </summary>
        private void FixupPersona4(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra4.Contains(this))
            {
                previousValue.Fac_compra4.Remove(this);
            }
    
            if (Persona4 != null)
            {
                Persona4.Fac_compra4.Add(this);
                Representante4 = Persona4.Codigo;
            }
            else if (!skipKeys)
            {
                Representante4 = default(string);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona4")
                    && (ChangeTracker.OriginalValues["Persona4"] == Persona4))
                {
                    ChangeTracker.OriginalValues.Remove("Persona4");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona4", previousValue);
                }
                if (Persona4 != null && !Persona4.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona4.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Persona5 fills Representante5 through Fac_compra5.
        /// </summary>
        private void FixupPersona5(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra5.Contains(this))
            {
                previousValue.Fac_compra5.Remove(this);
            }
    
            if (Persona5 != null)
            {
                Persona5.Fac_compra5.Add(this);
                Representante5 = Persona5.Codigo;
            }
            else if (!skipKeys)
            {
                Representante5 = default(string);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona5")
                    && (ChangeTracker.OriginalValues["Persona5"] == Persona5))
                {
                    ChangeTracker.OriginalValues.Remove("Persona5");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona5", previousValue);
                }
                if (Persona5 != null && !Persona5.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona5.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles CollectionChanged on Activos. Added assets point back to this invoice. Removed
        /// assets lose the back-reference only if it still points here. Both cases are recorded
        /// when tracking is on.
        /// </summary>
        private void FixupActivos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Activo item in e.NewItems)
                {
                    // Setting the child's side keeps both ends of the link the same, whichever
                    // side the caller changed.
                    item.Fac_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded under the property name "Activos" so that
                        // saving can tell new members from existing ones.
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    // The item may already have been moved to another invoice; that newer link is
                    // left as it is.
                    if (ReferenceEquals(item.Fac_compra, this))
                    {
                        item.Fac_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Like FixupActivos, but each tax child is also wired to this invoice's
        /// ObjectStateChanging event through HandleCascadeDelete, and unwired when removed.
        /// </summary>
        private void FixupFac_compra_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_impuestos item in e.NewItems)
                {
                    item.Fac_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_impuestos", item);
                    }
                    // The subscription happens whether or not tracking is on, so a child added
                    // while tracking is off is still wired for cascade delete.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Fac_compra, this))
                    {
                        item.Fac_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_impuestos", item);
                    }
                    // Unsubscribing when the child leaves stops a later state change on this
                    // invoice from reaching it.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same handling for VAT children (Fac_compra_ivas), including the HandleCascadeDelete
        /// wiring.
        /// </summary>
        private void FixupFac_compra_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_ivas item in e.NewItems)
                {
                    item.Fac_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_ivas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_ivas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Fac_compra, this))
                    {
                        item.Fac_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_ivas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same handling for invoice lines. Lines hold their own child collections, which AceptaFKs
        /// walks.
        /// </summary>
        private void FixupFac_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    item.Fac_compra = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Fac_compra, this))
                    {
                        item.Fac_compra = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        #endregion

    
        /// <summary>
        /// Due dates for the invoice, not mapped through a fixup. The getter creates an empty list
        /// on first read. The setter raises PropertyChanged only when a different instance is
        /// assigned.
        /// </summary>
        [DataMember]
        public ObservableCollection<cartera_vencimientos> Vencimientos
        {
            get { return _vencimientos ?? (_vencimientos = new ObservableCollection<cartera_vencimientos>()); }
            set
            {
                if (!ReferenceEquals(_vencimientos, value))
                {
                    _vencimientos = value;
                    OnPropertyChanged("Vencimientos");
                }
            }
        }

        /// <summary>
        /// Serialized string with change notification. The setter raises PropertyChanged on every
        /// assignment, even when the value is the same.
        /// </summary>
        private string _SerieAIntegrar;
        [DataMember]
        public string SerieAIntegrar
        {
            get { return _SerieAIntegrar; }
            set
            {
                _SerieAIntegrar = value;
                this.OnPropertyChanged("SerieAIntegrar");
            }
        }

        /// <summary>
        /// Same behaviour as SerieAIntegrar: stored and announced on every set.
        /// </summary>
        private string _SerieDevAIntegrar; 
        [DataMember]
        public string SerieDevAIntegrar
        {
            get { return _SerieDevAIntegrar; }
            set
            {
                _SerieDevAIntegrar = value; this.OnPropertyChanged("SerieDevAIntegrar");
            }
        }


        #region campos que no tiene la entidad
        /// <summary>
        /// Per the region name, these totals have no entity column. They are plain nullable values
        /// that are serialized and announced, and nothing in this file calculates them.
        /// </summary>
        private decimal? _Total_impuestos;
        [DataMember]
        public decimal? Total_impuestos
        {
            get { return _Total_impuestos; }
            set { _Total_impuestos = value;  this.OnPropertyChanged("Total_impuestos"); }
        }

        private decimal? _Total_irpf;
        [DataMember]
        public decimal? Total_irpf
        {
            get { return _Total_irpf; }
            set { _Total_irpf = value; this.OnPropertyChanged("Total_irpf"); }
        }

        private decimal? _Total_recargo;
        [DataMember]
        public decimal? Total_recargo
        {
            get { return _Total_recargo; }
            set { _Total_recargo = value; this.OnPropertyChanged("Total_recargo"); }
        }

        private decimal? _Total_iva;
        [DataMember]
        public decimal? Total_iva
        {
            get { return _Total_iva; }
            set { _Total_iva = value; this.OnPropertyChanged("Total_iva"); }
        }

        private decimal? _Total_base;
        [DataMember]
        public decimal? Total_base
        {
            get { return _Total_base; }
            set { _Total_base = value; this.OnPropertyChanged("Total_base"); }
        }
        #endregion


        /// <summary>
        /// Copies the header's Serie and Numero into every line, tax and VAT child, then into the
        /// due dates. Call it after the invoice number changes so that the children's keys match
        /// the header.
        /// </summary>
        public void ActualizaSerieNumeroCascada()
        {
            // Reading through the properties creates any missing collection, so a never-used
            // collection simply loops zero times.
            for (int i = 0; i < Fac_compra_lineas.Count; i++)
            {
                Fac_compra_lineas[i].Serie = Serie;
                Fac_compra_lineas[i].Numero = Numero;
            }
            for (int i = 0; i < Fac_compra_impuestos.Count; i++)
            {
                Fac_compra_impuestos[i].Serie = Serie;
                Fac_compra_impuestos[i].Numero = Numero;
            }
            for (int i = 0; i < Fac_compra_ivas.Count; i++)
            {
                Fac_compra_ivas[i].Serie = Serie;
                Fac_compra_ivas[i].Numero = Numero;
            }
            // The due dates use their own field names, serie_documento and numero_documento, so
            // they are updated through the separate method.
            ActualizaNumeroVencimientos();
        }
        
        /// <summary>
        /// Copies Serie and Numero into each due date. It can be called alone when only the due
        /// dates need updating.
        /// </summary>
        public void ActualizaNumeroVencimientos()
        {
            for (int i = 0; i < Vencimientos.Count; i++)
            {
                Vencimientos[i].serie_documento = this.Serie;
                Vencimientos[i].numero_documento = this.Numero;
            }
        }

        public Int16 GetNumeroLineaLibre()
        {
            if (_fac_compra_lineas != null)
                return (Int16)(_fac_compra_lineas.OrderByDescending(obj => obj.Linea).Select(obj => obj.Linea).FirstOrDefault() + 1);
            else
                return ((Int16)(1));
        }

        /// <summary>
        /// Rebuilds the foreign keys before saving. For each reference it saves the key, clears the
        /// navigation object and writes the key back, so the key stays and the object reference
        /// goes. It does this for the header, its VAT and tax children, the lines, and each line's
        /// lots, taxes and allocations. It ends with empty original values and tracking on again.
        /// </summary>
        public void AceptaFKs()
        {
            // Tracking is stopped first, so the fixups started by these assignments record no
            // original values or collection changes.
            this.StopTracking();

            // The key is saved before clearing, because FixupPersona resets Codigo_persona to null
            // when Persona becomes null and skipKeys is false.
            var km = Codigo_persona;
            Persona = null;   //si no se pone a null no actualiza clave externa
            Codigo_persona = km;

            km = Representante1;
            Persona1 = null;
            Representante1 = km;
            km = Representante2;
            Persona2 = null;
            Representante2 = km;
            km = Codigo_transportista;
            Persona3 = null;
            Codigo_transportista = km;
            // The same save, clear and restore steps are used for currency and payment method,
            // whose fixups also clear their keys.
            var kI = Divisa;
            Divisa1 = null;
            Divisa = kI;
            var kI2 = Forma_pago;
            Formas_de_pago = null;
            Forma_pago = kI2;
            
            // FixupCentro does not clear Fk_centro, but the nullable value is still saved and
            // passed through Extensores.ToInt before being written back.
            int? kI3 = this.Fk_centro;
            Centro = null;
            Fk_centro=Extensores.ToInt(kI3);

            // Each VAT child has its Iva object cleared and its Codigo_iva restored through
            // ToShort.
            for (int i = 0; i < this.Fac_compra_ivas.Count(); i++)
            {
                short? kI4 = this.Fac_compra_ivas[i].Codigo_iva;
                this.Fac_compra_ivas[i].Iva = null;         //si no se pone a null no actualiza clave externa
                this.Fac_compra_ivas[i].Codigo_iva = kI4.ToShort();
            }
            for (int i = 0; i < this.Fac_compra_impuestos.Count(); i++)
            {
                short? kI4 = this.Fac_compra_impuestos[i].Codigo_impuesto;
                this.Fac_compra_impuestos[i].Impuesto = null;         //si no se pone a null no actualiza clave externa
                this.Fac_compra_impuestos[i].Codigo_impuesto = kI4.ToShort();
            }
            // This loop counts through the lazily creating getter, like the loops above, and then
            // reads the backing field that the getter has already created.
            for (int i = 0; i < this.Fac_compra_lineas.Count(); i++)
            {
                // Article and kit-article references on each line are cleared while Fk_articulo
                // and Fk_articulo_kit keep their values.
                var km3 = _fac_compra_lineas[i].Fk_articulo;
                _fac_compra_lineas[i].Articulo = null;   //si no se pone a null no actualiza clave externa
                _fac_compra_lineas[i].Fk_articulo = km3;

                km3 = _fac_compra_lineas[i].Fk_articulo_kit;
                _fac_compra_lineas[i].Articulo1 = null;   //si no se pone a null no actualiza clave externa
                _fac_compra_lineas[i].Fk_articulo_kit = km3;


                var kI5 = _fac_compra_lineas[i].Codigo_iva;
                _fac_compra_lineas[i].Iva = null;
                _fac_compra_lineas[i].Codigo_iva = kI5;

                // The same steps go one level deeper: lot warehouses, line taxes and allocation
                // codes keep their keys without their navigation objects.
                for (int ii = 0; ii < _fac_compra_lineas[i].Fac_compra_lineas_lotes.Count; ii++)
                {
                    km3 = _fac_compra_lineas[i].Fac_compra_lineas_lotes[ii].Almacen;
                    _fac_compra_lineas[i].Fac_compra_lineas_lotes[ii].Almacene = null;   //si no se pone a null no actualiza clave externa
                    _fac_compra_lineas[i].Fac_compra_lineas_lotes[ii].Almacen = km3;
                }
                for (int ii = 0; ii < _fac_compra_lineas[i].Fac_compra_lineas_impuestos.Count; ii++)
                {
                    var kI4 = _fac_compra_lineas[i].Fac_compra_lineas_impuestos[ii].Codigo_impuesto;
                    _fac_compra_lineas[i].Fac_compra_lineas_impuestos[ii].Impuesto = null;   //si no se pone a null no actualiza clave externa
                    _fac_compra_lineas[i].Fac_compra_lineas_impuestos[ii].Codigo_impuesto = kI4;
                }
                for (int ii = 0; ii < _fac_compra_lineas[i].Fac_compra_repartos.Count; ii++)
                {
                    var kI4 = _fac_compra_lineas[i].Fac_compra_repartos[ii].fk_codigo_reparto;
                    _fac_compra_lineas[i].Fac_compra_repartos[ii].Asientos_codigos_reparto = null;   //si no se pone a null no actualiza clave externa
                    _fac_compra_lineas[i].Fac_compra_repartos[ii].fk_codigo_reparto = kI4;
                }
            }

            // The original values gathered before this call are discarded, so tracking restarts
            // from the rebuilt state.
            this.ChangeTracker.OriginalValues.Clear();
            this.StartTracking();
        }

        /// <summary>
        /// Asks each line to recalculate its amounts from the invoice's prompt-payment and special
        /// discounts and its currency. Call it after any of these header values changes.
        /// </summary>
        public void ActualizaImportesLineas()
        {
            foreach (Fac_compra_lineas dre in Fac_compra_lineas)
            {
                dre.ActualizaImportes(Dto_pp, Dto_esp, this.Divisa1);
            }
        }
    }
}
