/*
 * Behaves as a plain Button except where a style targets this type.
 */
using System.Windows.Controls;

namespace FenvoMex.Wpf.Styles.CustomTemplates.IconButtons;

public class BrowseIconButton : Button
{
}
