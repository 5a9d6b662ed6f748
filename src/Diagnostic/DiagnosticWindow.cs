using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NordaVex;

namespace Diagnostic
{
    /// <summary>
    /// The diagnostics window of a device: its association tree (the codes the device reports,
    /// each in a section and group, one DCodeManagement each) on the left, the selected section's
    /// or group's readings on the right. Refresh asks the device for them again; each answer goes
    /// to its code's UpdateValues. The readings of a group take whether they exist from the group's
    /// first code (GetValuesAvailability): the battery (0x0101), the external power (0x0201) and
    /// the siren (0x0301) states, the output and zone number lists (0x0402, 0x0504, with the types
    /// too); the first code itself is always read.
    /// </summary>
    public class DiagnosticWindow : Form
    {
        private Form1 MainObj;
        private int connectionId;
        private List<DCodeManagement> codes = new List<DCodeManagement>();
        private TreeView tree;
        private Panel work_panel;
        private Button refresh_button;
        private Label status_label;

        public DiagnosticWindow(Form1 obj, int connectionId)
        {
            this.MainObj = obj;
            this.connectionId = connectionId;

            this.tree = new TreeView();
            this.tree.Location = new Point(8, 8);
            this.tree.Size = new Size(200, 420);
            this.tree.HideSelection = false;
            this.tree.AfterSelect += new TreeViewEventHandler(tree_AfterSelect);

            this.work_panel = new Panel();
            this.work_panel.Location = new Point(216, 8);
            this.work_panel.Size = new Size(520, 420);
            this.work_panel.AutoScroll = true;
            this.work_panel.BorderStyle = BorderStyle.FixedSingle;

            this.refresh_button = new Button();
            this.refresh_button.Location = new Point(636, 436);
            this.refresh_button.Size = new Size(100, 24);
            this.refresh_button.Text = Form1.DiagnosticStrings[53];
            this.refresh_button.Click += new EventHandler(refresh_button_Click);

            this.status_label = new Label();
            this.status_label.Location = new Point(8, 440);
            this.status_label.Size = new Size(600, 18);
            this.status_label.Text = Form1.DiagnosticStrings[2];

            this.ClientSize = new Size(744, 468);
            this.Text = Form1.DiagnosticStrings[4];
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.tree);
            this.Controls.Add(this.work_panel);
            this.Controls.Add(this.refresh_button);
            this.Controls.Add(this.status_label);
        }

        /// <summary>
        /// Builds the tree from the device's association list: code, section and group
        /// (DiagnosticStrings indexes; a group below 0 is none).
        /// </summary>
        public void LoadTree(IList<int[]> associations)
        {
            bool reload = this.codes.Count != 0;
            this.tree.Nodes.Clear();
            this.work_panel.Controls.Clear();
            this.codes.Clear();
            foreach (int[] a in associations)
            {
                string group = a[2] >= 0 ? Form1.DiagnosticStrings[a[2]] : "";
                this.codes.Add(new DCodeManagement((uint)a[0], MainObj, connectionId, Form1.DiagnosticStrings[a[1]], group, this.tree, this.work_panel));
            }
            this.tree.ExpandAll();
            this.status_label.Text = Form1.DiagnosticStrings[reload ? 1 : 0];
        }

        /// <summary>The readings of the selected section or group are shown and asked for.</summary>
        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            int x = 0;
            int y = 0;
            int rowHeight = 0;
            foreach (DCodeManagement code in this.codes)
            {
                bool shown = e.Node.Parent == null ? code.Section == e.Node.Text : code.Section == e.Node.Parent.Text && code.Group == e.Node.Text;
                code.Visible = shown;
                if (!shown)
                {
                    continue;
                }
                if (x != 0 && x + code.Width > this.work_panel.ClientSize.Width)
                {
                    x = 0;
                    y += rowHeight + 5;
                    rowHeight = 0;
                }
                code.X = x;
                code.Y = y;
                x += code.Width + 5;
                rowHeight = Math.Max(rowHeight, code.Height);
            }
            RefreshValues();
        }

        private void refresh_button_Click(object sender, EventArgs e)
        {
            RefreshValues();
        }

        /// <summary>Asks the device for the shown codes, each group's first code first.</summary>
        public void RefreshValues()
        {
            List<int> asked = new List<int>();
            foreach (DCodeManagement code in this.codes)
            {
                if (code.Visible && GateCode(code.Code) == code.Code)
                {
                    asked.Add(code.Code);
                }
            }
            foreach (DCodeManagement code in this.codes)
            {
                if (code.Visible && !asked.Contains(code.Code))
                {
                    asked.Add(code.Code);
                }
            }
            if (asked.Count != 0)
            {
                MainObj.RequestDiagnosticValues(connectionId, asked);
            }
        }

        /// <summary>A code's answer (the typed-field data): its reading is shown.</summary>
        public unsafe void ValueReceived(int code, byte[] data, sbyte answerType)
        {
            foreach (DCodeManagement target in this.codes)
            {
                if (target.Code != code)
                {
                    continue;
                }
                DCodeManagement gate = GateCode(code) != code ? Find(GateCode(code)) : null;
                ArrayList isValue = gate != null ? gate.GetValuesAvailability() : new ArrayList { true };
                ArrayList isType = gate != null ? gate.GetValuesTypes() : new ArrayList { true };
                fixed (byte* p = data)
                {
                    string error = target.UpdateValues((sbyte*)p, isValue, answerType, isType);
                    this.status_label.Text = error != "" ? error : Form1.DiagnosticStrings[0];
                }
            }
        }

        /// <summary>The code that says which readings of code's group exist (0 for none).</summary>
        private static int GateCode(int code)
        {
            switch (code >> 8)
            {
                case 0x01:
                    return 0x0101;
                case 0x02:
                    return 0x0201;
                case 0x03:
                    return 0x0301;
                case 0x04:
                    return 0x0402;
                case 0x05:
                    return 0x0504;
            }
            return 0;
        }

        private DCodeManagement Find(int code)
        {
            foreach (DCodeManagement c in this.codes)
            {
                if (c.Code == code)
                {
                    return c;
                }
            }
            return null;
        }
    }
}
