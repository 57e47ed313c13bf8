// Stand-in of DevComponents.DotNetBar.Metro: no type of it is used; this one only makes the namespace that the code imports exist.
namespace DevComponents.DotNetBar.Metro
{
    internal static class MetroNamespace { }
}
