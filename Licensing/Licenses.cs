/*
 * Gates product features behind licence checks that run through the Slps and Sp.Agent runtime.
 * Each feature has a public CheckFor…License method that forwards to a non-inlined …WithoutProxy
 * twin, and the twin hands ExecutionServices.ExecuteMethod a feature-specific identifier plus an
 * identifier shared by all the checks. A caller wraps a tool's entry point in LaunchProtectedTool,
 * LaunchProtectedToolFunction or IsSpLicenceValid. Each of these first runs VerifyStores, then
 * runs the caller's delegate, and turns a NotLicensedException or LicenseProxyException into one
 * fixed exclamation message box. The class holds no fields, so every check goes back to the
 * runtime and nothing is cached between calls.
 */
using System;
using System.Windows.Forms;

namespace WelleZa.Licensing
{
  /// <summary>
  /// Static holder for every feature check and the three launchers. The check methods come in pairs
  /// that differ only in their feature identifier string. Adding a feature means adding a wrapper
  /// and a NoInlining twin with a new identifier, and keeping the shared second identifier
  /// unchanged.
  /// </summary>
  public static class Licenses
  {
    /// <summary>
    /// Public entry point for one feature check. It does no work of its own and forwards to its
    /// WithoutProxy twin, so any exception raised there passes straight through to the caller, such
    /// as the NotLicensedException the launchers catch. Nothing is returned: success means only
    /// that the call came back without throwing. Placing this call first inside a delegate given to
    /// a launcher therefore skips the rest of the delegate when the check fails.
    /// </summary>
    public static void CheckForCncExporterLicense() => CheckForCncExporterLicenseWithoutProxy();

    /// <summary>
    /// Performs the check itself by calling ExecutionServices.ExecuteMethod. It passes a null
    /// instance because the method is static, then this feature's own identifier, the second
    /// identifier that every check in the class repeats, an empty argument array, and null for both
    /// Type arrays. NoInlining makes the JIT keep this as a separate call frame and not fold its
    /// body into the public wrapper above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForCncExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "B612FCA63FED452C9C9A9D033909D9DB", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Metal variant of the CNC exporter check. Its identifier differs from the one in
    /// CheckForCncExporterLicense, so passing one check says nothing about the other, and a tool
    /// that needs both must call both.
    /// </summary>
    public static void CheckForCncMetalExporterLicense() => CheckForCncMetalExporterLicenseWithoutProxy();

