/*
 * Keeps this entity's key values for related records (three representatives, Finca, Articulo and
 * Escandallo_cabecera) in step with the matching navigation objects. Every setter runs the same
 * steps: ignore an unchanged value, record the old value with ChangeTracker, drop the navigation
 * object if its key no longer matches (except while deserializing), store the new value, then
 * raise PropertyChanged. The change tracker, the IsDeserializing flag and the navigation
 * properties come from the other parts of this partial class.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
using Globales;

    using System.Text.Json.Serialization;

    public partial class Alb_venta : IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones, BelteFen.IDocumentoConFito, BelteFen.IDocumentoConFechasFito
    {
        #region Primitive Properties

        #endregion

        #region Navigation Properties
        /// <summary>
        /// There are no comments for Persona41 in the schema.
        /// </summary>
        [DataMember]

        public string Representante3
        {
            get { return _representante3; }
            set
            {
                // String != compares ordinally and is case-sensitive, so changing "ab" to "AB"
                // counts as a change, while assigning the same text skips tracking and
                // notification entirely.
                if (_representante3 != value)
                {
                    // The old value is recorded before the field is overwritten; doing it after
                    // the assignment would record the new value as the original.
                    ChangeTracker.RecordOriginalValue("Representante3", _representante3);
                    // While IsDeserializing is set the navigation object is left alone, so a
                    // reference being restored is not dropped by a key that has not been set yet.
                    if (!IsDeserializing)
                    {
                        // A linked Persona41 whose Codigo differs from the new key is detached, so
                        // key and object never disagree; setting a null key while a person is
                        // linked also detaches it.
                        if (Persona41 != null && Persona41.Codigo != value)
                        {
                            Persona41 = null;
                        }
                    }
                    _representante3 = value;
                    // Listeners are notified only after the field holds the new value, so a
                    // handler that reads Representante3 sees the update.
                    OnPropertyChanged("Representante3");
                }
            }
        }

        /// <summary>
        /// There are no comments for Persona5 in the schema.
        /// </summary>
        [DataMember]
        public string Representante4
        {
            get { return _representante4; }
            set
            {
                if (_representante4 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante4", _representante4);
                    if (!IsDeserializing)
                    {
                        // Same matching rule for Persona5: setting "R2" while Persona5.Codigo is
                        // "R1" sets Persona5 to null.
                        if (Persona5 != null && Persona5.Codigo != value)
                        {
                            Persona5 = null;
                        }
                    }
                    _representante4 = value;
                    OnPropertyChanged("Representante4");
                }
            }
        }

        /// <summary>
        /// There are no comments for Persona6 in the schema.
        /// </summary>
        [DataMember]
        public string Representante5
        {
            get { return _representante5; }
            set
            {
                if (_representante5 != value)
                {
                    ChangeTracker.RecordOriginalValue("Representante5", _representante5);
                    if (!IsDeserializing)
                    {
                        if (Persona6 != null && Persona6.Codigo != value)
                        {
                            Persona6 = null;
                        }
                    }
                    _representante5 = value;
                    OnPropertyChanged("Representante5");
                }
            }
        }

        #endregion

        #region Foreign Keys
        /// <summary>
        /// There are no comments for Fk_finca in the schema.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_finca
        {
            get { return _fk_finca; }
            set
            {
                if (_fk_finca != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_finca", _fk_finca);
                    if (!IsDeserializing)
                    {
                        // The nullable comparison is lifted: if Finca.Codigo is 5, setting 7 or
                        // null makes this test true and clears Finca, while setting 5 is stopped
                        // earlier by the equality check.
                        if (Finca != null && Finca.Codigo != value)
                        {
                            Finca = null;
                        }
                    }
                    _fk_finca = value;
                    OnPropertyChanged("Fk_finca");
                }
            }
        }

        /// <summary>
        /// There are no comments for Fk_articulo_actuacion in the schema.
        /// </summary>
        [DataMember]
        public string Fk_articulo_actuacion
        {
            get { return _fk_articulo_actuacion; }
            set
            {
                if (_fk_articulo_actuacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_actuacion", _fk_articulo_actuacion);
                    if (!IsDeserializing)
                    {
                        // Articulo is matched by Codigo against this string key, the same way as
                        // the representatives.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo_actuacion = value;
                    OnPropertyChanged("Fk_articulo_actuacion");
                }
            }
        }

        /// <summary>
        /// There are no comments for Fk_escandallo in the schema.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_escandallo
        {
            get { return _fk_escandallo; }
            set
            {
                if (_fk_escandallo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_escandallo", _fk_escandallo);
                    if (!IsDeserializing)
                    {
                        // Escandallo_cabecera is matched by Id rather than Codigo; a null key or
                        // any other Guid detaches it.
                        if (Escandallo_cabecera != null && Escandallo_cabecera.Id != value)
                        {
                            Escandallo_cabecera = null;
                        }
                    }
                    // The field is assigned only after any stale Escandallo_cabecera has been
                    // cleared, so a PropertyChanged handler never sees the new key paired with the
                    // old object.
                    _fk_escandallo = value;
                    OnPropertyChanged("Fk_escandallo");
                }
            }
        }
        #endregion
        #region Cosas nuevas Enero 2022

        #endregion
        #region Cosas para firma de albaranes y facturas


        #endregion
    }
}
