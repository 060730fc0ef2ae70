/*
 * Edits the ReportType element of a template's XML in a private XmlDocument copy. The constructor
 * reads each child element into a control, falling back to defaults when the element is missing or
 * not a number. Accept writes every control back through Set, which marks the form dirty only when
 * some text really changes. Only then is the copy serialised into the template, and callers can
 * check TemplateIsDirty to see whether anything changed.
 */
using System.Windows.Forms;
using System.Xml;

namespace AstBomReport
{
    /// <summary>The template's &lt;ReportType&gt; block: list type, start level, visible objects and summary names.</summary>
    public class frmReportContent : BomDialog
    {
        private readonly BomTemplate m_BomTemplate;
        private readonly ComboBox cmbType;
        private readonly NumericUpDown numStartLevel;
        private readonly CheckedListBox lstObjects;
        private readonly TextBox txtSumBeam, txtSumPlate;
        private readonly XmlDocument m_Xml = new XmlDocument();

        public frmReportContent(BomTemplate template)
            : base("Report content")
        {
            m_BomTemplate = template;
            m_Xml.LoadXml(template.getTemplate().Xml);
            cmbType = AddRow("Type", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            // The list holds the enum values from kNormal up to but not including kDstv. The
            // stored Type is used as a list index, and Accept saves it back the same way.
            for (eTemplateType type = eTemplateType.kNormal; type < eTemplateType.kDstv; type++)
                cmbType.Items.Add(type);
            cmbType.SelectedIndex = Number("Type", 0);
            // A stored level of 0 or below is raised to 1, the control's minimum.
            numStartLevel = AddRow("Start level", new NumericUpDown { Minimum = 1, Maximum = 3, Value = System.Math.Max(1, Number("StartLevel", 1)) });
            lstObjects = AddRow("Objects", new CheckedListBox { Height = 150, CheckOnClick = true });
            // VisibleItems is a bitmask in which bit (int)kind checks that object. The fallback -1
            // has every bit set, so all objects are checked when the element is missing. For
            // example, 5 (binary 101) checks the kinds whose values are 0 and 2.
            int visible = Number("VisibleItems", -1);
            for (eSteelObjects kind = eSteelObjects.kBeam; kind < eSteelObjects.kLast; kind++)
                lstObjects.Items.Add(kind < (eSteelObjects)BomDbAccess.SteelObjectNames.Length ? BomDbAccess.SteelObjectNames[(int)kind] : kind.ToString(), (visible & (1 << (int)kind)) != 0);
            txtSumBeam = AddRow("SumBeam", new TextBox { Text = Value("SumBeam") });
            txtSumPlate = AddRow("SumPlate", new TextBox { Text = Value("SumPlate") });
            // With OK disabled for a read-only template, Accept cannot run, so the template's XML
            // is never rewritten.
            btnOk.Enabled = !template.IsReadOnly;
        }

        public bool TemplateIsDirty { get; private set; }
        public BomTemplate bomTemplate { get { return m_BomTemplate; } }

        private XmlNode ReportType
        {
            // A missing ReportType element is created under the document element, so reads and
            // writes always have a parent node. Creating it does not mark the form dirty.
            get { return m_Xml.SelectSingleNode("//ReportType") ?? m_Xml.DocumentElement.AppendChild(m_Xml.CreateElement("ReportType")); }
        }

        private string Value(string name)
        {
            XmlNode node = ReportType.SelectSingleNode(name);
            return node == null ? "" : node.InnerText;
        }

        private int Number(string name, int fallback)
        {
            int value;
            return int.TryParse(Value(name), out value) ? value : fallback;
        }

        private void Set(string name, string value)
        {
            // A missing child element is created and then filled. TemplateIsDirty is set only when
            // the text differs, so rewriting a stored "2" with "2" changes nothing.
            XmlNode node = ReportType.SelectSingleNode(name) ?? ReportType.AppendChild(m_Xml.CreateElement(name));
            if (node.InnerText != value)
            {
                node.InnerText = value;
                TemplateIsDirty = true;
            }
        }

        protected override bool Accept()
        {
            // The mask is rebuilt from the checked rows, with list index i giving bit i.
            int visible = 0;
            for (int i = 0; i < lstObjects.Items.Count; i++)
                if (lstObjects.GetItemChecked(i))
                    visible |= 1 << i;
            Set("Type", cmbType.SelectedIndex.ToString());
            Set("StartLevel", numStartLevel.Value.ToString());
            Set("VisibleItems", visible.ToString());
            Set("SumBeam", txtSumBeam.Text);
            Set("SumPlate", txtSumPlate.Text);
            // The template's XML is replaced only if at least one Set call changed a value.
            if (TemplateIsDirty)
                m_BomTemplate.getTemplate().Xml = m_Xml.OuterXml;
            return true;
        }
    }
}
