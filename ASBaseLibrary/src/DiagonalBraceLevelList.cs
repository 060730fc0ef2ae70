/*
 * A drop-down of tickable items made from a read-only text box with a button docked inside it and
 * a checked list under it. The button flips ListVisible, and closing the list copies the ticked
 * numbers into the text box and raises ChangeCompleted. Setting Levels ticks items and refreshes
 * the text box without raising the event.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ASBaseLibrary
{
    /// <summary>
    /// A drop-down list of purlin levels to tick. Levels is the ticked level numbers (1 for the
    /// first item), comma separated. Closing the open list raises ChangeCompleted.
    /// </summary>
    public class DiagonalBraceLevelList : UserControl
    {
        public delegate void ChangeCompletedEventHandler();

        public event ChangeCompletedEventHandler ChangeCompleted;

        private readonly TextBox m_Text = new TextBox { ReadOnly = true, Dock = DockStyle.Top };
        private readonly Button m_Drop = new Button { Text = "v", Width = 20, Dock = DockStyle.Right };
        private readonly CheckedListBox m_List = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Fill, Visible = false };

        public DiagonalBraceLevelList()
        {
            m_Text.Controls.Add(m_Drop);
            Controls.Add(m_List);
            // Added after the list, so the text box docks to the top first and the list fills the
            // space below it.
            Controls.Add(m_Text);
            m_Drop.Click += (s, e) => ListVisible = !ListVisible;
        }

        public void AddItems(string item)
        {
            m_List.Items.Add(item);
        }

        public string Levels
        {
            get { return string.Join(",", m_List.CheckedIndices.Cast<int>().Select(i => (i + 1).ToString())); }
            set
            {
                // Null reads as no levels, and only exact item numbers tick an item: with four
                // items, "1,3,7" ticks the first and the third.
                string[] levels = (value ?? "").Split(',');
                for (int i = 0; i < m_List.Items.Count; i++)
                    m_List.SetItemChecked(i, levels.Contains((i + 1).ToString()));
                m_Text.Text = Levels;
            }
        }

        private bool m_ListVisible;

        public bool ListVisible
        {
            get { return m_ListVisible; }
            set
            {
                // Only a change from shown to hidden counts, so setting false on a list that is
                // already closed raises nothing.
                bool closing = m_ListVisible && !value;
                m_ListVisible = value;
                m_List.Visible = value;
                if (closing)
                {
                    m_Text.Text = Levels;
                    if (ChangeCompleted != null) ChangeCompleted();
                }
            }
        }
    }
}
