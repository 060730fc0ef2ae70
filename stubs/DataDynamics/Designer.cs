// Stand-in for the report engine's designer control (DataDynamics.ActiveReports.Design): it
// paints the bands of a report and their controls, selects a control or band by a click, inserts
// the toolbox's control where the user clicks next, inserts a group header and footer, and
// raises the designer's events; other actions do nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Design
{
    public enum MeasurementUnits { Inches, Centimeters }

    public enum DesignerAction
    {
        ToggleFontStyleBold, ToggleFontStyleItalic, ToggleFontStyleUnderline, ToggleBullets, IncreaseIndent, DecreaseIndent,
        ShowScriptEditor, ShowGroupOrderingDialog, ShowGrid, RichTextAlignLeft, RichTextAlignCenter, RichTextAlignRight,
        RichTextAlignJustify, BringToFront, SendToBack, HeightToSmallest, WidthToSmallest, SizeToSmallest, AlignTops,
        AlignBottoms, AlignLefts, AlignRights, AlignMiddles, AlignCenters, SizeToGrid, HorizSpaceEqual, HorizSpaceIncrease,
        HorizSpaceDecrease, VertSpaceEqual, VertSpaceIncrease, VertSpaceDecrease, CenterHorizontal, RemoveHorizSpace,
        RemoveVertSpace, PageSetup, BordersDialog, InsertGroupHeaderFooter,
    }

    public class LayoutChangingArgs : EventArgs { public bool AllowChange { get; set; } = true; }
    public class LayoutChangedArgs : EventArgs { }
    public class ContextMenuOpenArgs : EventArgs { public bool Cancel { get; set; } }

    public delegate void SelectionChangedEventHandler();
    public delegate void StatusChangedEventHandler(object sender, EventArgs e);
    public delegate void LayoutChangingEventHandler(object sender, LayoutChangingArgs e);
    public delegate void LayoutChangedEventHandler(object sender, LayoutChangedArgs e);
    public delegate void ContextMenuOpenEventHandler(object sender, ContextMenuOpenArgs e);

    public class Selection : IEnumerable
    {
        internal readonly List<object> Items = new List<object>();

        public int Count { get { return Items.Count; } }
        public object this[int index] { get { return Items[index]; } }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }

    public class Designer : UserControl
    {
        private const int BandTitle = 16, Margin = 20;
        private ActiveReport3 m_Report = new ActiveReport3();
        private readonly Selection m_Selection = new Selection();
        private bool m_Grid;

        public Designer()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = Color.White;
            m_Report.New();
        }

        public ActiveReport3 Report { get { return m_Report; } }
        public Selection Selection { get { return m_Selection; } }
        public MeasurementUnits DesignUnits { get; set; }
        public object ToolBoxItem { get; set; }
        public float Zoom { get; set; } = 1f;
        public bool EnableScripting { get; set; }
        public bool IsDirty { get; set; }
        public bool LockControls { get; set; }
        public bool ReportTabsVisible { get; set; }
        public bool ShowDataSourceIcon { get; set; }
        /// <summary>
        /// The grid is only stored here and the stub never shows the selection in it, while the
        /// real designer fills an assigned property grid with the selected items.
        /// </summary>
        public PropertyGrid PropertyGrid { get; set; }
        public object Toolbox { get; set; }

        public event LayoutChangingEventHandler LayoutChanging;
        public event LayoutChangedEventHandler LayoutChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event StatusChangedEventHandler StatusChanged;
        public event ContextMenuOpenEventHandler ContextMenuOpen;

        public void NewReport()
        {
            m_Report = new ActiveReport3();
            m_Report.New();
            Select(null, false);
        }

        public void LoadReport(Stream stream)
        {
            m_Report.LoadLayout(stream);
            Select(null, false);
        }

        public void SaveReport(Stream stream)
        {
            m_Report.SaveLayout(stream);
        }

        /// <summary>
        /// Only ShowGrid, InsertGroupHeaderFooter and the three font-style toggles have an effect
        /// in this stub, and every other DesignerAction is ignored, whereas the real designer
        /// carries out actions such as alignment, spacing and page setup.
        /// </summary>
        public void ExecuteAction(DesignerAction action)
        {
            switch (action)
            {
                case DesignerAction.ShowGrid:
                    m_Grid = !m_Grid;
                    Invalidate();
                    break;
                case DesignerAction.InsertGroupHeaderFooter:
                    Change(InsertGroup);
                    break;
                case DesignerAction.ToggleFontStyleBold:
                case DesignerAction.ToggleFontStyleItalic:
                case DesignerAction.ToggleFontStyleUnderline:
                    FontStyle style = action == DesignerAction.ToggleFontStyleBold ? FontStyle.Bold : action == DesignerAction.ToggleFontStyleItalic ? FontStyle.Italic : FontStyle.Underline;
                    Change(() =>
                    {
                        foreach (object item in m_Selection.Items)
                        {
                            TextBox textBox = item as TextBox;
                            if (textBox != null)
                                textBox.Font = new Font(textBox.Font, textBox.Font.Style ^ style);
                        }
                    });
                    break;
            }
        }

        public bool QueryActionEnabled(DesignerAction action)
        {
            return m_Selection.Count > 0 || action == DesignerAction.ShowGrid || action == DesignerAction.PageSetup || action == DesignerAction.InsertGroupHeaderFooter;
        }

        public bool QueryActionChecked(DesignerAction action)
        {
            TextBox textBox = m_Selection.Count > 0 ? m_Selection[0] as TextBox : null;
            switch (action)
            {
                case DesignerAction.ShowGrid: return m_Grid;
                case DesignerAction.ToggleFontStyleBold: return textBox != null && textBox.Font.Bold;
                case DesignerAction.ToggleFontStyleItalic: return textBox != null && textBox.Font.Italic;
                case DesignerAction.ToggleFontStyleUnderline: return textBox != null && textBox.Font.Underline;
                default: return false;
            }
        }

        // A group header right before the detail and its footer right after it.
        private void InsertGroup()
        {
            int detail = 0;
            while (detail < m_Report.Sections.Count && m_Report.Sections[detail].Type != SectionType.Detail)
                detail++;
            int n = 1;
            while (m_Report.Sections["GroupHeader" + n] != null)
                n++;
            m_Report.Add(new GroupHeader { Name = "GroupHeader" + n, Height = 0.25f }, detail);
            m_Report.Add(new GroupFooter { Name = "GroupFooter" + n, Height = 0.25f }, detail + 2);
        }

        private bool Change(Action change)
        {
            LayoutChangingArgs changing = new LayoutChangingArgs();
            if (LayoutChanging != null) LayoutChanging(this, changing);
            if (!changing.AllowChange)
                return false;
            change();
            IsDirty = true;
            if (LayoutChanged != null) LayoutChanged(this, new LayoutChangedArgs());
            Invalidate();
            return true;
        }

        private void Select(object item, bool add)
        {
            if (!add)
                m_Selection.Items.Clear();
            if (item != null && !m_Selection.Items.Contains(item))
                m_Selection.Items.Add(item);
            Invalidate();
            if (SelectionChanged != null) SelectionChanged();
            if (StatusChanged != null) StatusChanged(this, EventArgs.Empty);
        }

        private float Pixels(float inches) { return inches * 96f * Zoom; }

        // Each band: its title strip, then its body; with the top of the body.
        private IEnumerable<KeyValuePair<Section, float>> Bands()
        {
            float y = AutoScrollPosition.Y;
            foreach (Section section in m_Report.Sections)
            {
                yield return new KeyValuePair<Section, float>(section, y + BandTitle);
                y += BandTitle + Math.Max(Pixels(section.Height), 4);
            }
        }

        private RectangleF Bounds(ARControl control, float top)
        {
            return new RectangleF(Margin + AutoScrollPosition.X + Pixels(control.Left), top + Pixels(control.Top), Math.Max(Pixels(control.Width), 4), Math.Max(Pixels(control.Height), 4));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float bottom = 0;
            foreach (KeyValuePair<Section, float> band in Bands())
            {
                Section section = band.Key;
                float height = Math.Max(Pixels(section.Height), 4);
                e.Graphics.FillRectangle(m_Selection.Items.Contains(section) ? Brushes.LightSteelBlue : Brushes.Gainsboro, 0, band.Value - BandTitle, Width, BandTitle);
                e.Graphics.DrawString(section.Name, Font, Brushes.Black, 2, band.Value - BandTitle + 1);
                if (m_Grid)
                    for (float x = Margin; x < Width; x += Pixels(0.25f))
                        e.Graphics.DrawLine(Pens.WhiteSmoke, x, band.Value, x, band.Value + height);
                foreach (ARControl control in section.Controls)
                {
                    RectangleF r = Bounds(control, band.Value);
                    e.Graphics.DrawRectangle(m_Selection.Items.Contains(control) ? Pens.Blue : Pens.DarkGray, r.X, r.Y, r.Width, r.Height);
                    string text = control is TextBox ? (string.IsNullOrEmpty(control.DataField) ? ((TextBox)control).Text : control.DataField) : control is Label ? ((Label)control).Text : control.Name;
                    e.Graphics.DrawString(text, Font, Brushes.Black, r);
                }
                bottom = band.Value + height - AutoScrollPosition.Y;
            }
            AutoScrollMinSize = new Size(0, (int)bottom + 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            foreach (KeyValuePair<Section, float> band in Bands())
            {
                Section section = band.Key;
                if (e.Y < band.Value - BandTitle || e.Y >= band.Value + Math.Max(Pixels(section.Height), 4))
                    continue;
                if (e.Button == MouseButtons.Right)
                {
                    ContextMenuOpenArgs open = new ContextMenuOpenArgs();
                    if (ContextMenuOpen != null) ContextMenuOpen(this, open);
                    return;
                }
                if (ToolBoxItem != null && e.Y >= band.Value)
                {
                    ARControl control = ActiveReports.Layout.NewControl(ToolBoxItem.ToString());
                    control.Name = ToolBoxItem.ToString() + (section.Controls.Count + 1);
                    control.Left = (e.X - Margin - AutoScrollPosition.X) / 96f / Zoom;
                    control.Top = (e.Y - band.Value) / 96f / Zoom;
                    control.Width = 1f;
                    control.Height = 0.2f;
                    if (Change(() => section.Controls.Add(control)))
                    {
                        ToolBoxItem = null;
                        Select(control, false);
                    }
                    return;
                }
                object hit = section;
                foreach (ARControl control in section.Controls)
                    if (Bounds(control, band.Value).Contains(e.X, e.Y))
                        hit = control;
                Select(hit, (ModifierKeys & (Keys.Control | Keys.Shift)) != 0);
                return;
            }
        }
    }
}
