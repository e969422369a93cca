/*
 * Declares a contract that takes a Revit detail curve and a line style name.
 */
namespace WelleZa.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
	public interface IDetailLineStyleSetter
	{
		void SetDetailLineStyleIfNeeded( Autodesk.Revit.DB.DetailCurve line, string lineStyleName );
	}
}
