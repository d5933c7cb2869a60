using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Linq;
using System.Collections.ObjectModel;

namespace Aplicacion.Model
{
    /// <summary>
    /// Maintains one mapping between a bank's own concept and an Agrocoop concept, with its
    /// optional position ranges and search days.
    /// </summary>
    internal class RelacionConceptosModel : BaseModel<Relacion_Conceptos_propios_banco, Relacion_Conceptos_propios_banco>
    {
        private Relacion_Conceptos_propios_banco _Entitat;
        override public Relacion_Conceptos_propios_banco Entitat
        {
            get { return _Entitat; }
        }

        override public TipoObjeto Tipo
        {
            get { return TipoObjeto.Relacion_Conceptos_propios_banco; }
        }

        private ObservableCollection<Relacion_Conceptos_propios_banco> _colDatos = new ObservableCollection<Relacion_Conceptos_propios_banco>();
        override public ObservableCollection<Relacion_Conceptos_propios_banco> ColDatos { get { return _colDatos; } }

        public RelacionConceptosModel()
        {
            _Entitat = new Relacion_Conceptos_propios_banco();
        }

        /// <summary>
        /// Inicia un nuevo registro de Relacion_Conceptos_propios_banco.
        /// </summary>
        public void NuevoDato()
        {
            // Tracking stays off while the state, code and fields are reset. It is switched back
            // on only afterwards, so the reset itself is not tracked as user edits.
            Entitat.StopTracking();
            Entitat.MarkAsAdded();
            // The code is taken before ClearDatos, which leaves Codigo untouched.
            long codigo = (long)fhw.ProxiGetNumeroLibre(TipoObjeto.Relacion_Conceptos_propios_banco);
            Entitat.Codigo = codigo;
            ClearDatos();
            Entitat.StartTracking();                //inicia el tracking para los datos del documento
        }

        /// <summary>
        /// Limpia los datos de la entidad Relacion_Conceptos_propios_banco.
        /// </summary>
        private void ClearDatos()
        {
            Entitat.Amp_reg22_desde = null;
            Entitat.Amp_reg22_hasta = null;
            Entitat.Amp_reg23_desde = null;
            Entitat.Amp_reg23_hasta = null;
            Entitat.Busquedas_dias_adelante = null;
            Entitat.Busquedas_dias_atras = null;
            Entitat.Descripcion_concepto_banco = null;
            Entitat.Fk_concepto_solrelor = 0;
            Entitat.Fk_Entidad = String.Empty;
            Entitat.Id_Concepto_banco = String.Empty;
            Entitat.Nif_reg23_desde = null;
            Entitat.Nif_reg23_hasta = null;
        }

        /// <summary>
        /// Guarda los datos de la entidad Relacion_Conceptos_propios_banco en la base de datos.
        /// </summary>
        public void Guardar()
        {
            try
            {
                // Nothing is sent unless validation passes. validateEntitat adds its own messages
                // for each rule that fails.
                if (validateEntitat())
                {
                    ObjGlobal ob = new ObjGlobal(Entitat);
                    ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(Tipo, ob);      //envía el objeto a la capa BLL y le indica la operación que le pide
                    if (!res.Estado) LiteralManager.LiteralList.AddError(res.Mensaje);     //si el resultado es erróneo lo indica
                    else
                        LiteralManager.LiteralList.Add("Guardado correctamente"); //Informa de operación realizada con éxito
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message.ToString());
                fhw.Proxi.Abort();  //En el caso de que tengamos un error al guardar en foi o por cliente, los contadores de BBDD no sufren los cambios.
            }
        }

        /// <summary>
        /// Elimina los datos de la entidad Relacion_Conceptos_propios_banco en la base de datos.
        /// </summary>
        public void Borrar()
        {
            try
            {
                if (validateDeleteEntitat())
                {
                    // A delete goes through the same update call as a save, told apart only by the
                    // entity state.
                    Entitat.MarkAsDeleted();
                    ObjGlobal ob = new ObjGlobal(Entitat);
                    ObjGlobal res = fhw.ProxiUpdateObjetoGlobal(Tipo, ob);      //envía el objeto a la capa BLL y le indica la operación que le pide
                    if (res.Estado)
                    {
                        LiteralManager.LiteralList.Add("La operación se ha realizado correctamente", TypeLiteralEnum.Information);
                    }
                    else
                    {
                        LiteralManager.LiteralList.Add(res.Mensaje, TypeLiteralEnum.Error);
                    }
                }
                else LiteralManager.LiteralList.AddError("La plantilla tiene registros que la referencian y no puede ser eliminada");
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                fhw.Proxi.Abort();  //En el caso de que tengamos un error al guardar en foi o por cliente, los contadores de BBDD no sufren los cambios.
            }
        }

