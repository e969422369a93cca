// Does Revit's part, and no more: reads the add-in manifest, starts its applications, opens a model, runs one command
// or ribbon button, and prints the Result, the titles of the dialogs shown and the committed transactions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

static class Program
{
    static int Main(string[] args)
    {
        // Needs the manifest, the model file and a command or button name. It exits with 2 on
        // misuse, as it does for an unknown name below.
        if (args.Length < 3)
        {
            Console.WriteLine("usage: WelleZa.Example.exe <manifest.addin> <model.txt> <command or ribbon button>");
            return 2;
        }
        // Only the direct AddIn children of the manifest's root element are read.
        var addIns = XDocument.Load(args[0]).Root.Elements("AddIn").ToList();
        var types = new List<Type>();
        var commands = new Dictionary<string, Type>();
        var ribbon = new UIControlledApplication();
        foreach (var addIn in addIns)
        {
            // Loads by the simple name taken from the Assembly path, so the DLL must be found by
            // normal probing, not at that path.
            var assembly = Assembly.Load(Path.GetFileNameWithoutExtension((string)addIn.Element("Assembly")));
            // Passing true makes an unknown class throw instead of returning null.
            var type = assembly.GetType((string)addIn.Element("FullClassName"), true);
            // Applications start at once against one shared ribbon object. Every other AddIn is
            // registered as a command under its short class name.
            if ((string)addIn.Attribute("Type") == "Application")
            {
                var application = (IExternalApplication)Activator.CreateInstance(type, true);
                Console.WriteLine($"OnStartup {type.Name}: {application.OnStartup(ribbon)}");
            }
            else
                commands[type.Name] = type;
        }
        // Buttons are registered after the manifest's commands, so a button with a command's name
        // replaces that command.
        foreach (var panel in ribbon.Panels)
            foreach (var button in panel.Items)
            {
                Console.WriteLine($"Ribbon {panel.Name} / {button.Name}: {button.ItemText}");
                var assembly = Assembly.Load(Path.GetFileNameWithoutExtension(button.AssemblyName));
                commands[button.Name] = assembly.GetType(button.ClassName, true);
            }

        var uiDocument = new UIDocument(OpenModel(args[1], out var selected));
        uiDocument.Selection.SetElementIds(selected);
        var uiApp = new UIApplication(new Autodesk.Revit.ApplicationServices.Application { LoginUserId = "example" }, uiDocument);
        if (!commands.TryGetValue(args[2], out var commandType))
        {
            Console.WriteLine($"No command or button named {args[2]}; known: {string.Join(", ", commands.Keys)}");
            return 2;
        }
        var command = (IExternalCommand)Activator.CreateInstance(commandType, true);
        // Must be initialised because the compiler cannot tell that the lambda runs. If Execute
        // throws, the exception leaves Main before anything is printed.
        var result = Result.Failed;
        var dialogs = CloseDialogs(() =>
        {
            string message = "";
            result = command.Execute(new ExternalCommandData(uiApp), ref message, new ElementSet());
        });
        Console.WriteLine($"Result: {result}");
        foreach (var title in dialogs.Concat(TaskDialog.Shown))
            Console.WriteLine($"Dialog: {title}");
        foreach (var name in uiApp.ActiveUIDocument.Document.CommittedTransactions)
            Console.WriteLine($"Transaction: {name}");
        // Returns 0 whatever Result the command gave; only the printed Result line shows whether
        // it failed.
        return 0;
    }

    static Document OpenModel(string path, out List<ElementId> selected)
    {
        var document = new Document { Title = Path.GetFileNameWithoutExtension(path) };
        selected = new List<ElementId>();
        var hosts = new Dictionary<FamilyInstance, long>();
        // Each kept line is either "units X" for the display units, or "id Category [host=N]
        // [selected]". For example, "7 OST_StructuralColumns host=3 selected" makes a family
        // instance 7, hosted by element 3 and selected.
        foreach (var line in File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
        {
            var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words[0] == "units")
            {
                document.DisplayUnitSystem = (DisplayUnit)Enum.Parse(typeof(DisplayUnit), words[1]);
                continue;
            }
            // A malformed id or category name throws here, from long.Parse or Enum.Parse.
            var id = new ElementId(long.Parse(words[0]));
            var category = (BuiltInCategory)Enum.Parse(typeof(BuiltInCategory), words[1]);
            var host = words.FirstOrDefault(w => w.StartsWith("host="));
            // Only lines with host= become FamilyInstance; all others become plain Element.
            Element element = host == null ? new Element(document, id) : new FamilyInstance(document, id);
            if (host != null)
                hosts[(FamilyInstance)element] = long.Parse(host.Substring(5));
            element.Category = new Category(category);
            element.Name = $"{element.Category.Name} {id}";
            document.Add(element);
            if (words.Contains("selected"))
                selected.Add(id);
        }
        // Hosts are resolved after every line has been read, so a host may appear after the
        // instance that names it.
        foreach (var pair in hosts)
            pair.Key.Host = document.GetElement(new ElementId(pair.Value));
        return document;
    }

    /// <summary>Closes each dialog from a timer on the same thread (the dialog's modal loop runs it) and records its title.</summary>
    static List<string> CloseDialogs(Action action)
    {
        var titles = new List<string>();
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                // The list is copied before any form is closed, since closing a form changes
                // OpenForms.
                foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    titles.Add(form.Text);
                    form.Close();
                }
            };
            // Ticks arrive only while a message loop runs. Disposing the timer when the action
            // returns ends them.
            timer.Start();
            action();
        }
        return titles;
    }
}
