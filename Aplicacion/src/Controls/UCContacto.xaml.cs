/*
 * Contact editor bound through DataContext to a Personas_contactos entity, managing that contact's
 * Cargoes collection. The cboCargos combo supplies CargoDto items. Adding one either reuses the
 * matching Cargo from ListCargosBeforeModify, which the caller may set, or builds a new Cargo from
 * the DTO. Deleting removes the grid's active Cargo, and the delete-contact button passes the
 * bound contact to BorrarContactoClick subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelteFen;
using CalreNix;
using MilaRo;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;
using System.Collections;
using Globales;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Controls;
using Infragistics.Windows;
using Aplicacion.Converters;
using System.Runtime;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Editors;
using Aplicacion.Controls;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para UCContacto.xaml
    /// </summary>
    public partial class UCContacto : UserControl
    {
        /// <summary>
        /// Null when DataContext is not a Personas_contactos; AddCargo and deleteCargo_Click need a
        /// contact bound before they run.
        /// </summary>
        private Personas_contactos DatoActivo
        {
            get
            {
                return this.DataContext as Personas_contactos;
            }
        }

        public UCContacto()
        {
            InitializeComponent();
        }

        public List<Cargo> ListCargosBeforeModify { get; set; }

        private void btnBorrarContacto_Click(object sender, RoutedEventArgs e)
        {
            if (this.BorrarContactoClick != null)
            {
                // The contact itself, not the button, is passed as sender.
                this.BorrarContactoClick.Invoke(this.DatoActivo, e);
            }
        }

        private void btnAddCargo_Click(object sender, RoutedEventArgs e)
        {
            this.AddCargo();
        }

        private void AddCargo()
        {
            if (this.cboCargos.SelectedItem == null)
            {
                return;
            }
            CargoDto o = this.cboCargos.SelectedItem as CargoDto;
            // Codes already on the contact; a selection whose code is already present is ignored,
            // so this path never adds a duplicate code.
            IEnumerable<int> cargos_ya_cargados = this.DatoActivo.Cargoes.Select(x => x.Codigo);
            if ((o == null) || cargos_ya_cargados.Contains(o.Codigo))
            {
                return;
            }
            //  Comprobar si ya existe el cargo ya que estamos modificando y ver si tenemos los datos editables completos en BBDD
            if (ListCargosBeforeModify != null)
            {
                // Reusing the earlier instance keeps every field it already holds, instead of a
                // new Cargo that carries only the code and the two descriptions.
                if (ListCargosBeforeModify.Any(x => x.Codigo == o.Codigo))
                {
                    this.DatoActivo.Cargoes.Add(ListCargosBeforeModify.FirstOrDefault(x => x.Codigo == o.Codigo));
                    return;
                }
            }
            // Only the code, description and short description are copied from the DTO.
            Cargo auxCargo = new Cargo
            {
                Codigo = o.Codigo,
                Descripcion = o.Descripcion,
                Desc_corta = o.Desc_corta
            };
            auxCargo.MarkAsUnchanged();
            this.DatoActivo.Cargoes.Add(auxCargo);
        }

        /// <summary>
        /// Removes the grid's active record from Cargoes. An active record that is not a
        /// DataRecord, or whose item is not a Cargo, is ignored.
        /// </summary>
        private void deleteCargo_Click(object sender, RoutedEventArgs e)
        {
            if (this.xamDataGridCargos.ActiveRecord == null)
            {
                return;
            }
            DataRecord oRegistro = this.xamDataGridCargos.ActiveRecord as DataRecord;
            if (oRegistro == null)
            {
                return;
            }
            Cargo oCargo = oRegistro.DataItem as Cargo;
            if (oCargo != null)
            {
                this.DatoActivo.Cargoes.Remove(oCargo);
            }
        }

        public event EventHandler BorrarContactoClick;

        public event EventHandler GuardarClick;
    }
}
