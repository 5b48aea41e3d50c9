/*
 * Configures autocomplete boxes, in two parallel overloads for AutoCompleteTextBox and
 * AutoCompleteRichTextBox, so typed text is looked up through a GIS search getter and results fill
 * a four-column dropdown. Each public InitGisDataAutoComplete first applies the shared box
 * settings through its InitAutoComplete overload, then attaches a getter built from the service
 * address, key and sid, then sets the columns. Both overloads take their triggers from GetTrigger,
 * which gives each box its own collection.
 */
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Gis.PostGis
{
    /// <summary>
    /// GIS智能联想
    /// </summary>
    public class GisAutoCompleteHelper
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public static void InitGisDataAutoComplete(AutoCompleteTextBox textBox, string gisServiceAddress, string gisServiceKey, string gisServiceSid)
        {
            // Shared settings go on first: list mode, clearing behaviour, triggers and popup
            // width; the getter and columns are set afterwards.
            InitAutoComplete(textBox);
            // Each box gets its own getter holding the address, key and sid, which go into every
            // query URL.
            textBox.AutoCompleteGetData = new GeographyDataAutoCompleteGetData(gisServiceAddress, gisServiceKey, gisServiceSid);

            // Columns are keyed "district", "name", "address" and "city", after GeographyInfo's
            // properties, with 100 passed for the first three, 200 for city, and indexes 0 to 3.
            ColumnEntryCollection columns = new ColumnEntryCollection();
            columns.Add(new ColumnEntry("district", "地域名称", 100, 0));
            columns.Add(new ColumnEntry("name", "地址名称", 100, 1));
            columns.Add(new ColumnEntry("address", "详细地址", 100, 2));
            columns.Add(new ColumnEntry("city", "所属城市", 200, 3));

            textBox.Columns = columns;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private static void InitAutoComplete(AutoCompleteTextBox textBox)
        {
            ////仅从下拉列表选值。手工输入不再清空
            textBox.NoSelectClear = false;
            //为SqlLike时CauseValidate才有效
            textBox.ListMode = AutoCompleteTextBox.ListStyleMode.SqlLike;
            //使用字符超过2000加载自动完成
            textBox.Triggers = GetTrigger(2000);
            textBox.PopupWidth = 500;
        }

        /// <summary>
        /// 获取触发方式
        /// </summary>
        private static AutoCompleteTriggerCollection GetTrigger(int textLengthTrigger)
        {
            // A new collection on each call keeps trigger objects from being shared between boxes.
            AutoCompleteTriggerCollection triggers = new AutoCompleteTriggerCollection();
            triggers.Add(new TextLengthTrigger(textLengthTrigger));
            // Enter is paired with TriggerState.Text and Escape with TriggerState.Up.
            triggers.Add(new ShortCutTrigger(Keys.Enter, TriggerState.Text));
            triggers.Add(new ShortCutTrigger(Keys.Escape, TriggerState.Up));
            return triggers;
        }

        #region 富文本框
        /// <summary>
        /// 富文本框
        /// 初始化
        /// </summary>
        public static void InitGisDataAutoComplete(AutoCompleteRichTextBox textBox, string gisServiceAddress, string gisServiceKey, string gisServiceSid)
        {
            InitAutoComplete(textBox);
            // Same steps as the plain text box overload; only the getter type differs, as the rich
            // box takes an IRichAutoCompleteGetData.
            textBox.AutoCompleteGetData = new GeographyDataAutoCompleteRichGetData(gisServiceAddress, gisServiceKey, gisServiceSid);

            ColumnEntryCollection columns = new ColumnEntryCollection();
            columns.Add(new ColumnEntry("district", "地域名称", 100, 0));
            columns.Add(new ColumnEntry("name", "地址名称", 100, 1));
            columns.Add(new ColumnEntry("address", "详细地址", 100, 2));
            columns.Add(new ColumnEntry("city", "所属城市", 200, 3));

            textBox.Columns = columns;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private static void InitAutoComplete(AutoCompleteRichTextBox textBox)
        {
            ////仅从下拉列表选值。手工输入不再清空
            textBox.NoSelectClear = false;
            //为SqlLike时CauseValidate才有效
            textBox.ListMode = AutoCompleteRichTextBox.ListStyleMode.SqlLike;
            //使用字符超过2000加载自动完成
            textBox.Triggers = GetTrigger(2000);
            // Same 500 popup width as the plain text box.
            textBox.PopupWidth = 500;
        }
        #endregion
    }
}
