/*
 * Holds one delivery-range area record as plain get/set properties over private fields: an id, the
 * editing station's name and code, a coordinate type, point and polygon coordinates kept as JSON
 * text, a long version number and five spare extension strings. Nothing is validated or parsed.
 */
namespace C5.Gis.PostGis
{
    /// <summary>
    /// Every setter stores its value unchanged, null included, and no property depends on another.
    /// </summary>
    public class GisExpressRangeInfo
    {
        private string m_id;
        private string m_editStationName;
        private string m_editStationCode;
        private string m_coordinateType;
        private string m_pointCoordinate;
        private string m_polygonCoordinate;
        /// <summary>
        /// Starts at 0 until set; the only non-string field.
        /// </summary>
        private long m_versions;
        private string m_extend1;
        private string m_extend2;
        private string m_extend3;
        private string m_extend4;
        private string m_extend5;

        /// <summary>
        /// Identifier kept as a string with no format enforced.
        /// </summary>
        public string Id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
            }
        }
        /// <summary>
        /// 编辑网点名
        /// </summary>
        public string EditStationName
        {
            get
            {
                return m_editStationName;
            }
            set
            {
                m_editStationName = value;
            }
        }
        /// <summary>
        /// 编辑网点号
        /// </summary>
        public string EditStationCode
        {
            get
            {
                return m_editStationCode;
            }
            set
            {
                m_editStationCode = value;
            }
        }
        /// <summary>
        /// 坐标类型
        /// </summary>
        public string CoordinateType
        {
            // Free text; nothing here checks it against the point or polygon values.
            get
            {
                return m_coordinateType;
            }
            set
            {
                m_coordinateType = value;
            }
        }
        /// <summary>
        /// 坐标点，json格式{"extend":1,"radius":20,"long":123,""lat":14}
        /// </summary>
        public string PointCoordinate
        {
            // Held as raw JSON text; callers must serialize and parse it themselves.
            get
            {
                return m_pointCoordinate;
            }
            set
            {
                m_pointCoordinate = value;
            }
        }
        /// <summary>
        /// 坐标多边形,json格式[{"long":123,""lat":14},{"long":123,""lat":14},{"long":123,""lat":14},{"long":123,""lat":14}]
        /// </summary>
        public string PolygonCoordinate
        {
            // Raw JSON array text of vertices; vertex count and closure are not checked here.
            get
            {
                return m_polygonCoordinate;
            }
            set
            {
                m_polygonCoordinate = value;
            }
        }
        /// <summary>
        /// Version number stored as a long, with no ordering or increment logic here.
        /// </summary>
        public long Versions
        {
            get
            {
                return m_versions;
            }
            set
            {
                m_versions = value;
            }
        }
        /// <summary>
        /// Extend1 to Extend5 are spare string slots with no meaning assigned in this class.
        /// </summary>
        public string Extend1
        {
            get
            {
                return m_extend1;
            }
            set
            {
                m_extend1 = value;
            }
        }
        public string Extend2
        {
            get
            {
                return m_extend2;
            }
            set
            {
                m_extend2 = value;
            }
        }
        public string Extend3
        {
            get
            {
                return m_extend3;
            }
            set
            {
                m_extend3 = value;
            }
        }
        public string Extend4
        {
            get
            {
                return m_extend4;
            }
            set
            {
                m_extend4 = value;
            }
        }
        public string Extend5
        {
            get
            {
                return m_extend5;
            }
            set
            {
                m_extend5 = value;
            }
        }
    }
}
