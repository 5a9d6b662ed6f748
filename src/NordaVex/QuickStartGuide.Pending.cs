using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class QuickStartGuide : Form
    {
        private void ShowPasswordsSection()
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        private void ShowUsersSection()
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        private void ShowAlarmMsgSection()
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        private void ShowInfoMsgSection()
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        private void WritingSettingsSection()
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        private void WritingSettingsFinished(bool status)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        private void ShowWizard()
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        private void TelNumberInicialization()
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        private void UpdateSmartSec(bool state, Dictionary<string, object> epirParams)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        /// <summary>
        /// components stays null when the designer created no components, so it is checked
        /// before Dispose.
        /// </summary>
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
    }
}
