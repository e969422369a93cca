/*
 * A flags enum of opening cut kinds, where zero marks an invalid value.
 */
using System;

namespace WelleZa.Revit.SmartAssemblies.TMP.DimensionSystem
{
	[Flags]
	public enum OpeningCutType
	{
		INVALID = 0,
		Front = 0x01,
		Horizontal = 0x02,
		Vertical = 0x03
	}
}
