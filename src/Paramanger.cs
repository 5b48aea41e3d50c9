/*
 * Holds process-wide static download settings: incremental flag, model name, database name and
 * batch size. Every value is mutable and shared by all callers.
 */
namespace C5.Gis.PostGis
{
    /// <summary>
    /// 参数管理
    /// </summary>
    public class Paramanger
    {
        #region 参数定义
        /// <summary>
        /// 是否增量下载
        /// </summary>
        private static bool isIncrement = false;
        /// <summary>
        /// Model and database names start with the same default string.
        /// </summary>
        private static string modelName = "NORRAREL.PostGis";
        private static string dbName = "NORRAREL.PostGis";
        /// <summary>
        /// Public field with the same value as OneDownloadCount; writing either changes both views.
        /// </summary>
        public static int oneDownloadCount = 1000; 
        #endregion

        /// <summary>
        /// 是否增量下载
        /// </summary>
        public static bool IsIncrement
        {
            // Defaults to false, meaning non-incremental, until set.
            get { return Paramanger.isIncrement; }
            set { Paramanger.isIncrement = value; }
        }
        public static string ModelName
        {
            get { return Paramanger.modelName; }
            set { Paramanger.modelName = value; }
        }
        public static string DbName
        {
            get { return Paramanger.dbName; }
            set { Paramanger.dbName = value; }
        }
        /// <summary>
        /// Defaults to 1000; nothing here checks for zero or negative values.
        /// </summary>
        public static int OneDownloadCount
        {
            get { return Paramanger.oneDownloadCount; }
            set { Paramanger.oneDownloadCount = value; }
        }
    }
}
