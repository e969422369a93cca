/*
 * Prepares the shared runtime configuration for the CLT tools and then runs one command. Start
 * runs StartProtected through the licence helper. StartProtected sets culture and global flags,
 * builds the configuration root under application data or a configured path, and seeds Dimensions,
 * Tags and Views folders from the installed library. It then sets up analytics, calls the
 * command's Start and sends analytics events. The public tool setters each rewrite the same
 * ConfigAppDomain keys and global statics to aim the shared framework at one tool, reusing the
 * static user-settings path stored during startup. Because this state is process-wide, whichever
 * setter ran last decides what later code sees.
 */
using System;
using Autodesk.Revit.UI;
using WelleZa.Licensing;
using WelleZa.Revit.FramingDimensioning.Plugin.Starts;
using WelleZa.Revit.CLT.Menu;
using WelleZa.Revit.FramingExtensions4D;
using WelleZa.Revit.FramingExtensions4D.Classes.DataClasses;
using WelleZa.Utilities;
using WelleZa.Utilities.AppDomainUtils;
using WelleZa.Revit.Extentions.Utilities;
using System.IO;
using ConfigPaths = WelleZa.Common.DTO.ConfigPaths;

namespace WelleZa.Revit.CLT.Core
{
    public class Core : FramingSettingsPathsInjector
    {
        #region Private fields
        /// <summary>
        /// The command run inside StartProtected; its Start result becomes Result.
        /// </summary>
        ICommandStart _command;
        /// <summary>
        /// User-settings folder found in LoadOrCreateConfigurationsFileLocation. It is static, so
        /// it is null until a first Start and is then shared by every Core instance and every
        /// setter below.
        /// </summary>
        static string _cltSettingsPath = null;
        #endregion


        internal Core(UIApplication uiApp, ICommandStart command)
        {
            UIApp = uiApp;
            this._command = command;
        }

        #region public methods
        /// <summary>
        /// Written only by StartProtected.
        /// </summary>
        public Result Result { get; private set; }
        public UIApplication UIApp { get; private set; }
        public void Start()
        {
            // The licence helper decides whether StartProtected runs. The setters below depend on
            // it having run, because that is where the settings folders and _cltSettingsPath are
            // set up.
            LicencingValidation.StartIfValid(StartProtected, Licenses.CheckForWoodFramingCltLicense);
        }

        /// <summary>
        /// Switches the shared configuration to the roof tool: sub-product "Roof", host type
        /// RoofPlus, the main tool folder in the _HACK key, and the full library path. The library
        /// path is the installed location plus "Roof+" plus the unit-system library name; for
        /// example, installed location L and library name N give L\Roof+\N.
        /// </summary>
        public void SetRoofToolSettingsPath()
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", CreateMenu.GetStringFromResource("ApplicationData_SubProductCLT3"));
          

            // Uses the user-settings path captured at startup; before any Start it is null.
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.SpecialFolderForUserSpecificFiles", _cltSettingsPath);

