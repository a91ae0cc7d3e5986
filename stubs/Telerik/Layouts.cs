// Stand-in for Telerik UI for WinForms: FillAssessment names the namespace
// Telerik.WinControls.Layouts in a using directive and calls nothing in it. This internal type
// only makes the namespace exist.
namespace Telerik.WinControls.Layouts
{
    internal static class LayoutsNamespace
    {
    }
}
