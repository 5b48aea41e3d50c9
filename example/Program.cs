/*
 * Example caller of the library: a form with a plain and a rich GIS autocomplete box, both set up
 * by GisAutoCompleteHelper with the service address, key and sid given on the command line.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Gis.PostGis.Example
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8089/gis/";
            string key = args.Length > 1 ? args[1] : string.Empty;
            string sid = args.Length > 2 ? args[2] : string.Empty;

            AutoCompleteTextBox textBox = new AutoCompleteTextBox { Left = 120, Top = 20, Width = 400 };
            GisAutoCompleteHelper.InitGisDataAutoComplete(textBox, address, key, sid);
            AutoCompleteRichTextBox richTextBox = new AutoCompleteRichTextBox { Left = 120, Top = 220, Width = 400, Height = 40 };
            GisAutoCompleteHelper.InitGisDataAutoComplete(richTextBox, address, key, sid);

            Form form = new Form { Text = "GIS", Width = 680, Height = 480 };
            form.Controls.Add(new Label { Text = "地址（文本框）", Left = 10, Top = 23, AutoSize = true });
            form.Controls.Add(textBox);
            form.Controls.Add(new Label { Text = "地址（富文本框）", Left = 10, Top = 223, AutoSize = true });
            form.Controls.Add(richTextBox);
            Application.Run(form);
        }
    }
}
