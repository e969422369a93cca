using System.Diagnostics.Tracing;

namespace WelleZa.Revit.SmartAssemblies.TMP.DimensionSystem
{
	/// <summary>
	/// enum for the type of the dimensioning
	/// this is needed to make the difference between them, when the code should make distinction 
	/// </summary>
	public enum DimensioningType
	{
		/// <summary>
		/// Numbers are explicit, so order in the list does not matter. CUSTOM is 0, so an unset or
		/// default field reads as CUSTOM rather than a real dimension kind.
		/// </summary>
		CUSTOM = 0 ,
		TotalWidth = 1 ,
		TotalHeight =2 , 
		WidthWithCuts = 3 ,
		HeightWithCuts = 4 ,
		InsertedElementsByFamily = 5 ,
		SlantwiseWidth = 6 ,
		DoublePositionJoined = 7,
		HostedDetailsSteel = 8,
		HostedMassesConrete = 9,
		Rebar = 10,
		Openings = 11,
		ClosedLoopHole = 12,
		StandartCutOrJoinedCuts = 13,
		NonStandartCuts = 14,
		PartialCut = 15,
		HostedMasses = 16,
		GravityPoint = 17,
		Grid = 18,
		SmartDimensions= 19,

	}
}
