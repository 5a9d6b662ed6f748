/*
 * Builds each settings control once, on the first request, keeps it as element 0 of its list, and
 * afterwards only changes its visibility. The Load and Save calls hand that control the block
 * chosen from the selected page's model byte. LoadOutControlsSettings and
 * LoadSecurityPanelSettings index element 0 directly, so the matching window method must run
 * first. SaveOutControlsSettings does nothing until the output window exists.
 */
using System;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        // The ET082/ET083 output-control and security-panel windows: one of each, kept in
        // OutputControls[0] / SecurityPanelSettings[0] (where UpdateText_et08 hands them their
        // texts), placed on the In/Out page (tabPage66) and the panel page (tabPage65).

        // The configuration block of the selected ET082 (15) or ET083 (22) page.
        private unsafe byte* Et082FamilyConfig()
        {
            sbyte model = *(sbyte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4);
            // Only 15 selects ConfigET082. Every other model byte, not just 22, gets ConfigET083.
            return model == 15 ? (byte*)ConfigET082 : (byte*)ConfigET083;
        }

        public void OutControlsWindow(bool show)
        {
            // The control is created only on the first call, and later calls reuse it with its
            // texts.
            if (OutputControls.Count == 0)
            {
                et082OutControls outc = new et082OutControls();
                outc.Dock = DockStyle.Bottom;
                outc.Height = 200;
                OutputControls.Add(outc);
                tabPage66.Controls.Add(outc);
                // A text is loaded for index i only when ToolStrings[59 + i] is set, so i = 2
                // depends on ToolStrings[61].
                for (int i = 0; i < et082OutControls.Count; i++)
                {
                    if (ToolStrings[59 + i] != null) outc.UploadText(i, ToolStrings);
                }
            }
            ((et082OutControls)OutputControls[0]).Visible = show;
        }

        public unsafe void LoadOutControlsSettings(int hwVersion)
        {
            ((et082OutControls)OutputControls[0]).LoadFrom(Et082FamilyConfig());
        }

        public unsafe void SaveOutControlsSettings()
        {
            if (OutputControls.Count > 0)
            {
                ((et082OutControls)OutputControls[0]).SaveTo(Et082FamilyConfig());
            }
        }

        public void SecurityPanelWindow(bool show, int deviceType)
        {
            if (SecurityPanelSettings.Count == 0)
            {
                et082SecurityPanel sp = new et082SecurityPanel();
                sp.Dock = DockStyle.Fill;
                SecurityPanelSettings.Add(sp);
                tabPage65.Controls.Add(sp);
                if (ToolStrings[66] != null) sp.PutTextTranslations(ToolStrings);
            }
            et082SecurityPanel panel = (et082SecurityPanel)SecurityPanelSettings[0];
            // DeviceType is reassigned on every call, even when the panel already exists.
            panel.DeviceType = deviceType;
            panel.Visible = show;
        }

        public unsafe void LoadSecurityPanelSettings()
        {
            ((et082SecurityPanel)SecurityPanelSettings[0]).LoadFrom(Et082FamilyConfig());
        }
    }
}