        /// <summary>
        /// Validación de la relación de conceptos.
        /// </summary>
        /// <returns>True si la relación es válida, false en caso contrario.</returns>
        private bool validateEntitat()
        {
            //La relación ya existe?
            if (fhw.Proxi.Relacion_Conceptos_propios_banco_ExistsRelacion(Entitat.Codigo, Entitat.Fk_Entidad, Entitat.Fk_concepto_solrelor, Entitat.Id_Concepto_banco)) LiteralManager.LiteralList.AddError("Ya existe una relación para la misma entidad, concepto agrocoop y concepto de banco");
            //Es válida la entidad
            if (OAS.colEntidades.Where(x => x.Codigo == Entitat.Fk_Entidad).Count() == 0) LiteralManager.LiteralList.AddError("Debe especificar una entidad válida");
            //Es válido el concepto
            if (OAS.colConceptos.Where(x => x.Codigo == Entitat.Fk_concepto_solrelor).Count() == 0) LiteralManager.LiteralList.AddError("Debe especificar un concepto de Agrocoop válido");
            //Id_Concepto_banco
            if (String.IsNullOrEmpty(Entitat.Id_Concepto_banco)) LiteralManager.LiteralList.AddError("Debe especificar un Id de concepto del banco");
            //Amp_reg22 desde/hasta: los dos o ninguno
            if ((Entitat.Amp_reg22_desde != null && Entitat.Amp_reg22_hasta == null) || (Entitat.Amp_reg22_desde == null && Entitat.Amp_reg22_hasta != null)) LiteralManager.LiteralList.AddError("Posición ampliación Reg22 Desde/Hasta: Especificar los dos valores (desde y hasta) o ninguno");
            //Amp_reg23 desde/hasta: los dos o ninguno
            if ((Entitat.Amp_reg23_desde != null && Entitat.Amp_reg23_hasta == null) || (Entitat.Amp_reg23_desde == null && Entitat.Amp_reg23_hasta != null)) LiteralManager.LiteralList.AddError("Posición ampliación Reg23 Desde/Hasta: Especificar los dos valores (desde y hasta) o ninguno");
            //Nif_reg23 desde/hasta: los dos o ninguno
            if ((Entitat.Nif_reg23_desde != null && Entitat.Nif_reg23_hasta == null) || (Entitat.Nif_reg23_desde == null && Entitat.Nif_reg23_hasta != null)) LiteralManager.LiteralList.AddError("Posición NIF registro 23: Especificar los dos valores (desde y hasta) o ninguno");
            //Amp_reg22_desde < hasta
            if (Entitat.Amp_reg22_desde != null && Entitat.Amp_reg22_hasta != null && (Entitat.Amp_reg22_desde > Entitat.Amp_reg22_hasta)) LiteralManager.LiteralList.AddError("Posición ampliación Reg22 desde no puede ser superior a Posición ampliación Reg22 hasta");
            //Amp_reg23_desde < hasta
            if (Entitat.Amp_reg23_desde != null && Entitat.Amp_reg23_hasta != null && (Entitat.Amp_reg23_desde > Entitat.Amp_reg23_hasta)) LiteralManager.LiteralList.AddError("Posición ampliación Reg23 desde no puede ser superior a Posición ampliación Reg23 hasta");
            //Nif_reg23_desde < hasta
            if (Entitat.Nif_reg23_desde != null && Entitat.Nif_reg23_hasta != null && (Entitat.Nif_reg23_desde > Entitat.Nif_reg23_hasta)) LiteralManager.LiteralList.AddError("Posición NIF en Reg23 desde no puede ser superior a Posición NIF en Reg23 hasta");
            // The proxy is closed once the existence query and the checks are done.
            fhw.Close();
            // Every rule runs before deciding, so all failing rules are reported together rather
            // than just the first. Equal desde and hasta values pass; for example, desde 5 and
            // hasta 5 are accepted.
            return !LiteralManager.HasErrors();
        }

        /// <summary>
        /// Validación del borrado de la entidad Relacion_Conceptos_propios_banco.
        /// </summary>
        /// <returns>False si la entidad es nueva, true en caso contrario.</returns>
        private bool validateDeleteEntitat()
        {
            // Only a record still in Added state, meaning it was never saved, is refused for
            // deletion.
            if (Entitat.ChangeTracker.State == ObjectState.Added) return false;
            return true;
        }

        public void RefreshEntity(long codigo)
        {
            this.Entitat.StopTracking();
            // The entity is replaced by the server copy. Tracking is stopped on the old instance
            // and started on the new one.
            this._Entitat = fhw.Proxi.Relacion_Conceptos_propios_banco_GetById_AutoClose(codigo);
            this.Entitat.StartTracking();
        }

        /// <summary>
        /// Declared with new rather than override, so it runs only when called through a
        /// RelacionConceptosModel reference. Afterwards Entitat and ColDatos are null.
        /// </summary>
        public new void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }

        public void InitializeCollections()
        {
            // Refreshes the Agrocoop concepts that validateEntitat checks against.
            OAS.colConceptos.Refresh();
        }
    }
}
