/*
 * Stand-in of the maker's framework (NORRAREL.Framework.Client.CoreManager): the dropdown that both
 * autocomplete boxes share. It runs the box's triggers, looks the box's text up through the getter
 * and lists the items found in the box's columns.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// Drives one box's dropdown. The box's key and text events are matched against its triggers.
    /// Show asks the getter for items matching the box's text and fills a ListView attached to the
    /// box's form, with cells read by property name in column Index order. Enter or a double click
    /// then copies the selected row's first cell into the box.
    /// </summary>
    internal class AutoCompletePopup
    {
        private readonly TextBoxBase box;
        private readonly Func<string, object> getDataSource;
        private readonly ListView list = new ListView { View = View.Details, FullRowSelect = true, Visible = false, Height = 150 };
        private int textLength;

        public AutoCompletePopup(TextBoxBase box, Func<string, object> getDataSource)
        {
            this.box = box;
            this.getDataSource = getDataSource;
            box.KeyDown += OnBoxKeyDown;
            box.TextChanged += OnBoxTextChanged;
            list.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) Pick(); };
            list.DoubleClick += (sender, e) => Pick();
        }

        public AutoCompleteTriggerCollection Triggers { get; set; } = new AutoCompleteTriggerCollection();
        public ColumnEntryCollection Columns { get; set; } = new ColumnEntryCollection();
        public int Width { get; set; }

        private void OnBoxKeyDown(object sender, KeyEventArgs e)
        {
            foreach (ShortCutTrigger trigger in Triggers.OfType<ShortCutTrigger>().Where(t => t.ShortCut == e.KeyData))
            {
                if (trigger.State == TriggerState.Text)
                    Show();
                else
                    list.Hide();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void OnBoxTextChanged(object sender, EventArgs e)
        {
            bool grewPast = Triggers.OfType<TextLengthTrigger>().Any(t => textLength <= t.TextLength && box.TextLength > t.TextLength);
            textLength = box.TextLength;
            if (grewPast)
                Show();
        }

        private void Show()
        {
            list.Hide();
            list.Clear();
            ColumnEntry[] columns = Columns.OrderBy(c => c.Index).ToArray();
            foreach (ColumnEntry column in columns)
                list.Columns.Add(column.Header, column.Width);
            foreach (object item in getDataSource(box.Text) as IEnumerable ?? new object[0])
                list.Items.Add(new ListViewItem(columns.Select(c => Cell(item, c.Key)).ToArray()));
            if (list.Items.Count == 0)
                return;
            Form form = box.FindForm();
            form.Controls.Add(list);
            list.Bounds = new Rectangle(form.PointToClient(box.PointToScreen(new Point(0, box.Height))), new Size(Width, list.Height));
            list.Show();
            list.BringToFront();
        }

        /// <summary>
        /// The item's public property named as the column's key, case ignored; blank where none is.
        /// </summary>
        private static string Cell(object item, string key)
        {
            PropertyInfo property = item.GetType().GetProperty(key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            object value = property == null ? null : property.GetValue(item, null);
            return value == null ? string.Empty : value.ToString();
        }

        private void Pick()
        {
            if (list.SelectedItems.Count == 0)
                return;
            box.Text = list.SelectedItems[0].Text;
            list.Hide();
            box.Focus();
        }
    }
}
