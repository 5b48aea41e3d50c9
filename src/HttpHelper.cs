/*
 * Performs one HTTP POST to a full URL, reads the reply as UTF-8 and deserializes the JSON into T
 * with Newtonsoft.Json. Any exception is logged through ExceptionHelper and swallowed, so callers
 * see null instead of an error.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using NORRAREL.Framework.Core;

namespace C5.Gis.PostGis
{
    /// <summary>
    /// HTTP操作辅助类
    /// </summary>
    internal class HttpHelper
    {
        /// <summary>
        /// 打开请求
        /// </summary>
        /// <param name="url">url 地址</param>
        /// <returns>泛型对象</returns>
        public static T OpenRequest<T>(string url) where T : class
        {
            // Remains null unless deserialization completes.
            T t = null;
            Stream responseStream = null;
            StreamReader responseStreamReader = null;
            HttpWebResponse response = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // 60000 milliseconds, so 60 seconds.
                request.Timeout = 60000;
                // POST with no body written; all parameters travel in the URL query. The empty body's
                // length is sent: Mono sends none otherwise, and servers that require it refuse the request.
                request.Method = "POST";
                request.ContentLength = 0;

                response = (HttpWebResponse)request.GetResponse();
                // Any status other than 200, such as 204, is raised here and ends up logged,
                // giving null.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception("网络请求出错，状态码：" + response.StatusCode);
                }
                using (responseStream = response.GetResponseStream())
                {
                    if (responseStream != null)
                    {
                        // Decoded as UTF-8 whatever charset the response declares.
                        responseStreamReader = new StreamReader(responseStream, Encoding.GetEncoding("utf-8"));
                    }
                    if (responseStreamReader != null)
                    {
                        t = JsonConvert.DeserializeObject<T>(responseStreamReader.ReadToEnd());
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged only; execution falls through to return the null t.
                ExceptionHelper.HandleException(ex, PolicyEmnu.LogOnly);
            }
            finally
            {
                // Closes reader, stream and response in that order, covering any partial failure.
                if (responseStreamReader != null)
                    responseStreamReader.Close();
                if (responseStream != null)
                    responseStream.Close();
                if (response != null)
                    response.Close();
            }
            return t;
        }
    }
}
