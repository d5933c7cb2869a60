/*
 * Holds a selected tag's name; unlike the other payloads here, it does not derive from EventArgs.
 */
namespace Aplicacion.EventsArgs
{
    public class TagSelectedEventArgs
    {
        public string TagName { get; set; }
        public TagSelectedEventArgs(string tagName)
        {
         TagName = tagName;   
        }
    }
}
