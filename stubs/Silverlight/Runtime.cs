// Stand-in for the Silverlight 1.1 runtime: only the members that Page.xaml.cs and Plugin.cs use.
using System.Collections.Generic;

namespace System.Windows.Ink {}
namespace System.Windows.Media.Animation {}

namespace System.Windows.Input
{
    public class MouseEventArgs : EventArgs {}
    public delegate void MouseEventHandler(object sender, MouseEventArgs e);
}

namespace System.Windows.Controls
{
    public class Canvas
    {
        // Elements of the XAML by x:Name, registered by the plug-in.
        public readonly Dictionary<string, object> Names = new Dictionary<string, object>();

        public object FindName(string name)
        {
            object element;
            Names.TryGetValue(name, out element);
            return element;
        }
    }

    public class Image { public Uri Source; }
    public class TextBlock {}
}
