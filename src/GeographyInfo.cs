/*
 * Holds one place returned by the GIS search: name, address, province, city, district and X/Y
 * coordinates, all as strings. Newtonsoft.Json fills it through the public setters while
 * deserializing ResponseInfo.List.
 */
namespace C5.Gis.PostGis
{
    public class GeographyInfo
    {
        private string address;
        private string name;
        private string province;
        private string city;
        private string district;
        /// <summary>
        /// Coordinates stay strings, so no numeric parsing or range check happens here.
        /// </summary>
        private string y;
        private string x;

        /// <summary>
        /// 所属城市
        /// </summary>
        public string City
        {
            // Set by JSON deserialization; null when the reply omits the field.
            get { return city; }
            set { city = value; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// 所属省份
        /// </summary>
        public string Province
        {
            get { return province; }
            set { province = value; }
        }
        /// <summary>
        /// 所属区县
        /// </summary>
        public string District
        {
            get { return district; }
            set { district = value; }
        }
        /// <summary>
        /// 纵坐标
        /// </summary>
        public string Y
        {
            get { return y; }
            set { y = value; }
        }
        /// <summary>
        /// 横坐标
        /// </summary>
        public string X
        {
            get { return x; }
            set { x = value; }
        }
    }
}
