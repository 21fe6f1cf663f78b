/*
 * Edits the graph's appearance in place: visibility, highlight, color and vertical range for eight
 * log channels; highlight, color and range for three comparison lines; and the background color.
 * On Load the window position is restored and each control gets its zero-based index in Tag, then
 * is filled from GraphSetting. Shared event handlers read that Tag to pick the LineSettings or
 * CompariLineSettings entry, write the new value, and call NotifyPropertyChanged so listeners can
 * redraw. GraphSetting must be assigned before the form loads. LogData supplies channel captions
 * and types, and a log-channel range edit also overwrites the remembered default range for that
 * channel's type.
 */
using System;
using System.Windows.Forms;

namespace LogMaster
{
    public partial class FormGraphSetting : Form
    {
        /// <summary>
        /// Settings object edited directly by every handler. The caller must assign it before the
        /// form is shown, because Load reads it without a null check. Each change made here is
        /// followed by NotifyPropertyChanged on this object.
        /// </summary>
        public GraphSetting GraphSetting;
        /// <summary>
        /// Read only by the initial-G button, which uses the position of its first cursor.
        /// </summary>
        public GraphCursors GraphCursors;

        #region プロパティ
        /// <summary>
        /// Log being viewed. Assigning it relabels the eight channel rows at once, so the captions
        /// follow whichever log is current. Null is allowed and restores the fixed numbered
        /// captions. It also decides whether range edits update the per-type defaults and whether
        /// the initial-G button does anything.
        /// </summary>
        public LogData LogData
        {
            get
            {
                return logData;
            }
            set
            {
                logData = value;
                if (null == logData)
                {
                    lblCh1.Text = "ﾁｬﾝﾈﾙ1";
                    lblCh2.Text = "ﾁｬﾝﾈﾙ2";
                    lblCh3.Text = "ﾁｬﾝﾈﾙ3";
                    lblCh4.Text = "ﾁｬﾝﾈﾙ4";
                    lblCh5.Text = "ﾁｬﾝﾈﾙ5";
                    lblCh6.Text = "ﾁｬﾝﾈﾙ6";
                    lblCh7.Text = "ﾁｬﾝﾈﾙ7";
                    lblCh8.Text = "ﾁｬﾝﾈﾙ8";
                }
                else
                {
                    // Display names are fetched by index 0 to 7, matching the Tag values given to
                    // the row controls in Load.
                    lblCh1.Text = logData.GetDisplayName(0);
                    lblCh2.Text = logData.GetDisplayName(1);
                    lblCh3.Text = logData.GetDisplayName(2);
                    lblCh4.Text = logData.GetDisplayName(3);
                    lblCh5.Text = logData.GetDisplayName(4);
                    lblCh6.Text = logData.GetDisplayName(5);
                    lblCh7.Text = logData.GetDisplayName(6);
                    lblCh8.Text = logData.GetDisplayName(7);
                }
            }
        }

        private LogData logData = null;
        #endregion

        #region コンストラクタ
        public FormGraphSetting()
        {
            InitializeComponent();
        }
        #endregion

