/*
 * The two theme choices; Light is the default value, being zero.
 */
namespace FenvoMex.Wpf.Styles;

public enum ThemeType
{
    Light,
    Dark
}
