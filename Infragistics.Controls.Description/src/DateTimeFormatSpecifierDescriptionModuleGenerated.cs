using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
}
