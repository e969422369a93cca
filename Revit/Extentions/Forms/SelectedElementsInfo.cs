/*
 * Holds a Revit element id, insertion point and host element, plus optional facing direction, hand
 * direction and rotation, as one mutable record whose values all sit in private fields behind
 * get/set properties.
 */
using Autodesk.Revit.DB;

namespace WelleZa.Revit.Extentions.Forms {
	/// <summary>
	/// Temporary holder to store initial parameters for native UI selection 
	/// </summary>
	public class SelectedElementsInfo {
		private ElementId _id;
		private XYZ _insertionPoint;
		private Element _host;
		private XYZ _facingOrientation;
		private XYZ _handOrientation;
		private double _rotation;

		public XYZ HandOrientation
		{
			get { return _handOrientation; }
			set { _handOrientation = value; }
		}
		public XYZ FacingOrientation
		{
			get { return _facingOrientation; }
			set { _facingOrientation = value;}
		}
		public double Rotation
		{
			get { return _rotation; }
			set { _rotation = value; }
		}

		public Element Host {
			get { return _host; }
			set { _host = value; }
		}

		/// <summary>
		/// Facing and hand orientation stay null and rotation stays 0 until they are set through
		/// their properties.
		/// </summary>
		public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host) {
			_id = id;
			_insertionPoint = insertionPoint;
			_host = host;
		}

		/// <summary>
		/// Stores all six arguments as given, with no null or range check.
		/// </summary>
		public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host,
			XYZ facing, double rotation, XYZ handOrientation)
		{
			_id = id;
			_insertionPoint = insertionPoint;
			_host = host;
			_facingOrientation = facing;
			_rotation = rotation;
			_handOrientation = handOrientation;
		}

		public XYZ InsertionPoint {
			get { return _insertionPoint; }
			set { _insertionPoint = value; }
		}

		public ElementId Id {
			get { return _id; }
			set { _id = value; }
		}
	}
}
