// Stand-in for the suite maker's WPF controls library (Ac.WpfControls): the integer up-down
// control, of which only the constructor is called.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control
    {
    }
}
