/*
 * Supplies autocomplete data for a rich text box, running the same search query as the plain text
 * box getter and returning the place list, or null on any failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Gis.PostGis
{
    /// <summary>
    /// 富文本智能联想
    /// </summary>
    public class GeographyDataAutoCompleteRichGetData : IRichAutoCompleteGetData
    {
        private string gisServiceAddress = string.Empty;
        private string gisServiceKey = string.Empty;
        private string gisServiceSid = string.Empty;

        public GeographyDataAutoCompleteRichGetData(string gisServiceAddress, string gisServiceKey, string gisServiceSid)
        {
            this.gisServiceAddress = gisServiceAddress;
            this.gisServiceKey = gisServiceKey;
            this.gisServiceSid = gisServiceSid;
        }

        /// <summary>
        /// Lookup for one piece of typed text; the result is the deserialized List or null.
        /// </summary>
        public object GetDataSource(string keyValue)
        {
            try
            {
                // Only keyValue is encoded; key and sid go into the URL as given. A null result
                // from OpenRequest makes List throw, which the catch below turns into null.
                return HttpHelper.OpenRequest<ResponseInfo>(gisServiceAddress + "?method=geug.data.search&key=" + gisServiceKey + "&sid=" + gisServiceSid + "&wd=" + HttpUtility.UrlEncode(keyValue)).List;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Keyless lookup is not supported and returns null.
        /// </summary>
        public object GetDataSource()
        {
            return null;
        }
    }
}
