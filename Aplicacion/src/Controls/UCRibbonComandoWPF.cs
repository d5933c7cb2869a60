using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Botón de una orden dentro de un formulario: al pulsarlo ejecuta Comando con Mostrar (la orden)
    /// convertido al tipo ParameterType. Etiqueta es su texto; BarraPrincipal dice si la orden es de
    /// la barra principal (botón grande) o del propio formulario (botón pequeño).
    /// </summary>
    public class UCRibbonComandoWPF : Button
    {
        public static readonly DependencyProperty ComandoProperty = DependencyProperty.Register(nameof(Comando), typeof(ICommand), typeof(UCRibbonComandoWPF));
        public static readonly DependencyProperty EtiquetaProperty = DependencyProperty.Register(nameof(Etiqueta), typeof(string), typeof(UCRibbonComandoWPF),
            new PropertyMetadata(null, (d, e) => ((UCRibbonComandoWPF)d).Content = e.NewValue));

        public ICommand Comando { get => (ICommand)GetValue(ComandoProperty); set => SetValue(ComandoProperty, value); }
        public string Etiqueta { get => (string)GetValue(EtiquetaProperty); set => SetValue(EtiquetaProperty, value); }
        public string Mostrar { get; set; }
        public Type ParameterType { get; set; } = typeof(string);

        private bool _barraPrincipal = true;
        public bool BarraPrincipal
        {
            get => _barraPrincipal;
            set { _barraPrincipal = value; MinWidth = value ? 48 : 24; }
        }

        protected override void OnClick()
        {
            base.OnClick();
            object parametro = Mostrar == null || ParameterType == null || ParameterType == typeof(string)
                ? Mostrar
                : TypeDescriptor.GetConverter(ParameterType).ConvertFromInvariantString(Mostrar);
            if (Comando != null && Comando.CanExecute(parametro))
                Comando.Execute(parametro);
        }
    }
}
