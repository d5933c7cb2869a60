/*
 * Holds a name, type and value as strings and raises PropertyChanged on every set, even when the
 * value is unchanged, so subscribers see each assignment.
 */
using System.ComponentModel;

namespace Aplicacion.Views;

internal class DeclareParametro : INotifyPropertyChanged
{
    private string _nombre;
    private string _tipo;
    private string _valor;

    public string Nombre { get => _nombre; set { _nombre = value; OnPropertyChanged("Nombre"); } }

    public string Tipo { get => _tipo; set { _tipo = value; OnPropertyChanged("Tipo"); } }

    public string Valor { get => _valor; set { _valor = value; OnPropertyChanged("Valor"); } }

    public event PropertyChangedEventHandler PropertyChanged;

    private void OnPropertyChanged(string p)
    {
        // With no subscribers the event is null, so nothing is raised.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(p));
    }
}
