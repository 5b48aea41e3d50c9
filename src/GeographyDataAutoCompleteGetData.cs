/*
 * Supplies autocomplete data for a plain text box by sending the typed text to the GIS search
 * service and returning the matched place list.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using System.Web;

namespace C5.Gis.PostGis
{
    public class GeographyDataAutoCompleteGetData : IAutoCompleteGetData
    {
        private string gisServiceAddress=string.Empty;
        private string gisServiceKey=string.Empty;
        private string gisServiceSid=string.Empty;

        public GeographyDataAutoCompleteGetData(string gisServiceAddress, string gisServiceKey, string gisServiceSid)
        {
            this.gisServiceAddress = gisServiceAddress;
            this.gisServiceKey = gisServiceKey;
            this.gisServiceSid = gisServiceSid;
        }
 
        public object GetDataSource(string keyValue)
        {
            try
            {
                // With address A, key k, sid s and text "a b", the URL is
                // A?method=geug.data.search&key=k&sid=s&wd=a+b; only the text is URL-encoded.
                // OpenRequest yields null on failure, so reading List then throws, and the catch
                // turns that into null.
                return HttpHelper.OpenRequest<ResponseInfo>(gisServiceAddress + "?method=geug.data.search&key=" + gisServiceKey + "&sid=" + gisServiceSid + "&wd=" + HttpUtility.UrlEncode(keyValue)).List;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// No keyless lookup exists; the box always gets null here.
        /// </summary>
        public object GetDataSource()
        {
            return null;
        }
    }
}
