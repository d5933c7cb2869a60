/*
 * Base user control that runs its notes check once WPF raises Initialized, and answers CanExecute
 * queries with the puedeNotas flag.
 */
using System;
using System.Windows.Input;
using System.Windows.Controls;

namespace Aplicacion
{
    public class ctlBase: UserControl
    {
        private bool puedeNotas = true;
        public ctlBase()
        {
            Initialized += ctlBase_Initialized;

        }

        /// <summary>
        /// Command CanExecute handler that enables the command according to puedeNotas, which
        /// starts true.
        /// </summary>
        public void PuedeNotas(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = puedeNotas;
        }


        protected void ctlBase_Initialized(object sender, EventArgs e)
        {
            CompruevaNotas();
        }

        void CompruevaNotas()
        {
            
        }
    }
}
