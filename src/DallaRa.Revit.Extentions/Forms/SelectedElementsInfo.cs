/*
 * Holds placement data for one Revit element: its id, insertion point and host element, plus
 * optional facing and hand orientation vectors and a rotation value. It is a mutable record with
 * no logic of its own, and every value can be replaced later through its property.
 */
using Autodesk.Revit.DB;
namespace DallaRa.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        ElementId _id;
        XYZ _insertionPoint;
        public XYZ HandOrientation
        { 
            get
            {
                return _handOrientation;
            }
            set
            {
                _handOrientation = value;
            } 
        }
        public XYZ FacingOrientation
        {
            get
            {
                return _facingOrientation;
            }
            set
            {
                _facingOrientation = value;
            }
        }
        public double Rotation
        {
            get
            {
                return _rotation;
            }
            set
            {
                _rotation = value;
            }
        }
        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }
        Element _host;
        XYZ _facingOrientation;
        XYZ _handOrientation;
        double _rotation;
        /// <summary>
        /// This shorter constructor leaves both orientation vectors null and rotation at 0, so code
        /// that reads those properties must handle the unset case or assign them afterwards.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }
        /// <summary>
        /// This constructor sets all six fields and stores rotation exactly as given, with no
        /// conversion or normalisation.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
          _id = id;
          _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }
        public XYZ InsertionPoint
        {
            get
            {
                return _insertionPoint;
            }
            set
            {
                _insertionPoint = value;
            }
        }
        public ElementId Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
    }

}