        private void FormGraphSetting_Load(object sender, EventArgs e)
        {
            // Restores the position stored by FormGraphSetting_FormClosed.
            Location = DisplaySetting.Default.FormGraphSetting_Location;

            // Each row's controls carry their channel index in Tag, so one handler per control
            // kind serves all eight rows. Tags are set before any value is loaded because setting
            // Checked can raise CheckedChanged. That handler unboxes Tag as int and would throw on
            // a missing Tag.
            chkCh1Visible.Tag = 0;
            chkCh2Visible.Tag = 1;
            chkCh3Visible.Tag = 2;
            chkCh4Visible.Tag = 3;
            chkCh5Visible.Tag = 4;
            chkCh6Visible.Tag = 5;
            chkCh7Visible.Tag = 6;
            chkCh8Visible.Tag = 7;

            chkCh1Highlight.Tag = 0;
            chkCh2Highlight.Tag = 1;
            chkCh3Highlight.Tag = 2;
            chkCh4Highlight.Tag = 3;
            chkCh5Highlight.Tag = 4;
            chkCh6Highlight.Tag = 5;
            chkCh7Highlight.Tag = 6;
            chkCh8Highlight.Tag = 7;

            btnCh1Color.Tag = 0;
            btnCh2Color.Tag = 1;
            btnCh3Color.Tag = 2;
            btnCh4Color.Tag = 3;
            btnCh5Color.Tag = 4;
            btnCh6Color.Tag = 5;
            btnCh7Color.Tag = 6;
            btnCh8Color.Tag = 7;

            txtCh1Maximum.Tag = 0;
            txtCh2Maximum.Tag = 1;
            txtCh3Maximum.Tag = 2;
            txtCh4Maximum.Tag = 3;
            txtCh5Maximum.Tag = 4;
            txtCh6Maximum.Tag = 5;
            txtCh7Maximum.Tag = 6;
            txtCh8Maximum.Tag = 7;

            txtCh1Minimum.Tag = 0;
            txtCh2Minimum.Tag = 1;
            txtCh3Minimum.Tag = 2;
            txtCh4Minimum.Tag = 3;
            txtCh5Minimum.Tag = 4;
            txtCh6Minimum.Tag = 5;
            txtCh7Minimum.Tag = 6;
            txtCh8Minimum.Tag = 7;

            // Controls are filled from LineSettings 0 to 7. Any CheckedChanged raised here writes
            // back the same value and only triggers a notification.
            chkCh1Visible.Checked = GraphSetting.LineSettings[0].Visible;
            chkCh2Visible.Checked = GraphSetting.LineSettings[1].Visible;
            chkCh3Visible.Checked = GraphSetting.LineSettings[2].Visible;
            chkCh4Visible.Checked = GraphSetting.LineSettings[3].Visible;
            chkCh5Visible.Checked = GraphSetting.LineSettings[4].Visible;
            chkCh6Visible.Checked = GraphSetting.LineSettings[5].Visible;
            chkCh7Visible.Checked = GraphSetting.LineSettings[6].Visible;
            chkCh8Visible.Checked = GraphSetting.LineSettings[7].Visible;

            chkCh1Highlight.Checked = GraphSetting.LineSettings[0].Highlight;
            chkCh2Highlight.Checked = GraphSetting.LineSettings[1].Highlight;
            chkCh3Highlight.Checked = GraphSetting.LineSettings[2].Highlight;
            chkCh4Highlight.Checked = GraphSetting.LineSettings[3].Highlight;
            chkCh5Highlight.Checked = GraphSetting.LineSettings[4].Highlight;
            chkCh6Highlight.Checked = GraphSetting.LineSettings[5].Highlight;
            chkCh7Highlight.Checked = GraphSetting.LineSettings[6].Highlight;
            chkCh8Highlight.Checked = GraphSetting.LineSettings[7].Highlight;

            btnCh1Color.BackColor = GraphSetting.LineSettings[0].Color;
            btnCh2Color.BackColor = GraphSetting.LineSettings[1].Color;
            btnCh3Color.BackColor = GraphSetting.LineSettings[2].Color;
            btnCh4Color.BackColor = GraphSetting.LineSettings[3].Color;
            btnCh5Color.BackColor = GraphSetting.LineSettings[4].Color;
            btnCh6Color.BackColor = GraphSetting.LineSettings[5].Color;
            btnCh7Color.BackColor = GraphSetting.LineSettings[6].Color;
            btnCh8Color.BackColor = GraphSetting.LineSettings[7].Color;

            // Ranges are shown with the default ToString of double, the same form the Validated
            // handlers write back after an edit.
            txtCh1Maximum.Text = GraphSetting.LineSettings[0].Maximum.ToString();
            txtCh2Maximum.Text = GraphSetting.LineSettings[1].Maximum.ToString();
            txtCh3Maximum.Text = GraphSetting.LineSettings[2].Maximum.ToString();
            txtCh4Maximum.Text = GraphSetting.LineSettings[3].Maximum.ToString();
            txtCh5Maximum.Text = GraphSetting.LineSettings[4].Maximum.ToString();
            txtCh6Maximum.Text = GraphSetting.LineSettings[5].Maximum.ToString();
            txtCh7Maximum.Text = GraphSetting.LineSettings[6].Maximum.ToString();
            txtCh8Maximum.Text = GraphSetting.LineSettings[7].Maximum.ToString();

            txtCh1Minimum.Text = GraphSetting.LineSettings[0].Minimum.ToString();
            txtCh2Minimum.Text = GraphSetting.LineSettings[1].Minimum.ToString();
            txtCh3Minimum.Text = GraphSetting.LineSettings[2].Minimum.ToString();
            txtCh4Minimum.Text = GraphSetting.LineSettings[3].Minimum.ToString();
            txtCh5Minimum.Text = GraphSetting.LineSettings[4].Minimum.ToString();
            txtCh6Minimum.Text = GraphSetting.LineSettings[5].Minimum.ToString();
            txtCh7Minimum.Text = GraphSetting.LineSettings[6].Minimum.ToString();
            txtCh8Minimum.Text = GraphSetting.LineSettings[7].Minimum.ToString();

            btnBackColor.BackColor = GraphSetting.BackColor;

            // Comparison lines use their own index range, 0 to 2, into CompariLineSettings. These
            // Tags are also set before the values are loaded.
            chkCompari1Highlight.Tag = 0;
            chkCompari2Highlight.Tag = 1;
            chkCompari3Highlight.Tag = 2;
            btnCompari1Color.Tag = 0;
            btnCompari2Color.Tag = 1;
            btnCompari3Color.Tag = 2;
            txtCompari1Maximum.Tag = 0;
            txtCompari2Maximum.Tag = 1;
            txtCompari3Maximum.Tag = 2;
            txtCompari1Minimum.Tag = 0;
            txtCompari2Minimum.Tag = 1;
            txtCompari3Minimum.Tag = 2;

            chkCompari1Highlight.Checked = GraphSetting.CompariLineSettings[0].Highlight;
            txtCompari1Maximum.Text = GraphSetting.CompariLineSettings[0].Maximum.ToString();
            txtCompari1Minimum.Text = GraphSetting.CompariLineSettings[0].Minimum.ToString();
            btnCompari1Color.BackColor = GraphSetting.CompariLineSettings[0].Color;
            chkCompari2Highlight.Checked = GraphSetting.CompariLineSettings[1].Highlight;
            txtCompari2Maximum.Text = GraphSetting.CompariLineSettings[1].Maximum.ToString();
            txtCompari2Minimum.Text = GraphSetting.CompariLineSettings[1].Minimum.ToString();
            btnCompari2Color.BackColor = GraphSetting.CompariLineSettings[1].Color;
            chkCompari3Highlight.Checked = GraphSetting.CompariLineSettings[2].Highlight;
            txtCompari3Maximum.Text = GraphSetting.CompariLineSettings[2].Maximum.ToString();
            txtCompari3Minimum.Text = GraphSetting.CompariLineSettings[2].Minimum.ToString();
            btnCompari3Color.BackColor = GraphSetting.CompariLineSettings[2].Color;
        }
        private void FormGraphSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the Normal state is saved, so the location a minimized or maximized window
            // reports is not stored as the position to restore.
            if (FormWindowState.Normal == WindowState)
            {
                DisplaySetting.Default.FormGraphSetting_Location = Location;
            }
        }

