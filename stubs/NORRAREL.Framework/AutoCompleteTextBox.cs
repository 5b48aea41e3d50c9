/*
 * Stand-in of the maker's framework (NORRAREL.Framework.Client.CoreManager): a text box whose
 * triggers look its text up through its getter and list the items found in a dropdown.
 */
using System.Windows.Forms;

namespace NORRAREL.Framework.Client.CoreManager
{
    public class AutoCompleteTextBox : TextBox
    {
        public enum ListStyleMode
        {
            SqlLike
        }

        private readonly AutoCompletePopup popup;

        public AutoCompleteTextBox()
        {
            popup = new AutoCompletePopup(this, text => AutoCompleteGetData?.GetDataSource(text));
        }

        public bool NoSelectClear { get; set; }
        public ListStyleMode ListMode { get; set; }
        public IAutoCompleteGetData AutoCompleteGetData { get; set; }
        public AutoCompleteTriggerCollection Triggers { get { return popup.Triggers; } set { popup.Triggers = value; } }
        public ColumnEntryCollection Columns { get { return popup.Columns; } set { popup.Columns = value; } }
        public int PopupWidth { get { return popup.Width; } set { popup.Width = value; } }
    }
}
