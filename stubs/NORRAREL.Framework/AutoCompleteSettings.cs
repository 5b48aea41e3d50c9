/*
 * Stand-in of the maker's framework (NORRAREL.Framework.Client.CoreManager), written from the calls
 * in src/: the data getters, triggers and columns that the autocomplete boxes are set up with.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace NORRAREL.Framework.Client.CoreManager
{
    public interface IAutoCompleteGetData
    {
        object GetDataSource(string keyValue);
        object GetDataSource();
    }

    public interface IRichAutoCompleteGetData
    {
        object GetDataSource(string keyValue);
        object GetDataSource();
    }

    public enum TriggerState
    {
        /// <summary>Looks the box's text up and shows the places found.</summary>
        Text,
        /// <summary>Closes the dropdown.</summary>
        Up
    }

    public abstract class AutoCompleteTrigger
    {
    }

    public class AutoCompleteTriggerCollection : List<AutoCompleteTrigger>
    {
    }

    /// <summary>
    /// Looks the text up when it grows past the given length.
    /// </summary>
    public class TextLengthTrigger : AutoCompleteTrigger
    {
        public TextLengthTrigger(int textLength)
        {
            TextLength = textLength;
        }

        public int TextLength { get; private set; }
    }

    /// <summary>
    /// Acts by its state when its key is pressed in the box.
    /// </summary>
    public class ShortCutTrigger : AutoCompleteTrigger
    {
        public ShortCutTrigger(Keys shortCut, TriggerState state)
        {
            ShortCut = shortCut;
            State = state;
        }

        public Keys ShortCut { get; private set; }
        public TriggerState State { get; private set; }
    }

    /// <summary>
    /// One dropdown column: the key names the item's property shown in it.
    /// </summary>
    public class ColumnEntry
    {
        public ColumnEntry(string key, string header, int width, int index)
        {
            Key = key;
            Header = header;
            Width = width;
            Index = index;
        }

        public string Key { get; private set; }
        public string Header { get; private set; }
        public int Width { get; private set; }
        public int Index { get; private set; }
    }

    public class ColumnEntryCollection : List<ColumnEntry>
    {
    }
}