    /// <summary>
    /// Unlike the other WithoutProxy methods in this class, this one is private. Code outside
    /// Licenses can reach the metal CNC check only through the public wrapper above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void CheckForCncMetalExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "4FF0336EA61B432083E7DEA68F39A689", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// The BVX exporter check has its own identifier, separate from the BVX2 paneling exporter
    /// check further down. A licence that satisfies one of them does not make the other return
    /// normally.
    /// </summary>
    public static void CheckForHundeggerBvxExporterLicense() => CheckForHundeggerBvxExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForHundeggerBvxExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "F35EAE94D4344900B680CE1373604C8A", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// The Pro cut-opening check. CheckForCutOpeningFreeLicense uses a different identifier, so a
    /// caller that should accept either edition has to try each one and handle the exception from
    /// the first itself.
    /// </summary>
    public static void CheckForCutOpeningProLicense() => CheckForCutOpeningProLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForCutOpeningProLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "CC6EE21937E140909587D7A88647A120", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Same wrapper-and-twin shape as the other checks. The feature is chosen only by the first
    /// identifier string in the twin, so copying a pair and forgetting to change that string would
    /// make the copy check this feature.
    /// </summary>
    public static void CheckForExcel2RLicense() => CheckForExcel2RLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForExcel2RLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "6E097E80361E4A09A1D4A9E8AA2F682C", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForFabWindowLicense() => CheckForFabWindowLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFabWindowLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "BE94534A59DC4C00B879D6A3791BDEF2", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartWindowLicense() => CheckForSmartWindowLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartWindowLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "B78E0A05F8A04965A0FECDBDB785BEEE", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartAssembliesLicense() => CheckForSmartAssembliesLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartAssembliesLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "E919088E3B2D4F85AC615FD0DCF22D74", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartHelpLicense() => CheckForSmartHelpLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartHelpLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "BC4989898D2E46F09110C6BB3BA36E62", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Base SmartBrowser check. The Free, Power, Pro and Simple variants near the end of the class
    /// each carry their own identifier, so none of them is implied by this one or by each other.
    /// </summary>
    public static void CheckForSmartBrowserLicense() => CheckForSmartBrowserLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "CAE2B322BB1A4B54872714C589E0541A", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForBimTreeLicense() => CheckForBimTreeLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForBimTreeLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "6BA7F40D56DA42A580BA752754760100", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Panel-layout check for floors. Its identifier is separate from the plain Floor check and
    /// from the Floor M, C, Lt and Sip variants, so each layout or floor tool names exactly the
    /// check it relies on.
    /// </summary>
    public static void CheckForFloorPanelLayoutLicense() => CheckForFloorPanelLayoutLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFloorPanelLayoutLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "36B236486A0D4EFF83C173C6A2269917", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForPanelPackerLicense() => CheckForPanelPackerLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForPanelPackerLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "727BEDA3F9A547798A6BA30AB9B4A1C5", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// One of three reinforcement checks, with column and wall reinforcement below. They use
    /// distinct identifiers, so a tool spanning beams and columns has to call each check it depends
    /// on.
    /// </summary>
    public static void CheckForBeamReinforcementLicense() => CheckForBeamReinforcementLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForBeamReinforcementLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "19C54E3BDF784CB6ADFEFF5D723CA98B", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForBuildingEnergyLicense() => CheckForBuildingEnergyLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForBuildingEnergyLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "D43B2B28BB8C49EDA6EC70F378E61B8F", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForWoodFramingCltLicense() => CheckForWoodFramingCltLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWoodFramingCltLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "ADF33BC477EB48C2B0337EBE11825B73", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForColumnReinforcementLicense() => CheckForColumnReinforcementLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForColumnReinforcementLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "C8B36509423B494D9C35F95418BDAF59", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartDocumentationLicense() => CheckForSmartDocumentationLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartDocumentationLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "E4FBDB61F99444B6B8344E97F805A83F", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForDynamicLegendLicense() => CheckForDynamicLegendLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForDynamicLegendLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "B62ECFD74A8B49008C1EA148756FEFB9", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Plain Floor check. The FloorM, FloorC, FloorLt and FloorSip checks further down use
    /// different identifiers and are not covered by this one.
    /// </summary>
    public static void CheckForFloorLicense() => CheckForFloorLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFloorLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "86952331F5B04BD484EA98CD52591824", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForInsertElementsLicense() => CheckForInsertElementsLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForInsertElementsLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "2638E6A03F994F0DB1FAE1BBD81EEA78", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForRasManagerLicense() => CheckForRasManagerLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRasManagerLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "07A94EC1A5C941ED9873400C57A4F3AA", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Plain Roof check. RoofM, RoofMSandwichPanels, RoofSip and RoofPanelLayout each have their
    /// own identifier, so passing this check does not unlock those.
    /// </summary>
    public static void CheckForRoofLicense() => CheckForRoofLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRoofLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "BD31527E35F44B01962A694CCCE1B73C", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartConnectionsLicense() => CheckForSmartConnectionsLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartConnectionsLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "BEC4E2CF15E04DCE85661744494D8E6E", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartDiffusersLicense() => CheckForSmartDiffusersLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartDiffusersLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "DFAD1F6C111947D98C6E1A87CEF00BC8", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartDimensionsLicense() => CheckForSmartDimensionsLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartDimensionsLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "3DD1A31E104D41DDA19B382B26713F08", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// SmartFloors is checked with an identifier distinct from the Floor family above and below,
    /// even though the names overlap.
    /// </summary>
    public static void CheckForSmartFloorsLicense() => CheckForSmartFloorsLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartFloorsLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "9D5A33FFCDDB4236B3B4ED2570C0D6A6", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// SmartHangers and MepHangersNew, further down, are separate checks with separate identifiers.
    /// Calling this one does not satisfy the other.
    /// </summary>
    public static void CheckForSmartHangersLicense() => CheckForSmartHangersLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartHangersLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "4C5C097490D34C819402BCE6C2BF9B5D", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartSelectLicense() => CheckForSmartSelectLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartSelectLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "6097DFC952EB4220B5EB65FE551B8CA0", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartSheetsLicense() => CheckForSmartSheetsLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartSheetsLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "DB9B97435D134825B5FE7FB00873BE21", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartSprinklersLicense() => CheckForSmartSprinklersLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartSprinklersLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "2A60ABF3C37D4ADEB75F17CC99AE5C30", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// SmartViews check. The SmartviewsSip check near the end is a different method with its own
    /// identifier, despite the similar name.
    /// </summary>
    public static void CheckForSmartViewsLicense() => CheckForSmartViewsLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartViewsLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "D37C30C028234B2BBC4DD5CFEFACB4A0", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// SmartWalls uses an identifier distinct from the Wall family, so the two are independent.
    /// </summary>
    public static void CheckForSmartWallsLicense() => CheckForSmartWallsLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartWallsLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "3B5DAF395B994747B5FEE3E300BBF286", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSortCopeLicense() => CheckForSortCopeLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSortCopeLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "BC28BFC14BCD4F73BE352730A586A4F8", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSortMarkLicense() => CheckForSortMarkLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSortMarkLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "A714704FDE7D496A9F202AE1F8EA9F36", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForUValueLicense() => CheckForUValueLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForUValueLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "A58E9A1BA4004F10976E52732CC6E486", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Plain Wall check. WallM, WallLt, WallMRockzero, WallMSandwichPanels, WallSip, WallOak,
    /// WallMCurtainWalls and WallMVentilated each have their own identifier. Passing this check
    /// covers none of them.
    /// </summary>
    public static void CheckForWallLicense() => CheckForWallLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "5B19DACE93F94CE0AB838611706539D5", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Wall reinforcement check. Its identifier is separate from both the Wall family and the beam
    /// and column reinforcement checks.
    /// </summary>
    public static void CheckForWallReinforcementLicense() => CheckForWallReinforcementLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallReinforcementLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "7316758FB3A2421B89FD0B609BB1C85F", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForRoofPanelLayoutLicense() => CheckForRoofPanelLayoutLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRoofPanelLayoutLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "987E19F811DB4616B42364621C635571", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForRHeatingLicense() => CheckForRHeatingLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRHeatingLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "6985FE4948BF468F88F6DF2EBE0BFE7F", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// BVX2 paneling exporter check, kept apart from the BVX exporter check by its own identifier.
    /// </summary>
    public static void CheckForHundeggerBvx2PanelingExporterLicense() => CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "6B812843983747EE839E09CB52C0924E", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Randek exporter check. The Cdt4 Randek exporter check below uses a different identifier.
    /// </summary>
    public static void CheckForRandekExporterLicense() => CheckForRandekExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRandekExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "9A05DAD2CFB541A4804F57DE2D56E264", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// First of the Weinmann exporter checks (BTLX, BTL, BTL CLT, WUP and WUP metal). Every one of
    /// them has a distinct identifier, so each export format is licensed on its own.
    /// </summary>
    public static void CheckForWeinmannBtlxExporterLicense() => CheckForWeinmannBtlxExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "085D78C7AF474B88803916816B0B8814", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForWeinmannBtlExporterLicense() => CheckForWeinmannBtlExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannBtlExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "D99856E604344997B059643597F85E20", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForWeinmannBtlCltExporterLicense() => CheckForWeinmannBtlCltExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "897777A470E5486A9E04620C94BE1B88", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForWeinmannWupExporterLicense() => CheckForWeinmannWupExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannWupExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "1773DF33C89E4522A270716EF7D9B9D7", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForWeinmannWupMetalExporterLicense() => CheckForWeinmannWupMetalExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "A786CD9C446A4E75B1D4FA1E2353FFCA", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForRandekCdt4ExporterLicense() => CheckForRandekCdt4ExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRandekCdt4ExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "E5CF1C26B6D94906A203C43EFA142039", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Easyframe exporter check. The Ezx variant directly below has its own identifier and is not
    /// implied by this one.
    /// </summary>
    public static void CheckForEasyframeExporterLicense() => CheckForEasyframeExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForEasyframeExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "183A959705D74C1EB046A5974ED729E0", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForEasyframeEzxExporterLicense() => CheckForEasyframeEzxExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForEasyframeEzxExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "11987B598E7C4C42B163C46F14D803DE", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSpidaSsfExporterLicense() => CheckForSpidaSsfExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSpidaSsfExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "53EA748938E546028C4CDE29B644FCC3", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForIn4HornetSawLicense() => CheckForIn4HornetSawLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForIn4HornetSawLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "DD29DCF98F574E95AECE8D2C0E51B361", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForMitekEhxExporterLicense() => CheckForMitekEhxExporterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForMitekEhxExporterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "05CB04BA1A124D02820467AAC9657B37", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForPostBeamFramingLicense() => CheckForPostBeamFramingLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForPostBeamFramingLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "2DE1B97EB79D41959E9658204C6A2AC4", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Free edition of the cut-opening check, independent of the Pro check near the top of the
    /// class.
    /// </summary>
    public static void CheckForCutOpeningFreeLicense() => CheckForCutOpeningFreeLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForCutOpeningFreeLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "8C696007B27A491294718F2F0F6A3368", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForFloorMLicense() => CheckForFloorMLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFloorMLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "2C73036F44314EE4833EA575D3521978", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForFloorCLicense() => CheckForFloorCLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFloorCLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "47C429D7BF114DADB9163E77A605FEB5", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForFloorLtLicense() => CheckForFloorLtLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFloorLtLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "270A4E05CF8F4784BFF5B4985EDC0D38", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForFloorSipLicense() => CheckForFloorSipLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFloorSipLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "0DF6751BF33941C19B049C285F9F3800", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForRoofMLicense() => CheckForRoofMLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRoofMLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "8C24F9E0AE8A4856A6062E156E95ADBC", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForRoofMSandwichPanelsLicense() => CheckForRoofMSandwichPanelsLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "08833A3545EA4229B53767CD06085299", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForRoofSipLicense() => CheckForRoofSipLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRoofSipLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "897CDE78976847C5893EE8901AA37142", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// First of the SmartBrowser edition checks (Free, Power, Pro, Simple). Each one passes only
    /// for its own identifier.
    /// </summary>
    public static void CheckForSmartBrowserFreeLicense() => CheckForSmartBrowserFreeLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserFreeLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "443729FA2917458B8D7933D2D9AB8C90", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartBrowserPowerLicense() => CheckForSmartBrowserPowerLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserPowerLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "424EB8DB61014F448AAE06A8A28A7C0D", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartBrowserProLicense() => CheckForSmartBrowserProLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserProLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "8693400314B7445D801F2E074D895D06", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartBrowserSimpleLicense() => CheckForSmartBrowserSimpleLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserSimpleLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "27CD8DE8ED5F4025BD114527614E2320", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForLibraryManagerLicense() => CheckForLibraryManagerLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForLibraryManagerLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "4739CDE36819420FBB14841D7921F711", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForMepHangersNewLicense() => CheckForMepHangersNewLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForMepHangersNewLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "61CCFA9E2E834155822006B53D58551E", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartviewsSipLicense() => CheckForSmartviewsSipLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartviewsSipLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "2E86ED4B97604636B2E72A348DCCF408", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// First of the WallM-based checks. Rockzero, sandwich-panel, curtain-wall and ventilated each
    /// have their own method and identifier rather than being options of this one.
    /// </summary>
    public static void CheckForWallMLicense() => CheckForWallMLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallMLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "DED9AC867B684AAD9ECAEC85E51CB1D8", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForWallLtLicense() => CheckForWallLtLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallLtLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "D16A88DF9EB641E28E4BFED4D85044F3", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForWallMRockzeroLicense() => CheckForWallMRockzeroLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallMRockzeroLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "D41AC3191F954B28A24C7631F1B0E449", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForWallMSandwichPanelsLicense() => CheckForWallMSandwichPanelsLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallMSandwichPanelsLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "B7E107F3570F4CB8BB0C54F355E5A70D", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForWallSipLicense() => CheckForWallSipLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallSipLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "50D5AEEADAA149F1B82D6AA821C6702E", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForWallOakLicense() => CheckForWallOakLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallOakLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "EBBF3A5AB2D548EFBD8792EB20872BAE", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForWallMCurtainWallsLicense() => CheckForWallMCurtainWallsLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallMCurtainWallsLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "743D554D6D49440E83A786535D2345EA", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForWallMVentilatedLicense() => CheckForWallMVentilatedLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallMVentilatedLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "C004A4B4E0344D0EA60FB2AAB3765A25", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Truss checks come in Rt, M and Lt forms, each with its own identifier, so a truss tool calls
    /// the one that matches its edition.
    /// </summary>
    public static void CheckForTrussRtLicense() => CheckForTrussRtLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForTrussRtLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "2AF01415F67043978E26CD435DA705D3", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForTrussMLicense() => CheckForTrussMLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForTrussMLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "1B950FC517194B57812FDEBA2BAC2775", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForTrussLtLicense() => CheckForTrussLtLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForTrussLtLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "B5C314C8C7D244E497418B20B27A1E0C", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Rafter and RafterM, directly below, are separate checks with separate identifiers.
    /// </summary>
    public static void CheckForRafterLicense() => CheckForRafterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRafterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "2F05561AD41F4523B8EE5925DC7D7C99", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForRafterMLicense() => CheckForRafterMLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRafterMLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "924013DFB6354130BBCB866EFBC546A4", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartCodeLicense() => CheckForSmartCodeLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartCodeLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "B1707250ED83454DB8B3B7C34F757998", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartCoordinatesLicense() => CheckForSmartCoordinatesLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartCoordinatesLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "862E1ACA862E4DA48B4CC4ADDA9EA832", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    public static void CheckForSmartFilterLicense() => CheckForSmartFilterLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartFilterLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "582BA88B94D446BE92BBDEB988851AE3", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Last feature check in the class. Any new feature pair would follow this same shape and sit
    /// before the launcher methods.
    /// </summary>
    public static void CheckForSmartReviewLicense() => CheckForSmartReviewLicenseWithoutProxy();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartReviewLicenseWithoutProxy() => Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object) null, "FC3576C653164637809B50C25F37CDCC", "6AB6A229EF8C4A9DB5D7A411C6968607", new object[0], (Type[]) null, (Type[]) null);

    /// <summary>
    /// Runs a tool entry point, catching licence failures and any other errors so that nothing
    /// escapes to the caller. Example: if the delegate first calls CheckForRoofLicense and that
    /// throws NotLicensedException, the rest of the delegate does not run and the user sees the
    /// licence message. If the delegate instead throws an InvalidOperationException, the general
    /// handler shows it.
    /// </summary>
    public static void LaunchProtectedTool(Action startMethod)
    {
      try
      {
        // A null delegate returns at once. No stores are verified and no message is shown, so the
        // caller gets no sign that nothing ran.
        if (startMethod == null)
          return;
        // VerifyStores runs before the delegate on every launch. Because it swallows its own
        // exceptions, the delegate still runs even when those store calls fail.
        VerifyStores();
        // The whole tool runs inside this try, so exceptions from the tool's own logic also land
        // in the catches below, not only exceptions from the licence check.
        startMethod();
      }
      catch (Exception ex) when (ex is Sp.Agent.Execution.NotLicensedException || ex is Licenses.LicenseProxyException)
      {
        // The exception filter is tested before the stack unwinds. Only the two licence exception
        // types get this message, and every other exception falls through to the general catch.
        Revit.Extentions.Utilities.MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
      }
      catch (Exception ex)
      {
        // Any exception that is not a licence failure is handed to the shared exception dialog and
        // then swallowed, so the caller of LaunchProtectedTool carries on normally.
        LoggingUtility.ExceptionHandlingForms.ExceptionHandler.Show(ex);
      }
    }

    /// <summary>
    /// Same flow as LaunchProtectedTool, but reports the outcome as a bool. It returns true only
    /// when the delegate finishes without throwing. A null delegate, a licence exception or any
    /// other exception all produce false, the last two after showing their message or dialog.
    /// </summary>
    public static bool LaunchProtectedToolFunction(
      Func<bool> startMethod)
    {
      try
      {
        // A null delegate yields false before VerifyStores is called, the same result as an
        // unlicensed run but without any message.
        if (startMethod == null)
          return false;
        VerifyStores();
        // The bool the delegate returns is not kept. The true below depends only on the delegate
        // returning normally, so a delegate that returns false still yields true here.
        startMethod();
        return true;
      }
      catch (Exception ex) when (ex is Sp.Agent.Execution.NotLicensedException || ex is Licenses.LicenseProxyException)
      {
        // Licence failures show the same fixed message as LaunchProtectedTool, then fall through
        // to the false at the end.
        Revit.Extentions.Utilities.MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
      }
      catch (Exception ex)
      {
        // Other failures show the exception dialog and also end in false, so a false result alone
        // does not tell the caller which of the two happened.
        LoggingUtility.ExceptionHandlingForms.ExceptionHandler.Show(ex);
      }
      return false;
    }

    /// <summary>
    /// Reports whether a licence check passes. It catches only the two licence exception types, so
    /// any other exception thrown by checkLicence, for example from the runtime itself, propagates
    /// to the caller rather than being shown. A failed check still shows the licence message box,
    /// so this is not a silent probe.
    /// </summary>
    public static bool IsSpLicenceValid(Action checkLicence)
    {
      try
      {
        // A null check delegate returns false without verifying stores or showing a message.
        if (checkLicence == null)
          return false;
        VerifyStores();
        // The delegate is expected to be a check such as CheckForWallLicense. Returning normally
        // is what makes this method return true.
        checkLicence();
        return true;
      }
      catch (Exception ex) when (ex is Sp.Agent.Execution.NotLicensedException || ex is Licenses.LicenseProxyException)
      {
        // On a licence failure the user is told, and the method then returns false.
        Revit.Extentions.Utilities.MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
      }
      return false;
    }

    /// <summary>
    /// Prepares the Sp.Agent stores before a delegate runs. It first calls VerifyStoresInitialized
    /// and then Distributed.Acquire with a selector that ignores its array of string sets and
    /// returns an empty sequence. Both calls share one try, so if the first throws the second is
    /// skipped.
    /// </summary>
    private static void VerifyStores()
    {
      try
      {
        Sp.Agent.SpAgent.Configuration.VerifyStoresInitialized();
        // The cast to Func of ISet<string> arrays and IEnumerable<string> fixes the lambda's type
        // for Acquire. The discarded parameter means the selector returns an empty string array
        // whatever it is given.
        Sp.Agent.SpAgent.Distributed.Acquire((Func<System.Collections.Generic.ISet<string>[], System.Collections.Generic.IEnumerable<string>>) (_ => System.Array.Empty<string>()));
      }
      catch
      {
      }
    }

    private static void CheckForLicenseWithProxy(string featureName)
    {
    }

    /// <summary>
    /// Private exception type that the three launchers treat the same as NotLicensedException.
    /// Since it is nested and private, only code inside Licenses can construct or throw it.
    /// </summary>
    private class LicenseProxyException : Exception
    {
      public LicenseProxyException()
      {
      }
    }
  }
}
