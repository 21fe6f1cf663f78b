/*
 * Lets the user view and change a portable logger's recording setup: the Vpro mode, the record
 * interval and one measured type for each of eight channels. On load the form reads a LogData
 * snapshot through the PortableLogger the caller assigned, shows it, then closes and drops that
 * connection. The set and data-clear buttons each reconnect through PortableLogger.NewInstance,
 * with a retry prompt, write to the device, read the snapshot back and disconnect again. Each
 * channel group holds radio buttons whose Tag carries a LogData.ChannelType, so
 * SelectChannelSettingsType and GetChannelSettingsType map between the snapshot and the buttons
 * without naming each control. Once the device reports any recorded data, every setting is locked
 * and only clearing the data is offered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using LogMaster.Properties;

namespace LogMaster
{
    public partial class FormSettingPortableLogger : Form
    {
        /// <summary>
        /// Assigned by the caller before the form is shown. Load reads through it, then disposes it
        /// and sets it to null, so the button handlers treat null as "not connected" and open a new
        /// instance themselves.
        /// </summary>
        public PortableLogger PortableLogger;
        /// <summary>
        /// The settings snapshot the form shows and edits. It is replaced with a fresh LogData
        /// after each read from the device, and UpdateData writes the user's choices back into it
        /// before they are sent.
        /// </summary>
        LogData logData;

        public FormSettingPortableLogger()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Fills both drop-downs, tags every channel radio button with the ChannelType it stands
        /// for, then reads the device once and shows the result. The tags must be set before
        /// UpdateDisplay runs, because SelectChannelSettingsType casts each button's Tag.
        /// </summary>
        private void FormSettingPortableLogger_Load(object sender, EventArgs e)
        {
            // The items are the enum values themselves, so SelectedItem can be cast straight back
            // to LogData.VproType in UpdateData and in cmbVproMode_SelectedIndexChanged.
            cmbVproMode.Items.Add(LogData.VproType.VPRO_V30);
            cmbVproMode.Items.Add(LogData.VproType.VPRO_V31);
            cmbVproMode.Items.Add(LogData.VproType.VPRO_V32);

            // The items are boxed ints in milliseconds, matching the unit label. UpdateDisplay
            // selects one by the device's RecordInterval value, and UpdateData unboxes
            // SelectedItem as int, so a device value must be one of these twelve to have a
            // matching entry.
            cmbRecordInterval.Items.Add(50);
            cmbRecordInterval.Items.Add(75);
            cmbRecordInterval.Items.Add(100);
            cmbRecordInterval.Items.Add(125);
            cmbRecordInterval.Items.Add(150);
            cmbRecordInterval.Items.Add(200);
            cmbRecordInterval.Items.Add(250);
            cmbRecordInterval.Items.Add(300);
            cmbRecordInterval.Items.Add(400);
            cmbRecordInterval.Items.Add(500);
            cmbRecordInterval.Items.Add(750);
            cmbRecordInterval.Items.Add(1000);

            // Channels 1 and 2 each have a single option, so their type is fixed to ROTATION and
            // BOOST.
            chkCh1Rotation.Tag = LogData.ChannelType.ROTATION;

            chkCh2Boost.Tag = LogData.ChannelType.BOOST;

            chkCh3Fuel.Tag = LogData.ChannelType.FUEL;
            chkCh3AirFlow.Tag = LogData.ChannelType.AIR_FLOW;
            chkCh3Throttle.Tag = LogData.ChannelType.THROTTLE;
            chkCh3Af.Tag = LogData.ChannelType.AF;
            chkCh3ExTemp.Tag = LogData.ChannelType.EX_TEMP;
            chkCh3FuelPress.Tag = LogData.ChannelType.FUEL_PRESS;
            chkCh3CarSpeed.Tag = LogData.ChannelType.CAR_SPEED;
            chkCh3AirTemp.Tag = LogData.ChannelType.AIR_TEMP;
            chkCh3WaterTemp.Tag = LogData.ChannelType.WATER_TEMP;
            chkCh3OilTemp.Tag = LogData.ChannelType.OIL_TEMP;
            chkCh3OilPress.Tag = LogData.ChannelType.OIL_PRESS;
            chkCh3Knock.Tag = LogData.ChannelType.KNOCK;
            chkCh3Volt.Tag = LogData.ChannelType.VOLT;
            chkCh3Switch.Tag = LogData.ChannelType.SWITCH;
            chkCh3Af2.Tag = LogData.ChannelType.AF2;

            // Every channel 3 option except Fuel gets the W0005_0 warning icon. These icons are
            // set once here, and the Vpro mode handler never changes them.
            epWarning.SetError(chkCh3AirFlow, Messages.W0005_0);
            epWarning.SetError(chkCh3Throttle, Messages.W0005_0);
            epWarning.SetError(chkCh3Af, Messages.W0005_0);
            epWarning.SetError(chkCh3ExTemp, Messages.W0005_0);
            epWarning.SetError(chkCh3FuelPress, Messages.W0005_0);
            epWarning.SetError(chkCh3CarSpeed, Messages.W0005_0);
            epWarning.SetError(chkCh3AirTemp, Messages.W0005_0);
            epWarning.SetError(chkCh3WaterTemp, Messages.W0005_0);
            epWarning.SetError(chkCh3OilTemp, Messages.W0005_0);
            epWarning.SetError(chkCh3OilPress, Messages.W0005_0);
            epWarning.SetError(chkCh3Knock, Messages.W0005_0);
            epWarning.SetError(chkCh3Volt, Messages.W0005_0);
            epWarning.SetError(chkCh3Switch, Messages.W0005_0);
            epWarning.SetError(chkCh3Af2, Messages.W0005_0);

            chkCh4Ignition.Tag = LogData.ChannelType.IGNITION;
            chkCh4AirFlow.Tag = LogData.ChannelType.AIR_FLOW;
            chkCh4Throttle.Tag = LogData.ChannelType.THROTTLE;
            chkCh4Af.Tag = LogData.ChannelType.AF;
            chkCh4ExTemp.Tag = LogData.ChannelType.EX_TEMP;
            chkCh4FuelPress.Tag = LogData.ChannelType.FUEL_PRESS;
            chkCh4CarSpeed.Tag = LogData.ChannelType.CAR_SPEED;
            chkCh4AirTemp.Tag = LogData.ChannelType.AIR_TEMP;
            chkCh4WaterTemp.Tag = LogData.ChannelType.WATER_TEMP;
            chkCh4OilTemp.Tag = LogData.ChannelType.OIL_TEMP;
            chkCh4OilPress.Tag = LogData.ChannelType.OIL_PRESS;
            chkCh4Knock.Tag = LogData.ChannelType.KNOCK;
            chkCh4Volt.Tag = LogData.ChannelType.VOLT;
            chkCh4Switch.Tag = LogData.ChannelType.SWITCH;
            chkCh4Af2.Tag = LogData.ChannelType.AF2;

            // Likewise, every channel 4 option except Ignition gets W0006_0, and these stay fixed
            // for the life of the form.
            epWarning.SetError(chkCh4AirFlow, Messages.W0006_0);
            epWarning.SetError(chkCh4Throttle, Messages.W0006_0);
            epWarning.SetError(chkCh4Af, Messages.W0006_0);
            epWarning.SetError(chkCh4ExTemp, Messages.W0006_0);
            epWarning.SetError(chkCh4FuelPress, Messages.W0006_0);
            epWarning.SetError(chkCh4CarSpeed, Messages.W0006_0);
            epWarning.SetError(chkCh4AirTemp, Messages.W0006_0);
            epWarning.SetError(chkCh4WaterTemp, Messages.W0006_0);
            epWarning.SetError(chkCh4OilTemp, Messages.W0006_0);
            epWarning.SetError(chkCh4OilPress, Messages.W0006_0);
            epWarning.SetError(chkCh4Knock, Messages.W0006_0);
            epWarning.SetError(chkCh4Volt, Messages.W0006_0);
            epWarning.SetError(chkCh4Switch, Messages.W0006_0);
            epWarning.SetError(chkCh4Af2, Messages.W0006_0);

            chkCh5AirFlow.Tag = LogData.ChannelType.AIR_FLOW;
            chkCh5Throttle.Tag = LogData.ChannelType.THROTTLE;
            chkCh5Af.Tag = LogData.ChannelType.AF;
            chkCh5ExTemp.Tag = LogData.ChannelType.EX_TEMP;
            chkCh5FuelPress.Tag = LogData.ChannelType.FUEL_PRESS;
            chkCh5CarSpeed.Tag = LogData.ChannelType.CAR_SPEED;
            chkCh5AirTemp.Tag = LogData.ChannelType.AIR_TEMP;
            chkCh5WaterTemp.Tag = LogData.ChannelType.WATER_TEMP;
            chkCh5OilTemp.Tag = LogData.ChannelType.OIL_TEMP;
            chkCh5OilPress.Tag = LogData.ChannelType.OIL_PRESS;
            chkCh5Knock.Tag = LogData.ChannelType.KNOCK;
            chkCh5Volt.Tag = LogData.ChannelType.VOLT;
            chkCh5Switch.Tag = LogData.ChannelType.SWITCH;
            chkCh5Af2.Tag = LogData.ChannelType.AF2;

            chkCh6AirFlow.Tag = LogData.ChannelType.AIR_FLOW;
            chkCh6Throttle.Tag = LogData.ChannelType.THROTTLE;
            chkCh6Af.Tag = LogData.ChannelType.AF;
            chkCh6ExTemp.Tag = LogData.ChannelType.EX_TEMP;
            chkCh6FuelPress.Tag = LogData.ChannelType.FUEL_PRESS;
            chkCh6CarSpeed.Tag = LogData.ChannelType.CAR_SPEED;
            chkCh6AirTemp.Tag = LogData.ChannelType.AIR_TEMP;
            chkCh6WaterTemp.Tag = LogData.ChannelType.WATER_TEMP;
            chkCh6OilTemp.Tag = LogData.ChannelType.OIL_TEMP;
            chkCh6OilPress.Tag = LogData.ChannelType.OIL_PRESS;
            chkCh6Knock.Tag = LogData.ChannelType.KNOCK;
            chkCh6Volt.Tag = LogData.ChannelType.VOLT;
            chkCh6Switch.Tag = LogData.ChannelType.SWITCH;
            chkCh6Af2.Tag = LogData.ChannelType.AF2;
            // Only channels 6, 7 and 8 carry a gravity axis, one each.
            // chkGravityXYZ_CheckedChanged checks all three together.
            chkCh6GRAVITY_X.Tag = LogData.ChannelType.GRAVITY_X;

            chkCh7AirFlow.Tag = LogData.ChannelType.AIR_FLOW;
            chkCh7Throttle.Tag = LogData.ChannelType.THROTTLE;
            chkCh7Af.Tag = LogData.ChannelType.AF;
            chkCh7ExTemp.Tag = LogData.ChannelType.EX_TEMP;
            chkCh7FuelPress.Tag = LogData.ChannelType.FUEL_PRESS;
            chkCh7CarSpeed.Tag = LogData.ChannelType.CAR_SPEED;
            chkCh7AirTemp.Tag = LogData.ChannelType.AIR_TEMP;
            chkCh7WaterTemp.Tag = LogData.ChannelType.WATER_TEMP;
            chkCh7OilTemp.Tag = LogData.ChannelType.OIL_TEMP;
            chkCh7OilPress.Tag = LogData.ChannelType.OIL_PRESS;
            chkCh7Knock.Tag = LogData.ChannelType.KNOCK;
            chkCh7Volt.Tag = LogData.ChannelType.VOLT;
            chkCh7Switch.Tag = LogData.ChannelType.SWITCH;
            chkCh7Af2.Tag = LogData.ChannelType.AF2;
            chkCh7GRAVITY_Y.Tag = LogData.ChannelType.GRAVITY_Y;

            chkCh8AirFlow.Tag = LogData.ChannelType.AIR_FLOW;
            chkCh8Throttle.Tag = LogData.ChannelType.THROTTLE;
            chkCh8Af.Tag = LogData.ChannelType.AF;
            chkCh8ExTemp.Tag = LogData.ChannelType.EX_TEMP;
            chkCh8FuelPress.Tag = LogData.ChannelType.FUEL_PRESS;
            chkCh8CarSpeed.Tag = LogData.ChannelType.CAR_SPEED;
            chkCh8AirTemp.Tag = LogData.ChannelType.AIR_TEMP;
            chkCh8WaterTemp.Tag = LogData.ChannelType.WATER_TEMP;
            chkCh8OilTemp.Tag = LogData.ChannelType.OIL_TEMP;
            chkCh8OilPress.Tag = LogData.ChannelType.OIL_PRESS;
            chkCh8Knock.Tag = LogData.ChannelType.KNOCK;
            chkCh8Volt.Tag = LogData.ChannelType.VOLT;
            chkCh8Switch.Tag = LogData.ChannelType.SWITCH;
            chkCh8Af2.Tag = LogData.ChannelType.AF2;
            chkCh8GRAVITY_Z.Tag = LogData.ChannelType.GRAVITY_Z;

            // Reads the device header and the per-channel types into a fresh snapshot.
            // UpdateDisplay needs both, since it reads ChannelSettings[0..7] as well as the serial
            // number, version, mode and count.
            logData = new LogData();
            this.PortableLogger.GetLogData(logData);
            this.PortableLogger.GetChannelSettings(logData);
            UpdateDisplay();

            // The connection is released right after reading, so nothing stays open while the
            // dialog waits for the user.
            this.PortableLogger.Close();
            this.PortableLogger.Dispose();
            this.PortableLogger = null;
        }

        /// <summary>
        /// Pushes the snapshot into the controls and then locks or unlocks editing. Setting the
        /// combo boxes' SelectedItem here raises their SelectedIndexChanged handlers, which refresh
        /// option enabling, warnings and the recording-time estimate from the same snapshot.
        /// </summary>
        private void UpdateDisplay()
        {
            txtSerialNumber.Text = logData.SerialNumber.ToString();
            txtVersion.Text = String.Format("{0}.{1}", logData.MajorVersion, logData.MinorVersion);
            // Two known EEPROM types get a label and any other value leaves the box empty. The
            // recording-time estimate uses the same distinction: AT24C1024 counts as 1 and every
            // other value as 2.
            switch (logData.EepromMode)
            {
                case LogData.EepromType.AT24C1024:
                    txtEepromMode.Text = "Standard";
                    break;
                case LogData.EepromType.AT24C1024X2:
                    txtEepromMode.Text = "Personal";
                    break;
                default:
                    txtEepromMode.Text = "";
                    break;
            }
            cmbVproMode.SelectedItem = logData.VproMode;
            // ComboBox matches the boxed int by value, so for example a RecordInterval of 100
            // selects the third entry.
            cmbRecordInterval.SelectedItem = logData.RecordInterval;
            txtRecordedCount.Text = logData.RecordedCount.ToString();
            // Array positions 0..7 map to channel groups 1..8.
            SelectChannelSettingsType(grpChannel1, logData.ChannelSettings[0].Type);
            SelectChannelSettingsType(grpChannel2, logData.ChannelSettings[1].Type);
            SelectChannelSettingsType(grpChannel3, logData.ChannelSettings[2].Type);
            SelectChannelSettingsType(grpChannel4, logData.ChannelSettings[3].Type);
            SelectChannelSettingsType(grpChannel5, logData.ChannelSettings[4].Type);
            SelectChannelSettingsType(grpChannel6, logData.ChannelSettings[5].Type);
            SelectChannelSettingsType(grpChannel7, logData.ChannelSettings[6].Type);
            SelectChannelSettingsType(grpChannel8, logData.ChannelSettings[7].Type);

            // With one or more records on the device, the settings are frozen and only the
            // data-clear button works. The records must be cleared before anything can be set
            // again.
            if (logData.RecordedCount >= 1)
            {
                cmbVproMode.Enabled = false;
                cmbRecordInterval.Enabled = false;
                grpChannel1.Enabled = false;
                grpChannel2.Enabled = false;
                grpChannel3.Enabled = false;
                grpChannel4.Enabled = false;
                grpChannel5.Enabled = false;
                grpChannel6.Enabled = false;
                grpChannel7.Enabled = false;
                grpChannel8.Enabled = false;
                btnDataClear.Enabled = true;
                btnSet.Enabled = false;
            }
            else
            {
                cmbVproMode.Enabled = true;
                cmbRecordInterval.Enabled = true;
                grpChannel1.Enabled = true;
                grpChannel2.Enabled = true;
                grpChannel3.Enabled = true;
                grpChannel4.Enabled = true;
                grpChannel5.Enabled = true;
                grpChannel6.Enabled = true;
                grpChannel7.Enabled = true;
                grpChannel8.Enabled = true;
                btnDataClear.Enabled = false;
                btnSet.Enabled = true;
            }

            // This runs after the enable block above on purpose. Checking chkGravityXYZ disables
            // groups 6 to 8, and doing it first would let the enable block turn them back on.
            // chkGravityXYZ sits in grpChannel678, which the designer disables, so the user can't
            // click it and this is where it gets checked.
            if (chkCh6GRAVITY_X.Checked)
            {
                chkGravityXYZ.Checked = true;
            }
        }

        /// <summary>
        /// Copies the user's selections back into the snapshot for btnSet_Click.
        /// GetChannelSettingsType throws InvalidEnumArgumentException if a group has no checked
        /// button, for example when the device reported a type that matched none of that group's
        /// tags.
        /// </summary>
        private void UpdateData()
        {
            logData.VproMode = (LogData.VproType)cmbVproMode.SelectedItem;
            logData.RecordInterval = (int)cmbRecordInterval.SelectedItem;
            logData.ChannelSettings[0].Type = GetChannelSettingsType(grpChannel1);
            logData.ChannelSettings[1].Type = GetChannelSettingsType(grpChannel2);
            logData.ChannelSettings[2].Type = GetChannelSettingsType(grpChannel3);
            logData.ChannelSettings[3].Type = GetChannelSettingsType(grpChannel4);
            logData.ChannelSettings[4].Type = GetChannelSettingsType(grpChannel5);
            logData.ChannelSettings[5].Type = GetChannelSettingsType(grpChannel6);
            logData.ChannelSettings[6].Type = GetChannelSettingsType(grpChannel7);
            logData.ChannelSettings[7].Type = GetChannelSettingsType(grpChannel8);
            switch (logData.EepromMode)
            {
                case LogData.EepromType.AT24C1024:
                    txtEepromMode.Text = "Standard";
                    break;
                case LogData.EepromType.AT24C1024X2:
                    txtEepromMode.Text = "Personal";
                    break;
                default:
                    txtEepromMode.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Applies the selected Vpro mode's rules to channels 3 to 8: which options can be picked,
        /// and which carry the W0000_0 warning. Passing null to SetError removes an icon. Oil
        /// temperature, oil pressure and switch input stay disabled in every mode. Each branch sets
        /// the same enable flags and the same channel 5 to 8 warnings, so switching modes in any
        /// order leaves no state from the previous mode.
        /// </summary>
        private void cmbVproMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;

            switch ((LogData.VproType)combo.SelectedItem)
            {
                // V30 disables knock and A/F2 and leaves them unmarked. It marks air temperature,
                // water temperature, voltage and switch on channels 5 to 8.
                case LogData.VproType.VPRO_V30:
                    chkCh3OilTemp.Enabled = false;
                    chkCh4OilTemp.Enabled = false;
                    chkCh5OilTemp.Enabled = false;
                    chkCh6OilTemp.Enabled = false;
                    chkCh7OilTemp.Enabled = false;
                    chkCh8OilTemp.Enabled = false;
                    chkCh3OilPress.Enabled = false;
                    chkCh4OilPress.Enabled = false;
                    chkCh5OilPress.Enabled = false;
                    chkCh6OilPress.Enabled = false;
                    chkCh7OilPress.Enabled = false;
                    chkCh8OilPress.Enabled = false;
                    chkCh3Switch.Enabled = false;
                    chkCh4Switch.Enabled = false;
                    chkCh5Switch.Enabled = false;
                    chkCh6Switch.Enabled = false;
                    chkCh7Switch.Enabled = false;
                    chkCh8Switch.Enabled = false;
                    chkCh3Knock.Enabled = false;
                    chkCh4Knock.Enabled = false;
                    chkCh5Knock.Enabled = false;
                    chkCh6Knock.Enabled = false;
                    chkCh7Knock.Enabled = false;
                    chkCh8Knock.Enabled = false;
                    chkCh3Af2.Enabled = false;
                    chkCh4Af2.Enabled = false;
                    chkCh5Af2.Enabled = false;
                    chkCh6Af2.Enabled = false;
                    chkCh7Af2.Enabled = false;
                    chkCh8Af2.Enabled = false;

                    epWarning.SetError(chkCh5AirTemp, Messages.W0000_0);
                    epWarning.SetError(chkCh6AirTemp, Messages.W0000_0);
                    epWarning.SetError(chkCh7AirTemp, Messages.W0000_0);
                    epWarning.SetError(chkCh8AirTemp, Messages.W0000_0);
                    epWarning.SetError(chkCh5WaterTemp, Messages.W0000_0);
                    epWarning.SetError(chkCh6WaterTemp, Messages.W0000_0);
                    epWarning.SetError(chkCh7WaterTemp, Messages.W0000_0);
                    epWarning.SetError(chkCh8WaterTemp, Messages.W0000_0);
                    epWarning.SetError(chkCh5Knock, null);
                    epWarning.SetError(chkCh6Knock, null);
                    epWarning.SetError(chkCh7Knock, null);
                    epWarning.SetError(chkCh8Knock, null);
                    epWarning.SetError(chkCh5Volt, Messages.W0000_0);
                    epWarning.SetError(chkCh6Volt, Messages.W0000_0);
                    epWarning.SetError(chkCh7Volt, Messages.W0000_0);
                    epWarning.SetError(chkCh8Volt, Messages.W0000_0);
                    epWarning.SetError(chkCh5Switch, Messages.W0000_0);
                    epWarning.SetError(chkCh6Switch, Messages.W0000_0);
                    epWarning.SetError(chkCh7Switch, Messages.W0000_0);
                    epWarning.SetError(chkCh8Switch, Messages.W0000_0);
                    epWarning.SetError(chkCh5Af2, null);
                    epWarning.SetError(chkCh6Af2, null);
                    epWarning.SetError(chkCh7Af2, null);
                    epWarning.SetError(chkCh8Af2, null);
                    break;
                // V31 enables knock and marks it, and clears the air and water temperature marks.
                case LogData.VproType.VPRO_V31:
                    chkCh3OilTemp.Enabled = false;
                    chkCh4OilTemp.Enabled = false;
                    chkCh5OilTemp.Enabled = false;
                    chkCh6OilTemp.Enabled = false;
                    chkCh7OilTemp.Enabled = false;
                    chkCh8OilTemp.Enabled = false;
                    chkCh3OilPress.Enabled = false;
                    chkCh4OilPress.Enabled = false;
                    chkCh5OilPress.Enabled = false;
                    chkCh6OilPress.Enabled = false;
                    chkCh7OilPress.Enabled = false;
                    chkCh8OilPress.Enabled = false;
                    chkCh3Switch.Enabled = false;
                    chkCh4Switch.Enabled = false;
                    chkCh5Switch.Enabled = false;
                    chkCh6Switch.Enabled = false;
                    chkCh7Switch.Enabled = false;
                    chkCh8Switch.Enabled = false;
                    chkCh3Knock.Enabled = true;
                    chkCh4Knock.Enabled = true;
                    chkCh5Knock.Enabled = true;
                    chkCh6Knock.Enabled = true;
                    chkCh7Knock.Enabled = true;
                    chkCh8Knock.Enabled = true;
                    chkCh3Af2.Enabled = false;
                    chkCh4Af2.Enabled = false;
                    chkCh5Af2.Enabled = false;
                    chkCh6Af2.Enabled = false;
                    chkCh7Af2.Enabled = false;
                    chkCh8Af2.Enabled = false;

                    epWarning.SetError(chkCh5AirTemp, null);
                    epWarning.SetError(chkCh6AirTemp, null);
                    epWarning.SetError(chkCh7AirTemp, null);
                    epWarning.SetError(chkCh8AirTemp, null);
                    epWarning.SetError(chkCh5WaterTemp, null);
                    epWarning.SetError(chkCh6WaterTemp, null);
                    epWarning.SetError(chkCh7WaterTemp, null);
                    epWarning.SetError(chkCh8WaterTemp, null);
                    epWarning.SetError(chkCh5Knock, Messages.W0000_0);
                    epWarning.SetError(chkCh6Knock, Messages.W0000_0);
                    epWarning.SetError(chkCh7Knock, Messages.W0000_0);
                    epWarning.SetError(chkCh8Knock, Messages.W0000_0);
                    epWarning.SetError(chkCh5Volt, Messages.W0000_0);
                    epWarning.SetError(chkCh6Volt, Messages.W0000_0);
                    epWarning.SetError(chkCh7Volt, Messages.W0000_0);
                    epWarning.SetError(chkCh8Volt, Messages.W0000_0);
                    epWarning.SetError(chkCh5Switch, Messages.W0000_0);
                    epWarning.SetError(chkCh6Switch, Messages.W0000_0);
                    epWarning.SetError(chkCh7Switch, Messages.W0000_0);
                    epWarning.SetError(chkCh8Switch, Messages.W0000_0);
                    epWarning.SetError(chkCh5Af2, null);
                    epWarning.SetError(chkCh6Af2, null);
                    epWarning.SetError(chkCh7Af2, null);
                    epWarning.SetError(chkCh8Af2, null);
                    break;
                // V32 enables knock and A/F2. A/F2 gains the mark and knock loses it, while
                // voltage and switch stay marked.
                case LogData.VproType.VPRO_V32:
                    chkCh3OilTemp.Enabled = false;
                    chkCh4OilTemp.Enabled = false;
                    chkCh5OilTemp.Enabled = false;
                    chkCh6OilTemp.Enabled = false;
                    chkCh7OilTemp.Enabled = false;
                    chkCh8OilTemp.Enabled = false;
                    chkCh3OilPress.Enabled = false;
                    chkCh4OilPress.Enabled = false;
                    chkCh5OilPress.Enabled = false;
                    chkCh6OilPress.Enabled = false;
                    chkCh7OilPress.Enabled = false;
                    chkCh8OilPress.Enabled = false;
                    chkCh3Switch.Enabled = false;
                    chkCh4Switch.Enabled = false;
                    chkCh5Switch.Enabled = false;
                    chkCh6Switch.Enabled = false;
                    chkCh7Switch.Enabled = false;
                    chkCh8Switch.Enabled = false;
                    chkCh3Knock.Enabled = true;
                    chkCh4Knock.Enabled = true;
                    chkCh5Knock.Enabled = true;
                    chkCh6Knock.Enabled = true;
                    chkCh7Knock.Enabled = true;
                    chkCh8Knock.Enabled = true;
                    chkCh3Af2.Enabled = true;
                    chkCh4Af2.Enabled = true;
                    chkCh5Af2.Enabled = true;
                    chkCh6Af2.Enabled = true;
                    chkCh7Af2.Enabled = true;
                    chkCh8Af2.Enabled = true;

                    epWarning.SetError(chkCh5AirTemp, null);
                    epWarning.SetError(chkCh6AirTemp, null);
                    epWarning.SetError(chkCh7AirTemp, null);
                    epWarning.SetError(chkCh8AirTemp, null);
                    epWarning.SetError(chkCh5WaterTemp, null);
                    epWarning.SetError(chkCh6WaterTemp, null);
                    epWarning.SetError(chkCh7WaterTemp, null);
                    epWarning.SetError(chkCh8WaterTemp, null);
                    epWarning.SetError(chkCh5Knock, null);
                    epWarning.SetError(chkCh6Knock, null);
                    epWarning.SetError(chkCh7Knock, null);
                    epWarning.SetError(chkCh8Knock, null);
                    epWarning.SetError(chkCh5Volt, Messages.W0000_0);
                    epWarning.SetError(chkCh6Volt, Messages.W0000_0);
                    epWarning.SetError(chkCh7Volt, Messages.W0000_0);
                    epWarning.SetError(chkCh8Volt, Messages.W0000_0);
                    epWarning.SetError(chkCh5Switch, Messages.W0000_0);
                    epWarning.SetError(chkCh6Switch, Messages.W0000_0);
                    epWarning.SetError(chkCh7Switch, Messages.W0000_0);
                    epWarning.SetError(chkCh8Switch, Messages.W0000_0);
                    epWarning.SetError(chkCh5Af2, Messages.W0000_0);
                    epWarning.SetError(chkCh6Af2, Messages.W0000_0);
                    epWarning.SetError(chkCh7Af2, Messages.W0000_0);
                    epWarning.SetError(chkCh8Af2, Messages.W0000_0);
                    break;
                default:
                    // Reached only for a VproType outside the three entries loaded into the combo
                    // box.
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// After a confirmation, resets the device's record count to zero, then reloads and
        /// redisplays the snapshot. This unlocks the settings because RecordedCount is now 0.
        /// Cancel returns without connecting.
        /// </summary>
        private void btnDataClear_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(this, Messages.W0002_0, "全データー消去",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result != DialogResult.OK)
            {
                return;
            }

            // Loops until a logger is found. Each PortableLoggerNotFoundException asks whether to
            // retry, and any answer but Retry leaves without touching the device. The loop is
            // skipped if a connection is still held.
            while (this.PortableLogger == null)
            {
                try
                {
                    this.PortableLogger = PortableLogger.NewInstance();
                }
                catch (PortableLoggerNotFoundException)
                {
                    result = MessageBox.Show(this, Messages.E0002_0, null,
                        MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);

                    if (result != DialogResult.Retry)
                    {
                        return;
                    }
                }
            }

            // The count is reset before re-reading, so the refreshed display reflects the cleared
            // state.
            this.PortableLogger.SetRecordedCount(0);
            logData = new LogData();
            this.PortableLogger.GetLogData(logData);
            this.PortableLogger.GetChannelSettings(logData);
            UpdateDisplay();

            this.PortableLogger.Close();
            this.PortableLogger.Dispose();
            this.PortableLogger = null;
        }

        /// <summary>
        /// Sends the edited settings to the device in a fixed order: connect, copy the controls
        /// into logData, reject duplicate channel types, confirm, write, reset the record count,
        /// read back and disconnect.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            while (this.PortableLogger == null)
            {
                try
                {
                    this.PortableLogger = PortableLogger.NewInstance();
                }
                catch (PortableLoggerNotFoundException)
                {
                    DialogResult result = MessageBox.Show(this, Messages.E0002_0, null,
                        MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);

                    if (result != DialogResult.Retry)
                    {
                        return;
                    }
                }
            }

            // UpdateData runs after connecting but before validation. An early return below leaves
            // the connection in this.PortableLogger, so the next click reuses it rather than
            // reconnecting.
            UpdateData();

            // Used as a set of types already seen, and the first repeat stops the send. Example:
            // Throttle on channels 3 and 5 passes at ch 2 and fails at ch 4, so the message uses
            // GetDisplayName(4) and shows channel 5. Channels 1 and 2 can't collide, because their
            // only types, ROTATION and BOOST, aren't offered elsewhere.
            var map = new Dictionary<LogData.ChannelType, bool>();
            for (int ch = 0; ch < logData.ChannelSettings.Length; ch++)
            {
                if (map.ContainsKey(logData.ChannelSettings[ch].Type))
                {
                    MessageBox.Show(this, String.Format(Messages.E0004_1, logData.GetDisplayName(ch), ch + 1), null,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    map[logData.ChannelSettings[ch].Type] = true;
                }
            }

            // Nothing has been written yet, so cancelling here leaves the device unchanged.
            DialogResult result2 = MessageBox.Show(this, Messages.W0003_0, "通信",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result2 != DialogResult.OK)
            {
                return;
            }

            // The Vpro type, interval and channel types are written before the record count is
            // cleared to 0. Everything is then read back into a new snapshot, so a later redisplay
            // shows what the device actually holds.
            this.PortableLogger.SetVproType(logData.VproMode);
            this.PortableLogger.SetRecordInterval(logData.RecordInterval);
            this.PortableLogger.SetChannelSettings(logData);
            this.PortableLogger.SetRecordedCount(0);
            logData = new LogData();
            this.PortableLogger.GetLogData(logData);
            this.PortableLogger.GetChannelSettings(logData);

            this.PortableLogger.Close();
            this.PortableLogger.Dispose();
            this.PortableLogger = null;

            // OK closes the form. Any other answer keeps it open and redisplays the read-back
            // snapshot.
            DialogResult result3 = MessageBox.Show(this, Messages.I0001_0, "通信完了",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result3 != DialogResult.OK)
            {
                UpdateDisplay();
                return;
            }

            this.Close();
        }

        /// <summary>
        /// Unchecks each radio button in the group until it reaches the one whose Tag equals type,
        /// then checks it and stops. Buttons after the match are left alone, relying on radio
        /// buttons in one container unchecking each other. If no Tag matches, every button in the
        /// group ends unchecked. Every radio button in the group must carry a ChannelType Tag, or
        /// the cast throws.
        /// </summary>
        private static void SelectChannelSettingsType(GroupBox group, LogData.ChannelType type)
        {
            foreach (Control ctrl in group.Controls)
            {
                if (!(ctrl is RadioButton))
                {
                    continue;
                }
                RadioButton rb = ctrl as RadioButton;
                rb.Checked = false;
                if ((LogData.ChannelType)rb.Tag == type)
                {
                    rb.Checked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the Tag of the first checked radio button in Controls order, and throws
        /// InvalidEnumArgumentException when none is checked.
        /// </summary>
        private static LogData.ChannelType GetChannelSettingsType(GroupBox group)
        {
            foreach (Control ctrl in group.Controls)
            {
                if (!(ctrl is RadioButton))
                {
                    continue;
                }
                RadioButton rb = ctrl as RadioButton;
                if (rb.Checked)
                {
                    return (LogData.ChannelType)rb.Tag;
                }
            }
            throw new InvalidEnumArgumentException();
        }

        /// <summary>
        /// Recomputes the recording time shown as interval × 8.16 × EEPROM count, in seconds,
        /// truncated to an int and split into hours, minutes and seconds. Example: 100 ms on
        /// AT24C1024 gives 816 s, shown as 0時間13分36秒. 1000 ms with a count of 2 gives 16320 s,
        /// shown as 4時間32分00秒. This needs logData set, which holds because the first selection
        /// happens in UpdateDisplay after the snapshot is read.
        /// </summary>
        private void cmbRecordInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            //見込みを変更
            int eepromCount = 2;
            if (logData.EepromMode == LogData.EepromType.AT24C1024) eepromCount = 1;
            // The combo text is the selected int, so int.Parse succeeds for every listed item.
            int totalSeconds = (int)(int.Parse(cmbRecordInterval.Text) * 8.16 * eepromCount);

            //・秒
            int seconds = totalSeconds;

            //・分
            int minutes = totalSeconds / 60;

            //・秒
            seconds = seconds % 60;

            //・時間
            int hours = minutes / 60;

            //・分
            minutes = minutes % 60;

            // Hours have no padding, while minutes and seconds always use two digits.
            txtCanRecordTime.Text = String.Format("{0}時間{1:d2}分{2:d2}秒", hours, minutes, seconds);
        }

        /// <summary>
        /// Checking forces channels 6, 7 and 8 to gravity X, Y and Z and locks those groups.
        /// Unchecking restores their types from the snapshot, not the user's earlier unsaved picks,
        /// and unlocks them.
        /// </summary>
        private void chkGravityXYZ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGravityXYZ.Checked)
            {
                chkCh6GRAVITY_X.Checked = true;
                chkCh7GRAVITY_Y.Checked = true;
                chkCh8GRAVITY_Z.Checked = true;
                grpChannel6.Enabled = false;
                grpChannel7.Enabled = false;
                grpChannel8.Enabled = false;
            }
            else
            {
                SelectChannelSettingsType(grpChannel6, logData.ChannelSettings[5].Type);
                SelectChannelSettingsType(grpChannel7, logData.ChannelSettings[6].Type);
                SelectChannelSettingsType(grpChannel8, logData.ChannelSettings[7].Type);
                grpChannel6.Enabled = true;
                grpChannel7.Enabled = true;
                grpChannel8.Enabled = true;
            }

        }

        private void chkStandard_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
