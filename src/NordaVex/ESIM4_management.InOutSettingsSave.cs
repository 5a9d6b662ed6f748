/*
 * Copies the input and output settings from the form's controls into the native configuration
 * block that ConfigE4 points to, and appends a matching "Key:value" line for each setting to
 * ConfigFileBuffer. Each text box is converted to an ANSI string and copied by CopyConfigText into
 * a fixed 24-byte slot, truncated to 23 characters plus a zero terminator. Each check box sets or
 * clears one bit in a flag byte. VertionIndex chooses between two layouts: four inputs with one
 * flag byte per event type, or two inputs with their flags paired per input.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NordaVex
{
   public partial class ESIM4_management : Form
   {
 	/// <summary>
 	/// Writes every setting into ConfigE4 and adds it to ConfigFileBuffer in the same pass, so
 	/// ConfigE4 must be non-null and cover at least offset 957. It returns 0 on every path.
 	/// </summary>
 	private unsafe int WInOutSettingsSAVE()
        {
            *((byte*)ConfigE4 + 957) = 
                (byte)(checkBox11.Checked ? ((*((byte*)ConfigE4 + 957)) | 1) : ((*((byte*)ConfigE4 + 957)) & (~ 1)));
            // The statement above sets or clears only bit 0 of byte 957 and keeps the other bits;
            // for example, 0x06 becomes 0x07 when the box is checked and stays 0x06 when it is
            // not.
            ConfigFileBuffer.Add(checkBox11.Checked ? "OutputBuzzer:on" : "OutputBuzzer:off");

            {
                // Alarm-message slots start at 165 and sit 24 bytes apart (165, 189, 213, 237),
                // matching the 24-byte size that CopyConfigText fills.
                sbyte* text = (sbyte*)
                    (Marshal.StringToHGlobalAnsi(textBox34.Text).ToPointer());
                sbyte* text2 = (sbyte*)((byte*)ConfigE4 + 165);
                CopyConfigText(text2, text);
                // The file line keeps the full text while the native slot holds at most 23
                // characters, so a 30-character message is stored whole in the file but cut to 23
                // in the block.
                ConfigFileBuffer.Add("Input1AlarmMSG:" + textBox34.Text);
            }
            {
                // Restore-message slots begin 96 bytes, four 24-byte slots, after the alarm slots:
                // 261, 285, 309, 333.
                sbyte* text = (sbyte*)
                    (Marshal.StringToHGlobalAnsi(textBox33.Text).ToPointer());
                sbyte* text2 = (sbyte*)((byte*)ConfigE4 + 261);
                CopyConfigText(text2, text);
                ConfigFileBuffer.Add("Input1RestoreMSG:" + textBox33.Text);
            }
            {
                sbyte* text = (sbyte*)
                    (Marshal.StringToHGlobalAnsi(textBox25.Text).ToPointer());
                sbyte* text2 = (sbyte*)((byte*)ConfigE4 + 189);
                CopyConfigText(text2, text);
                ConfigFileBuffer.Add("Input2AlarmMSG:" + textBox25.Text);
            }
            {
                sbyte* text = (sbyte*)
                    (Marshal.StringToHGlobalAnsi(textBox24.Text).ToPointer());
                sbyte* text2 = (sbyte*)((byte*)ConfigE4 + 285);
                CopyConfigText(text2, text);
                ConfigFileBuffer.Add("Input2RestoreMSG:" + textBox24.Text);
            }
            
            // VertionIndex selects the block layout. A nonzero value means four inputs with flags
            // grouped by event type in bytes 393 to 396. Zero means two inputs with flags in bytes
            // 386, 387 and 478.
            if(VertionIndex != 0)
            {
                
                {
                    // Inputs 3 and 4 are saved only in the nonzero layout. When VertionIndex is 0,
                    // textBox4 to textBox7 are neither copied nor written to the file, and their
                    // slots keep their old bytes.
                    sbyte* text = (sbyte*) (Marshal.StringToHGlobalAnsi(textBox4.Text).ToPointer());
                    sbyte* text2 = (sbyte*)((byte*)ConfigE4 + 213);
                    CopyConfigText(text2, text);
                    ConfigFileBuffer.Add("Input3AlarmMSG:" + textBox4.Text);
                }
                {
                    sbyte* text = (sbyte*) (Marshal.StringToHGlobalAnsi(textBox5.Text).ToPointer());
                    sbyte* text2 = (sbyte*)((byte*)ConfigE4 + 309);
                    CopyConfigText(text2, text);
                    ConfigFileBuffer.Add("Input3RestoreMSG:" + textBox5.Text);
                }
                {
                    sbyte* text = (sbyte*) (Marshal.StringToHGlobalAnsi(textBox6.Text).ToPointer());
                    sbyte* text2 = (sbyte*)((byte*)ConfigE4 + 237);
                    CopyConfigText(text2, text);
                    ConfigFileBuffer.Add("Input4AlarmMSG:" + textBox6.Text);
                }
                {
                    sbyte* text = (sbyte*) (Marshal.StringToHGlobalAnsi(textBox7.Text).ToPointer());
                    sbyte* text2 = (sbyte*)((byte*)ConfigE4 + 333);
                    CopyConfigText(text2, text);
                    ConfigFileBuffer.Add("Input4RestoreMSG:" + textBox7.Text);
                }
                
                *((byte*)ConfigE4 + 393) = 
                (byte)(checkBox40.Checked ? ((*((byte*)ConfigE4 + 393)) | 0x01) : ((*((byte*)ConfigE4 + 393)) & (~ 0x01)));
                // Byte 393 holds one alarm-SMS bit per input: 0x01 for input 1, 0x02 for input 2,
                // 0x04 for input 3 and 0x08 for input 4. With only checkBox40 and checkBox19
                // checked, the low nibble ends as 0x05 and the upper bits are unchanged.
                ConfigFileBuffer.Add(checkBox40.Checked ? "Input1AlarmSMS:on" : "Input1AlarmSMS:off");
                
                *((byte*)ConfigE4 + 393) = 
                (byte)(checkBox42.Checked ? ((*((byte*)ConfigE4 + 393)) | 0x02) : ((*((byte*)ConfigE4 + 393)) & (~ 0x02)));
                ConfigFileBuffer.Add(checkBox42.Checked ? "Input2AlarmSMS:on" : "Input2AlarmSMS:off");

                *((byte*)ConfigE4 + 393) = 
                (byte)(checkBox19.Checked ? ((*((byte*)ConfigE4 + 393)) | 0x04) : ((*((byte*)ConfigE4 + 393)) & (~ 0x04)));
                ConfigFileBuffer.Add(checkBox19.Checked ? "Input3AlarmSMS:on" : "Input3AlarmSMS:off");

                *((byte*)ConfigE4 + 393) = 
                (byte)(checkBox17.Checked ? ((*((byte*)ConfigE4 + 393)) | 0x08) : ((*((byte*)ConfigE4 + 393)) & (~ 0x08)));
                ConfigFileBuffer.Add(checkBox17.Checked ? "Input4AlarmSMS:on" : "Input4AlarmSMS:off");

            
                *((byte*)ConfigE4 + 395) = 
                (byte)(checkBox63.Checked ? ((*((byte*)ConfigE4 + 395)) | 0x01) : ((*((byte*)ConfigE4 + 395)) & (~ 0x01)));
                // Byte 395 uses the same per-input bit scheme for alarm calls.
                ConfigFileBuffer.Add(checkBox63.Checked ? "Input1AlarmCall:on" : "Input1AlarmCall:off");

                *((byte*)ConfigE4 + 395) = 
                (byte)(checkBox61.Checked ? ((*((byte*)ConfigE4 + 395)) | 0x02) : ((*((byte*)ConfigE4 + 395)) & (~ 0x02)));
                ConfigFileBuffer.Add(checkBox61.Checked ? "Input2AlarmCall:on" : "Input2AlarmCall:off");

                *((byte*)ConfigE4 + 395) = 
                (byte)(checkBox15.Checked ? ((*((byte*)ConfigE4 + 395)) | 0x04) : ((*((byte*)ConfigE4 + 395)) & (~ 0x04)));
                ConfigFileBuffer.Add(checkBox15.Checked ? "Input3AlarmCall:on" : "Input3AlarmCall:off");

                *((byte*)ConfigE4 + 395) = 
                (byte)(checkBox13.Checked ? ((*((byte*)ConfigE4 + 395)) | 0x08) : ((*((byte*)ConfigE4 + 395)) & (~ 0x08)));
                ConfigFileBuffer.Add(checkBox13.Checked ? "Input4AlarmCall:on" : "Input4AlarmCall:off");
            
            
                *((byte*)ConfigE4 + 394) = 
                (byte)(checkBox41.Checked ? ((*((byte*)ConfigE4 + 394)) | 0x01) : ((*((byte*)ConfigE4 + 394)) & (~ 0x01)));
                // Byte 394 uses the same per-input bit scheme for restore SMS.
                ConfigFileBuffer.Add(checkBox41.Checked ? "Input1RestoreSMS:on" : "Input1RestoreSMS:off");

                *((byte*)ConfigE4 + 394) = 
                (byte)(checkBox43.Checked ? ((*((byte*)ConfigE4 + 394)) | 0x02) : ((*((byte*)ConfigE4 + 394)) & (~ 0x02)));
                ConfigFileBuffer.Add(checkBox43.Checked ? "Input2RestoreSMS:on" : "Input2RestoreSMS:off");

                *((byte*)ConfigE4 + 394) = 
                (byte)(checkBox18.Checked ? ((*((byte*)ConfigE4 + 394)) | 0x04) : ((*((byte*)ConfigE4 + 394)) & (~ 0x04)));
                ConfigFileBuffer.Add(checkBox18.Checked ? "Input3RestoreSMS:on" : "Input3RestoreSMS:off");

                *((byte*)ConfigE4 + 394) = 
                (byte)(checkBox16.Checked ? ((*((byte*)ConfigE4 + 394)) | 0x08) : ((*((byte*)ConfigE4 + 394)) & (~ 0x08)));
                ConfigFileBuffer.Add(checkBox16.Checked ? "Input4RestoreSMS:on" : "Input4RestoreSMS:off");

            
                *((byte*)ConfigE4 + 396) = 
                (byte)(checkBox62.Checked ? ((*((byte*)ConfigE4 + 396)) | 0x01) : ((*((byte*)ConfigE4 + 396)) & (~ 0x01)));
                // Byte 396 uses the same per-input bit scheme for restore calls.
                ConfigFileBuffer.Add(checkBox62.Checked ? "Input1RestoreCall:on" : "Input1RestoreCall:off");

                *((byte*)ConfigE4 + 396) = 
                (byte)(checkBox60.Checked ? ((*((byte*)ConfigE4 + 396)) | 0x02) : ((*((byte*)ConfigE4 + 396)) & (~ 0x02)));
                ConfigFileBuffer.Add(checkBox60.Checked ? "Input2RestoreCall:on" : "Input2RestoreCall:off");

                *((byte*)ConfigE4 + 396) = 
                (byte)(checkBox14.Checked ? ((*((byte*)ConfigE4 + 396)) | 0x04) : ((*((byte*)ConfigE4 + 396)) & (~ 0x04)));
                ConfigFileBuffer.Add(checkBox14.Checked ? "Input3RestoreCall:on" : "Input3RestoreCall:off");

                *((byte*)ConfigE4 + 396) = 
                (byte)(checkBox12.Checked ? ((*((byte*)ConfigE4 + 396)) | 0x08) : ((*((byte*)ConfigE4 + 396)) & (~ 0x08)));
                ConfigFileBuffer.Add(checkBox12.Checked ? "Input4RestoreCall:on" : "Input4RestoreCall:off");
            }
            else
            {
                *((byte*)ConfigE4 + 386) = 
                (byte)(checkBox40.Checked ? ((*((byte*)ConfigE4 + 386)) | 0x01) : ((*((byte*)ConfigE4 + 386)) & (~ 0x01)));
                // In this layout each input owns one SMS byte, 386 for input 1 and 387 for input
                // 2, with 0x01 for alarm and 0x02 for restore. Checking both checkBox40 and
                // checkBox41 gives 0x03 in the low bits of 386. The same check boxes and keys are
                // used as in the other branch, but the keys reach ConfigFileBuffer in a different
                // order.
                ConfigFileBuffer.Add(checkBox40.Checked ? "Input1AlarmSMS:on" : "Input1AlarmSMS:off");

                *((byte*)ConfigE4 + 386) = 
                (byte)(checkBox41.Checked ? ((*((byte*)ConfigE4 + 386)) | 0x02) : ((*((byte*)ConfigE4 + 386)) & (~ 0x02)));
                ConfigFileBuffer.Add(checkBox41.Checked ? "Input1RestoreSMS:on" : "Input1RestoreSMS:off");

                *((byte*)ConfigE4 + 387) = 
                (byte)(checkBox42.Checked ? ((*((byte*)ConfigE4 + 387)) | 0x01) : ((*((byte*)ConfigE4 + 387)) & (~ 0x01)));
                ConfigFileBuffer.Add(checkBox42.Checked ? "Input2AlarmSMS:on" : "Input2AlarmSMS:off");

                *((byte*)ConfigE4 + 387) = 
                (byte)(checkBox43.Checked ? ((*((byte*)ConfigE4 + 387)) | 0x02) : ((*((byte*)ConfigE4 + 387)) & (~ 0x02)));
                ConfigFileBuffer.Add(checkBox43.Checked ? "Input2RestoreSMS:on" : "Input2RestoreSMS:off");


                *((byte*)ConfigE4 + 478) = 
                (byte)(checkBox63.Checked ? ((*((byte*)ConfigE4 + 478)) | 0x01) : ((*((byte*)ConfigE4 + 478)) & (~ 0x01)));
                // Both inputs share call byte 478: 0x01 is input 1 alarm, 0x02 input 1 restore,
                // 0x04 input 2 alarm and 0x08 input 2 restore.
                ConfigFileBuffer.Add(checkBox63.Checked ? "Input1AlarmCall:on" : "Input1AlarmCall:off");

                *((byte*)ConfigE4 + 478) = 
                (byte)(checkBox62.Checked ? ((*((byte*)ConfigE4 + 478)) | 0x02) : ((*((byte*)ConfigE4 + 478)) & (~ 0x02)));
                ConfigFileBuffer.Add(checkBox62.Checked ? "Input1RestoreCall:on" : "Input1RestoreCall:off");


                *((byte*)ConfigE4 + 478) = 
                (byte)(checkBox61.Checked ? ((*((byte*)ConfigE4 + 478)) | 0x04) : ((*((byte*)ConfigE4 + 478)) & (~ 0x04)));
                ConfigFileBuffer.Add(checkBox61.Checked ? "Input2AlarmCall:on" : "Input2AlarmCall:off");

                *((byte*)ConfigE4 + 478) = 
                (byte)(checkBox60.Checked ? ((*((byte*)ConfigE4 + 478)) | 0x08) : ((*((byte*)ConfigE4 + 478)) & (~ 0x08)));
                ConfigFileBuffer.Add(checkBox60.Checked ? "Input2RestoreCall:on" : "Input2RestoreCall:off");
                
            }
                {
                    // The output name is saved in both layouts, in the 24-byte slot at 357, which
                    // ends before the first flag byte at 386.
                    sbyte* text = (sbyte*) (Marshal.StringToHGlobalAnsi(textBox35.Text).ToPointer());
                    sbyte* text2 = (sbyte*)((byte*)ConfigE4 + 357);
                    CopyConfigText(text2, text);
                    ConfigFileBuffer.Add("OutputName:" + textBox35.Text);
                }

            // The return value does not depend on the control values or the layout.
            return 0;
        }

        /// <summary>
        /// Copies a zero-terminated source into a 24-byte destination, stopping at the source
        /// terminator or after 23 bytes, whichever comes first. For example, "ABC" fills bytes 0 to
        /// 2 and puts 0 at index 3, leaving bytes 4 to 23 as they were. A 30-character source
        /// copies 23 bytes and puts 0 at index 23.
        /// </summary>
        private static unsafe void CopyConfigText(sbyte* dest, sbyte* src)
        {
            const int size = 24;
            int i = 0;
            for (; i < size - 1 && src[i] != 0; i++)
                dest[i] = src[i];
            // i is at most 23 here, so the terminator always falls inside the 24-byte slot; an
            // empty source writes only dest[0] = 0.
            dest[i] = 0;
        }
   }
}
