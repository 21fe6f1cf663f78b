namespace LogMaster
{
    partial class FormSettingPortableLogger
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettingPortableLogger));
            this.cmbRecordInterval = new System.Windows.Forms.ComboBox();
            this.grpChannel5 = new System.Windows.Forms.GroupBox();
            this.chkCh5Switch = new System.Windows.Forms.RadioButton();
            this.chkCh5Knock = new System.Windows.Forms.RadioButton();
            this.chkCh5OilPress = new System.Windows.Forms.RadioButton();
            this.chkCh5OilTemp = new System.Windows.Forms.RadioButton();
            this.chkCh5CarSpeed = new System.Windows.Forms.RadioButton();
            this.chkCh5ExTemp = new System.Windows.Forms.RadioButton();
            this.chkCh5FuelPress = new System.Windows.Forms.RadioButton();
            this.chkCh5AirFlow = new System.Windows.Forms.RadioButton();
            this.chkCh5AirTemp = new System.Windows.Forms.RadioButton();
            this.chkCh5Volt = new System.Windows.Forms.RadioButton();
            this.chkCh5WaterTemp = new System.Windows.Forms.RadioButton();
            this.chkCh5Af2 = new System.Windows.Forms.RadioButton();
            this.chkCh5Af = new System.Windows.Forms.RadioButton();
            this.chkCh5Throttle = new System.Windows.Forms.RadioButton();
            this.grpChannel6 = new System.Windows.Forms.GroupBox();
            this.chkCh6GRAVITY_X = new System.Windows.Forms.RadioButton();
            this.chkCh6Switch = new System.Windows.Forms.RadioButton();
            this.chkCh6Knock = new System.Windows.Forms.RadioButton();
            this.chkCh6OilPress = new System.Windows.Forms.RadioButton();
            this.chkCh6OilTemp = new System.Windows.Forms.RadioButton();
            this.chkCh6CarSpeed = new System.Windows.Forms.RadioButton();
            this.chkCh6ExTemp = new System.Windows.Forms.RadioButton();
            this.chkCh6FuelPress = new System.Windows.Forms.RadioButton();
            this.chkCh6AirFlow = new System.Windows.Forms.RadioButton();
            this.chkCh6AirTemp = new System.Windows.Forms.RadioButton();
            this.chkCh6Volt = new System.Windows.Forms.RadioButton();
            this.chkCh6WaterTemp = new System.Windows.Forms.RadioButton();
            this.chkCh6Af2 = new System.Windows.Forms.RadioButton();
            this.chkCh6Af = new System.Windows.Forms.RadioButton();
            this.chkCh6Throttle = new System.Windows.Forms.RadioButton();
            this.grpChannel7 = new System.Windows.Forms.GroupBox();
            this.chkCh7GRAVITY_Y = new System.Windows.Forms.RadioButton();
            this.chkCh7Switch = new System.Windows.Forms.RadioButton();
            this.chkCh7Knock = new System.Windows.Forms.RadioButton();
            this.chkCh7OilPress = new System.Windows.Forms.RadioButton();
            this.chkCh7OilTemp = new System.Windows.Forms.RadioButton();
            this.chkCh7CarSpeed = new System.Windows.Forms.RadioButton();
            this.chkCh7ExTemp = new System.Windows.Forms.RadioButton();
            this.chkCh7FuelPress = new System.Windows.Forms.RadioButton();
            this.chkCh7AirFlow = new System.Windows.Forms.RadioButton();
            this.chkCh7AirTemp = new System.Windows.Forms.RadioButton();
            this.chkCh7Volt = new System.Windows.Forms.RadioButton();
            this.chkCh7WaterTemp = new System.Windows.Forms.RadioButton();
            this.chkCh7Af2 = new System.Windows.Forms.RadioButton();
            this.chkCh7Af = new System.Windows.Forms.RadioButton();
            this.chkCh7Throttle = new System.Windows.Forms.RadioButton();
            this.grpChannel8 = new System.Windows.Forms.GroupBox();
            this.chkCh8GRAVITY_Z = new System.Windows.Forms.RadioButton();
            this.chkCh8Switch = new System.Windows.Forms.RadioButton();
            this.chkCh8Knock = new System.Windows.Forms.RadioButton();
            this.chkCh8OilPress = new System.Windows.Forms.RadioButton();
            this.chkCh8OilTemp = new System.Windows.Forms.RadioButton();
            this.chkCh8CarSpeed = new System.Windows.Forms.RadioButton();
            this.chkCh8ExTemp = new System.Windows.Forms.RadioButton();
            this.chkCh8FuelPress = new System.Windows.Forms.RadioButton();
            this.chkCh8AirFlow = new System.Windows.Forms.RadioButton();
            this.chkCh8AirTemp = new System.Windows.Forms.RadioButton();
            this.chkCh8Volt = new System.Windows.Forms.RadioButton();
            this.chkCh8WaterTemp = new System.Windows.Forms.RadioButton();
            this.chkCh8Af2 = new System.Windows.Forms.RadioButton();
            this.chkCh8Af = new System.Windows.Forms.RadioButton();
            this.chkCh8Throttle = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.cmbVproMode = new System.Windows.Forms.ComboBox();
            this.lblVproMode = new System.Windows.Forms.Label();
            this.lblRecordInterval = new System.Windows.Forms.Label();
            this.lblRecordIntervalUnit = new System.Windows.Forms.Label();
            this.grpChannel1 = new System.Windows.Forms.GroupBox();
            this.chkCh1Rotation = new System.Windows.Forms.RadioButton();
            this.grpChannel2 = new System.Windows.Forms.GroupBox();
            this.chkCh2Boost = new System.Windows.Forms.RadioButton();
            this.epWarning = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblRecordedCount = new System.Windows.Forms.Label();
            this.txtRecordedCount = new System.Windows.Forms.TextBox();
            this.btnDataClear = new System.Windows.Forms.Button();
            this.grpChannel3 = new System.Windows.Forms.GroupBox();
            this.chkCh3Switch = new System.Windows.Forms.RadioButton();
            this.chkCh3Knock = new System.Windows.Forms.RadioButton();
            this.chkCh3OilPress = new System.Windows.Forms.RadioButton();
            this.chkCh3OilTemp = new System.Windows.Forms.RadioButton();
            this.chkCh3CarSpeed = new System.Windows.Forms.RadioButton();
            this.chkCh3ExTemp = new System.Windows.Forms.RadioButton();
            this.chkCh3FuelPress = new System.Windows.Forms.RadioButton();
            this.chkCh3Fuel = new System.Windows.Forms.RadioButton();
            this.chkCh3AirFlow = new System.Windows.Forms.RadioButton();
            this.chkCh3AirTemp = new System.Windows.Forms.RadioButton();
            this.chkCh3Volt = new System.Windows.Forms.RadioButton();
            this.chkCh3WaterTemp = new System.Windows.Forms.RadioButton();
            this.chkCh3Af2 = new System.Windows.Forms.RadioButton();
            this.chkCh3Af = new System.Windows.Forms.RadioButton();
            this.chkCh3Throttle = new System.Windows.Forms.RadioButton();
            this.grpChannel4 = new System.Windows.Forms.GroupBox();
            this.chkCh4Switch = new System.Windows.Forms.RadioButton();
            this.chkCh4Knock = new System.Windows.Forms.RadioButton();
            this.chkCh4OilPress = new System.Windows.Forms.RadioButton();
            this.chkCh4OilTemp = new System.Windows.Forms.RadioButton();
            this.chkCh4CarSpeed = new System.Windows.Forms.RadioButton();
            this.chkCh4ExTemp = new System.Windows.Forms.RadioButton();
            this.chkCh4FuelPress = new System.Windows.Forms.RadioButton();
            this.chkCh4Ignition = new System.Windows.Forms.RadioButton();
            this.chkCh4AirFlow = new System.Windows.Forms.RadioButton();
            this.chkCh4AirTemp = new System.Windows.Forms.RadioButton();
            this.chkCh4Volt = new System.Windows.Forms.RadioButton();
            this.chkCh4WaterTemp = new System.Windows.Forms.RadioButton();
            this.chkCh4Af2 = new System.Windows.Forms.RadioButton();
            this.chkCh4Af = new System.Windows.Forms.RadioButton();
            this.chkCh4Throttle = new System.Windows.Forms.RadioButton();
            this.txtCanRecordTime = new System.Windows.Forms.TextBox();
            this.lblCanRecordTime = new System.Windows.Forms.Label();
            this.lblEepromModeLabel = new System.Windows.Forms.Label();
            this.txtEepromMode = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.grpChannel678 = new System.Windows.Forms.GroupBox();
            this.chkStandard = new System.Windows.Forms.RadioButton();
            this.chkGravityXYZ = new System.Windows.Forms.RadioButton();
            this.grpChannel5.SuspendLayout();
            this.grpChannel6.SuspendLayout();
            this.grpChannel7.SuspendLayout();
            this.grpChannel8.SuspendLayout();
            this.grpChannel1.SuspendLayout();
            this.grpChannel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epWarning)).BeginInit();
            this.grpChannel3.SuspendLayout();
            this.grpChannel4.SuspendLayout();
            this.grpChannel678.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbRecordInterval
            // 
            this.cmbRecordInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecordInterval.FormattingEnabled = true;
            this.cmbRecordInterval.Location = new System.Drawing.Point(294, 37);
            this.cmbRecordInterval.Name = "cmbRecordInterval";
            this.cmbRecordInterval.Size = new System.Drawing.Size(89, 20);
            this.cmbRecordInterval.TabIndex = 9;
            this.cmbRecordInterval.SelectedIndexChanged += new System.EventHandler(this.cmbRecordInterval_SelectedIndexChanged);
            // 
            // grpChannel5
            // 
            this.grpChannel5.Controls.Add(this.chkCh5Switch);
            this.grpChannel5.Controls.Add(this.chkCh5Knock);
            this.grpChannel5.Controls.Add(this.chkCh5OilPress);
            this.grpChannel5.Controls.Add(this.chkCh5OilTemp);
            this.grpChannel5.Controls.Add(this.chkCh5CarSpeed);
            this.grpChannel5.Controls.Add(this.chkCh5ExTemp);
            this.grpChannel5.Controls.Add(this.chkCh5FuelPress);
            this.grpChannel5.Controls.Add(this.chkCh5AirFlow);
            this.grpChannel5.Controls.Add(this.chkCh5AirTemp);
            this.grpChannel5.Controls.Add(this.chkCh5Volt);
            this.grpChannel5.Controls.Add(this.chkCh5WaterTemp);
            this.grpChannel5.Controls.Add(this.chkCh5Af2);
            this.grpChannel5.Controls.Add(this.chkCh5Af);
            this.grpChannel5.Controls.Add(this.chkCh5Throttle);
            this.grpChannel5.Location = new System.Drawing.Point(330, 98);
            this.grpChannel5.Name = "grpChannel5";
            this.grpChannel5.Size = new System.Drawing.Size(100, 342);
            this.grpChannel5.TabIndex = 11;
            this.grpChannel5.TabStop = false;
            this.grpChannel5.Text = "チャンネル5";
            // 
            // chkCh5Switch
            // 
            this.chkCh5Switch.AutoSize = true;
            this.chkCh5Switch.Location = new System.Drawing.Point(6, 304);
            this.chkCh5Switch.Name = "chkCh5Switch";
            this.chkCh5Switch.Size = new System.Drawing.Size(81, 16);
            this.chkCh5Switch.TabIndex = 12;
            this.chkCh5Switch.TabStop = true;
            this.chkCh5Switch.Text = "スイッチ入力";
            this.chkCh5Switch.UseVisualStyleBackColor = true;
            // 
            // chkCh5Knock
            // 
            this.chkCh5Knock.AutoSize = true;
            this.chkCh5Knock.Enabled = false;
            this.chkCh5Knock.Location = new System.Drawing.Point(6, 260);
            this.chkCh5Knock.Name = "chkCh5Knock";
            this.chkCh5Knock.Size = new System.Drawing.Size(75, 16);
            this.chkCh5Knock.TabIndex = 10;
            this.chkCh5Knock.TabStop = true;
            this.chkCh5Knock.Text = "ノックレベル";
            this.chkCh5Knock.UseVisualStyleBackColor = true;
            // 
            // chkCh5OilPress
            // 
            this.chkCh5OilPress.AutoSize = true;
            this.chkCh5OilPress.Enabled = false;
            this.chkCh5OilPress.Location = new System.Drawing.Point(6, 238);
            this.chkCh5OilPress.Name = "chkCh5OilPress";
            this.chkCh5OilPress.Size = new System.Drawing.Size(47, 16);
            this.chkCh5OilPress.TabIndex = 9;
            this.chkCh5OilPress.TabStop = true;
            this.chkCh5OilPress.Text = "油圧";
            this.chkCh5OilPress.UseVisualStyleBackColor = true;
            // 
            // chkCh5OilTemp
            // 
            this.chkCh5OilTemp.AutoSize = true;
            this.chkCh5OilTemp.Enabled = false;
            this.chkCh5OilTemp.Location = new System.Drawing.Point(6, 216);
            this.chkCh5OilTemp.Name = "chkCh5OilTemp";
            this.chkCh5OilTemp.Size = new System.Drawing.Size(47, 16);
            this.chkCh5OilTemp.TabIndex = 8;
            this.chkCh5OilTemp.TabStop = true;
            this.chkCh5OilTemp.Text = "油温";
            this.chkCh5OilTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh5CarSpeed
            // 
            this.chkCh5CarSpeed.AutoSize = true;
            this.chkCh5CarSpeed.Location = new System.Drawing.Point(6, 150);
            this.chkCh5CarSpeed.Name = "chkCh5CarSpeed";
            this.chkCh5CarSpeed.Size = new System.Drawing.Size(47, 16);
            this.chkCh5CarSpeed.TabIndex = 5;
            this.chkCh5CarSpeed.TabStop = true;
            this.chkCh5CarSpeed.Text = "車速";
            this.chkCh5CarSpeed.UseVisualStyleBackColor = true;
            // 
            // chkCh5ExTemp
            // 
            this.chkCh5ExTemp.AutoSize = true;
            this.chkCh5ExTemp.Location = new System.Drawing.Point(6, 107);
            this.chkCh5ExTemp.Name = "chkCh5ExTemp";
            this.chkCh5ExTemp.Size = new System.Drawing.Size(59, 16);
            this.chkCh5ExTemp.TabIndex = 3;
            this.chkCh5ExTemp.TabStop = true;
            this.chkCh5ExTemp.Text = "排気温";
            this.chkCh5ExTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh5FuelPress
            // 
            this.chkCh5FuelPress.AutoSize = true;
            this.chkCh5FuelPress.Location = new System.Drawing.Point(6, 129);
            this.chkCh5FuelPress.Name = "chkCh5FuelPress";
            this.chkCh5FuelPress.Size = new System.Drawing.Size(47, 16);
            this.chkCh5FuelPress.TabIndex = 4;
            this.chkCh5FuelPress.TabStop = true;
            this.chkCh5FuelPress.Text = "燃圧";
            this.chkCh5FuelPress.UseVisualStyleBackColor = true;
            // 
            // chkCh5AirFlow
            // 
            this.chkCh5AirFlow.AutoSize = true;
            this.chkCh5AirFlow.Location = new System.Drawing.Point(6, 41);
            this.chkCh5AirFlow.Name = "chkCh5AirFlow";
            this.chkCh5AirFlow.Size = new System.Drawing.Size(58, 16);
            this.chkCh5AirFlow.TabIndex = 0;
            this.chkCh5AirFlow.TabStop = true;
            this.chkCh5AirFlow.Text = "エアフロ";
            this.chkCh5AirFlow.UseVisualStyleBackColor = true;
            // 
            // chkCh5AirTemp
            // 
            this.chkCh5AirTemp.AutoSize = true;
            this.chkCh5AirTemp.Location = new System.Drawing.Point(6, 172);
            this.chkCh5AirTemp.Name = "chkCh5AirTemp";
            this.chkCh5AirTemp.Size = new System.Drawing.Size(59, 16);
            this.chkCh5AirTemp.TabIndex = 6;
            this.chkCh5AirTemp.TabStop = true;
            this.chkCh5AirTemp.Text = "吸気温";
            this.chkCh5AirTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh5Volt
            // 
            this.chkCh5Volt.AutoSize = true;
            this.chkCh5Volt.Location = new System.Drawing.Point(6, 282);
            this.chkCh5Volt.Name = "chkCh5Volt";
            this.chkCh5Volt.Size = new System.Drawing.Size(71, 16);
            this.chkCh5Volt.TabIndex = 11;
            this.chkCh5Volt.TabStop = true;
            this.chkCh5Volt.Text = "電源電圧";
            this.chkCh5Volt.UseVisualStyleBackColor = true;
            // 
            // chkCh5WaterTemp
            // 
            this.chkCh5WaterTemp.AutoSize = true;
            this.chkCh5WaterTemp.Location = new System.Drawing.Point(6, 194);
            this.chkCh5WaterTemp.Name = "chkCh5WaterTemp";
            this.chkCh5WaterTemp.Size = new System.Drawing.Size(47, 16);
            this.chkCh5WaterTemp.TabIndex = 7;
            this.chkCh5WaterTemp.TabStop = true;
            this.chkCh5WaterTemp.Text = "水温";
            this.chkCh5WaterTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh5Af2
            // 
            this.chkCh5Af2.AutoSize = true;
            this.chkCh5Af2.Location = new System.Drawing.Point(6, 326);
            this.chkCh5Af2.Name = "chkCh5Af2";
            this.chkCh5Af2.Size = new System.Drawing.Size(50, 16);
            this.chkCh5Af2.TabIndex = 13;
            this.chkCh5Af2.TabStop = true;
            this.chkCh5Af2.Text = "A/F2";
            this.chkCh5Af2.UseVisualStyleBackColor = true;
            // 
            // chkCh5Af
            // 
            this.chkCh5Af.AutoSize = true;
            this.chkCh5Af.Location = new System.Drawing.Point(6, 85);
            this.chkCh5Af.Name = "chkCh5Af";
            this.chkCh5Af.Size = new System.Drawing.Size(44, 16);
            this.chkCh5Af.TabIndex = 2;
            this.chkCh5Af.TabStop = true;
            this.chkCh5Af.Text = "A/F";
            this.chkCh5Af.UseVisualStyleBackColor = true;
            // 
            // chkCh5Throttle
            // 
            this.chkCh5Throttle.AutoSize = true;
            this.chkCh5Throttle.Location = new System.Drawing.Point(6, 63);
            this.chkCh5Throttle.Name = "chkCh5Throttle";
            this.chkCh5Throttle.Size = new System.Drawing.Size(66, 16);
            this.chkCh5Throttle.TabIndex = 1;
            this.chkCh5Throttle.Text = "スロットル";
            this.chkCh5Throttle.UseVisualStyleBackColor = true;
            // 
            // grpChannel6
            // 
            this.grpChannel6.Controls.Add(this.chkCh6GRAVITY_X);
            this.grpChannel6.Controls.Add(this.chkCh6Switch);
            this.grpChannel6.Controls.Add(this.chkCh6Knock);
            this.grpChannel6.Controls.Add(this.chkCh6OilPress);
            this.grpChannel6.Controls.Add(this.chkCh6OilTemp);
            this.grpChannel6.Controls.Add(this.chkCh6CarSpeed);
            this.grpChannel6.Controls.Add(this.chkCh6ExTemp);
            this.grpChannel6.Controls.Add(this.chkCh6FuelPress);
            this.grpChannel6.Controls.Add(this.chkCh6AirFlow);
            this.grpChannel6.Controls.Add(this.chkCh6AirTemp);
            this.grpChannel6.Controls.Add(this.chkCh6Volt);
            this.grpChannel6.Controls.Add(this.chkCh6WaterTemp);
            this.grpChannel6.Controls.Add(this.chkCh6Af2);
            this.grpChannel6.Controls.Add(this.chkCh6Af);
            this.grpChannel6.Controls.Add(this.chkCh6Throttle);
            this.grpChannel6.Location = new System.Drawing.Point(436, 98);
            this.grpChannel6.Name = "grpChannel6";
            this.grpChannel6.Size = new System.Drawing.Size(100, 342);
            this.grpChannel6.TabIndex = 12;
            this.grpChannel6.TabStop = false;
            this.grpChannel6.Text = "チャンネル6";
            // 
            // chkCh6GRAVITY_X
            // 
            this.chkCh6GRAVITY_X.AutoSize = true;
            this.chkCh6GRAVITY_X.Enabled = false;
            this.chkCh6GRAVITY_X.Location = new System.Drawing.Point(6, 19);
            this.chkCh6GRAVITY_X.Name = "chkCh6GRAVITY_X";
            this.chkCh6GRAVITY_X.Size = new System.Drawing.Size(68, 16);
            this.chkCh6GRAVITY_X.TabIndex = 15;
            this.chkCh6GRAVITY_X.TabStop = true;
            this.chkCh6GRAVITY_X.Text = "加速Ｇ_Ｘ";
            this.chkCh6GRAVITY_X.UseVisualStyleBackColor = true;
            // 
            // chkCh6Switch
            // 
            this.chkCh6Switch.AutoSize = true;
            this.chkCh6Switch.Location = new System.Drawing.Point(6, 305);
            this.chkCh6Switch.Name = "chkCh6Switch";
            this.chkCh6Switch.Size = new System.Drawing.Size(81, 16);
            this.chkCh6Switch.TabIndex = 12;
            this.chkCh6Switch.TabStop = true;
            this.chkCh6Switch.Text = "スイッチ入力";
            this.chkCh6Switch.UseVisualStyleBackColor = true;
            // 
            // chkCh6Knock
            // 
            this.chkCh6Knock.AutoSize = true;
            this.chkCh6Knock.Enabled = false;
            this.chkCh6Knock.Location = new System.Drawing.Point(6, 260);
            this.chkCh6Knock.Name = "chkCh6Knock";
            this.chkCh6Knock.Size = new System.Drawing.Size(75, 16);
            this.chkCh6Knock.TabIndex = 10;
            this.chkCh6Knock.TabStop = true;
            this.chkCh6Knock.Text = "ノックレベル";
            this.chkCh6Knock.UseVisualStyleBackColor = true;
            // 
            // chkCh6OilPress
            // 
            this.chkCh6OilPress.AutoSize = true;
            this.chkCh6OilPress.Enabled = false;
            this.chkCh6OilPress.Location = new System.Drawing.Point(6, 238);
            this.chkCh6OilPress.Name = "chkCh6OilPress";
            this.chkCh6OilPress.Size = new System.Drawing.Size(47, 16);
            this.chkCh6OilPress.TabIndex = 9;
            this.chkCh6OilPress.TabStop = true;
            this.chkCh6OilPress.Text = "油圧";
            this.chkCh6OilPress.UseVisualStyleBackColor = true;
            // 
            // chkCh6OilTemp
            // 
            this.chkCh6OilTemp.AutoSize = true;
            this.chkCh6OilTemp.Enabled = false;
            this.chkCh6OilTemp.Location = new System.Drawing.Point(6, 216);
            this.chkCh6OilTemp.Name = "chkCh6OilTemp";
            this.chkCh6OilTemp.Size = new System.Drawing.Size(47, 16);
            this.chkCh6OilTemp.TabIndex = 8;
            this.chkCh6OilTemp.TabStop = true;
            this.chkCh6OilTemp.Text = "油温";
            this.chkCh6OilTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh6CarSpeed
            // 
            this.chkCh6CarSpeed.AutoSize = true;
            this.chkCh6CarSpeed.Location = new System.Drawing.Point(6, 150);
            this.chkCh6CarSpeed.Name = "chkCh6CarSpeed";
            this.chkCh6CarSpeed.Size = new System.Drawing.Size(47, 16);
            this.chkCh6CarSpeed.TabIndex = 5;
            this.chkCh6CarSpeed.TabStop = true;
            this.chkCh6CarSpeed.Text = "車速";
            this.chkCh6CarSpeed.UseVisualStyleBackColor = true;
            // 
            // chkCh6ExTemp
            // 
            this.chkCh6ExTemp.AutoSize = true;
            this.chkCh6ExTemp.Location = new System.Drawing.Point(6, 107);
            this.chkCh6ExTemp.Name = "chkCh6ExTemp";
            this.chkCh6ExTemp.Size = new System.Drawing.Size(59, 16);
            this.chkCh6ExTemp.TabIndex = 3;
            this.chkCh6ExTemp.TabStop = true;
            this.chkCh6ExTemp.Text = "排気温";
            this.chkCh6ExTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh6FuelPress
            // 
            this.chkCh6FuelPress.AutoSize = true;
            this.chkCh6FuelPress.Location = new System.Drawing.Point(6, 129);
            this.chkCh6FuelPress.Name = "chkCh6FuelPress";
            this.chkCh6FuelPress.Size = new System.Drawing.Size(47, 16);
            this.chkCh6FuelPress.TabIndex = 4;
            this.chkCh6FuelPress.TabStop = true;
            this.chkCh6FuelPress.Text = "燃圧";
            this.chkCh6FuelPress.UseVisualStyleBackColor = true;
            // 
            // chkCh6AirFlow
            // 
            this.chkCh6AirFlow.AutoSize = true;
            this.chkCh6AirFlow.Location = new System.Drawing.Point(6, 41);
            this.chkCh6AirFlow.Name = "chkCh6AirFlow";
            this.chkCh6AirFlow.Size = new System.Drawing.Size(58, 16);
            this.chkCh6AirFlow.TabIndex = 0;
            this.chkCh6AirFlow.TabStop = true;
            this.chkCh6AirFlow.Text = "エアフロ";
            this.chkCh6AirFlow.UseVisualStyleBackColor = true;
            // 
            // chkCh6AirTemp
            // 
            this.chkCh6AirTemp.AutoSize = true;
            this.chkCh6AirTemp.Location = new System.Drawing.Point(6, 172);
            this.chkCh6AirTemp.Name = "chkCh6AirTemp";
            this.chkCh6AirTemp.Size = new System.Drawing.Size(59, 16);
            this.chkCh6AirTemp.TabIndex = 6;
            this.chkCh6AirTemp.TabStop = true;
            this.chkCh6AirTemp.Text = "吸気温";
            this.chkCh6AirTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh6Volt
            // 
            this.chkCh6Volt.AutoSize = true;
            this.chkCh6Volt.Location = new System.Drawing.Point(6, 282);
            this.chkCh6Volt.Name = "chkCh6Volt";
            this.chkCh6Volt.Size = new System.Drawing.Size(71, 16);
            this.chkCh6Volt.TabIndex = 11;
            this.chkCh6Volt.TabStop = true;
            this.chkCh6Volt.Text = "電源電圧";
            this.chkCh6Volt.UseVisualStyleBackColor = true;
            // 
            // chkCh6WaterTemp
            // 
            this.chkCh6WaterTemp.AutoSize = true;
            this.chkCh6WaterTemp.Location = new System.Drawing.Point(6, 194);
            this.chkCh6WaterTemp.Name = "chkCh6WaterTemp";
            this.chkCh6WaterTemp.Size = new System.Drawing.Size(47, 16);
            this.chkCh6WaterTemp.TabIndex = 7;
            this.chkCh6WaterTemp.TabStop = true;
            this.chkCh6WaterTemp.Text = "水温";
            this.chkCh6WaterTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh6Af2
            // 
            this.chkCh6Af2.AutoSize = true;
            this.chkCh6Af2.Location = new System.Drawing.Point(6, 326);
            this.chkCh6Af2.Name = "chkCh6Af2";
            this.chkCh6Af2.Size = new System.Drawing.Size(50, 16);
            this.chkCh6Af2.TabIndex = 13;
            this.chkCh6Af2.Text = "A/F2";
            this.chkCh6Af2.UseVisualStyleBackColor = true;
            // 
            // chkCh6Af
            // 
            this.chkCh6Af.AutoSize = true;
            this.chkCh6Af.Location = new System.Drawing.Point(6, 85);
            this.chkCh6Af.Name = "chkCh6Af";
            this.chkCh6Af.Size = new System.Drawing.Size(44, 16);
            this.chkCh6Af.TabIndex = 2;
            this.chkCh6Af.Text = "A/F";
            this.chkCh6Af.UseVisualStyleBackColor = true;
            // 
            // chkCh6Throttle
            // 
            this.chkCh6Throttle.AutoSize = true;
            this.chkCh6Throttle.Location = new System.Drawing.Point(6, 63);
            this.chkCh6Throttle.Name = "chkCh6Throttle";
            this.chkCh6Throttle.Size = new System.Drawing.Size(66, 16);
            this.chkCh6Throttle.TabIndex = 1;
            this.chkCh6Throttle.TabStop = true;
            this.chkCh6Throttle.Text = "スロットル";
            this.chkCh6Throttle.UseVisualStyleBackColor = true;
            // 
            // grpChannel7
            // 
            this.grpChannel7.Controls.Add(this.chkCh7GRAVITY_Y);
            this.grpChannel7.Controls.Add(this.chkCh7Switch);
            this.grpChannel7.Controls.Add(this.chkCh7Knock);
            this.grpChannel7.Controls.Add(this.chkCh7OilPress);
            this.grpChannel7.Controls.Add(this.chkCh7OilTemp);
            this.grpChannel7.Controls.Add(this.chkCh7CarSpeed);
            this.grpChannel7.Controls.Add(this.chkCh7ExTemp);
            this.grpChannel7.Controls.Add(this.chkCh7FuelPress);
            this.grpChannel7.Controls.Add(this.chkCh7AirFlow);
            this.grpChannel7.Controls.Add(this.chkCh7AirTemp);
            this.grpChannel7.Controls.Add(this.chkCh7Volt);
            this.grpChannel7.Controls.Add(this.chkCh7WaterTemp);
            this.grpChannel7.Controls.Add(this.chkCh7Af2);
            this.grpChannel7.Controls.Add(this.chkCh7Af);
            this.grpChannel7.Controls.Add(this.chkCh7Throttle);
            this.grpChannel7.Location = new System.Drawing.Point(542, 98);
            this.grpChannel7.Name = "grpChannel7";
            this.grpChannel7.Size = new System.Drawing.Size(100, 342);
            this.grpChannel7.TabIndex = 13;
            this.grpChannel7.TabStop = false;
            this.grpChannel7.Text = "チャンネル7";
            // 
            // chkCh7GRAVITY_Y
            // 
            this.chkCh7GRAVITY_Y.AutoSize = true;
            this.chkCh7GRAVITY_Y.Enabled = false;
            this.chkCh7GRAVITY_Y.Location = new System.Drawing.Point(6, 18);
            this.chkCh7GRAVITY_Y.Name = "chkCh7GRAVITY_Y";
            this.chkCh7GRAVITY_Y.Size = new System.Drawing.Size(56, 16);
            this.chkCh7GRAVITY_Y.TabIndex = 16;
            this.chkCh7GRAVITY_Y.TabStop = true;
            this.chkCh7GRAVITY_Y.Text = "横Ｇ_Ｙ";
            this.chkCh7GRAVITY_Y.UseVisualStyleBackColor = true;
            // 
            // chkCh7Switch
            // 
            this.chkCh7Switch.AutoSize = true;
            this.chkCh7Switch.Location = new System.Drawing.Point(6, 305);
            this.chkCh7Switch.Name = "chkCh7Switch";
            this.chkCh7Switch.Size = new System.Drawing.Size(81, 16);
            this.chkCh7Switch.TabIndex = 12;
            this.chkCh7Switch.TabStop = true;
            this.chkCh7Switch.Text = "スイッチ入力";
            this.chkCh7Switch.UseVisualStyleBackColor = true;
            // 
            // chkCh7Knock
            // 
            this.chkCh7Knock.AutoSize = true;
            this.chkCh7Knock.Enabled = false;
            this.chkCh7Knock.Location = new System.Drawing.Point(6, 260);
            this.chkCh7Knock.Name = "chkCh7Knock";
            this.chkCh7Knock.Size = new System.Drawing.Size(75, 16);
            this.chkCh7Knock.TabIndex = 10;
            this.chkCh7Knock.TabStop = true;
            this.chkCh7Knock.Text = "ノックレベル";
            this.chkCh7Knock.UseVisualStyleBackColor = true;
            // 
            // chkCh7OilPress
            // 
            this.chkCh7OilPress.AutoSize = true;
            this.chkCh7OilPress.Enabled = false;
            this.chkCh7OilPress.Location = new System.Drawing.Point(6, 238);
            this.chkCh7OilPress.Name = "chkCh7OilPress";
            this.chkCh7OilPress.Size = new System.Drawing.Size(47, 16);
            this.chkCh7OilPress.TabIndex = 9;
            this.chkCh7OilPress.TabStop = true;
            this.chkCh7OilPress.Text = "油圧";
            this.chkCh7OilPress.UseVisualStyleBackColor = true;
            // 
            // chkCh7OilTemp
            // 
            this.chkCh7OilTemp.AutoSize = true;
            this.chkCh7OilTemp.Enabled = false;
            this.chkCh7OilTemp.Location = new System.Drawing.Point(6, 216);
            this.chkCh7OilTemp.Name = "chkCh7OilTemp";
            this.chkCh7OilTemp.Size = new System.Drawing.Size(47, 16);
            this.chkCh7OilTemp.TabIndex = 8;
            this.chkCh7OilTemp.TabStop = true;
            this.chkCh7OilTemp.Text = "油温";
            this.chkCh7OilTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh7CarSpeed
            // 
            this.chkCh7CarSpeed.AutoSize = true;
            this.chkCh7CarSpeed.Location = new System.Drawing.Point(6, 150);
            this.chkCh7CarSpeed.Name = "chkCh7CarSpeed";
            this.chkCh7CarSpeed.Size = new System.Drawing.Size(47, 16);
            this.chkCh7CarSpeed.TabIndex = 5;
            this.chkCh7CarSpeed.Text = "車速";
            this.chkCh7CarSpeed.UseVisualStyleBackColor = true;
            // 
            // chkCh7ExTemp
            // 
            this.chkCh7ExTemp.AutoSize = true;
            this.chkCh7ExTemp.Location = new System.Drawing.Point(6, 107);
            this.chkCh7ExTemp.Name = "chkCh7ExTemp";
            this.chkCh7ExTemp.Size = new System.Drawing.Size(59, 16);
            this.chkCh7ExTemp.TabIndex = 3;
            this.chkCh7ExTemp.TabStop = true;
            this.chkCh7ExTemp.Text = "排気温";
            this.chkCh7ExTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh7FuelPress
            // 
            this.chkCh7FuelPress.AutoSize = true;
            this.chkCh7FuelPress.Location = new System.Drawing.Point(6, 129);
            this.chkCh7FuelPress.Name = "chkCh7FuelPress";
            this.chkCh7FuelPress.Size = new System.Drawing.Size(47, 16);
            this.chkCh7FuelPress.TabIndex = 4;
            this.chkCh7FuelPress.TabStop = true;
            this.chkCh7FuelPress.Text = "燃圧";
            this.chkCh7FuelPress.UseVisualStyleBackColor = true;
            // 
            // chkCh7AirFlow
            // 
            this.chkCh7AirFlow.AutoSize = true;
            this.chkCh7AirFlow.Location = new System.Drawing.Point(6, 41);
            this.chkCh7AirFlow.Name = "chkCh7AirFlow";
            this.chkCh7AirFlow.Size = new System.Drawing.Size(58, 16);
            this.chkCh7AirFlow.TabIndex = 0;
            this.chkCh7AirFlow.TabStop = true;
            this.chkCh7AirFlow.Text = "エアフロ";
            this.chkCh7AirFlow.UseVisualStyleBackColor = true;
            // 
            // chkCh7AirTemp
            // 
            this.chkCh7AirTemp.AutoSize = true;
            this.chkCh7AirTemp.Location = new System.Drawing.Point(6, 172);
            this.chkCh7AirTemp.Name = "chkCh7AirTemp";
            this.chkCh7AirTemp.Size = new System.Drawing.Size(59, 16);
            this.chkCh7AirTemp.TabIndex = 6;
            this.chkCh7AirTemp.TabStop = true;
            this.chkCh7AirTemp.Text = "吸気温";
            this.chkCh7AirTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh7Volt
            // 
            this.chkCh7Volt.AutoSize = true;
            this.chkCh7Volt.Location = new System.Drawing.Point(6, 282);
            this.chkCh7Volt.Name = "chkCh7Volt";
            this.chkCh7Volt.Size = new System.Drawing.Size(71, 16);
            this.chkCh7Volt.TabIndex = 11;
            this.chkCh7Volt.TabStop = true;
            this.chkCh7Volt.Text = "電源電圧";
            this.chkCh7Volt.UseVisualStyleBackColor = true;
            // 
            // chkCh7WaterTemp
            // 
            this.chkCh7WaterTemp.AutoSize = true;
            this.chkCh7WaterTemp.Location = new System.Drawing.Point(6, 194);
            this.chkCh7WaterTemp.Name = "chkCh7WaterTemp";
            this.chkCh7WaterTemp.Size = new System.Drawing.Size(47, 16);
            this.chkCh7WaterTemp.TabIndex = 7;
            this.chkCh7WaterTemp.TabStop = true;
            this.chkCh7WaterTemp.Text = "水温";
            this.chkCh7WaterTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh7Af2
            // 
            this.chkCh7Af2.AutoSize = true;
            this.chkCh7Af2.Location = new System.Drawing.Point(6, 326);
            this.chkCh7Af2.Name = "chkCh7Af2";
            this.chkCh7Af2.Size = new System.Drawing.Size(50, 16);
            this.chkCh7Af2.TabIndex = 13;
            this.chkCh7Af2.TabStop = true;
            this.chkCh7Af2.Text = "A/F2";
            this.chkCh7Af2.UseVisualStyleBackColor = true;
            // 
            // chkCh7Af
            // 
            this.chkCh7Af.AutoSize = true;
            this.chkCh7Af.Location = new System.Drawing.Point(6, 85);
            this.chkCh7Af.Name = "chkCh7Af";
            this.chkCh7Af.Size = new System.Drawing.Size(44, 16);
            this.chkCh7Af.TabIndex = 2;
            this.chkCh7Af.TabStop = true;
            this.chkCh7Af.Text = "A/F";
            this.chkCh7Af.UseVisualStyleBackColor = true;
            // 
            // chkCh7Throttle
            // 
            this.chkCh7Throttle.AutoSize = true;
            this.chkCh7Throttle.Location = new System.Drawing.Point(6, 63);
            this.chkCh7Throttle.Name = "chkCh7Throttle";
            this.chkCh7Throttle.Size = new System.Drawing.Size(66, 16);
            this.chkCh7Throttle.TabIndex = 1;
            this.chkCh7Throttle.TabStop = true;
            this.chkCh7Throttle.Text = "スロットル";
            this.chkCh7Throttle.UseVisualStyleBackColor = true;
            // 
            // grpChannel8
            // 
            this.grpChannel8.Controls.Add(this.chkCh8GRAVITY_Z);
            this.grpChannel8.Controls.Add(this.chkCh8Switch);
            this.grpChannel8.Controls.Add(this.chkCh8Knock);
            this.grpChannel8.Controls.Add(this.chkCh8OilPress);
            this.grpChannel8.Controls.Add(this.chkCh8OilTemp);
            this.grpChannel8.Controls.Add(this.chkCh8CarSpeed);
            this.grpChannel8.Controls.Add(this.chkCh8ExTemp);
            this.grpChannel8.Controls.Add(this.chkCh8FuelPress);
            this.grpChannel8.Controls.Add(this.chkCh8AirFlow);
            this.grpChannel8.Controls.Add(this.chkCh8AirTemp);
            this.grpChannel8.Controls.Add(this.chkCh8Volt);
            this.grpChannel8.Controls.Add(this.chkCh8WaterTemp);
            this.grpChannel8.Controls.Add(this.chkCh8Af2);
            this.grpChannel8.Controls.Add(this.chkCh8Af);
            this.grpChannel8.Controls.Add(this.chkCh8Throttle);
            this.grpChannel8.Location = new System.Drawing.Point(648, 98);
            this.grpChannel8.Name = "grpChannel8";
            this.grpChannel8.Size = new System.Drawing.Size(100, 342);
            this.grpChannel8.TabIndex = 14;
            this.grpChannel8.TabStop = false;
            this.grpChannel8.Text = "チャンネル8";
            // 
            // chkCh8GRAVITY_Z
            // 
            this.chkCh8GRAVITY_Z.AutoSize = true;
            this.chkCh8GRAVITY_Z.Enabled = false;
            this.chkCh8GRAVITY_Z.Location = new System.Drawing.Point(6, 18);
            this.chkCh8GRAVITY_Z.Name = "chkCh8GRAVITY_Z";
            this.chkCh8GRAVITY_Z.Size = new System.Drawing.Size(56, 16);
            this.chkCh8GRAVITY_Z.TabIndex = 17;
            this.chkCh8GRAVITY_Z.TabStop = true;
            this.chkCh8GRAVITY_Z.Text = "縦Ｇ_Ｚ";
            this.chkCh8GRAVITY_Z.UseVisualStyleBackColor = true;
            // 
            // chkCh8Switch
            // 
            this.chkCh8Switch.AutoSize = true;
            this.chkCh8Switch.Location = new System.Drawing.Point(6, 305);
            this.chkCh8Switch.Name = "chkCh8Switch";
            this.chkCh8Switch.Size = new System.Drawing.Size(81, 16);
            this.chkCh8Switch.TabIndex = 12;
            this.chkCh8Switch.TabStop = true;
            this.chkCh8Switch.Text = "スイッチ入力";
            this.chkCh8Switch.UseVisualStyleBackColor = true;
            // 
            // chkCh8Knock
            // 
            this.chkCh8Knock.AutoSize = true;
            this.chkCh8Knock.Enabled = false;
            this.chkCh8Knock.Location = new System.Drawing.Point(6, 260);
            this.chkCh8Knock.Name = "chkCh8Knock";
            this.chkCh8Knock.Size = new System.Drawing.Size(75, 16);
            this.chkCh8Knock.TabIndex = 10;
            this.chkCh8Knock.TabStop = true;
            this.chkCh8Knock.Text = "ノックレベル";
            this.chkCh8Knock.UseVisualStyleBackColor = true;
            // 
            // chkCh8OilPress
            // 
            this.chkCh8OilPress.AutoSize = true;
            this.chkCh8OilPress.Enabled = false;
            this.chkCh8OilPress.Location = new System.Drawing.Point(6, 238);
            this.chkCh8OilPress.Name = "chkCh8OilPress";
            this.chkCh8OilPress.Size = new System.Drawing.Size(47, 16);
            this.chkCh8OilPress.TabIndex = 9;
            this.chkCh8OilPress.TabStop = true;
            this.chkCh8OilPress.Text = "油圧";
            this.chkCh8OilPress.UseVisualStyleBackColor = true;
            // 
            // chkCh8OilTemp
            // 
            this.chkCh8OilTemp.AutoSize = true;
            this.chkCh8OilTemp.Enabled = false;
            this.chkCh8OilTemp.Location = new System.Drawing.Point(6, 216);
            this.chkCh8OilTemp.Name = "chkCh8OilTemp";
            this.chkCh8OilTemp.Size = new System.Drawing.Size(47, 16);
            this.chkCh8OilTemp.TabIndex = 8;
            this.chkCh8OilTemp.TabStop = true;
            this.chkCh8OilTemp.Text = "油温";
            this.chkCh8OilTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh8CarSpeed
            // 
            this.chkCh8CarSpeed.AutoSize = true;
            this.chkCh8CarSpeed.Location = new System.Drawing.Point(6, 150);
            this.chkCh8CarSpeed.Name = "chkCh8CarSpeed";
            this.chkCh8CarSpeed.Size = new System.Drawing.Size(47, 16);
            this.chkCh8CarSpeed.TabIndex = 5;
            this.chkCh8CarSpeed.TabStop = true;
            this.chkCh8CarSpeed.Text = "車速";
            this.chkCh8CarSpeed.UseVisualStyleBackColor = true;
            // 
            // chkCh8ExTemp
            // 
            this.chkCh8ExTemp.AutoSize = true;
            this.chkCh8ExTemp.Location = new System.Drawing.Point(6, 107);
            this.chkCh8ExTemp.Name = "chkCh8ExTemp";
            this.chkCh8ExTemp.Size = new System.Drawing.Size(59, 16);
            this.chkCh8ExTemp.TabIndex = 3;
            this.chkCh8ExTemp.TabStop = true;
            this.chkCh8ExTemp.Text = "排気温";
            this.chkCh8ExTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh8FuelPress
            // 
            this.chkCh8FuelPress.AutoSize = true;
            this.chkCh8FuelPress.Location = new System.Drawing.Point(6, 129);
            this.chkCh8FuelPress.Name = "chkCh8FuelPress";
            this.chkCh8FuelPress.Size = new System.Drawing.Size(47, 16);
            this.chkCh8FuelPress.TabIndex = 4;
            this.chkCh8FuelPress.TabStop = true;
            this.chkCh8FuelPress.Text = "燃圧";
            this.chkCh8FuelPress.UseVisualStyleBackColor = true;
            // 
            // chkCh8AirFlow
            // 
            this.chkCh8AirFlow.AutoSize = true;
            this.chkCh8AirFlow.Location = new System.Drawing.Point(6, 41);
            this.chkCh8AirFlow.Name = "chkCh8AirFlow";
            this.chkCh8AirFlow.Size = new System.Drawing.Size(58, 16);
            this.chkCh8AirFlow.TabIndex = 0;
            this.chkCh8AirFlow.TabStop = true;
            this.chkCh8AirFlow.Text = "エアフロ";
            this.chkCh8AirFlow.UseVisualStyleBackColor = true;
            // 
            // chkCh8AirTemp
            // 
            this.chkCh8AirTemp.AutoSize = true;
            this.chkCh8AirTemp.Location = new System.Drawing.Point(6, 172);
            this.chkCh8AirTemp.Name = "chkCh8AirTemp";
            this.chkCh8AirTemp.Size = new System.Drawing.Size(59, 16);
            this.chkCh8AirTemp.TabIndex = 6;
            this.chkCh8AirTemp.Text = "吸気温";
            this.chkCh8AirTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh8Volt
            // 
            this.chkCh8Volt.AutoSize = true;
            this.chkCh8Volt.Location = new System.Drawing.Point(6, 282);
            this.chkCh8Volt.Name = "chkCh8Volt";
            this.chkCh8Volt.Size = new System.Drawing.Size(71, 16);
            this.chkCh8Volt.TabIndex = 11;
            this.chkCh8Volt.TabStop = true;
            this.chkCh8Volt.Text = "電源電圧";
            this.chkCh8Volt.UseVisualStyleBackColor = true;
            // 
            // chkCh8WaterTemp
            // 
            this.chkCh8WaterTemp.AutoSize = true;
            this.chkCh8WaterTemp.Location = new System.Drawing.Point(6, 194);
            this.chkCh8WaterTemp.Name = "chkCh8WaterTemp";
            this.chkCh8WaterTemp.Size = new System.Drawing.Size(47, 16);
            this.chkCh8WaterTemp.TabIndex = 7;
            this.chkCh8WaterTemp.TabStop = true;
            this.chkCh8WaterTemp.Text = "水温";
            this.chkCh8WaterTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh8Af2
            // 
            this.chkCh8Af2.AutoSize = true;
            this.chkCh8Af2.Location = new System.Drawing.Point(6, 326);
            this.chkCh8Af2.Name = "chkCh8Af2";
            this.chkCh8Af2.Size = new System.Drawing.Size(50, 16);
            this.chkCh8Af2.TabIndex = 13;
            this.chkCh8Af2.TabStop = true;
            this.chkCh8Af2.Text = "A/F2";
            this.chkCh8Af2.UseVisualStyleBackColor = true;
            // 
            // chkCh8Af
            // 
            this.chkCh8Af.AutoSize = true;
            this.chkCh8Af.Location = new System.Drawing.Point(6, 85);
            this.chkCh8Af.Name = "chkCh8Af";
            this.chkCh8Af.Size = new System.Drawing.Size(44, 16);
            this.chkCh8Af.TabIndex = 2;
            this.chkCh8Af.TabStop = true;
            this.chkCh8Af.Text = "A/F";
            this.chkCh8Af.UseVisualStyleBackColor = true;
            // 
            // chkCh8Throttle
            // 
            this.chkCh8Throttle.AutoSize = true;
            this.chkCh8Throttle.Location = new System.Drawing.Point(6, 63);
            this.chkCh8Throttle.Name = "chkCh8Throttle";
            this.chkCh8Throttle.Size = new System.Drawing.Size(66, 16);
            this.chkCh8Throttle.TabIndex = 1;
            this.chkCh8Throttle.TabStop = true;
            this.chkCh8Throttle.Text = "スロットル";
            this.chkCh8Throttle.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(757, 502);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSet
            // 
            this.btnSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSet.Location = new System.Drawing.Point(757, 473);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 16;
            this.btnSet.Text = "設定";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // cmbVproMode
            // 
            this.cmbVproMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVproMode.FormattingEnabled = true;
            this.cmbVproMode.Location = new System.Drawing.Point(294, 12);
            this.cmbVproMode.Name = "cmbVproMode";
            this.cmbVproMode.Size = new System.Drawing.Size(89, 20);
            this.cmbVproMode.TabIndex = 7;
            this.cmbVproMode.SelectedIndexChanged += new System.EventHandler(this.cmbVproMode_SelectedIndexChanged);
            // 
            // lblVproMode
            // 
            this.lblVproMode.AutoSize = true;
            this.lblVproMode.Location = new System.Drawing.Point(231, 15);
            this.lblVproMode.Name = "lblVproMode";
            this.lblVproMode.Size = new System.Drawing.Size(57, 12);
            this.lblVproMode.TabIndex = 6;
            this.lblVproMode.Text = "Vproモード";
            // 
            // lblRecordInterval
            // 
            this.lblRecordInterval.AutoSize = true;
            this.lblRecordInterval.Location = new System.Drawing.Point(235, 40);
            this.lblRecordInterval.Name = "lblRecordInterval";
            this.lblRecordInterval.Size = new System.Drawing.Size(53, 12);
            this.lblRecordInterval.TabIndex = 8;
            this.lblRecordInterval.Text = "記録間隔";
            // 
            // lblRecordIntervalUnit
            // 
            this.lblRecordIntervalUnit.AutoSize = true;
            this.lblRecordIntervalUnit.Location = new System.Drawing.Point(389, 40);
            this.lblRecordIntervalUnit.Name = "lblRecordIntervalUnit";
            this.lblRecordIntervalUnit.Size = new System.Drawing.Size(42, 12);
            this.lblRecordIntervalUnit.TabIndex = 10;
            this.lblRecordIntervalUnit.Text = "[msec.]";
            // 
            // grpChannel1
            // 
            this.grpChannel1.Controls.Add(this.chkCh1Rotation);
            this.grpChannel1.Location = new System.Drawing.Point(12, 98);
            this.grpChannel1.Name = "grpChannel1";
            this.grpChannel1.Size = new System.Drawing.Size(100, 48);
            this.grpChannel1.TabIndex = 7;
            this.grpChannel1.TabStop = false;
            this.grpChannel1.Text = "チャンネル1";
            // 
            // chkCh1Rotation
            // 
            this.chkCh1Rotation.AutoSize = true;
            this.chkCh1Rotation.Location = new System.Drawing.Point(6, 19);
            this.chkCh1Rotation.Name = "chkCh1Rotation";
            this.chkCh1Rotation.Size = new System.Drawing.Size(59, 16);
            this.chkCh1Rotation.TabIndex = 0;
            this.chkCh1Rotation.Text = "回転数";
            this.chkCh1Rotation.UseVisualStyleBackColor = true;
            // 
            // grpChannel2
            // 
            this.grpChannel2.Controls.Add(this.chkCh2Boost);
            this.grpChannel2.Location = new System.Drawing.Point(12, 152);
            this.grpChannel2.Name = "grpChannel2";
            this.grpChannel2.Size = new System.Drawing.Size(100, 48);
            this.grpChannel2.TabIndex = 8;
            this.grpChannel2.TabStop = false;
            this.grpChannel2.Text = "チャンネル2";
            // 
            // chkCh2Boost
            // 
            this.chkCh2Boost.AutoSize = true;
            this.chkCh2Boost.Location = new System.Drawing.Point(6, 19);
            this.chkCh2Boost.Name = "chkCh2Boost";
            this.chkCh2Boost.Size = new System.Drawing.Size(59, 16);
            this.chkCh2Boost.TabIndex = 0;
            this.chkCh2Boost.Text = "ブースト";
            this.chkCh2Boost.UseVisualStyleBackColor = true;
            // 
            // epWarning
            // 
            this.epWarning.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.epWarning.ContainerControl = this;
            this.epWarning.Icon = ((System.Drawing.Icon)(resources.GetObject("epWarning.Icon")));
            // 
            // lblRecordedCount
            // 
            this.lblRecordedCount.AutoSize = true;
            this.lblRecordedCount.Location = new System.Drawing.Point(247, 65);
            this.lblRecordedCount.Name = "lblRecordedCount";
            this.lblRecordedCount.Size = new System.Drawing.Size(41, 12);
            this.lblRecordedCount.TabIndex = 13;
            this.lblRecordedCount.Text = "記録数";
            // 
            // txtRecordedCount
            // 
            this.txtRecordedCount.Location = new System.Drawing.Point(294, 62);
            this.txtRecordedCount.Name = "txtRecordedCount";
            this.txtRecordedCount.ReadOnly = true;
            this.txtRecordedCount.Size = new System.Drawing.Size(89, 19);
            this.txtRecordedCount.TabIndex = 14;
            this.txtRecordedCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnDataClear
            // 
            this.btnDataClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDataClear.Location = new System.Drawing.Point(757, 444);
            this.btnDataClear.Name = "btnDataClear";
            this.btnDataClear.Size = new System.Drawing.Size(75, 23);
            this.btnDataClear.TabIndex = 15;
            this.btnDataClear.Text = "データ消去";
            this.btnDataClear.UseVisualStyleBackColor = true;
            this.btnDataClear.Click += new System.EventHandler(this.btnDataClear_Click);
            // 
            // grpChannel3
            // 
            this.grpChannel3.Controls.Add(this.chkCh3Switch);
            this.grpChannel3.Controls.Add(this.chkCh3Knock);
            this.grpChannel3.Controls.Add(this.chkCh3OilPress);
            this.grpChannel3.Controls.Add(this.chkCh3OilTemp);
            this.grpChannel3.Controls.Add(this.chkCh3CarSpeed);
            this.grpChannel3.Controls.Add(this.chkCh3ExTemp);
            this.grpChannel3.Controls.Add(this.chkCh3FuelPress);
            this.grpChannel3.Controls.Add(this.chkCh3Fuel);
            this.grpChannel3.Controls.Add(this.chkCh3AirFlow);
            this.grpChannel3.Controls.Add(this.chkCh3AirTemp);
            this.grpChannel3.Controls.Add(this.chkCh3Volt);
            this.grpChannel3.Controls.Add(this.chkCh3WaterTemp);
            this.grpChannel3.Controls.Add(this.chkCh3Af2);
            this.grpChannel3.Controls.Add(this.chkCh3Af);
            this.grpChannel3.Controls.Add(this.chkCh3Throttle);
            this.grpChannel3.Location = new System.Drawing.Point(118, 98);
            this.grpChannel3.Name = "grpChannel3";
            this.grpChannel3.Size = new System.Drawing.Size(100, 347);
            this.grpChannel3.TabIndex = 9;
            this.grpChannel3.TabStop = false;
            this.grpChannel3.Text = "チャンネル3";
            // 
            // chkCh3Switch
            // 
            this.chkCh3Switch.AutoSize = true;
            this.chkCh3Switch.Location = new System.Drawing.Point(6, 304);
            this.chkCh3Switch.Name = "chkCh3Switch";
            this.chkCh3Switch.Size = new System.Drawing.Size(81, 16);
            this.chkCh3Switch.TabIndex = 13;
            this.chkCh3Switch.TabStop = true;
            this.chkCh3Switch.Text = "スイッチ入力";
            this.chkCh3Switch.UseVisualStyleBackColor = true;
            // 
            // chkCh3Knock
            // 
            this.chkCh3Knock.AutoSize = true;
            this.chkCh3Knock.Enabled = false;
            this.chkCh3Knock.Location = new System.Drawing.Point(6, 260);
            this.chkCh3Knock.Name = "chkCh3Knock";
            this.chkCh3Knock.Size = new System.Drawing.Size(75, 16);
            this.chkCh3Knock.TabIndex = 11;
            this.chkCh3Knock.TabStop = true;
            this.chkCh3Knock.Text = "ノックレベル";
            this.chkCh3Knock.UseVisualStyleBackColor = true;
            // 
            // chkCh3OilPress
            // 
            this.chkCh3OilPress.AutoSize = true;
            this.chkCh3OilPress.Enabled = false;
            this.chkCh3OilPress.Location = new System.Drawing.Point(6, 238);
            this.chkCh3OilPress.Name = "chkCh3OilPress";
            this.chkCh3OilPress.Size = new System.Drawing.Size(47, 16);
            this.chkCh3OilPress.TabIndex = 10;
            this.chkCh3OilPress.TabStop = true;
            this.chkCh3OilPress.Text = "油圧";
            this.chkCh3OilPress.UseVisualStyleBackColor = true;
            // 
            // chkCh3OilTemp
            // 
            this.chkCh3OilTemp.AutoSize = true;
            this.chkCh3OilTemp.Enabled = false;
            this.chkCh3OilTemp.Location = new System.Drawing.Point(6, 216);
            this.chkCh3OilTemp.Name = "chkCh3OilTemp";
            this.chkCh3OilTemp.Size = new System.Drawing.Size(47, 16);
            this.chkCh3OilTemp.TabIndex = 9;
            this.chkCh3OilTemp.TabStop = true;
            this.chkCh3OilTemp.Text = "油温";
            this.chkCh3OilTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh3CarSpeed
            // 
            this.chkCh3CarSpeed.AutoSize = true;
            this.chkCh3CarSpeed.Location = new System.Drawing.Point(6, 150);
            this.chkCh3CarSpeed.Name = "chkCh3CarSpeed";
            this.chkCh3CarSpeed.Size = new System.Drawing.Size(47, 16);
            this.chkCh3CarSpeed.TabIndex = 6;
            this.chkCh3CarSpeed.TabStop = true;
            this.chkCh3CarSpeed.Text = "車速";
            this.chkCh3CarSpeed.UseVisualStyleBackColor = true;
            // 
            // chkCh3ExTemp
            // 
            this.chkCh3ExTemp.AutoSize = true;
            this.chkCh3ExTemp.Location = new System.Drawing.Point(6, 107);
            this.chkCh3ExTemp.Name = "chkCh3ExTemp";
            this.chkCh3ExTemp.Size = new System.Drawing.Size(59, 16);
            this.chkCh3ExTemp.TabIndex = 4;
            this.chkCh3ExTemp.TabStop = true;
            this.chkCh3ExTemp.Text = "排気温";
            this.chkCh3ExTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh3FuelPress
            // 
            this.chkCh3FuelPress.AutoSize = true;
            this.chkCh3FuelPress.Location = new System.Drawing.Point(6, 129);
            this.chkCh3FuelPress.Name = "chkCh3FuelPress";
            this.chkCh3FuelPress.Size = new System.Drawing.Size(47, 16);
            this.chkCh3FuelPress.TabIndex = 5;
            this.chkCh3FuelPress.TabStop = true;
            this.chkCh3FuelPress.Text = "燃圧";
            this.chkCh3FuelPress.UseVisualStyleBackColor = true;
            // 
            // chkCh3Fuel
            // 
            this.chkCh3Fuel.AutoSize = true;
            this.chkCh3Fuel.Location = new System.Drawing.Point(6, 19);
            this.chkCh3Fuel.Name = "chkCh3Fuel";
            this.chkCh3Fuel.Size = new System.Drawing.Size(47, 16);
            this.chkCh3Fuel.TabIndex = 0;
            this.chkCh3Fuel.TabStop = true;
            this.chkCh3Fuel.Text = "燃料";
            this.chkCh3Fuel.UseVisualStyleBackColor = true;
            // 
            // chkCh3AirFlow
            // 
            this.chkCh3AirFlow.AutoSize = true;
            this.chkCh3AirFlow.Location = new System.Drawing.Point(6, 41);
            this.chkCh3AirFlow.Name = "chkCh3AirFlow";
            this.chkCh3AirFlow.Size = new System.Drawing.Size(58, 16);
            this.chkCh3AirFlow.TabIndex = 1;
            this.chkCh3AirFlow.TabStop = true;
            this.chkCh3AirFlow.Text = "エアフロ";
            this.chkCh3AirFlow.UseVisualStyleBackColor = true;
            // 
            // chkCh3AirTemp
            // 
            this.chkCh3AirTemp.AutoSize = true;
            this.chkCh3AirTemp.Location = new System.Drawing.Point(6, 172);
            this.chkCh3AirTemp.Name = "chkCh3AirTemp";
            this.chkCh3AirTemp.Size = new System.Drawing.Size(59, 16);
            this.chkCh3AirTemp.TabIndex = 7;
            this.chkCh3AirTemp.TabStop = true;
            this.chkCh3AirTemp.Text = "吸気温";
            this.chkCh3AirTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh3Volt
            // 
            this.chkCh3Volt.AutoSize = true;
            this.chkCh3Volt.Location = new System.Drawing.Point(6, 282);
            this.chkCh3Volt.Name = "chkCh3Volt";
            this.chkCh3Volt.Size = new System.Drawing.Size(71, 16);
            this.chkCh3Volt.TabIndex = 12;
            this.chkCh3Volt.TabStop = true;
            this.chkCh3Volt.Text = "電源電圧";
            this.chkCh3Volt.UseVisualStyleBackColor = true;
            // 
            // chkCh3WaterTemp
            // 
            this.chkCh3WaterTemp.AutoSize = true;
            this.chkCh3WaterTemp.Location = new System.Drawing.Point(6, 194);
            this.chkCh3WaterTemp.Name = "chkCh3WaterTemp";
            this.chkCh3WaterTemp.Size = new System.Drawing.Size(47, 16);
            this.chkCh3WaterTemp.TabIndex = 8;
            this.chkCh3WaterTemp.TabStop = true;
            this.chkCh3WaterTemp.Text = "水温";
            this.chkCh3WaterTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh3Af2
            // 
            this.chkCh3Af2.AutoSize = true;
            this.chkCh3Af2.Location = new System.Drawing.Point(6, 326);
            this.chkCh3Af2.Name = "chkCh3Af2";
            this.chkCh3Af2.Size = new System.Drawing.Size(50, 16);
            this.chkCh3Af2.TabIndex = 14;
            this.chkCh3Af2.TabStop = true;
            this.chkCh3Af2.Text = "A/F2";
            this.chkCh3Af2.UseVisualStyleBackColor = true;
            // 
            // chkCh3Af
            // 
            this.chkCh3Af.AutoSize = true;
            this.chkCh3Af.Location = new System.Drawing.Point(6, 85);
            this.chkCh3Af.Name = "chkCh3Af";
            this.chkCh3Af.Size = new System.Drawing.Size(44, 16);
            this.chkCh3Af.TabIndex = 3;
            this.chkCh3Af.TabStop = true;
            this.chkCh3Af.Text = "A/F";
            this.chkCh3Af.UseVisualStyleBackColor = true;
            // 
            // chkCh3Throttle
            // 
            this.chkCh3Throttle.AutoSize = true;
            this.chkCh3Throttle.Location = new System.Drawing.Point(6, 63);
            this.chkCh3Throttle.Name = "chkCh3Throttle";
            this.chkCh3Throttle.Size = new System.Drawing.Size(66, 16);
            this.chkCh3Throttle.TabIndex = 2;
            this.chkCh3Throttle.Text = "スロットル";
            this.chkCh3Throttle.UseVisualStyleBackColor = true;
            // 
            // grpChannel4
            // 
            this.grpChannel4.Controls.Add(this.chkCh4Switch);
            this.grpChannel4.Controls.Add(this.chkCh4Knock);
            this.grpChannel4.Controls.Add(this.chkCh4OilPress);
            this.grpChannel4.Controls.Add(this.chkCh4OilTemp);
            this.grpChannel4.Controls.Add(this.chkCh4CarSpeed);
            this.grpChannel4.Controls.Add(this.chkCh4ExTemp);
            this.grpChannel4.Controls.Add(this.chkCh4FuelPress);
            this.grpChannel4.Controls.Add(this.chkCh4Ignition);
            this.grpChannel4.Controls.Add(this.chkCh4AirFlow);
            this.grpChannel4.Controls.Add(this.chkCh4AirTemp);
            this.grpChannel4.Controls.Add(this.chkCh4Volt);
            this.grpChannel4.Controls.Add(this.chkCh4WaterTemp);
            this.grpChannel4.Controls.Add(this.chkCh4Af2);
            this.grpChannel4.Controls.Add(this.chkCh4Af);
            this.grpChannel4.Controls.Add(this.chkCh4Throttle);
            this.grpChannel4.Location = new System.Drawing.Point(224, 98);
            this.grpChannel4.Name = "grpChannel4";
            this.grpChannel4.Size = new System.Drawing.Size(100, 342);
            this.grpChannel4.TabIndex = 10;
            this.grpChannel4.TabStop = false;
            this.grpChannel4.Text = "チャンネル4";
            // 
            // chkCh4Switch
            // 
            this.chkCh4Switch.AutoSize = true;
            this.chkCh4Switch.Location = new System.Drawing.Point(6, 304);
            this.chkCh4Switch.Name = "chkCh4Switch";
            this.chkCh4Switch.Size = new System.Drawing.Size(81, 16);
            this.chkCh4Switch.TabIndex = 13;
            this.chkCh4Switch.TabStop = true;
            this.chkCh4Switch.Text = "スイッチ入力";
            this.chkCh4Switch.UseVisualStyleBackColor = true;
            // 
            // chkCh4Knock
            // 
            this.chkCh4Knock.AutoSize = true;
            this.chkCh4Knock.Enabled = false;
            this.chkCh4Knock.Location = new System.Drawing.Point(6, 260);
            this.chkCh4Knock.Name = "chkCh4Knock";
            this.chkCh4Knock.Size = new System.Drawing.Size(75, 16);
            this.chkCh4Knock.TabIndex = 11;
            this.chkCh4Knock.TabStop = true;
            this.chkCh4Knock.Text = "ノックレベル";
            this.chkCh4Knock.UseVisualStyleBackColor = true;
            // 
            // chkCh4OilPress
            // 
            this.chkCh4OilPress.AutoSize = true;
            this.chkCh4OilPress.Enabled = false;
            this.chkCh4OilPress.Location = new System.Drawing.Point(6, 238);
            this.chkCh4OilPress.Name = "chkCh4OilPress";
            this.chkCh4OilPress.Size = new System.Drawing.Size(47, 16);
            this.chkCh4OilPress.TabIndex = 10;
            this.chkCh4OilPress.TabStop = true;
            this.chkCh4OilPress.Text = "油圧";
            this.chkCh4OilPress.UseVisualStyleBackColor = true;
            // 
            // chkCh4OilTemp
            // 
            this.chkCh4OilTemp.AutoSize = true;
            this.chkCh4OilTemp.Enabled = false;
            this.chkCh4OilTemp.Location = new System.Drawing.Point(6, 216);
            this.chkCh4OilTemp.Name = "chkCh4OilTemp";
            this.chkCh4OilTemp.Size = new System.Drawing.Size(47, 16);
            this.chkCh4OilTemp.TabIndex = 9;
            this.chkCh4OilTemp.TabStop = true;
            this.chkCh4OilTemp.Text = "油温";
            this.chkCh4OilTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh4CarSpeed
            // 
            this.chkCh4CarSpeed.AutoSize = true;
            this.chkCh4CarSpeed.Location = new System.Drawing.Point(6, 150);
            this.chkCh4CarSpeed.Name = "chkCh4CarSpeed";
            this.chkCh4CarSpeed.Size = new System.Drawing.Size(47, 16);
            this.chkCh4CarSpeed.TabIndex = 6;
            this.chkCh4CarSpeed.TabStop = true;
            this.chkCh4CarSpeed.Text = "車速";
            this.chkCh4CarSpeed.UseVisualStyleBackColor = true;
            // 
            // chkCh4ExTemp
            // 
            this.chkCh4ExTemp.AutoSize = true;
            this.chkCh4ExTemp.Location = new System.Drawing.Point(6, 107);
            this.chkCh4ExTemp.Name = "chkCh4ExTemp";
            this.chkCh4ExTemp.Size = new System.Drawing.Size(59, 16);
            this.chkCh4ExTemp.TabIndex = 4;
            this.chkCh4ExTemp.TabStop = true;
            this.chkCh4ExTemp.Text = "排気温";
            this.chkCh4ExTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh4FuelPress
            // 
            this.chkCh4FuelPress.AutoSize = true;
            this.chkCh4FuelPress.Location = new System.Drawing.Point(6, 129);
            this.chkCh4FuelPress.Name = "chkCh4FuelPress";
            this.chkCh4FuelPress.Size = new System.Drawing.Size(47, 16);
            this.chkCh4FuelPress.TabIndex = 5;
            this.chkCh4FuelPress.TabStop = true;
            this.chkCh4FuelPress.Text = "燃圧";
            this.chkCh4FuelPress.UseVisualStyleBackColor = true;
            // 
            // chkCh4Ignition
            // 
            this.chkCh4Ignition.AutoSize = true;
            this.chkCh4Ignition.Location = new System.Drawing.Point(6, 19);
            this.chkCh4Ignition.Name = "chkCh4Ignition";
            this.chkCh4Ignition.Size = new System.Drawing.Size(47, 16);
            this.chkCh4Ignition.TabIndex = 0;
            this.chkCh4Ignition.TabStop = true;
            this.chkCh4Ignition.Text = "点火";
            this.chkCh4Ignition.UseVisualStyleBackColor = true;
            // 
            // chkCh4AirFlow
            // 
            this.chkCh4AirFlow.AutoSize = true;
            this.chkCh4AirFlow.Location = new System.Drawing.Point(6, 41);
            this.chkCh4AirFlow.Name = "chkCh4AirFlow";
            this.chkCh4AirFlow.Size = new System.Drawing.Size(58, 16);
            this.chkCh4AirFlow.TabIndex = 1;
            this.chkCh4AirFlow.TabStop = true;
            this.chkCh4AirFlow.Text = "エアフロ";
            this.chkCh4AirFlow.UseVisualStyleBackColor = true;
            // 
            // chkCh4AirTemp
            // 
            this.chkCh4AirTemp.AutoSize = true;
            this.chkCh4AirTemp.Location = new System.Drawing.Point(6, 172);
            this.chkCh4AirTemp.Name = "chkCh4AirTemp";
            this.chkCh4AirTemp.Size = new System.Drawing.Size(59, 16);
            this.chkCh4AirTemp.TabIndex = 7;
            this.chkCh4AirTemp.TabStop = true;
            this.chkCh4AirTemp.Text = "吸気温";
            this.chkCh4AirTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh4Volt
            // 
            this.chkCh4Volt.AutoSize = true;
            this.chkCh4Volt.Location = new System.Drawing.Point(6, 282);
            this.chkCh4Volt.Name = "chkCh4Volt";
            this.chkCh4Volt.Size = new System.Drawing.Size(71, 16);
            this.chkCh4Volt.TabIndex = 12;
            this.chkCh4Volt.TabStop = true;
            this.chkCh4Volt.Text = "電源電圧";
            this.chkCh4Volt.UseVisualStyleBackColor = true;
            // 
            // chkCh4WaterTemp
            // 
            this.chkCh4WaterTemp.AutoSize = true;
            this.chkCh4WaterTemp.Location = new System.Drawing.Point(6, 194);
            this.chkCh4WaterTemp.Name = "chkCh4WaterTemp";
            this.chkCh4WaterTemp.Size = new System.Drawing.Size(47, 16);
            this.chkCh4WaterTemp.TabIndex = 8;
            this.chkCh4WaterTemp.TabStop = true;
            this.chkCh4WaterTemp.Text = "水温";
            this.chkCh4WaterTemp.UseVisualStyleBackColor = true;
            // 
            // chkCh4Af2
            // 
            this.chkCh4Af2.AutoSize = true;
            this.chkCh4Af2.Location = new System.Drawing.Point(6, 326);
            this.chkCh4Af2.Name = "chkCh4Af2";
            this.chkCh4Af2.Size = new System.Drawing.Size(50, 16);
            this.chkCh4Af2.TabIndex = 14;
            this.chkCh4Af2.TabStop = true;
            this.chkCh4Af2.Text = "A/F2";
            this.chkCh4Af2.UseVisualStyleBackColor = true;
            // 
            // chkCh4Af
            // 
            this.chkCh4Af.AutoSize = true;
            this.chkCh4Af.Location = new System.Drawing.Point(6, 85);
            this.chkCh4Af.Name = "chkCh4Af";
            this.chkCh4Af.Size = new System.Drawing.Size(44, 16);
            this.chkCh4Af.TabIndex = 3;
            this.chkCh4Af.TabStop = true;
            this.chkCh4Af.Text = "A/F";
            this.chkCh4Af.UseVisualStyleBackColor = true;
            // 
            // chkCh4Throttle
            // 
            this.chkCh4Throttle.AutoSize = true;
            this.chkCh4Throttle.Location = new System.Drawing.Point(6, 63);
            this.chkCh4Throttle.Name = "chkCh4Throttle";
            this.chkCh4Throttle.Size = new System.Drawing.Size(66, 16);
            this.chkCh4Throttle.TabIndex = 2;
            this.chkCh4Throttle.Text = "スロットル";
            this.chkCh4Throttle.UseVisualStyleBackColor = true;
            // 
            // txtCanRecordTime
            // 
            this.txtCanRecordTime.Location = new System.Drawing.Point(528, 37);
            this.txtCanRecordTime.Name = "txtCanRecordTime";
            this.txtCanRecordTime.ReadOnly = true;
            this.txtCanRecordTime.Size = new System.Drawing.Size(91, 19);
            this.txtCanRecordTime.TabIndex = 12;
            this.txtCanRecordTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCanRecordTime
            // 
            this.lblCanRecordTime.AutoSize = true;
            this.lblCanRecordTime.Location = new System.Drawing.Point(445, 40);
            this.lblCanRecordTime.Name = "lblCanRecordTime";
            this.lblCanRecordTime.Size = new System.Drawing.Size(77, 12);
            this.lblCanRecordTime.TabIndex = 11;
            this.lblCanRecordTime.Text = "記録可能時間";
            // 
            // lblEepromModeLabel
            // 
            this.lblEepromModeLabel.AutoSize = true;
            this.lblEepromModeLabel.Location = new System.Drawing.Point(42, 65);
            this.lblEepromModeLabel.Name = "lblEepromModeLabel";
            this.lblEepromModeLabel.Size = new System.Drawing.Size(29, 12);
            this.lblEepromModeLabel.TabIndex = 4;
            this.lblEepromModeLabel.Text = "種類";
            // 
            // txtEepromMode
            // 
            this.txtEepromMode.Location = new System.Drawing.Point(77, 62);
            this.txtEepromMode.Name = "txtEepromMode";
            this.txtEepromMode.ReadOnly = true;
            this.txtEepromMode.Size = new System.Drawing.Size(97, 19);
            this.txtEepromMode.TabIndex = 5;
            this.txtEepromMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(6, 15);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(65, 12);
            this.lblSerialNumber.TabIndex = 0;
            this.lblSerialNumber.Text = "シリアル番号";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(21, 40);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(50, 12);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "バージョン";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(77, 12);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(100, 19);
            this.txtSerialNumber.TabIndex = 1;
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(77, 37);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(100, 19);
            this.txtVersion.TabIndex = 3;
            // 
            // grpChannel678
            // 
            this.grpChannel678.Controls.Add(this.chkStandard);
            this.grpChannel678.Controls.Add(this.chkGravityXYZ);
            this.grpChannel678.Enabled = false;
            this.grpChannel678.Location = new System.Drawing.Point(436, 446);
            this.grpChannel678.Name = "grpChannel678";
            this.grpChannel678.Size = new System.Drawing.Size(312, 42);
            this.grpChannel678.TabIndex = 8;
            this.grpChannel678.TabStop = false;
            this.grpChannel678.Text = "ﾁｬﾝﾈﾙ6,7,8共通設定";
            // 
            // chkStandard
            // 
            this.chkStandard.AutoSize = true;
            this.chkStandard.Checked = true;
            this.chkStandard.Location = new System.Drawing.Point(112, 18);
            this.chkStandard.Name = "chkStandard";
            this.chkStandard.Size = new System.Drawing.Size(47, 16);
            this.chkStandard.TabIndex = 1;
            this.chkStandard.TabStop = true;
            this.chkStandard.Text = "標準";
            this.chkStandard.UseVisualStyleBackColor = true;
            this.chkStandard.CheckedChanged += new System.EventHandler(this.chkStandard_CheckedChanged);
            // 
            // chkGravityXYZ
            // 
            this.chkGravityXYZ.AutoSize = true;
            this.chkGravityXYZ.Location = new System.Drawing.Point(6, 19);
            this.chkGravityXYZ.Name = "chkGravityXYZ";
            this.chkGravityXYZ.Size = new System.Drawing.Size(88, 16);
            this.chkGravityXYZ.TabIndex = 0;
            this.chkGravityXYZ.Text = "X_Y_Z G採取";
            this.chkGravityXYZ.UseVisualStyleBackColor = true;
            this.chkGravityXYZ.CheckedChanged += new System.EventHandler(this.chkGravityXYZ_CheckedChanged);
            // 
            // FormSettingPortableLogger
            // 
            this.AcceptButton = this.btnSet;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(846, 539);
            this.Controls.Add(this.grpChannel678);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.lblEepromModeLabel);
            this.Controls.Add(this.txtEepromMode);
            this.Controls.Add(this.lblCanRecordTime);
            this.Controls.Add(this.txtCanRecordTime);
            this.Controls.Add(this.btnDataClear);
            this.Controls.Add(this.lblRecordedCount);
            this.Controls.Add(this.txtRecordedCount);
            this.Controls.Add(this.lblRecordIntervalUnit);
            this.Controls.Add(this.lblRecordInterval);
            this.Controls.Add(this.lblVproMode);
            this.Controls.Add(this.cmbRecordInterval);
            this.Controls.Add(this.cmbVproMode);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpChannel8);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.grpChannel7);
            this.Controls.Add(this.grpChannel2);
            this.Controls.Add(this.grpChannel6);
            this.Controls.Add(this.grpChannel1);
            this.Controls.Add(this.grpChannel4);
            this.Controls.Add(this.grpChannel3);
            this.Controls.Add(this.grpChannel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormSettingPortableLogger";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SettingPortableLogger";
            this.Load += new System.EventHandler(this.FormSettingPortableLogger_Load);
            this.grpChannel5.ResumeLayout(false);
            this.grpChannel5.PerformLayout();
            this.grpChannel6.ResumeLayout(false);
            this.grpChannel6.PerformLayout();
            this.grpChannel7.ResumeLayout(false);
            this.grpChannel7.PerformLayout();
            this.grpChannel8.ResumeLayout(false);
            this.grpChannel8.PerformLayout();
            this.grpChannel1.ResumeLayout(false);
            this.grpChannel1.PerformLayout();
            this.grpChannel2.ResumeLayout(false);
            this.grpChannel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epWarning)).EndInit();
            this.grpChannel3.ResumeLayout(false);
            this.grpChannel3.PerformLayout();
            this.grpChannel4.ResumeLayout(false);
            this.grpChannel4.PerformLayout();
            this.grpChannel678.ResumeLayout(false);
            this.grpChannel678.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cmbRecordInterval;
        private System.Windows.Forms.GroupBox grpChannel5;
        private System.Windows.Forms.RadioButton chkCh5Knock;
        private System.Windows.Forms.RadioButton chkCh5OilPress;
        private System.Windows.Forms.RadioButton chkCh5OilTemp;
        private System.Windows.Forms.RadioButton chkCh5CarSpeed;
        private System.Windows.Forms.RadioButton chkCh5ExTemp;
        private System.Windows.Forms.RadioButton chkCh5FuelPress;
        private System.Windows.Forms.RadioButton chkCh5AirFlow;
        private System.Windows.Forms.RadioButton chkCh5AirTemp;
        private System.Windows.Forms.RadioButton chkCh5Volt;
        private System.Windows.Forms.RadioButton chkCh5WaterTemp;
        private System.Windows.Forms.RadioButton chkCh5Af;
        private System.Windows.Forms.RadioButton chkCh5Throttle;
        private System.Windows.Forms.RadioButton chkCh5Switch;
        private System.Windows.Forms.GroupBox grpChannel6;
        private System.Windows.Forms.RadioButton chkCh6Switch;
        private System.Windows.Forms.RadioButton chkCh6Knock;
        private System.Windows.Forms.RadioButton chkCh6OilPress;
        private System.Windows.Forms.RadioButton chkCh6OilTemp;
        private System.Windows.Forms.RadioButton chkCh6CarSpeed;
        private System.Windows.Forms.RadioButton chkCh6ExTemp;
        private System.Windows.Forms.RadioButton chkCh6FuelPress;
        private System.Windows.Forms.RadioButton chkCh6AirFlow;
        private System.Windows.Forms.RadioButton chkCh6AirTemp;
        private System.Windows.Forms.RadioButton chkCh6Volt;
        private System.Windows.Forms.RadioButton chkCh6WaterTemp;
        private System.Windows.Forms.RadioButton chkCh6Af;
        private System.Windows.Forms.RadioButton chkCh6Throttle;
        private System.Windows.Forms.GroupBox grpChannel7;
        private System.Windows.Forms.RadioButton chkCh7Switch;
        private System.Windows.Forms.RadioButton chkCh7Knock;
        private System.Windows.Forms.RadioButton chkCh7OilPress;
        private System.Windows.Forms.RadioButton chkCh7OilTemp;
        private System.Windows.Forms.RadioButton chkCh7CarSpeed;
        private System.Windows.Forms.RadioButton chkCh7ExTemp;
        private System.Windows.Forms.RadioButton chkCh7FuelPress;
        private System.Windows.Forms.RadioButton chkCh7AirFlow;
        private System.Windows.Forms.RadioButton chkCh7AirTemp;
        private System.Windows.Forms.RadioButton chkCh7Volt;
        private System.Windows.Forms.RadioButton chkCh7WaterTemp;
        private System.Windows.Forms.RadioButton chkCh7Af;
        private System.Windows.Forms.RadioButton chkCh7Throttle;
        private System.Windows.Forms.GroupBox grpChannel8;
        private System.Windows.Forms.RadioButton chkCh8Switch;
        private System.Windows.Forms.RadioButton chkCh8Knock;
        private System.Windows.Forms.RadioButton chkCh8OilPress;
        private System.Windows.Forms.RadioButton chkCh8OilTemp;
        private System.Windows.Forms.RadioButton chkCh8CarSpeed;
        private System.Windows.Forms.RadioButton chkCh8ExTemp;
        private System.Windows.Forms.RadioButton chkCh8FuelPress;
        private System.Windows.Forms.RadioButton chkCh8AirFlow;
        private System.Windows.Forms.RadioButton chkCh8AirTemp;
        private System.Windows.Forms.RadioButton chkCh8Volt;
        private System.Windows.Forms.RadioButton chkCh8WaterTemp;
        private System.Windows.Forms.RadioButton chkCh8Af;
        private System.Windows.Forms.RadioButton chkCh8Throttle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.ComboBox cmbVproMode;
        private System.Windows.Forms.Label lblVproMode;
        private System.Windows.Forms.Label lblRecordInterval;
        private System.Windows.Forms.Label lblRecordIntervalUnit;
        private System.Windows.Forms.GroupBox grpChannel1;
        private System.Windows.Forms.RadioButton chkCh1Rotation;
        private System.Windows.Forms.GroupBox grpChannel2;
        private System.Windows.Forms.RadioButton chkCh2Boost;
        private System.Windows.Forms.ErrorProvider epWarning;
        private System.Windows.Forms.Button btnDataClear;
        private System.Windows.Forms.Label lblRecordedCount;
        private System.Windows.Forms.TextBox txtRecordedCount;
        private System.Windows.Forms.RadioButton chkCh5Af2;
        private System.Windows.Forms.RadioButton chkCh6Af2;
        private System.Windows.Forms.RadioButton chkCh7Af2;
        private System.Windows.Forms.RadioButton chkCh8Af2;
        private System.Windows.Forms.GroupBox grpChannel4;
        private System.Windows.Forms.RadioButton chkCh4Switch;
        private System.Windows.Forms.RadioButton chkCh4Knock;
        private System.Windows.Forms.RadioButton chkCh4OilPress;
        private System.Windows.Forms.RadioButton chkCh4OilTemp;
        private System.Windows.Forms.RadioButton chkCh4CarSpeed;
        private System.Windows.Forms.RadioButton chkCh4ExTemp;
        private System.Windows.Forms.RadioButton chkCh4FuelPress;
        private System.Windows.Forms.RadioButton chkCh4AirFlow;
        private System.Windows.Forms.RadioButton chkCh4AirTemp;
        private System.Windows.Forms.RadioButton chkCh4Volt;
        private System.Windows.Forms.RadioButton chkCh4WaterTemp;
        private System.Windows.Forms.RadioButton chkCh4Af2;
        private System.Windows.Forms.RadioButton chkCh4Af;
        private System.Windows.Forms.RadioButton chkCh4Throttle;
        private System.Windows.Forms.GroupBox grpChannel3;
        private System.Windows.Forms.RadioButton chkCh3Switch;
        private System.Windows.Forms.RadioButton chkCh3Knock;
        private System.Windows.Forms.RadioButton chkCh3OilPress;
        private System.Windows.Forms.RadioButton chkCh3OilTemp;
        private System.Windows.Forms.RadioButton chkCh3CarSpeed;
        private System.Windows.Forms.RadioButton chkCh3ExTemp;
        private System.Windows.Forms.RadioButton chkCh3FuelPress;
        private System.Windows.Forms.RadioButton chkCh3AirFlow;
        private System.Windows.Forms.RadioButton chkCh3AirTemp;
        private System.Windows.Forms.RadioButton chkCh3Volt;
        private System.Windows.Forms.RadioButton chkCh3WaterTemp;
        private System.Windows.Forms.RadioButton chkCh3Af2;
        private System.Windows.Forms.RadioButton chkCh3Af;
        private System.Windows.Forms.RadioButton chkCh3Throttle;
        private System.Windows.Forms.RadioButton chkCh3Fuel;
        private System.Windows.Forms.RadioButton chkCh4Ignition;
        private System.Windows.Forms.TextBox txtCanRecordTime;
        private System.Windows.Forms.Label lblCanRecordTime;
        private System.Windows.Forms.Label lblEepromModeLabel;
        private System.Windows.Forms.TextBox txtEepromMode;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.RadioButton chkCh6GRAVITY_X;
        private System.Windows.Forms.RadioButton chkCh7GRAVITY_Y;
        private System.Windows.Forms.RadioButton chkCh8GRAVITY_Z;
        private System.Windows.Forms.GroupBox grpChannel678;
        private System.Windows.Forms.RadioButton chkGravityXYZ;
        private System.Windows.Forms.RadioButton chkStandard;
    }
}
