/*
 * Lets the user identify a document from a barcode reading and open it. Scanner keystrokes pass
 * through the PreviewTextInput and PreviewKeyDown handlers into the PistolaNewManager, which
 * raises LecturaTerminadaEvent with the finished text. Typed text reaches the same path through
 * the Accept button or Enter. TratarTextoPistola checks the text, asks OAS.Uow.Docs whether the
 * document exists, opens it through OASView.principal and closes the window, or shows an error in
 * lblControl.
 */
using System;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Extensions;
using Aplicacion.EventsArgs;
using Globales;
using Aplicacion.Interfaces;


namespace Aplicacion

{
		public partial class frmLecturaCodigoBarras : Window

		{
            private PistolaNewManager _Pistola;
            private bool Cambiat;
			private string ID_US;
            /// <summary>
            /// Set while a reading is being handled, so a second reading that arrives during the
            /// DoEvents calls is ignored instead of being handled twice.
            /// </summary>
            private bool _procesandoLectura;

            public frmLecturaCodigoBarras()
			{
				this.InitializeComponent();

                _Pistola = new PistolaNewManager();
                // Readings the scanner manager completes from keystrokes are sent into the same
                // handling as manually typed codes.
                _Pistola.LecturaTerminadaEvent += LecturaPistolaTerminada;

                lblControl.Text = "";
				Extensores.Foco(TxtCodigo);
			}

            
            private void LecturaPistolaTerminada(object sender, StringEventArgs e)
            {
                TratarTextoPistola(e.Content);
            }

            

            private void Window_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)

            {

                // Passed by reference so the scanner manager can act on the text input event
                // before the window handles it.
                _Pistola.TratarKey(ref e);

            }

            private void cmdAceptar_Click(object sender, RoutedEventArgs e)
            {
                if (string.IsNullOrEmpty(TxtCodigo.Text))
                {
                    lblControl.Text = "Codigo en blanco";
                    lblControl.Foreground = System.Windows.Media.Brushes.Red;
                    lblControl.Visibility = System.Windows.Visibility.Visible;
                    TxtCodigo.Focus();
                    return;
                }

                TratarTextoPistola(TxtCodigo.Text);
            }

            private void Window_KeyDown(object sender, KeyEventArgs e)
			{
				if (e.Key == Key.Escape)
				{
					this.Close();
				}

                if (e.Key == Key.Return)
                {
                    // Both arguments are null, which works because cmdAceptar_Click never reads
                    // them.
                    cmdAceptar_Click(null, null);
                }

            }

            /// <summary>
            /// Expects three dot-separated fields: series-type code, series and a number. For
            /// example, "fs.a.12" becomes "FS.A.12" and splits into "FS", "A" and "12". A text with
            /// any other field count, or a last field that is not a long, only shows the error
            /// label. The window closes only after a document is found and opened.
            /// </summary>
            public void TratarTextoPistola(string texto)
            {
                if (_procesandoLectura)
                    return;

                _procesandoLectura = true;
                try
                {
                    texto = texto.ToUpper();
                    TxtCodigo.Text = texto;
                    // Lets the screen show the uppercased text before the lookup that follows.
                    Funciones.DoEvents();

                    var campos = texto.Split('.');
                    if (campos.Count() == 3)
                    {
                        lblControl.Text = $"{Funciones.SerieTipoDocGetDescripcion(campos[0].Trim())}: {campos[1].Trim()} / {campos[2].Trim()}";
                        lblControl.Foreground = System.Windows.Media.Brushes.Green;
                        Funciones.DoEvents();

                        var serieTipoDoc = campos[0].Trim();
                        var serie = campos[1].Trim();
                        long numero;
                        if (!long.TryParse(campos[2].Trim(), out numero))
                        {
                            lblControl.Text = "Error de lectura o documento inexistente";
                            lblControl.Foreground = System.Windows.Media.Brushes.Red;
                            return;
                        }

                        bool exist;
                        try
                        {
                            exist = OAS.Uow.Docs.ExistDoc(serieTipoDoc, serie, numero);
                        }
                        catch (Exception ex)
                        {
                            lblControl.Text = $"No se ha podido comprobar el documento: {ex.Message}";
                            lblControl.Foreground = System.Windows.Media.Brushes.Red;
                            return;
                        }

                        if (exist)
                            AbrirDocumentoEnPantalla(serieTipoDoc, serie, numero);
                        else
                        {
                            lblControl.Text = "Error de lectura o documento inexistente";
                            lblControl.Foreground = System.Windows.Media.Brushes.Red;

                            return;
                        }
                        Funciones.DoEvents();
                        Close();
                        return;
                    }

                    lblControl.Text = "Error de lectura o documento inexistente";
                    lblControl.Foreground = System.Windows.Media.Brushes.Red;
                    return;
                }
                finally
                {
                    // Reset on every exit path, including the early returns, so the next reading
                    // is accepted.
                    _procesandoLectura = false;
                }

            }

            /// <summary>
            /// The series-type code "FS" opens as a ticket in the point-of-sale view, which
            /// receives only the series and number. Any other code is opened through a
            /// direct-access filter.
            /// </summary>
            public void AbrirDocumentoEnPantalla(string serieTipoDoc, string serie, long numero)
            {
                if (serieTipoDoc == "FS")
                {
                    OASView.principal.AbrirTicketEnTpv(serie, numero);
                    return;
                }
                FiltroAccesoDirecto filtro = new FiltroAccesoDirecto
                {
                    SerieTipoDoc = serieTipoDoc,
                    Serie = serie,
                    Numero = numero
                };
                OASView.principal.VerDocumento(filtro);
            }

            private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
            {
                _Pistola.TratarKeyDown(e);
            }

            private void cmdCerrar_Click(object sender, RoutedEventArgs e)
            {

                this.Close();

            }
    }
}
