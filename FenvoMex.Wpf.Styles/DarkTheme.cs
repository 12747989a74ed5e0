/*
 * Marks a theme resource set and adds no members of its own.
 */
namespace FenvoMex.Wpf.Styles;

public class DarkTheme : IThemeResources
{
}
