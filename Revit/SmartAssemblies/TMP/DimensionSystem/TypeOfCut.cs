/*
 * A flags enum of cut kinds, with zero reserved for an invalid value.
 */
using System;

namespace WelleZa.Revit.SmartAssemblies.TMP.DimensionSystem
{
	[Flags]
	public enum TypeOfCut
	{
		INVALID = 0,
		Opening = 0x01,
		Hole = 0x02,
		Cut = 0x03
	}
}
