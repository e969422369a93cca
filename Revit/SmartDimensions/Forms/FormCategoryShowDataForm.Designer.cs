namespace WelleZa.Revit.SmartDimensions.Forms
{
    public partial class FormCategoryShowDataForm : System.Windows.Forms.Form
    {
        void CollectWallEndsOrConnectingWallsOuterFaces(Autodesk.Revit.DB.Wall theOneWall, System.Collections.Generic.List<Autodesk.Revit.DB.Wall> joinedWalls, DimensionedElement dimTheOneWall, Autodesk.Revit.DB.XYZ oneStart, System.Collections.Generic.List<DimensionedElement> dimensionElements, Autodesk.Revit.DB.Line myLine, Autodesk.Revit.DB.XYZ oneEnd, System.Collections.Generic.List<Autodesk.Revit.DB.Wall> masterWalls)
        {
            GetWallEndsOrConnectingWallsOuterFaces(theOneWall, joinedWalls, dimTheOneWall, ref dimensionElements, myLine, oneStart, oneEnd, masterWalls);
        }
    }
}
