// Stand-in of DevComponents.DotNetBar.Rendering: the colour scheme names passed to RibbonPredefinedColorSchemes.
namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Black, Silver }
}
