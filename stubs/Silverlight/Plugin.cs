// Stand-in for the Silverlight 1.1 browser plug-in: loads the XAML named on the command line, then
// prints each Image's Source after loading and after each input line, which names a TextBlock to click.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml;

/// <summary>
/// Builds only the root's direct children and reads no attribute but x:Class, x:Name, Loaded and
/// MouseLeftButtonDown, unlike the real plug-in, and it stops with exit code 1 at a missing image
/// file.
/// </summary>
static class Plugin
{
    const string X = "http://schemas.microsoft.com/winfx/2006/xaml";

    static int Main(string[] args)
    {
        var xaml = new XmlDocument();
        xaml.Load(args[0]);
        XmlElement root = xaml.DocumentElement;
        var page = (Canvas)Activator.CreateInstance(Type.GetType(root.GetAttribute("Class", X)));
        var clicks = new Dictionary<string, MouseEventHandler>();
        var images = new List<Image>();
        foreach (XmlElement tag in root.SelectNodes("*"))
        {
            string name = tag.GetAttribute("Name", X), handler = tag.GetAttribute("MouseLeftButtonDown");
            object element = Activator.CreateInstance(Type.GetType("System.Windows.Controls." + tag.LocalName));
            page.Names[name] = element;
            if (handler != "")
                clicks[name] = (MouseEventHandler)Delegate.CreateDelegate(typeof(MouseEventHandler), page, handler);
            if (element is Image)
                images.Add((Image)element);
        }
        ((EventHandler)Delegate.CreateDelegate(typeof(EventHandler), page, root.GetAttribute("Loaded")))(page, EventArgs.Empty);
        string folder = Path.GetDirectoryName(args[0]), line = "";
        do
        {
            if (line != "")
                clicks[line](page.Names[line], new MouseEventArgs());
            foreach (Image image in images)
            {
                if (!File.Exists(Path.Combine(folder, image.Source.OriginalString)))
                {
                    Console.Error.WriteLine("missing image: " + image.Source);
                    return 1;
                }
                Console.WriteLine(image.Source);
            }
        } while ((line = Console.ReadLine()) != null);
        return 0;
    }
}