        /// <summary>
        /// Shared by the eight visibility boxes. Tag gives the LineSettings index, and the new
        /// state is written before notifying so listeners see it.
        /// </summary>
        private void chkChVisible_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            int ch = (int)chk.Tag;
            GraphSetting.LineSettings[ch].Visible = chk.Checked;
            GraphSetting.NotifyPropertyChanged(null);
        }

        /// <summary>
        /// Same pattern as the visibility handler, applied to the highlight flag.
        /// </summary>
        private void chkChHighlight_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            int ch = (int)chk.Tag;
            GraphSetting.LineSettings[ch].Highlight = chk.Checked;
            GraphSetting.NotifyPropertyChanged(null);
        }

        /// <summary>
        /// Opens a color picker preset to the channel's current color. Cancelling returns before
        /// anything changes and sends no notification. On OK the setting is updated, the button
        /// face is repainted as its swatch, and listeners are notified. The using block disposes
        /// the dialog on both paths.
        /// </summary>
        private void btnChColor_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            int ch = (int)btn.Tag;

            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = GraphSetting.LineSettings[ch].Color;
                if (DialogResult.OK != dlg.ShowDialog(this)) return;
                GraphSetting.LineSettings[ch].Color = dlg.Color;
            }
            btn.BackColor = GraphSetting.LineSettings[ch].Color;
            GraphSetting.NotifyPropertyChanged(null);
        }

        /// <summary>
        /// Rejects text that double.TryParse cannot read, including empty text. The beep plus
        /// e.Cancel keeps focus in the box, so Validated does not run and the bad text never
        /// reaches the settings.
        /// </summary>
        private void txtChMaximum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = sender as TextBox;
            double v;
            if (!double.TryParse(txt.Text, out v))
            {
                System.Media.SystemSounds.Beep.Play();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Runs only after Validating passed, so double.Parse succeeds on the same text. Writing
        /// the stored value back through ToString normalizes what was typed; for example, 1.50 is
        /// shown again as 1.5.
        /// </summary>
        private void txtChMaximum_Validated(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            int ch = (int)txt.Tag;

            GraphSetting.LineSettings[ch].Maximum = double.Parse(txt.Text);
            txt.Text = GraphSetting.LineSettings[ch].Maximum.ToString();
            GraphSetting.NotifyPropertyChanged(null);

            // Without a log there is no channel type, so only the current line range changes and
            // no default is remembered.
            if (null == LogData) return;

            //デフォルト値を変えたら記憶する
            switch (LogData.ChannelSettings[ch].Type.ToString())
            {
                // The channel's type name picks a slot in DefoltLineSettings. For example,
                // entering a Maximum of 2 on a channel whose type is BOOST writes 2 to slot 1. A
                // type not listed matches no case and leaves every default untouched. The text
                // parsed here is the normalized value written back above.
                case "ROTATION" : GraphSetting.DefoltLineSettings[0].Maximum = double.Parse(txt.Text); break;
                case "BOOST" : GraphSetting.DefoltLineSettings[1].Maximum = double.Parse(txt.Text); break;
                case "FUEL" : GraphSetting.DefoltLineSettings[2].Maximum = double.Parse(txt.Text); break;
                case "IGNITION" : GraphSetting.DefoltLineSettings[3].Maximum = double.Parse(txt.Text); break;
                case "THROTTLE" : GraphSetting.DefoltLineSettings[4].Maximum = double.Parse(txt.Text); break;
                case "CAR_SPEED" : GraphSetting.DefoltLineSettings[5].Maximum = double.Parse(txt.Text); break;
                case "AF" : GraphSetting.DefoltLineSettings[6].Maximum = double.Parse(txt.Text); break;
                case "AF2" : GraphSetting.DefoltLineSettings[7].Maximum = double.Parse(txt.Text); break;
                case "WATER_TEMP" : GraphSetting.DefoltLineSettings[8].Maximum = double.Parse(txt.Text); break;
                case "AIR_TEMP" : GraphSetting.DefoltLineSettings[9].Maximum = double.Parse(txt.Text); break;
                case "EX_TEMP" : GraphSetting.DefoltLineSettings[10].Maximum = double.Parse(txt.Text); break;
                case "FUEL_PRESS" : GraphSetting.DefoltLineSettings[11].Maximum = double.Parse(txt.Text); break;
                case "AIR_FLOW" : GraphSetting.DefoltLineSettings[12].Maximum = double.Parse(txt.Text); break;
                case "VOLT" : GraphSetting.DefoltLineSettings[13].Maximum = double.Parse(txt.Text); break;
                case "KNOCK" : GraphSetting.DefoltLineSettings[14].Maximum = double.Parse(txt.Text); break;
                case "OIL_TEMP" : GraphSetting.DefoltLineSettings[15].Maximum = double.Parse(txt.Text); break;
                case "OIL_PRESS" : GraphSetting.DefoltLineSettings[16].Maximum = double.Parse(txt.Text); break;
                case "SWITCH" : GraphSetting.DefoltLineSettings[17].Maximum = double.Parse(txt.Text); break;
                case "GRAVITY_X" : GraphSetting.DefoltLineSettings[18].Maximum = double.Parse(txt.Text); break;
                case "GRAVITY_Y" : GraphSetting.DefoltLineSettings[19].Maximum = double.Parse(txt.Text); break;
                case "GRAVITY_Z" : GraphSetting.DefoltLineSettings[20].Maximum = double.Parse(txt.Text); break;
            }
        }

        /// <summary>
        /// Minimum counterpart of txtChMaximum_Validating, with the same beep-and-cancel behavior
        /// on unparsable text.
        /// </summary>
        private void txtChMinimum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = sender as TextBox;
            double v;
            if (!double.TryParse(txt.Text, out v))
            {
                System.Media.SystemSounds.Beep.Play();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Mirrors txtChMaximum_Validated for Minimum, including normalization of the text and the
        /// per-type default update.
        /// </summary>
        private void txtChMinimum_Validated(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            int ch = (int)txt.Tag;

            GraphSetting.LineSettings[ch].Minimum = double.Parse(txt.Text);
            txt.Text = GraphSetting.LineSettings[ch].Minimum.ToString();
            GraphSetting.NotifyPropertyChanged(null);

            if (null == LogData) return;

            //デフォルト値を変えたら記憶する
            switch (LogData.ChannelSettings[ch].Type.ToString())
            {
                // Slot numbers match the Maximum switch, so a type's remembered minimum and
                // maximum sit in the same DefoltLineSettings entry.
                case "ROTATION" : GraphSetting.DefoltLineSettings[0].Minimum = double.Parse(txt.Text); break;
                case "BOOST" : GraphSetting.DefoltLineSettings[1].Minimum = double.Parse(txt.Text); break;
                case "FUEL" : GraphSetting.DefoltLineSettings[2].Minimum = double.Parse(txt.Text); break;
                case "IGNITION" : GraphSetting.DefoltLineSettings[3].Minimum = double.Parse(txt.Text); break;
                case "THROTTLE" : GraphSetting.DefoltLineSettings[4].Minimum = double.Parse(txt.Text); break;
                case "CAR_SPEED" : GraphSetting.DefoltLineSettings[5].Minimum = double.Parse(txt.Text); break;
                case "AF" : GraphSetting.DefoltLineSettings[6].Minimum = double.Parse(txt.Text); break;
                case "AF2" : GraphSetting.DefoltLineSettings[7].Minimum = double.Parse(txt.Text); break;
                case "WATER_TEMP" : GraphSetting.DefoltLineSettings[8].Minimum = double.Parse(txt.Text); break;
                case "AIR_TEMP" : GraphSetting.DefoltLineSettings[9].Minimum = double.Parse(txt.Text); break;
                case "EX_TEMP" : GraphSetting.DefoltLineSettings[10].Minimum = double.Parse(txt.Text); break;
                case "FUEL_PRESS" : GraphSetting.DefoltLineSettings[11].Minimum = double.Parse(txt.Text); break;
                case "AIR_FLOW" : GraphSetting.DefoltLineSettings[12].Minimum = double.Parse(txt.Text); break;
                case "VOLT" : GraphSetting.DefoltLineSettings[13].Minimum = double.Parse(txt.Text); break;
                case "KNOCK" : GraphSetting.DefoltLineSettings[14].Minimum = double.Parse(txt.Text); break;
                case "OIL_TEMP" : GraphSetting.DefoltLineSettings[15].Minimum = double.Parse(txt.Text); break;
                case "OIL_PRESS" : GraphSetting.DefoltLineSettings[16].Minimum = double.Parse(txt.Text); break;
                case "SWITCH" : GraphSetting.DefoltLineSettings[17].Minimum = double.Parse(txt.Text); break;
                case "GRAVITY_X" : GraphSetting.DefoltLineSettings[18].Minimum = double.Parse(txt.Text); break;
                case "GRAVITY_Y" : GraphSetting.DefoltLineSettings[19].Minimum = double.Parse(txt.Text); break;
                case "GRAVITY_Z" : GraphSetting.DefoltLineSettings[20].Minimum = double.Parse(txt.Text); break;
            }
        }

        /// <summary>
        /// Background color picker. As with the channel colors, a cancelled dialog returns before
        /// the setting, the button swatch or the notification changes.
        /// </summary>
        private void btnBackColor_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = GraphSetting.BackColor;
                if (DialogResult.OK != dlg.ShowDialog(this)) return;
                GraphSetting.BackColor = dlg.Color;
            }
            btn.BackColor = GraphSetting.BackColor;
            GraphSetting.NotifyPropertyChanged(null);
        }

        /// <summary>
        /// Tag here indexes CompariLineSettings 0 to 2, not the log channels.
        /// </summary>
        private void chkCompariHighlight_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            int ch = (int)chk.Tag;
            GraphSetting.CompariLineSettings[ch].Highlight = chk.Checked;
            GraphSetting.NotifyPropertyChanged(null);
        }

        /// <summary>
        /// Color picker for a comparison line, following the same cancel-returns-early order as
        /// btnChColor_Click.
        /// </summary>
        private void btnCompariColor_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            int ch = (int)btn.Tag;

            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = GraphSetting.CompariLineSettings[ch].Color;
                if (DialogResult.OK != dlg.ShowDialog(this)) return;
                GraphSetting.CompariLineSettings[ch].Color = dlg.Color;
            }
            btn.BackColor = GraphSetting.CompariLineSettings[ch].Color;
            GraphSetting.NotifyPropertyChanged(null);
        }

        /// <summary>
        /// Same parse check as the channel range boxes: unparsable text beeps and keeps focus.
        /// </summary>
        private void txtCompariMaximum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = sender as TextBox;
            double v;
            if (!double.TryParse(txt.Text, out v))
            {
                System.Media.SystemSounds.Beep.Play();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Comparison ranges are stored and normalized like channel ranges. They do not depend on
        /// LogData and never update DefoltLineSettings.
        /// </summary>
        private void txtCompariMaximum_Validated(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            int ch = (int)txt.Tag;

            GraphSetting.CompariLineSettings[ch].Maximum = double.Parse(txt.Text);
            txt.Text = GraphSetting.CompariLineSettings[ch].Maximum.ToString();
            GraphSetting.NotifyPropertyChanged(null);
        }

        private void txtCompariMinimum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = sender as TextBox;
            double v;
            if (!double.TryParse(txt.Text, out v))
            {
                System.Media.SystemSounds.Beep.Play();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Minimum counterpart of txtCompariMaximum_Validated.
        /// </summary>
        private void txtCompariMinimum_Validated(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            int ch = (int)txt.Tag;

            GraphSetting.CompariLineSettings[ch].Minimum = double.Parse(txt.Text);
            txt.Text = GraphSetting.CompariLineSettings[ch].Minimum.ToString();
            GraphSetting.NotifyPropertyChanged(null);
        }

        /// <summary>
        /// Passes the first graph cursor's position to LogData.SetG_Setting for the log's GRAVITY_X
        /// and GRAVITY_Y channels, then notifies listeners so the graph can refresh. Does nothing
        /// when no log is assigned.
        /// </summary>
        private void btnInitialG_Set_Click(object sender, EventArgs e)
        {
            if (logData == null) return;

            int idx1, idx2;
            // -1 marks an axis that has not been found among the channels.
            idx1 = idx2 = -1;
            //要素に顕示しているGセンサのインデックスを取得
            for (int b = 0; b < LogData.ChannelSettings.Length; b++)
            {
                // Only the first channel of each type is used; the loop stops at the first match.
                if (LogData.ChannelSettings[b].Type == LogData.ChannelType.GRAVITY_X)
                {
                    idx1 = b;
                    break;
                }
            }
            for (int b = 0; b < LogData.ChannelSettings.Length; b++)
            {
                if (LogData.ChannelSettings[b].Type == LogData.ChannelType.GRAVITY_Y)
                {
                    idx2 = b;
                    break;
                }
            }
            // Leaves without calling SetG_Setting or notifying when neither axis is present in the
            // log.
            if ((idx1 == -1) && (idx2 == -1))
            {
                return;
            }

            // Both calls use the same cursor position, once for each axis index.
            string initG1 = LogData.SetG_Setting(GraphCursors.GraphCursor1.Position,idx1);
            string initG2 = LogData.SetG_Setting(GraphCursors.GraphCursor1.Position,idx2);

            GraphSetting.NotifyPropertyChanged(null);
        }
    }


}
