/*
 * Adds text-box columns to a DataGridView column collection through three overloads that chain
 * into one another: the shortest uses automatic sorting, the middle one reuses the column name as
 * header text, and the last builds and adds the column.
 */
using System.Windows.Forms;

namespace GarroNix.Commons.Forms
{
    /// <summary>
    /// DataGridView関係の便利クラスを提供します。
    /// </summary>
    public static class DataGridViewHelper
    {
        public static void Add(this DataGridViewColumnCollection collection, string name, int width, bool visible)
        {
            Add(collection, name, width, visible, DataGridViewColumnSortMode.Automatic);
        }

        public static void Add(this DataGridViewColumnCollection collection, string name, int width, bool visible, DataGridViewColumnSortMode sortMode)
        {
            Add(collection, name, name, width, visible, sortMode);
        }

        public static void Add(this DataGridViewColumnCollection collection, string name, string text, int width, bool visible, DataGridViewColumnSortMode sortMode)
        {
            // The column is given a new DataGridViewTextBoxCell as its cell template, so its cells
            // are text-box cells.
            DataGridViewColumn column = new DataGridViewColumn(new DataGridViewTextBoxCell());
            column.Name = name;
            column.HeaderText = text;
            column.Width = width;
            column.Visible = visible;
            column.SortMode = sortMode;
            collection.Add(column);
        }
    }
}
