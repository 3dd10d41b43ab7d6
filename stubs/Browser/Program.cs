// Stand-in for the web page that hosts the plug-in: starts the application, lists its elements and clicks the one whose number is typed.
using System;
using System.Collections.Generic;
using System.Windows;

namespace Browser
{
    public static class Program
    {
        public static void Main()
        {
            UIElement root = PluginHost.Start(new slChinaMapWeb.App());
            List<UIElement> elements = List(root);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (int.TryParse(line, out int number) && number >= 1 && number <= elements.Count)
                {
                    PluginHost.Click(elements[number - 1]);
                    elements = List(root);
                }
                else
                {
                    Console.WriteLine("no element " + line);
                }
            }
            PluginHost.Exit();
        }

        private static List<UIElement> List(UIElement root)
        {
            List<UIElement> elements = PluginHost.Elements(root);
            for (int i = 0; i < elements.Count; i++)
                Console.WriteLine((i + 1) + ": " + PluginHost.Describe(elements[i]));
            return elements;
        }
    }
}
