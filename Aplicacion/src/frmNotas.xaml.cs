/*
 * Lists, creates, edits and deletes notes for one form identifier through a NotasPresenter. The
 * grid is bound to the presenter's collection, and the edit panel grdCampos is bound to the
 * presenter's current entity. After each change the panel is bound again to whatever object the
 * presenter now holds. After a save or delete, the main view is asked to recheck the notes for the
 * form.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using BelteFen;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows;
using System.Windows.Controls;


namespace Aplicacion
{
    public partial class frmNotas : Window, INotas
    {

       
        private NotasPresenter Presenter;
        private NotasDto _DatoActivo { get { return Presenter.Entitat; } }


        public frmNotas(string ValorFomulario)
        {
            // The presenter is created and given the form identifier before InitializeComponent
            // and GetDatos, so the data that is loaded belongs to that form.
            Presenter = new NotasPresenter(this);

            Presenter.Formulario = ValorFomulario;

            InitializeComponent();

            Presenter.GetDatos();
            xamDataGrid1.DataContext = Presenter.ColDatos;
            grdCampos.DataContext = _DatoActivo;
            

        }


        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            Editar();
        }
        
        private void Editar()
        {
            // Only real data records are edited. Any other kind of active grid record leaves the
            // panel unchanged.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                NotasDto _Dato = (NotasDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;

                Presenter.RefreshEntity(_Dato);

                grdCampos.DataContext = _DatoActivo;
                
            }

        }


       
        private void btnNuevaLinea_Click(object sender, RoutedEventArgs e)
        {
            NuevoDato();
        }

        private void NuevoDato()
        {
            Presenter.NuevoDato();
            grdCampos.DataContext = _DatoActivo;
           
        }

        
        

        private void btnGuardar_Click(object sender, RoutedEventArgs e)
            {

            // Moving focus here first lets a text box whose binding updates on lost focus write
            // its value to the entity before it is saved.
            txtNota.Focus();
            Presenter.GuardarDato();
            // A successful save starts a blank note. On error the current entry stays in the panel
            // so it can be corrected.
            if (!LiteralManager.HasErrors())
            {
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
            xamDataGrid1.DataContext = Presenter.ColDatos;

            OASView.principal.CompruebaNotas(Presenter.Formulario);

        }

        private void btnEliminar_Click(object sender, RoutedEventArgs e)
        {
             Presenter.Borrar();
             // On error the messages are shown and the grid and panel keep their current bindings.
             if (LiteralManager.HasErrors())
             {
                 MyAppCommands.ShowMessages();
                 return;
             }
             
           
            xamDataGrid1.DataContext = Presenter.ColDatos;
            grdCampos.DataContext = _DatoActivo;
            OASView.principal.CompruebaNotas(Presenter.Formulario);
        }

    }
}
