using System.Collections.Generic;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Keeps the columns of the dashboard's list view in proportion: the widths given at
    /// updateListViewData are the design, and resize spreads the list's current client width over
    /// the columns in those proportions.
    /// </summary>
    public class RelocationReSizeAdjuster
    {
        private ListView _listView;
        private readonly List<int> _designWidths = new List<int>();

        /// <summary>Forgets the list and its design widths.</summary>
        public void initialize()
        {
            _listView = null;
            _designWidths.Clear();
        }

        /// <summary>Takes the list and the present column widths as its design.</summary>
        public void updateListViewData(ListView listView)
        {
            _listView = listView;
            _designWidths.Clear();
            if (listView == null)
            {
                return;
            }
            foreach (ColumnHeader column in listView.Columns)
            {
                _designWidths.Add(column.Width);
            }
        }

        /// <summary>
        /// Spreads the client width over the columns; with force the columns are set even when the
        /// width is unchanged.
        /// </summary>
        public void resize(bool force)
        {
            if (_listView == null || _listView.IsDisposed || _designWidths.Count != _listView.Columns.Count)
            {
                return;
            }
            int total = 0;
            foreach (int w in _designWidths) total += w;
            int width = _listView.ClientSize.Width;
            if (total <= 0 || width <= 0 || (!force && width == total))
            {
                return;
            }
            int used = 0;
            for (int i = 0; i < _designWidths.Count; i++)
            {
                int w = i == _designWidths.Count - 1 ? width - used : _designWidths[i] * width / total;
                _listView.Columns[i].Width = w;
                used += w;
            }
        }
    }
}
