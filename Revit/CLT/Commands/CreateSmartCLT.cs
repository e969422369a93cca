/*
 * A Revit external command that runs the assembly creation tool through the shared Core entry.
 * Core checks the licence and prepares the configuration folders, then calls CLTDocument.Start.
 * The callback has to be assigned before core.Start, because Start runs the tool that receives it.
 */
using System;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.FramingDimensioning.Plugin.Starts;

namespace WelleZa.Revit.CLT.Commands
{
    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    class cDocument : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            CLTDocument document = new CLTDocument();
            Core.Core core = new Core.Core(commandData.Application, document);

            // The assemblies tool gets the assemblies settings setter as its callback.
            document.CalledFromCLT = core.SetSmartAssembliesToolSettingsPath;
            core.Start();
            // If the licence check fails, Result keeps its default value.
            return core.Result;
        }
    }

    class CLTDocument : ICommandStart
    {
        /// <summary>
        /// Null until Execute assigns it; Start hands it on to the assembly tool as it stands.
        /// </summary>
        public Action CalledFromCLT;
        /// <summary>
        /// Starts the assembly creation tool with the callback.
        /// </summary>
        public Result Start(UIApplication uiApp)
        {
            return new WelleZa.Revit.SmartAssemblies.Commands.cCreateAssembly().Start(uiApp, CalledFromCLT, false);
        }
    }
}
