/*
 * Models the search service reply: a message, a count kept as text, and the list of places the
 * autocomplete getters return.
 */
using System.Collections.Generic;

namespace C5.Gis.PostGis
{
    public class ResponseInfo
    {
        private string message;
        private string count;
        private IList<GeographyInfo> list;

        /// <summary>
        /// 返回信息
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        /// <summary>
        /// 数据总数
        /// </summary>
        public string Count
        {
            // Count is a string; nothing here compares it with List's size.
            get { return count; }
            set { count = value; }
        }
        /// <summary>
        /// 地理信息列表
        /// </summary>
        public IList<GeographyInfo> List
        {
            // Null when the reply has no list, and then the getters also return null.
            get { return list; }
            set { list = value; }
        }
    }
}
