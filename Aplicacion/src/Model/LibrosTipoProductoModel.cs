/*
 * Edits one Libros_tipo_producto with a string code against the server and keeps a list of the
 * same type for display. NuevoDato resets the current instance to the Added state, and Guardar
 * copies in the typed code, validates and sends it. Borrar sends a delete and drops the row from
 * ColDatos, and RefreshEntity reloads the record by code. Existence checks go through
 * OAS.Servicio, while writes and reads go through fhw. Every result is reported through
 * LiteralManager.LiteralList.
 */
using System;
using System.ServiceModel;
using CalreNix;
using Newtonsoft.Json;
using Aplicacion.Extensions;
using System.Collections.ObjectModel;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using System.Windows.Controls;
using System.Windows.Threading;
using Globales;
using BelteFen;
using BeldeDexEntities;

namespace Aplicacion.Model
{
    class LibrosTipoProductoModel : BaseModel<Libros_tipo_producto, Libros_tipo_producto>
    { 
        private Libros_tipo_producto _Entitat;
        public override Libros_tipo_producto Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.LibrosTipoProducto;
            }
        }

        private ObservableCollection<Libros_tipo_producto> _colDatos = new ObservableCollection<Libros_tipo_producto>();
        public override ObservableCollection<Libros_tipo_producto> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }


        public LibrosTipoProductoModel()
        {
            _Entitat = new Libros_tipo_producto();
        }

        /// <summary>
        /// Reuses the current object instead of creating one: it is marked Added while tracking is
        /// off, and only Codigo and Descripcion are reset. Any other field keeps the value of the
        /// previously loaded record.
        /// </summary>
        public void NuevoDato()
        {
            Entitat.StopTracking();
            Entitat.MarkAsAdded();

            Entitat.Codigo = "";
            ClearDatos();
            Entitat.StartTracking();
        }


        private void ClearDatos()
        {
            Entitat.Descripcion = null;
        }

        /// <summary>
        /// codigo replaces Codigo only for an Added entity. Example: after NuevoDato, Guardar("")
        /// leaves Codigo empty and validation reports the missing code. Unlike Borrar, a successful
        /// save does not touch ColDatos.
        /// </summary>
        public void Guardar(string codigo)
        {
            try
            {
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Codigo = codigo;
                }

                if (validateEntitat())
                {
                    ObjGlobal og = new ObjGlobal(Entitat);
                    ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.LibrosTipoProducto, og);
                    // A failed server result stops here, so the success message is added only when
                    // Estado is true.
                    if (!res.Estado)
                    {
                        LiteralManager.LiteralList.AddError(res.Mensaje);
                        return;
                    }

                    LiteralManager.LiteralList.Add("Guardado correctamente");
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// Refused for Added entities. On success the row with the same Codigo is removed from
        /// ColDatos. If no row matches, First throws, and the catch reports the message and aborts
        /// the proxy.
        /// </summary>
        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    Entitat.MarkAsDeleted();

                    ObjGlobal og = new ObjGlobal(Entitat);
                    ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(TipoObjeto.LibrosTipoProducto, og);
                    if (res.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", BelteFen.TypeLiteralEnum.Information); ;
                        Libros_tipo_producto schm = _colDatos.Where(obj => obj.Codigo == Entitat.Codigo).First();
                        _colDatos.Remove(schm);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(res.Mensaje, BelteFen.TypeLiteralEnum.Error);
                    }
                }
                else
                {
                    LiteralManager.LiteralList.AddError("Tiene registros que la referencian y no puede ser eliminado");
                }

            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();
            }
        }

        /// <summary>
        /// For an Added entity, both the empty-code check and the server existence check run, the
        /// latter even when the code is empty. The description is required in every state. Each
        /// failure adds a message, and the method returns the negated LiteralManager.HasErrors().
        /// </summary>
        private bool validateEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (String.IsNullOrEmpty(Entitat.Codigo))
                {
                    LiteralManager.LiteralList.AddError("Indique un código");
                }

                if (OAS.Servicio.ProxiExisteByIdGlobal(this.Tipo, new ObjGlobal(Entitat)))
                {
                    LiteralManager.LiteralList.AddError("Ya existe un tipo con el codigo seleccionado");
                }
            }
            if (String.IsNullOrEmpty(Entitat.Descripcion))
            {
                LiteralManager.LiteralList.AddError("Indique una descripción");
            }
               

            return !LiteralManager.HasErrors();
        }
        private bool validateDeleteEntitat()
        {
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                //no nos pueden borrar algo que no existe en el servidor
                return false;
            }

            return true;
        }

        /// <summary>
        /// When Estado is false, the previous instance stays as Entitat and tracking resumes on it.
        /// </summary>
        public void RefreshEntity(string codigo)
        {
            this.Entitat.StopTracking();

            ObjGlobal res = fhw.ProxiGetByIdGlobal(this.Tipo, new ObjGlobal(new Libros_tipo_producto { Codigo = codigo }));
            if (res.Estado)
                _Entitat = res.DeSerializa<Libros_tipo_producto>();

            this.Entitat.StartTracking();
        }

        /// <summary>
        /// Nulls the entity and the list after base cleanup, so Entitat and ColDatos then return
        /// null.
        /// </summary>
        public void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
