/*
 * Shows a list of SMS texts taken from two Form1 string tables and, for the selected row, the text
 * itself and a QR code image of it. The constructor builds the controls, marks the generator as
 * open in Form1, asks Form1 to prepare both tables, fills the list once and then starts a
 * half-second timer. Each tick checks Form1's two renew flags and, if either is set, clears both
 * and rebuilds the whole list. Closing the window stops the timer and clears the open flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QRCoder;

namespace NordaVex
{
    /// <summary>
    /// SMS/QR of the device parameters (ESIM4): the SMS texts of the ESIM4 window's parameter
    /// list (Form1.Paramslist, per row key, value, SMS text) and command list (Form1.Commandslist,
    /// per row keyword, SMS text), each shown with a QR code of its text. The lists are asked for
    /// when the window opens (PrepairParametersList, PrepairCommandsList); Form1's
    /// RenewQrGeneratorParamList / RenewQrGeneratorCommandsList mark them renewed while the window
    /// is open (QrGeneratorOpened), and the window takes them up.
    /// </summary>
    public class ConfigureSMS : Form
    {
        private Form1 MainObj;
        private ListBox smsList;
        private TextBox smsText;
        private PictureBox qrPicture;
        private Label passwordLabel;
        private Timer renewTimer;

        /// <summary>The SMS texts shown: the parameters' first, then the commands'.</summary>
        public List<string> SmsTexts = new List<string>();

        public ConfigureSMS(Form1 obj)
        {
            this.MainObj = obj;
            this.Text = "SMS";
            this.ClientSize = new Size(620, 360);
            this.passwordLabel = new Label();
            this.passwordLabel.Location = new Point(8, 8);
            this.passwordLabel.Size = new Size(300, 20);
            this.Controls.Add(this.passwordLabel);
            this.smsList = new ListBox();
            this.smsList.Location = new Point(8, 32);
            this.smsList.Size = new Size(300, 320);
            this.smsList.HorizontalScrollbar = true;
            // The selected row's index is passed on unchanged; an index of -1 clears both the text
            // and the image.
            this.smsList.SelectedIndexChanged += delegate { this.ShowSms(this.smsList.SelectedIndex); };
            this.Controls.Add(this.smsList);
            this.smsText = new TextBox();
            this.smsText.ReadOnly = true;
            this.smsText.Location = new Point(316, 8);
            this.smsText.Size = new Size(296, 20);
            this.Controls.Add(this.smsText);
            this.qrPicture = new PictureBox();
            this.qrPicture.Location = new Point(316, 36);
            this.qrPicture.Size = new Size(296, 296);
            this.qrPicture.SizeMode = PictureBoxSizeMode.Zoom;
            this.Controls.Add(this.qrPicture);

            // Set before the tables are prepared, so Form1 already treats the window as open while
            // it fills them.
            this.MainObj.QrGeneratorOpened = true;
            this.FormClosed += delegate
            {
                this.renewTimer.Stop();
                this.MainObj.QrGeneratorOpened = false;
            };
            this.MainObj.PrepairParametersList();
            this.MainObj.PrepairCommandsList();
            this.RenewLists();
            this.renewTimer = new Timer();
            this.renewTimer.Interval = 500;
            this.renewTimer.Tick += delegate
            {
                // Both flags are cleared together because a single rebuild covers both tables.
                if (this.MainObj.RenewQrGeneratorList == 1 || this.MainObj.RenewQrGeneratorCommands == 1)
                {
                    this.MainObj.RenewQrGeneratorList = 0;
                    this.MainObj.RenewQrGeneratorCommands = 0;
                    this.RenewLists();
                }
            };
            this.renewTimer.Start();
        }

        private void RenewLists()
        {
            // Both collections are cleared together so their indices stay matched.
            this.SmsTexts.Clear();
            this.smsList.Items.Clear();
            // The label is refreshed on every rebuild, not only when the window opens.
            this.passwordLabel.Text = this.MainObj.GetActivePass();
            for (int i = 0; i < this.MainObj.Paramslist.GetLength(0); i++)
            {
                // Rows with no SMS text in column 2 are skipped. The list shows columns 0 and 1 as
                // key: value, so key A with value 5 shows as "A: 5".
                if (!string.IsNullOrEmpty(this.MainObj.Paramslist[i, 2]))
                {
                    this.SmsTexts.Add(this.MainObj.Paramslist[i, 2]);
                    this.smsList.Items.Add(this.MainObj.Paramslist[i, 0] + ": " + this.MainObj.Paramslist[i, 1]);
                }
            }
            for (int i = 0; i < this.MainObj.Commandslist.GetLength(0); i++)
            {
                // Command rows with no SMS text in column 1 are skipped, and the list shows only
                // column 0.
                if (!string.IsNullOrEmpty(this.MainObj.Commandslist[i, 1]))
                {
                    this.SmsTexts.Add(this.MainObj.Commandslist[i, 1]);
                    this.smsList.Items.Add(this.MainObj.Commandslist[i, 0]);
                }
            }
            // Selecting the first row raises SelectedIndexChanged, which shows that row; with no
            // rows, the text and image are cleared directly.
            if (this.smsList.Items.Count > 0)
                this.smsList.SelectedIndex = 0;
            else
                this.ShowSms(-1);
        }

        /// <summary>Shows an SMS text and the QR code of it.</summary>
        private void ShowSms(int index)
        {
            // The previous image is kept and disposed only after the picture box holds its
            // replacement, so the box never draws a disposed bitmap.
            Image old = this.qrPicture.Image;
            if (index < 0)
            {
                this.smsText.Text = "";
                this.qrPicture.Image = null;
            }
            else
            {
                this.smsText.Text = this.SmsTexts[index];
                this.qrPicture.Image = QrImage(this.SmsTexts[index]);
            }
            if (old != null)
                old.Dispose();
        }

        public static Bitmap QrImage(string text)
        {
            // The generator, data and renderer are disposed on return, but the returned Bitmap is
            // not; ShowSms disposes it when it is replaced. Error correction level M is used, and
            // each QR module is drawn 4 pixels wide.
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.M))
            using (QRCode code = new QRCode(data))
            {
                return code.GetGraphic(4);
            }
        }
    }
}
