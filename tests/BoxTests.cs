/*
 * Drives the plain and the rich autocomplete box end to end against the in-process search service
 * shared through the GisService fixture. Key presses go straight to the control's protected
 * OnKeyDown, so the box's key handlers run without a real keyboard event. The dropdown is read as
 * the one ListView the popup puts on the form.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Xunit;

namespace C5.Gis.PostGis.Tests
{
    public class BoxTests : IClassFixture<GisService>
    {
        private readonly GisService service;

        public BoxTests(GisService service)
        {
            this.service = service;
        }

        /// <summary>
        /// A key press as the control's own key handling receives it.
        /// </summary>
        private static void Press(Control control, Keys key)
        {
            // OnKeyDown is protected on Control, so it is reached by reflection; invoking it
            // raises the KeyDown event that the popup listens to.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EnterListsPlacesAndPickingFillsBox(bool rich)
        {
            using (Form form = new Form())
            {
                TextBoxBase box;
                if (rich)
                {
                    AutoCompleteRichTextBox richTextBox = new AutoCompleteRichTextBox();
                    GisAutoCompleteHelper.InitGisDataAutoComplete(richTextBox, service.Address, "k", "s");
                    box = richTextBox;
                }
                else
                {
                    AutoCompleteTextBox textBox = new AutoCompleteTextBox();
                    GisAutoCompleteHelper.InitGisDataAutoComplete(textBox, service.Address, "k", "s");
                    box = textBox;
                }
                form.Controls.Add(box);
                // A control's Visible reads true only when its parents are shown as well, so the
                // later checks on the list's visibility need the form shown first.
                form.Show();
                box.Text = "中关村";

                Press(box, Keys.Enter);
                // Single also checks that exactly one list sits on the form.
                ListView list = form.Controls.OfType<ListView>().Single();
                Assert.True(list.Visible);
                Assert.Equal(new[] { "地域名称", "地址名称", "详细地址", "所属城市" }, list.Columns.Cast<ColumnHeader>().Select(column => column.Text));
                // Cells are joined with | so one assertion checks both the column order and the
                // rows found, in the order the getter returned them.
                Assert.Equal(new[] { "海淀区|中关村广场|北京市海淀区海淀大街27号|北京市", "海淀区|中关村软件园|北京市海淀区东北旺西路8号|北京市" },
                    list.Items.Cast<ListViewItem>().Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text))));

                // Escape only hides the list; the popup keeps the same list object and refills it
                // on the next lookup below.
                Press(box, Keys.Escape);
                Assert.False(list.Visible);

                box.Text = "北京 SKP";
                Press(box, Keys.Enter);
                // Selecting the first row and pressing Enter on the list copies that row's first
                // cell into the box. District is the first column, so the box ends with 朝阳区 rather
                // than the place's name.
                list.Items[0].Selected = true;
                Press(list, Keys.Enter);
                Assert.Equal("朝阳区", box.Text);
                Assert.False(list.Visible);
            }
        }
    }
}
