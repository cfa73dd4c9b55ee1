/*
 * Holds the data recorded for one selected Revit element: its ElementId, an insertion point, a
 * host Element, facing and hand orientation vectors and a rotation value. Values enter through
 * either constructor and can be read or replaced through the properties afterwards. No member
 * checks or converts them, so callers keep them consistent.
 */
using Autodesk.Revit.DB;

namespace VelraVio.Revit.Extentions.Forms
{
    #region Using Directives
    #endregion
    //********************************************************************
    /// <summary>
    /// 선택된 Element하나에 대한 정보처리
    /// </summary>
    public class SelectedElementsInfo
    {
        /// <summary>
        /// The id is replaceable through Id, so one instance can be re-pointed at a different
        /// element after construction.
        /// </summary>
        private ElementId _id;
        private XYZ _insertionPoint;
        /// <summary>
        /// Stores the host Element object itself rather than its id, and nothing rejects a null
        /// host.
        /// </summary>
        private Element _host;
        /// <summary>
        /// Stays null after the three-argument constructor until FacingOrientation is assigned.
        /// </summary>
        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        
        /// <summary>
        /// Is 0 when the three-argument constructor is used, and is returned exactly as stored,
        /// with no unit conversion.
        /// </summary>
        private double _rotation;
        //====================================================================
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
        //====================================================================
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
        //====================================================================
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
        //====================================================================
        public Element Host
        {
            get
            {
                return _host;
            }
            set
            {
                _host = value;
            }
        }
        //====================================================================
        /// <summary>
        /// 선택된 Element의 정보 생성자
        /// </summary>
        /// <param name="id"></param>
        /// <param name="insertionPoint"></param>
        /// <param name="host"></param>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            // Only id, insertion point and host are set here, so anyone reading either orientation
            // must allow for null and treat a rotation of 0 as possibly unset.
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }
        //====================================================================
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            // Facing comes before rotation and hand orientation comes last in the parameter list,
            // so passing the two XYZ vectors in swapped order still compiles but exchanges them.
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }
        //====================================================================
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
        //====================================================================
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
        //====================================================================
    }
}
