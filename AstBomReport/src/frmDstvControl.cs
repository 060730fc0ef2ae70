/*
 * Shows a DSTV template in a two-column grid of names and values and writes the user's edits back
 * into it. Setting the template, the node, the display kind or the read-only flag rebuilds the
 * grid through Fill. When the current node's Tag is an eDstvTemplatePart, the rows are that slot's
 * tags; otherwise, for the settings display, they are the template's own settings.
 * grid_CellValueChanged writes each edit to the tag or setting of its row and marks the template
 * dirty.
 */
using System;
using System.Windows.Forms;

namespace AstBomReport
{
    /// <summary>
    /// The DSTV template editor of the designer: the template's settings for the template node,
    /// the tags of a part's slot (the node's Tag) with their values, editable unless read-only.
    /// </summary>
    public class frmDstvControl : UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private BomDstvTemplate m_DstvTemplate;
        private TreeNode m_CurrentNode;
        private eDstvDisplayContent m_CurrentDisplay;
        private bool m_bIsReadOnly;
        /// <summary>
        /// True only while Fill rebuilds the rows, so value-change events raised then are not taken
        /// as user edits.
        /// </summary>
        private bool m_bFilling;

        public frmDstvControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.Columns.Add("Name", "Name");
            grid.Columns.Add("Value", "Value");
            grid.Columns[0].ReadOnly = true;
            grid.Columns[0].Width = 160;
            grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid.CellValueChanged += grid_CellValueChanged;
            Controls.Add(grid);
        }

        public bool TemplateIsDirty { get; set; }
        public eReportLocation CurrentDsn { get; set; }

        public BomDstvTemplate DstvTemplate
        {
            get { return m_DstvTemplate; }
            set { m_DstvTemplate = value; Fill(); }
        }

        public bool IsReadOnly
        {
            get { return m_bIsReadOnly; }
            set { m_bIsReadOnly = value; Fill(); }
        }

        public TreeNode CurrentNode
        {
            get { return m_CurrentNode; }
            set { m_CurrentNode = value; Fill(); }
        }

        public eDstvDisplayContent CurrentDisplay
        {
            get { return m_CurrentDisplay; }
            set { m_CurrentDisplay = value; Fill(); }
        }

        // The slot of the current node, or null for the template's settings.
        private DstvTag[] Tags
        {
            get
            {
                if (m_DstvTemplate == null || m_CurrentNode == null || !(m_CurrentNode.Tag is eDstvTemplatePart))
                    return null;
                return m_DstvTemplate.getDstvTagAt((eDstvTemplatePart)m_CurrentNode.Tag);
            }
        }

        private void Fill()
        {
            m_bFilling = true;
            grid.Rows.Clear();
            grid.ReadOnly = m_bIsReadOnly;
            if (m_DstvTemplate != null)
            {
                DstvTag[] tags = Tags;
                if (tags != null)
                {
                    foreach (DstvTag tag in tags)
                    {
                        int row = grid.Rows.Add(tag.RunName, tag.Value);
                        // A tag's value cell is editable only when the control is not read-only
                        // and the tag itself allows editing.
                        grid.Rows[row].Cells[1].ReadOnly = m_bIsReadOnly || !tag.isEditable;
                    }
                }
                else if (m_CurrentDisplay == eDstvDisplayContent.kDstvTemplateSettings)
                {
                    // Settings are shown as text and parsed back by the row's name in
                    // grid_CellValueChanged; with no slot and any other display kind the grid
                    // stays empty.
                    grid.Rows.Add("Extension", m_DstvTemplate.Extension);
                    grid.Rows.Add("Range", m_DstvTemplate.Range);
                    grid.Rows.Add("Min", m_DstvTemplate.Min.ToString());
                    grid.Rows.Add("Max", m_DstvTemplate.Max.ToString());
                    // The separator is shown as the character code of its first character, or 32
                    // for a space when it is empty; a separator of ';' shows as 59.
                    grid.Rows.Add("Separator", ((int)(m_DstvTemplate.Separator.Length > 0 ? m_DstvTemplate.Separator[0] : ' ')).ToString());
                    grid.Rows.Add("Space", m_DstvTemplate.PutSpaceForEmptyValues ? "1" : "0");
                    grid.Rows.Add("ZPart", m_DstvTemplate.ZPart);
                    grid.Rows.Add("Exploded", m_DstvTemplate.UseExplodedBoltAssemblies.ToString());
                }
            }
            m_bFilling = false;
        }

        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Edits made during Fill, events for header rows and edits with no template loaded are
            // ignored.
            if (m_bFilling || e.RowIndex < 0 || m_DstvTemplate == null)
                return;
            string value = Convert.ToString(grid.Rows[e.RowIndex].Cells[1].Value) ?? "";
            DstvTag[] tags = Tags;
            if (tags != null)
                tags[e.RowIndex].Value = value;
            else
            {
                long number;
                switch (Convert.ToString(grid.Rows[e.RowIndex].Cells[0].Value))
                {
                    case "Extension": m_DstvTemplate.Extension = value; break;
                    case "Range": m_DstvTemplate.Range = value; break;
                    // Min, Max, Separator and Exploded change only when the text parses as a whole
                    // number; otherwise the template keeps its old value.
                    case "Min": if (long.TryParse(value, out number)) m_DstvTemplate.Min = number; break;
                    case "Max": if (long.TryParse(value, out number)) m_DstvTemplate.Max = number; break;
                    // The number is read back as a character code, the reverse of Fill, so typing
                    // 59 sets the separator to ';'.
                    case "Separator": if (long.TryParse(value, out number)) m_DstvTemplate.Separator = ((char)number).ToString(); break;
                    // Any text other than "0" turns Space on.
                    case "Space": m_DstvTemplate.PutSpaceForEmptyValues = value != "0"; break;
                    case "ZPart": m_DstvTemplate.ZPart = value; break;
                    case "Exploded": if (long.TryParse(value, out number)) m_DstvTemplate.UseExplodedBoltAssemblies = (int)number; break;
                }
            }
            // Every handled edit marks the template dirty, including one whose number did not
            // parse.
            TemplateIsDirty = true;
        }
    }
}
