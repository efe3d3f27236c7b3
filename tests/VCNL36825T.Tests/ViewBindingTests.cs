/*
 * Checks, without running WPF, that every {Binding ...} attribute in the view XAML files names a
 * public property of the view model that element is shown with. That type is worked out from the
 * nearest DataTemplate or from the view's file name.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels;
using Xunit;

namespace VCNL36825T.Tests
{
    /// <summary>
    /// WPF does not run here, so a binding path that names nothing would pass unseen.
    /// </summary>
    public class ViewBindingTests
    {
        [Fact]
        public void EveryBindingPath_NamesAPublicMemberOfTheViewModelShown()
        {
            // The folder comes from this source file's compile-time path, two levels up and then
            // into src, so the sources must be where they were built.
            string views = Path.Combine(TestsFolder(), "..", "..", "src", "VCNL36825T_Views");
            string[] files = Directory.GetFiles(views, "*.xaml");
            // Adding or removing a view file changes this count.
            Assert.Equal(10, files.Length);
            foreach (string file in files)
            {
                string view = Path.GetFileNameWithoutExtension(file);
                foreach (XElement element in XDocument.Load(file).Descendants())
                {
                    foreach (XAttribute attribute in element.Attributes())
                    {
                        // Only the first word after "{Binding " is taken, so for a dotted path
                        // only its first segment is checked.
                        Match binding = Regex.Match(attribute.Value, @"^\{Binding (\w+)");
                        if (!binding.Success) continue;
                        Type viewModel = ViewModelShown(element, view);
                        Assert.True(viewModel.GetProperty(binding.Groups[1].Value) != null, $"{view}: {viewModel.Name} has no {binding.Groups[1].Value}");
                    }
                }
            }
        }

        /// <summary>
        /// The type of the nearest DataTemplate (the keyed measuring template shows a graph), else
        /// the view's own view model.
        /// </summary>
        static Type ViewModelShown(XElement element, string view)
        {
            XElement template = element.Ancestors().FirstOrDefault(ancestor => ancestor.Name.LocalName == "DataTemplate");
            string name = template == null ? view + "Model" : Regex.Match((string)template.Attribute("DataType") ?? "VCNL36825T_SensorOnly_ProximityGraphAdvanced_ViewModel", @"VCNL36825T_SensorOnly_\w+").Value;
            // For a view file named X, the type is XModel; GetType with true throws if no such
            // type exists, which fails the test.
            return typeof(VCNL36825T_SensorOnly_Main_ViewModel).Assembly.GetType("VCNL36825T.VCNL36825T_SensorOnly.VCNL36825T_ViewModels." + name, true);
        }

        static string TestsFolder([CallerFilePath] string path = "") => Path.GetDirectoryName(path);
    }
}
