/*
 * Shows an account code next to its description: changing Codigo, which binds two-way by default,
 * runs OnCodigoChanged, and that callback looks the code up in OAS.colCuentas and writes the
 * description into Descripcion.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelteFen;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Selector de una cuenta contable: el código que se escribe y, al lado, la descripción de la
    /// cuenta de la empresa (vacía si no existe).
    /// </summary>
    public partial class UCCuentaContable : UserControl
    {
        /// <summary>
        /// BindsTwoWayByDefault lets a plain binding on Codigo write the typed code back to its
        /// source without setting Mode=TwoWay.
        /// </summary>
        public static readonly DependencyProperty CodigoProperty =
            DependencyProperty.Register("Codigo", typeof(string), typeof(UCCuentaContable),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnCodigoChanged));

        public static readonly DependencyProperty DescripcionProperty =
            DependencyProperty.Register("Descripcion", typeof(string), typeof(UCCuentaContable));

        public static readonly DependencyProperty LabelContentProperty =
            DependencyProperty.Register("LabelContent", typeof(string), typeof(UCCuentaContable));

        public string Codigo
        {
            get { return (string)GetValue(CodigoProperty); }
            set { SetValue(CodigoProperty, value); }
        }

        public string Descripcion
        {
            get { return (string)GetValue(DescripcionProperty); }
            // The private setter leaves OnCodigoChanged as this class's only writer of
            // Descripcion.
            private set { SetValue(DescripcionProperty, value); }
        }

        public string LabelContent
        {
            get { return (string)GetValue(LabelContentProperty); }
            set { SetValue(LabelContentProperty, value); }
        }

        public UCCuentaContable()
        {
            InitializeComponent();
        }

        private static void OnCodigoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UCCuentaContable uc = (UCCuentaContable)d;
            string codigo = e.NewValue as string;
            // A null or empty code skips the lookup. The comparison is exact and case-sensitive,
            // and if codes repeat the first match wins.
            Asientos_cuentas_contablesDto cuenta = string.IsNullOrEmpty(codigo)
                ? null
                : OAS.colCuentas.FirstOrDefault(c => c.Codigo == codigo);
            // No account, whether from an empty code or an unknown one, gives an empty description
            // rather than null.
            uc.Descripcion = cuenta?.Descripcion ?? "";
        }
    }
}