            const string roof = "Roof";
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3CLT", roof);
            // The host type is assigned before the main tool folder is fetched; the floor and wall
            // setters keep the same order.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.RoofPlus;
            var mainToolFolder = WelleZa.Revit.FramingExtensions4D.Classes.Utils.ConfigurationRepositoryPathUtils.GetFramingToolsMainToolFolder();

            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3_HACK", mainToolFolder);
            var installedLibraryLocation = LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent.LibraryLocation);
            var installedLibraryLocationFull = Path.Combine(installedLibraryLocation, $"{roof}+");
            var libraryName = LibraryUtilities.GetLibraryName(UIApp.ActiveUIDocument.Document.DisplayUnitSystem);
            installedLibraryLocationFull = Path.Combine(installedLibraryLocationFull, libraryName);
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.LibraryPathFull", installedLibraryLocationFull);
        }

        /// <summary>
        /// Touches fewer keys than the other setters. It does not set the user-settings folder, the
        /// library path or the host type, so those keep whatever startup or the previous setter
        /// left.
        /// </summary>
        public void SetTrussToolSettingsPath()
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", CreateMenu.GetStringFromResource("ApplicationData_SubProductCLT3"));
            GLOBAL_PARAMETERS.IsWallPlus = false;
            WelleZa.Truss.AssemblyTT.GLOBAL_SETTINGS.IS_METAL = false;
            // A verbatim string, so the sub-product value is the nested relative path
            // Truss\Assemblies rather than a single folder name.
            const string truss = @"Truss\Assemblies";
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3CLT", truss);
        }

        /// <summary>
        /// Works like the roof setter but also renames the component display name to "Floor+". The
        /// library path becomes installed location\Floor+\library name.
        /// </summary>
        public void SetFloorToolSettingsPath()
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.SpecialFolderForUserSpecificFiles", _cltSettingsPath);


            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", CreateMenu.GetStringFromResource("ApplicationData_SubProductCLT3"));


            const string floor = "Floor";
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3CLT", floor);
            // This display name replaces the one set in LoadOrCreateConfigurationsFileLocation for
            // any code that reads it afterwards.
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.ComponentDisplayName", $"{floor}+");
            var installedLibraryLocation = LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent.LibraryLocation);
            installedLibraryLocation = Path.Combine(installedLibraryLocation, $"{floor}+");
            var libraryName = LibraryUtilities.GetLibraryName(UIApp.ActiveUIDocument.Document.DisplayUnitSystem);
            installedLibraryLocation = Path.Combine(installedLibraryLocation, libraryName);
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.LibraryPathFull", installedLibraryLocation);


            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FloorPlus;
            var mainToolFolder = WelleZa.Revit.FramingExtensions4D.Classes.Utils.ConfigurationRepositoryPathUtils.GetFramingToolsMainToolFolder();

            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3_HACK", mainToolFolder);
        }

        /// <summary>
        /// Handed to the wall-end framing start as CalledFromCLT. Sets sub-product "Wall", host
        /// type WallPlus and the library path installed location\Wall+\library name.
        /// </summary>
        public void SetWallToolSettingsPath()
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.SpecialFolderForUserSpecificFiles", _cltSettingsPath);


            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", CreateMenu.GetStringFromResource("ApplicationData_SubProductCLT3"));
            const string wall = "Wall";

            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3CLT", wall);
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallPlus;
            var mainToolFolder = WelleZa.Revit.FramingExtensions4D.Classes.Utils.ConfigurationRepositoryPathUtils.GetFramingToolsMainToolFolder();

            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3_HACK", mainToolFolder);
            var installedLibraryLocation = LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent.LibraryLocation);
            var installedLibraryLocationFull = Path.Combine(installedLibraryLocation, $"{wall}+");
            var libraryName= LibraryUtilities.GetLibraryName(UIApp.ActiveUIDocument.Document.DisplayUnitSystem);
            installedLibraryLocationFull = Path.Combine(installedLibraryLocationFull, libraryName);
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.LibraryPathFull", installedLibraryLocationFull);
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3_HACK", null);
        }
        
        /// <summary>
        /// Points the shared configuration at the numbering tool: sub-product "Numbering", host
        /// type SortMark, and the _HACK key set to the user-settings path rather than the main tool
        /// folder.
        /// </summary>
        public void SetSortMarkToolSettingsPath()
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.SpecialFolderForUserSpecificFiles", _cltSettingsPath);
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", CreateMenu.GetStringFromResource("ApplicationData_SubProductCLT3"));

            const string numbering = "Numbering";
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3CLT", numbering);
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.SortMark;

            WelleZa.Revit.FramingExtensions4D.Classes.Utils.ConfigurationRepositoryPathUtils.GetFramingToolsMainToolFolder();

            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3_HACK", _cltSettingsPath);
        }

        /// <summary>
        /// Uses sub-product "Elements" and reads that key back out of ConfigAppDomain into the
        /// smart-details configurations folder name.
        /// </summary>
        public void SetSmartConnectionsToolSettingsPath()
        {
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.SpecialFolderForUserSpecificFiles", _cltSettingsPath);
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3",
                CreateMenu.GetStringFromResource("ApplicationData_SubProductCLT3"));
            const string elements = "Elements";
            //Set Settings Key
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3CLT", elements);
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.SortMark;
            WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers.DetailsConfigurationManagerBase.SmartDetailsConfigurationsFolderName = ConfigAppDomain.GetValue("ApplicationData_SubProductCLT3CLT", elements);

            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3_HACK",
                _cltSettingsPath);
        }

        /// <summary>
        /// Unlike the other setters, this clears the sub-product key to an empty string first and
        /// turns off the framing-tool flag of the workshop comparer. It also overwrites
        /// ApplicationData_ConfigsRootPath, set at startup to the configurations root, with the
        /// main tool folder.
        /// </summary>
        public void SetSmartViewsToolSettingsPath()
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3CLT", "");
            WelleZa.Revit.FramingExtensions4D.Classes.WorkShop.UniqueComparer.IsFramingTool = false;

            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", CreateMenu.GetStringFromResource("ApplicationData_SubProductCLT3"));
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.SpecialFolderForUserSpecificFiles", _cltSettingsPath);

            var mainToolFolder = WelleZa.Revit.FramingExtensions4D.Classes.Utils.ConfigurationRepositoryPathUtils.GetFramingToolsMainToolFolder();
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3_HACK", mainToolFolder);


            ConfigAppDomain.SetValue("ApplicationData_ConfigsRootPath", mainToolFolder);
        }

        /// <summary>
        /// Configures the assemblies tool. View configurations go to
        /// "WorkshopDrawingConfigurations" and dimension configurations to
        /// Assemblies\DimensioningConfigurations. The framing dimensioning system is turned off and
        /// smart dimensions use "Dimensions".
        /// </summary>
        public void SetSmartAssembliesToolSettingsPath()
        {
            GLOBAL_PARAMETERS.VIEW_CONFS_FOLDER_NAME = "WorkshopDrawingConfigurations";

            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.SpecialFolderForUserSpecificFiles", _cltSettingsPath);

            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", CreateMenu.GetStringFromResource("ApplicationData_SubProductCLT3"));

            const string assemblies = "Assemblies";
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3CLT", assemblies);

            GLOBAL_PARAMETERS.DIM_CONFS_FOLDER_NAME = Path.Combine(assemblies, "DimensioningConfigurations");

            GLOBAL_SETTINGS.UseFramingDimensioningSystem = false;

            GLOBAL_PARAMETERS.SDIM_CONFS_FOLDER_NAME = "Dimensions";

            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3_HACK",
                _cltSettingsPath);

            ConfigAppDomain.SetComponentLibaryPathDomain("");
        }

        /// <summary>
        /// Sets the sub-product key to the same "Dimensions" name as the smart-dimension folder. It
        /// then stores the main tool folder, and stores the common tool folder as the dimensioning
        /// rule root.
        /// </summary>
        public void SetSmartDimensionsToolSettingsPath()
        {
            GLOBAL_PARAMETERS.IsTruss = false;

            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.SpecialFolderForUserSpecificFiles", _cltSettingsPath);

            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", CreateMenu.GetStringFromResource("ApplicationData_SubProductCLT3"));

            GLOBAL_PARAMETERS.SDIM_CONFS_FOLDER_NAME = "Dimensions";
            // Reads the folder name just assigned, so the key and the global hold the same value.
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3CLT", GLOBAL_PARAMETERS.SDIM_CONFS_FOLDER_NAME);

            var mainToolFolder = WelleZa.Revit.FramingExtensions4D.Classes.Utils.ConfigurationRepositoryPathUtils.GetFramingToolsMainToolFolder();

            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3_HACK",
                mainToolFolder);

            var rootPath = WelleZa.Revit.FramingExtensions4D.Classes.Utils.ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            ConfigAppDomain.SetValue("ApplicationData_ConfigsSmartViewsDimensioningRulePath",
                rootPath);
        }

        /// <summary>
        /// Minimal setup: SortMark host type, the user-settings folder and the sub-product resource
        /// string, with no tool-specific sub-folder or library path.
        /// </summary>
        public void SetCltToolSettings()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.SortMark;
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.SpecialFolderForUserSpecificFiles", _cltSettingsPath);

            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", CreateMenu.GetStringFromResource("ApplicationData_SubProductCLT3"));
        }
        #endregion

        #region private methods

        #region StartProtected
        /// <summary>
        /// Runs the whole startup sequence in order. Result is set to Failed first, so if any step
        /// before the command's Start throws, Result stays Failed.
        /// </summary>
        private void StartProtected()
        {
            Result = Result.Failed;
            ////Styles loading 
            new WelleZa.Wpf.Styles.WpfStylesPreload();
            new WelleZa.Wpf.Extensions.WpfStylesPreload();

            // The language comes from the installed package and is applied to the localization
            // layer and the UI culture before the windows and resource lookups later in this
            // method.
            Ac.Mui.Utils.Culture.ResetCurrentCultureToOriginal();
            Ac.Mui.Localization.Language = CurrentPackage.InstalledPackage.Language;
            Revit.Extentions.Common.Culture.CultureUtils.SetUiCulture(CurrentPackage.InstalledPackage.Language);

            // Requires an active document: it is read here to pick metric or imperial, and again
            // when building library paths.
            FramingExtensions4D.Classes.StartUp.FramingStartupUtils.InitalizeLibraryTypeByMetricImperial(UIApp.ActiveUIDocument.Document);

            WelleZa.Revit.FramingExtensions4D.GLOBAL_PARAMETERS.IsWallPlus = false;
            WelleZa.Revit.FramingExtensions4D.GLOBAL_PARAMETERS.IsTruss = false;

            // Shared as a static; it refers to the document active at this start.
            WelleZa.Revit.FramingExtensions4D.GLOBAL_SETTINGS.DocumentStatic = UIApp.ActiveUIDocument.Document;

            WelleZa.Revit.FramingExtensions4D.GLOBAL_STATE.CommonSettingFolderName = CreateMenu.GetToolName();

            // The user-settings key is cleared before LoadOrCreateConfigurationsFileLocation sets
            // it again, so a path left from a previous run is not seen while the configuration is
            // rebuilt.
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.SpecialFolderForUserSpecificFiles", string.Empty);
            var path = LoadOrCreateConfigurationsFileLocation();
            // Folder seeding runs only for a non-blank root.
            // LoadOrCreateConfigurationsFileLocation returns either the default application-data
            // path or the configured one.
            if (string.IsNullOrWhiteSpace(path) == false)
            {
                SetupDimensionsConfigFolder(path);

                SetupTagsConfigFolder(path);

                SetupViewsConfigFolder(path);
            }
            
            WelleZa.Revit.SmartTags.SmartTagsInitializer.PrepareSmartTags(UIApp, false);

            // Resets the full library path to the bare installed location; the tool setters later
            // append the tool and library names.
            var installedLibraryLocation = LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent?.LibraryLocation);
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.LibraryPathFull", installedLibraryLocation);

            InitializeGA();

            // The command runs last, after the configuration keys are in place. The wall callback
            // and the injector it receives call back into the setters of this same instance.
            Result = _command.Start(UIApp);

            // Analytics events are sent after the command's Start returns.
            WelleZa.DataAnalytics.GoogleAnalytics.Ga4Helper.SendEvents();
        }
        /// <summary>
        /// Seeds the Dimensions configuration folder. It runs when either the folder or its
        /// CONF_PREFIX subfolder is missing. It then creates the folder, copies *.xml files from
        /// installed location\library name\Dimensions if that exists, and creates a default measure
        /// configuration through an items provider. For example, root R gives R\Dimensions and
        /// R\Dimensions\&lt;CONF_PREFIX&gt; as the checked paths.
        /// </summary>
        private void SetupDimensionsConfigFolder(string pathToConfig)
        {
            GLOBAL_PARAMETERS.SDIM_CONFS_FOLDER_NAME = "Dimensions";
            var destinationDimFolderPath = Path.Combine(pathToConfig, GLOBAL_PARAMETERS.SDIM_CONFS_FOLDER_NAME);

            if (Directory.Exists(destinationDimFolderPath) == false || Directory.Exists(Path.Combine(destinationDimFolderPath, GLOBAL_PARAMETERS.CONF_PREFIX)) == false)
            {
                Directory.CreateDirectory(destinationDimFolderPath);


                //Copy old settings only for case when Dimensions folder does not exists
                string path = WelleZa.Revit.SmartViews.Starts.SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);

                var installedLibraryLocation = LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent.LibraryLocation);
                installedLibraryLocation = Path.Combine(installedLibraryLocation, LibraryUtilities.GetLibraryName(UIApp.ActiveUIDocument.Document.DisplayUnitSystem));
                installedLibraryLocation = Path.Combine(installedLibraryLocation, "Dimensions");

                if(InputOutputUtilities.DirectoryExists(installedLibraryLocation) == true)
                {
                    InputOutputUtilities.CreateDirectory(destinationDimFolderPath);
                    InputOutputUtilities.CopyDirectoryAndSubDirectories(installedLibraryLocation, destinationDimFolderPath, true, "*.xml");
                }

                // The provider is built from the smart dimensions app settings path, not from
                // pathToConfig, so the default configuration goes wherever that repository points.
                var itemsProvider = WelleZa.Revit.FramingDimensioning.Plugin.Providers.ItemsProviderFactory.Create(UIApp, path);
                WelleZa.Revit.FramingDimensioning.BusinessLogic.Factories.DefaultMeasureConfigurationFactory defaultMeasureConfigurationFactory = new WelleZa.Revit.FramingDimensioning.BusinessLogic.Factories.DefaultMeasureConfigurationFactory();
                WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TreeViewModels.TreeConfigurationSelectionViewModel.CreateDefaultConfig(itemsProvider.MeasureConfigRepository, defaultMeasureConfigurationFactory);
            }
        }

        /// <summary>
        /// Seeds pathToConfig\Tags the same way as dimensions, copying *.xml files from installed
        /// location\library name\Tags, but creates no default configuration. If the library has no
        /// Tags folder, nothing is created.
        /// </summary>
        private void SetupTagsConfigFolder(string pathToConfig)
        {
            var destinationTagsFolderPath = Path.Combine(pathToConfig, "Tags");

            if (Directory.Exists(destinationTagsFolderPath) == false || Directory.Exists(Path.Combine(destinationTagsFolderPath, GLOBAL_PARAMETERS.CONF_PREFIX)) == false)
            {
              
                var installedLibraryLocation = LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent.LibraryLocation);
                installedLibraryLocation = Path.Combine(installedLibraryLocation, LibraryUtilities.GetLibraryName(UIApp.ActiveUIDocument.Document.DisplayUnitSystem));
                installedLibraryLocation = Path.Combine(installedLibraryLocation, "Tags");

                if (InputOutputUtilities.DirectoryExists(installedLibraryLocation) == true)
                {
                    InputOutputUtilities.CreateDirectory(destinationTagsFolderPath);
                    InputOutputUtilities.CopyDirectoryAndSubDirectories(installedLibraryLocation, destinationTagsFolderPath, true, "*.xml");
                }
            }
        }

        /// <summary>
        /// Checks only pathToConfig\Views\View Configurations, and copies from installed
        /// location\Views, with no unit-system library name in between, unlike the Dimensions and
        /// Tags setup. If that source folder is missing, nothing is created.
        /// </summary>
        private static void SetupViewsConfigFolder(string pathToConfig)
        {
            var destinationViewsFolderPath = Path.Combine(pathToConfig, "Views", "View Configurations");

            if (Directory.Exists(destinationViewsFolderPath) == false)
            {
                var installedLibraryLocation = LibraryUtilities.GetInstalledLibraryLocation(CurrentComponent.InstalledComponent.LibraryLocation);
                installedLibraryLocation = Path.Combine(installedLibraryLocation, "Views");

                if (InputOutputUtilities.DirectoryExists(installedLibraryLocation) == true)
                {
                    InputOutputUtilities.CreateDirectory(destinationViewsFolderPath);
                    InputOutputUtilities.CopyDirectoryAndSubDirectories(installedLibraryLocation, destinationViewsFolderPath, true, "*.xml");
                }
            }
        }

        /// <summary>
        /// Builds the configuration root and records the related keys. The default root is
        /// ApplicationData\product\tool from the resource strings; for example, product P and tool
        /// T give AppData\P\T. A paths configuration found in the user-settings folder can replace
        /// it.
        /// </summary>
        private static string LoadOrCreateConfigurationsFileLocation()
        {
            WelleZa.Revit.FramingExtensions4D.Classes.Cache.GlobalCache.CacheManager.Clear();
            ConfigAppDomain.InitAppDomain(Ac.Mui.Localization.Language, CreateMenu.GetStringFromResource("ApplicationData_ProductCLT3"),
                CreateMenu.GetStringFromResource("ApplicationData_SubProductCLT3"), "", "");

            string applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productFolder = CreateMenu.GetStringFromResource("ApplicationData_ProductCLT3");
            string toolFolder = CreateMenu.GetStringFromResource("ApplicationData_SubProductCLT3");

            //Default config.
            string rootPath = Path.Combine(applicationDataFolder, productFolder, toolFolder);

            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.ComponentDisplayName", toolFolder);

            // The user-settings folder name is the component display name plus " User Settings".
            // It is stored both in ConfigAppDomain and in the static field that the tool setters
            // reuse.
            string specialUserPath = ApplicationData.GetApplicationDataAndToolFolder(Utilities.AppDomainUtils.ConfigAppDomain.GetComponentDisplayName() + " User Settings", true);
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.SpecialFolderForUserSpecificFiles", specialUserPath);
            _cltSettingsPath = specialUserPath;

            // The paths configuration is looked up in the user-settings folder.
            rootPath = TryToGetRootPathByPathsConfiguration(rootPath, specialUserPath);

            // The root is created before it is recorded, so the later seeding steps have a folder
            // to copy into.
            Utilities.InputOutputUtilities.CreateDirectory(rootPath);
            ConfigAppDomain.SetValue("ApplicationData_ConfigsRootPath", rootPath);
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3_HACK", rootPath);


            // The .Window key points at root\Tool Settings.
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsCLT3.SpecialFolderForUserSpecificFiles.Window", Path.Combine(rootPath, "Tool Settings"));

            return rootPath;
        }

        /// <summary>
        /// Returns the configured path when a paths configuration exists. On null settings or any
        /// exception it returns the given default root unchanged, so a broken configuration falls
        /// back to the application-data path.
        /// </summary>
        private static string TryToGetRootPathByPathsConfiguration(string rootPath, string userSpecificSettingsFullPath)
        {
            try
            {
                ConfigPaths paths = WelleZa.CommonControls.Services.ConfigurePathsController.Create().SetDirectoryPath(userSpecificSettingsFullPath).GetSettings();
                if (paths != null)
                {
                    rootPath = paths.GetPath();
                }
            }
            catch (Exception) { }

            return rootPath;
        }

        private static string TryToGetRootPathByPathsConfiguration1(string rootPath, string userSpecificSettingsFullPath)
        {
            return rootPath;
        }

        /// <summary>
        /// Collects the Revit login user id as client id, the Revit version number, the package
        /// name and its minor version, then starts analytics tracking. Any exception is swallowed,
        /// so an analytics failure does not stop the command.
        /// </summary>
        private void InitializeGA() 
        {
            try
            {
                string clientID = UIApp.Application.LoginUserId;
                string measurementID = "YOUR_GA4_MEASUREMENT_ID";
                string apiSecret = "YOUR_GA4_API_SECRET";
                string revitVersion = UIApp.Application.VersionNumber;
                string appName = CurrentPackage.InstalledPackage.Name;
                string appVersion = CurrentPackage.Package.VersionMinor.ToString();

                WelleZa.DataAnalytics.GoogleAnalytics.Ga4Helper.InitializeGA4Tracking(clientID, measurementID, apiSecret, revitVersion, appName, appVersion);

            }
            catch { }
        }
        #endregion
        #endregion
    }
}
