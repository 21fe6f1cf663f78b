/*
 * Shows a gauge panel for one record of a LogData log: needle dials for speed, RPM, boost and two
 * A/F channels, vertical bars for throttle and fuel, and number boxes for the remaining channels.
 * Load restores the saved window position, stores the designer positions of the movable panels and
 * subscribes to GraphCursors, so GraphCursors has to be assigned before the form is shown. Each
 * cursor change copies a cursor position into GraphCursorsPosition and calls UpdateDisplay.
 * UpdateDisplay rewrites the labels and invalidates the picture boxes, whose Paint handlers then
 * redraw needles and bars from that same position. Assigning LogData looks up a channel index for
 * each meter type, hides meters that have no channel and slides the remaining panels left to close
 * the gaps.
 */
using System.Windows.Forms;
using System.Drawing;
namespace LogMaster
{
    /// <summary>
    /// Each dial is a 176-pixel-square picture box whose needle pivots at (88, 88). panelMain holds
    /// the RPM dial, panelBoost, panelAf, panelAf2 and groupBox1, and groupBox1 holds the throttle
    /// and fuel bars and the number boxes. The speed dial sits on the form itself, outside
    /// panelMain, which is why hiding it moves all of panelMain.
    /// </summary>
    public class FormMeter : Form
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Disposing the form also disposes its child controls, including the picture boxes and
            // their images.
            base.Dispose(disposing);
        }

        #region Windows Form デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCarSpeedLabel = new System.Windows.Forms.Label();
            this.lblCarSpeed = new System.Windows.Forms.Label();
            this.lblRpmLabel = new System.Windows.Forms.Label();
            this.lblBoostLabel = new System.Windows.Forms.Label();
            this.lblAfLabel = new System.Windows.Forms.Label();
            this.lblRotation = new System.Windows.Forms.Label();
            this.lblBoost = new System.Windows.Forms.Label();
            this.lblAf = new System.Windows.Forms.Label();
            this.picAf = new System.Windows.Forms.PictureBox();
            this.picBoost = new System.Windows.Forms.PictureBox();
            this.picRotation = new System.Windows.Forms.PictureBox();
            this.picCarSpeed = new System.Windows.Forms.PictureBox();
            this.lblThrottle = new System.Windows.Forms.Label();
            this.lblThrottleLabel = new System.Windows.Forms.Label();
            this.picThrottle = new System.Windows.Forms.PictureBox();
            this.lblFuelLabel = new System.Windows.Forms.Label();
            this.lblFuel = new System.Windows.Forms.Label();
            this.picFuel = new System.Windows.Forms.PictureBox();
            this.groupBoxWater_Temp = new System.Windows.Forms.GroupBox();
            this.lblWater_Temp = new System.Windows.Forms.Label();
            this.groupBoxIgnition = new System.Windows.Forms.GroupBox();
            this.lblIgnition = new System.Windows.Forms.Label();
            this.groupBoxAir_Temp = new System.Windows.Forms.GroupBox();
            this.lblAir_Temp = new System.Windows.Forms.Label();
            this.groupBoxEX_Temp = new System.Windows.Forms.GroupBox();
            this.lblEX_Temp = new System.Windows.Forms.Label();
            this.lblAf2 = new System.Windows.Forms.Label();
            this.lblAf2Label = new System.Windows.Forms.Label();
            this.picAf2 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxAirFlow = new System.Windows.Forms.GroupBox();
            this.lblAirFlow = new System.Windows.Forms.Label();
            this.groupBoxKnock = new System.Windows.Forms.GroupBox();
            this.lblKnock = new System.Windows.Forms.Label();
            this.groupBoxFuelPress = new System.Windows.Forms.GroupBox();
            this.lblFuelPress = new System.Windows.Forms.Label();
            this.groupBoxVolt = new System.Windows.Forms.GroupBox();
            this.lblVolt = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelAf2 = new System.Windows.Forms.Panel();
            this.panelAf = new System.Windows.Forms.Panel();
            this.panelBoost = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picAf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCarSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThrottle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFuel)).BeginInit();
            this.groupBoxWater_Temp.SuspendLayout();
            this.groupBoxIgnition.SuspendLayout();
            this.groupBoxAir_Temp.SuspendLayout();
            this.groupBoxEX_Temp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAf2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBoxAirFlow.SuspendLayout();
            this.groupBoxKnock.SuspendLayout();
            this.groupBoxFuelPress.SuspendLayout();
            this.groupBoxVolt.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelAf2.SuspendLayout();
            this.panelAf.SuspendLayout();
            this.panelBoost.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCarSpeedLabel
            // 
            this.lblCarSpeedLabel.AutoSize = true;
            this.lblCarSpeedLabel.ForeColor = System.Drawing.Color.White;
            this.lblCarSpeedLabel.Location = new System.Drawing.Point(122, 125);
            this.lblCarSpeedLabel.Name = "lblCarSpeedLabel";
            this.lblCarSpeedLabel.Size = new System.Drawing.Size(36, 12);
            this.lblCarSpeedLabel.TabIndex = 40;
            this.lblCarSpeedLabel.Text = "Speed";
            // 
            // lblCarSpeed
            // 
            this.lblCarSpeed.AutoSize = true;
            this.lblCarSpeed.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCarSpeed.ForeColor = System.Drawing.Color.Red;
            this.lblCarSpeed.Location = new System.Drawing.Point(110, 143);
            this.lblCarSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.lblCarSpeed.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblCarSpeed.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblCarSpeed.Name = "lblCarSpeed";
            this.lblCarSpeed.Size = new System.Drawing.Size(48, 16);
            this.lblCarSpeed.TabIndex = 39;
            this.lblCarSpeed.Text = "0";
            this.lblCarSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRpmLabel
            // 
            this.lblRpmLabel.AutoSize = true;
            this.lblRpmLabel.ForeColor = System.Drawing.Color.White;
            this.lblRpmLabel.Location = new System.Drawing.Point(126, 127);
            this.lblRpmLabel.Name = "lblRpmLabel";
            this.lblRpmLabel.Size = new System.Drawing.Size(29, 12);
            this.lblRpmLabel.TabIndex = 44;
            this.lblRpmLabel.Text = "RPM";
            // 
            // lblBoostLabel
            // 
            this.lblBoostLabel.AutoSize = true;
            this.lblBoostLabel.ForeColor = System.Drawing.Color.White;
            this.lblBoostLabel.Location = new System.Drawing.Point(114, 109);
            this.lblBoostLabel.Name = "lblBoostLabel";
            this.lblBoostLabel.Size = new System.Drawing.Size(43, 12);
            this.lblBoostLabel.TabIndex = 45;
            this.lblBoostLabel.Text = "BOOST";
            // 
            // lblAfLabel
            // 
            this.lblAfLabel.AutoSize = true;
            this.lblAfLabel.ForeColor = System.Drawing.Color.White;
            this.lblAfLabel.Location = new System.Drawing.Point(127, 108);
            this.lblAfLabel.Name = "lblAfLabel";
            this.lblAfLabel.Size = new System.Drawing.Size(26, 12);
            this.lblAfLabel.TabIndex = 46;
            this.lblAfLabel.Text = "A/F";
            // 
            // lblRotation
            // 
            this.lblRotation.AutoSize = true;
            this.lblRotation.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRotation.ForeColor = System.Drawing.Color.Red;
            this.lblRotation.Location = new System.Drawing.Point(107, 142);
            this.lblRotation.Margin = new System.Windows.Forms.Padding(0);
            this.lblRotation.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblRotation.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblRotation.Name = "lblRotation";
            this.lblRotation.Size = new System.Drawing.Size(48, 16);
            this.lblRotation.TabIndex = 47;
            this.lblRotation.Text = "0";
            this.lblRotation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBoost
            // 
            this.lblBoost.AutoSize = true;
            this.lblBoost.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBoost.ForeColor = System.Drawing.Color.Red;
            this.lblBoost.Location = new System.Drawing.Point(109, 124);
            this.lblBoost.Margin = new System.Windows.Forms.Padding(0);
            this.lblBoost.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblBoost.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblBoost.Name = "lblBoost";
            this.lblBoost.Size = new System.Drawing.Size(48, 16);
            this.lblBoost.TabIndex = 48;
            this.lblBoost.Text = "0";
            this.lblBoost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAf
            // 
            this.lblAf.AutoSize = true;
            this.lblAf.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAf.ForeColor = System.Drawing.Color.Red;
            this.lblAf.Location = new System.Drawing.Point(105, 123);
            this.lblAf.Margin = new System.Windows.Forms.Padding(0);
            this.lblAf.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblAf.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblAf.Name = "lblAf";
            this.lblAf.Size = new System.Drawing.Size(48, 16);
            this.lblAf.TabIndex = 49;
            this.lblAf.Text = "0";
            this.lblAf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picAf
            // 
            this.picAf.Image = LogMaster.Properties.Resources.MeterAf;
            this.picAf.Location = new System.Drawing.Point(-1, 0);
            this.picAf.Margin = new System.Windows.Forms.Padding(8);
            this.picAf.Name = "picAf";
            this.picAf.Size = new System.Drawing.Size(176, 176);
            this.picAf.TabIndex = 43;
            this.picAf.TabStop = false;
            this.picAf.Paint += new System.Windows.Forms.PaintEventHandler(this.picAf_Paint);
            // 
            // picBoost
            // 
            this.picBoost.Image = LogMaster.Properties.Resources.MeterBoost;
            this.picBoost.Location = new System.Drawing.Point(2, 1);
            this.picBoost.Margin = new System.Windows.Forms.Padding(8);
            this.picBoost.Name = "picBoost";
            this.picBoost.Size = new System.Drawing.Size(176, 176);
            this.picBoost.TabIndex = 42;
            this.picBoost.TabStop = false;
            this.picBoost.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoost_Paint);
            // 
            // picRotation
            // 
            this.picRotation.Image = LogMaster.Properties.Resources.MeterRpm;
            this.picRotation.Location = new System.Drawing.Point(3, 19);
            this.picRotation.Margin = new System.Windows.Forms.Padding(8);
            this.picRotation.Name = "picRotation";
            this.picRotation.Size = new System.Drawing.Size(176, 176);
            this.picRotation.TabIndex = 41;
            this.picRotation.TabStop = false;
            this.picRotation.Paint += new System.Windows.Forms.PaintEventHandler(this.picRotation_Paint);
            // 
            // picCarSpeed
            // 
            this.picCarSpeed.Image = LogMaster.Properties.Resources.MeterCarSpeed;
            this.picCarSpeed.Location = new System.Drawing.Point(6, 17);
            this.picCarSpeed.Margin = new System.Windows.Forms.Padding(10);
            this.picCarSpeed.Name = "picCarSpeed";
            this.picCarSpeed.Size = new System.Drawing.Size(176, 176);
            this.picCarSpeed.TabIndex = 38;
            this.picCarSpeed.TabStop = false;
            this.picCarSpeed.Paint += new System.Windows.Forms.PaintEventHandler(this.picCarSpeed_Paint);
            // 
            // lblThrottle
            // 
            this.lblThrottle.AutoSize = true;
            this.lblThrottle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblThrottle.ForeColor = System.Drawing.Color.Red;
            this.lblThrottle.Location = new System.Drawing.Point(7, 186);
            this.lblThrottle.Margin = new System.Windows.Forms.Padding(0);
            this.lblThrottle.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblThrottle.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblThrottle.Name = "lblThrottle";
            this.lblThrottle.Size = new System.Drawing.Size(48, 16);
            this.lblThrottle.TabIndex = 51;
            this.lblThrottle.Text = "0";
            this.lblThrottle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblThrottleLabel
            // 
            this.lblThrottleLabel.AutoSize = true;
            this.lblThrottleLabel.ForeColor = System.Drawing.Color.White;
            this.lblThrottleLabel.Location = new System.Drawing.Point(5, 10);
            this.lblThrottleLabel.Name = "lblThrottleLabel";
            this.lblThrottleLabel.Size = new System.Drawing.Size(48, 12);
            this.lblThrottleLabel.TabIndex = 52;
            this.lblThrottleLabel.Text = "スロットル";
            // 
            // picThrottle
            // 
            this.picThrottle.Image = LogMaster.Properties.Resources.MeterSlottle;
            this.picThrottle.Location = new System.Drawing.Point(8, 27);
            this.picThrottle.Margin = new System.Windows.Forms.Padding(10);
            this.picThrottle.Name = "picThrottle";
            this.picThrottle.Size = new System.Drawing.Size(45, 176);
            this.picThrottle.TabIndex = 50;
            this.picThrottle.TabStop = false;
            this.picThrottle.Paint += new System.Windows.Forms.PaintEventHandler(this.picThrottle_Paint);
            // 
            // lblFuelLabel
            // 
            this.lblFuelLabel.AutoSize = true;
            this.lblFuelLabel.ForeColor = System.Drawing.Color.White;
            this.lblFuelLabel.Location = new System.Drawing.Point(65, 10);
            this.lblFuelLabel.Name = "lblFuelLabel";
            this.lblFuelLabel.Size = new System.Drawing.Size(43, 12);
            this.lblFuelLabel.TabIndex = 55;
            this.lblFuelLabel.Text = "燃料(%)";
            // 
            // lblFuel
            // 
            this.lblFuel.AutoSize = true;
            this.lblFuel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFuel.ForeColor = System.Drawing.Color.Red;
            this.lblFuel.Location = new System.Drawing.Point(63, 186);
            this.lblFuel.Margin = new System.Windows.Forms.Padding(0);
            this.lblFuel.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblFuel.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblFuel.Name = "lblFuel";
            this.lblFuel.Size = new System.Drawing.Size(48, 16);
            this.lblFuel.TabIndex = 54;
            this.lblFuel.Text = "0";
            this.lblFuel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picFuel
            // 
            this.picFuel.Image = LogMaster.Properties.Resources.MeterSlottle;
            this.picFuel.Location = new System.Drawing.Point(64, 27);
            this.picFuel.Margin = new System.Windows.Forms.Padding(10);
            this.picFuel.Name = "picFuel";
            this.picFuel.Size = new System.Drawing.Size(45, 176);
            this.picFuel.TabIndex = 53;
            this.picFuel.TabStop = false;
            this.picFuel.Paint += new System.Windows.Forms.PaintEventHandler(this.picFuel_Paint);
            // 
            // groupBoxWater_Temp
            // 
            this.groupBoxWater_Temp.Controls.Add(this.lblWater_Temp);
            this.groupBoxWater_Temp.ForeColor = System.Drawing.Color.White;
            this.groupBoxWater_Temp.Location = new System.Drawing.Point(118, 60);
            this.groupBoxWater_Temp.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxWater_Temp.Name = "groupBoxWater_Temp";
            this.groupBoxWater_Temp.Size = new System.Drawing.Size(67, 37);
            this.groupBoxWater_Temp.TabIndex = 56;
            this.groupBoxWater_Temp.TabStop = false;
            this.groupBoxWater_Temp.Text = "水温";
            // 
            // lblWater_Temp
            // 
            this.lblWater_Temp.AutoSize = true;
            this.lblWater_Temp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWater_Temp.ForeColor = System.Drawing.Color.Red;
            this.lblWater_Temp.Location = new System.Drawing.Point(3, 15);
            this.lblWater_Temp.Margin = new System.Windows.Forms.Padding(0);
            this.lblWater_Temp.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblWater_Temp.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblWater_Temp.Name = "lblWater_Temp";
            this.lblWater_Temp.Size = new System.Drawing.Size(48, 16);
            this.lblWater_Temp.TabIndex = 27;
            this.lblWater_Temp.Text = "0";
            this.lblWater_Temp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxIgnition
            // 
            this.groupBoxIgnition.Controls.Add(this.lblIgnition);
            this.groupBoxIgnition.ForeColor = System.Drawing.Color.White;
            this.groupBoxIgnition.Location = new System.Drawing.Point(118, 13);
            this.groupBoxIgnition.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxIgnition.Name = "groupBoxIgnition";
            this.groupBoxIgnition.Size = new System.Drawing.Size(67, 37);
            this.groupBoxIgnition.TabIndex = 57;
            this.groupBoxIgnition.TabStop = false;
            this.groupBoxIgnition.Text = "点火時期";
            // 
            // lblIgnition
            // 
            this.lblIgnition.AutoSize = true;
            this.lblIgnition.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblIgnition.ForeColor = System.Drawing.Color.Red;
            this.lblIgnition.Location = new System.Drawing.Point(3, 15);
            this.lblIgnition.Margin = new System.Windows.Forms.Padding(0);
            this.lblIgnition.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblIgnition.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblIgnition.Name = "lblIgnition";
            this.lblIgnition.Size = new System.Drawing.Size(48, 16);
            this.lblIgnition.TabIndex = 26;
            this.lblIgnition.Text = "0";
            this.lblIgnition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxAir_Temp
            // 
            this.groupBoxAir_Temp.Controls.Add(this.lblAir_Temp);
            this.groupBoxAir_Temp.ForeColor = System.Drawing.Color.White;
            this.groupBoxAir_Temp.Location = new System.Drawing.Point(118, 111);
            this.groupBoxAir_Temp.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxAir_Temp.Name = "groupBoxAir_Temp";
            this.groupBoxAir_Temp.Size = new System.Drawing.Size(67, 37);
            this.groupBoxAir_Temp.TabIndex = 58;
            this.groupBoxAir_Temp.TabStop = false;
            this.groupBoxAir_Temp.Text = "吸気温度";
            // 
            // lblAir_Temp
            // 
            this.lblAir_Temp.AutoSize = true;
            this.lblAir_Temp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAir_Temp.ForeColor = System.Drawing.Color.Red;
            this.lblAir_Temp.Location = new System.Drawing.Point(3, 15);
            this.lblAir_Temp.Margin = new System.Windows.Forms.Padding(0);
            this.lblAir_Temp.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblAir_Temp.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblAir_Temp.Name = "lblAir_Temp";
            this.lblAir_Temp.Size = new System.Drawing.Size(48, 16);
            this.lblAir_Temp.TabIndex = 27;
            this.lblAir_Temp.Text = "0";
            this.lblAir_Temp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxEX_Temp
            // 
            this.groupBoxEX_Temp.Controls.Add(this.lblEX_Temp);
            this.groupBoxEX_Temp.ForeColor = System.Drawing.Color.White;
            this.groupBoxEX_Temp.Location = new System.Drawing.Point(118, 163);
            this.groupBoxEX_Temp.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxEX_Temp.Name = "groupBoxEX_Temp";
            this.groupBoxEX_Temp.Size = new System.Drawing.Size(67, 37);
            this.groupBoxEX_Temp.TabIndex = 59;
            this.groupBoxEX_Temp.TabStop = false;
            this.groupBoxEX_Temp.Text = "排気温度";
            // 
            // lblEX_Temp
            // 
            this.lblEX_Temp.AutoSize = true;
            this.lblEX_Temp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEX_Temp.ForeColor = System.Drawing.Color.Red;
            this.lblEX_Temp.Location = new System.Drawing.Point(3, 15);
            this.lblEX_Temp.Margin = new System.Windows.Forms.Padding(0);
            this.lblEX_Temp.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblEX_Temp.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblEX_Temp.Name = "lblEX_Temp";
            this.lblEX_Temp.Size = new System.Drawing.Size(48, 16);
            this.lblEX_Temp.TabIndex = 26;
            this.lblEX_Temp.Text = "0";
            this.lblEX_Temp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAf2
            // 
            this.lblAf2.AutoSize = true;
            this.lblAf2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAf2.ForeColor = System.Drawing.Color.Red;
            this.lblAf2.Location = new System.Drawing.Point(103, 123);
            this.lblAf2.Margin = new System.Windows.Forms.Padding(0);
            this.lblAf2.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblAf2.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblAf2.Name = "lblAf2";
            this.lblAf2.Size = new System.Drawing.Size(48, 16);
            this.lblAf2.TabIndex = 62;
            this.lblAf2.Text = "0";
            this.lblAf2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAf2Label
            // 
            this.lblAf2Label.AutoSize = true;
            this.lblAf2Label.ForeColor = System.Drawing.Color.White;
            this.lblAf2Label.Location = new System.Drawing.Point(119, 108);
            this.lblAf2Label.Name = "lblAf2Label";
            this.lblAf2Label.Size = new System.Drawing.Size(32, 12);
            this.lblAf2Label.TabIndex = 61;
            this.lblAf2Label.Text = "A/F2";
            // 
            // picAf2
            // 
            this.picAf2.Image = LogMaster.Properties.Resources.MeterAf;
            this.picAf2.Location = new System.Drawing.Point(-1, 0);
            this.picAf2.Margin = new System.Windows.Forms.Padding(10);
            this.picAf2.Name = "picAf2";
            this.picAf2.Size = new System.Drawing.Size(176, 176);
            this.picAf2.TabIndex = 60;
            this.picAf2.TabStop = false;
            this.picAf2.Paint += new System.Windows.Forms.PaintEventHandler(this.picAf2_Paint);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBoxAirFlow);
            this.groupBox1.Controls.Add(this.lblThrottle);
            this.groupBox1.Controls.Add(this.groupBoxKnock);
            this.groupBox1.Controls.Add(this.picThrottle);
            this.groupBox1.Controls.Add(this.groupBoxFuelPress);
            this.groupBox1.Controls.Add(this.groupBoxAir_Temp);
            this.groupBox1.Controls.Add(this.groupBoxVolt);
            this.groupBox1.Controls.Add(this.groupBoxWater_Temp);
            this.groupBox1.Controls.Add(this.groupBoxEX_Temp);
            this.groupBox1.Controls.Add(this.groupBoxIgnition);
            this.groupBox1.Controls.Add(this.lblFuelLabel);
            this.groupBox1.Controls.Add(this.lblThrottleLabel);
            this.groupBox1.Controls.Add(this.lblFuel);
            this.groupBox1.Controls.Add(this.picFuel);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(797, -3);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(266, 210);
            this.groupBox1.TabIndex = 63;
            this.groupBox1.TabStop = false;
            // 
            // groupBoxAirFlow
            // 
            this.groupBoxAirFlow.Controls.Add(this.lblAirFlow);
            this.groupBoxAirFlow.ForeColor = System.Drawing.Color.White;
            this.groupBoxAirFlow.Location = new System.Drawing.Point(194, 13);
            this.groupBoxAirFlow.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxAirFlow.Name = "groupBoxAirFlow";
            this.groupBoxAirFlow.Size = new System.Drawing.Size(67, 37);
            this.groupBoxAirFlow.TabIndex = 66;
            this.groupBoxAirFlow.TabStop = false;
            this.groupBoxAirFlow.Text = "エアフロ";
            // 
            // lblAirFlow
            // 
            this.lblAirFlow.AutoSize = true;
            this.lblAirFlow.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAirFlow.ForeColor = System.Drawing.Color.Red;
            this.lblAirFlow.Location = new System.Drawing.Point(3, 15);
            this.lblAirFlow.Margin = new System.Windows.Forms.Padding(0);
            this.lblAirFlow.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblAirFlow.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblAirFlow.Name = "lblAirFlow";
            this.lblAirFlow.Size = new System.Drawing.Size(48, 16);
            this.lblAirFlow.TabIndex = 27;
            this.lblAirFlow.Text = "0";
            this.lblAirFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxKnock
            // 
            this.groupBoxKnock.Controls.Add(this.lblKnock);
            this.groupBoxKnock.ForeColor = System.Drawing.Color.White;
            this.groupBoxKnock.Location = new System.Drawing.Point(194, 60);
            this.groupBoxKnock.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxKnock.Name = "groupBoxKnock";
            this.groupBoxKnock.Size = new System.Drawing.Size(67, 37);
            this.groupBoxKnock.TabIndex = 64;
            this.groupBoxKnock.TabStop = false;
            this.groupBoxKnock.Text = "ノック";
            // 
            // lblKnock
            // 
            this.lblKnock.AutoSize = true;
            this.lblKnock.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKnock.ForeColor = System.Drawing.Color.Red;
            this.lblKnock.Location = new System.Drawing.Point(3, 15);
            this.lblKnock.Margin = new System.Windows.Forms.Padding(0);
            this.lblKnock.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblKnock.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblKnock.Name = "lblKnock";
            this.lblKnock.Size = new System.Drawing.Size(48, 16);
            this.lblKnock.TabIndex = 27;
            this.lblKnock.Text = "0";
            this.lblKnock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxFuelPress
            // 
            this.groupBoxFuelPress.Controls.Add(this.lblFuelPress);
            this.groupBoxFuelPress.ForeColor = System.Drawing.Color.White;
            this.groupBoxFuelPress.Location = new System.Drawing.Point(194, 111);
            this.groupBoxFuelPress.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxFuelPress.Name = "groupBoxFuelPress";
            this.groupBoxFuelPress.Size = new System.Drawing.Size(67, 37);
            this.groupBoxFuelPress.TabIndex = 67;
            this.groupBoxFuelPress.TabStop = false;
            this.groupBoxFuelPress.Text = "燃料圧力";
            // 
            // lblFuelPress
            // 
            this.lblFuelPress.AutoSize = true;
            this.lblFuelPress.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFuelPress.ForeColor = System.Drawing.Color.Red;
            this.lblFuelPress.Location = new System.Drawing.Point(3, 15);
            this.lblFuelPress.Margin = new System.Windows.Forms.Padding(0);
            this.lblFuelPress.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblFuelPress.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblFuelPress.Name = "lblFuelPress";
            this.lblFuelPress.Size = new System.Drawing.Size(48, 16);
            this.lblFuelPress.TabIndex = 26;
            this.lblFuelPress.Text = "0";
            this.lblFuelPress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxVolt
            // 
            this.groupBoxVolt.Controls.Add(this.lblVolt);
            this.groupBoxVolt.ForeColor = System.Drawing.Color.White;
            this.groupBoxVolt.Location = new System.Drawing.Point(194, 163);
            this.groupBoxVolt.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxVolt.Name = "groupBoxVolt";
            this.groupBoxVolt.Size = new System.Drawing.Size(67, 37);
            this.groupBoxVolt.TabIndex = 65;
            this.groupBoxVolt.TabStop = false;
            this.groupBoxVolt.Text = "電源電圧";
            // 
            // lblVolt
            // 
            this.lblVolt.AutoSize = true;
            this.lblVolt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVolt.ForeColor = System.Drawing.Color.Red;
            this.lblVolt.Location = new System.Drawing.Point(3, 15);
            this.lblVolt.Margin = new System.Windows.Forms.Padding(0);
            this.lblVolt.MaximumSize = new System.Drawing.Size(48, 16);
            this.lblVolt.MinimumSize = new System.Drawing.Size(48, 16);
            this.lblVolt.Name = "lblVolt";
            this.lblVolt.Size = new System.Drawing.Size(48, 16);
            this.lblVolt.TabIndex = 26;
            this.lblVolt.Text = "0";
            this.lblVolt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelAf2);
            this.panelMain.Controls.Add(this.lblRotation);
            this.panelMain.Controls.Add(this.panelAf);
            this.panelMain.Controls.Add(this.lblRpmLabel);
            this.panelMain.Controls.Add(this.panelBoost);
            this.panelMain.Controls.Add(this.groupBox1);
            this.panelMain.Controls.Add(this.picRotation);
            this.panelMain.Location = new System.Drawing.Point(195, -2);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1069, 217);
            this.panelMain.TabIndex = 64;
            // 
            // panelAf2
            // 
            this.panelAf2.Controls.Add(this.lblAf2Label);
            this.panelAf2.Controls.Add(this.lblAf2);
            this.panelAf2.Controls.Add(this.picAf2);
            this.panelAf2.Location = new System.Drawing.Point(595, 19);
            this.panelAf2.Name = "panelAf2";
            this.panelAf2.Size = new System.Drawing.Size(176, 176);
            this.panelAf2.TabIndex = 66;
            // 
            // panelAf
            // 
            this.panelAf.Controls.Add(this.lblAf);
            this.panelAf.Controls.Add(this.lblAfLabel);
            this.panelAf.Controls.Add(this.picAf);
            this.panelAf.Location = new System.Drawing.Point(392, 19);
            this.panelAf.Name = "panelAf";
            this.panelAf.Size = new System.Drawing.Size(176, 176);
            this.panelAf.TabIndex = 65;
            // 
            // panelBoost
            // 
            this.panelBoost.Controls.Add(this.lblBoost);
            this.panelBoost.Controls.Add(this.lblBoostLabel);
            this.panelBoost.Controls.Add(this.picBoost);
            this.panelBoost.Location = new System.Drawing.Point(195, 17);
            this.panelBoost.Name = "panelBoost";
            this.panelBoost.Size = new System.Drawing.Size(180, 177);
            this.panelBoost.TabIndex = 74;
            // 
            // FormMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1267, 208);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.lblCarSpeedLabel);
            this.Controls.Add(this.lblCarSpeed);
            this.Controls.Add(this.picCarSpeed);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1275, 242);
            this.Name = "FormMeter";
            this.ShowIcon = false;
            this.Text = "Meter";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMeter_FormClosed);
            this.Load += new System.EventHandler(this.FormMeter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picAf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCarSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThrottle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFuel)).EndInit();
            this.groupBoxWater_Temp.ResumeLayout(false);
            this.groupBoxWater_Temp.PerformLayout();
            this.groupBoxIgnition.ResumeLayout(false);
            this.groupBoxIgnition.PerformLayout();
            this.groupBoxAir_Temp.ResumeLayout(false);
            this.groupBoxAir_Temp.PerformLayout();
            this.groupBoxEX_Temp.ResumeLayout(false);
            this.groupBoxEX_Temp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAf2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxAirFlow.ResumeLayout(false);
            this.groupBoxAirFlow.PerformLayout();
            this.groupBoxKnock.ResumeLayout(false);
            this.groupBoxKnock.PerformLayout();
            this.groupBoxFuelPress.ResumeLayout(false);
            this.groupBoxFuelPress.PerformLayout();
            this.groupBoxVolt.ResumeLayout(false);
            this.groupBoxVolt.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelAf2.ResumeLayout(false);
            this.panelAf2.PerformLayout();
            this.panelAf.ResumeLayout(false);
            this.panelAf.PerformLayout();
            this.panelBoost.ResumeLayout(false);
            this.panelBoost.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCarSpeedLabel;
        private System.Windows.Forms.Label lblCarSpeed;
        private System.Windows.Forms.PictureBox picCarSpeed;
        private System.Windows.Forms.PictureBox picRotation;
        private System.Windows.Forms.PictureBox picBoost;
        private System.Windows.Forms.PictureBox picAf;
        private System.Windows.Forms.Label lblRpmLabel;
        private System.Windows.Forms.Label lblBoostLabel;
        private System.Windows.Forms.Label lblAfLabel;
        private System.Windows.Forms.Label lblRotation;
        private System.Windows.Forms.Label lblBoost;
        private System.Windows.Forms.Label lblAf;
        private System.Windows.Forms.Label lblThrottle;
        private System.Windows.Forms.Label lblThrottleLabel;
        private System.Windows.Forms.PictureBox picThrottle;
        private System.Windows.Forms.Label lblFuelLabel;
        private System.Windows.Forms.Label lblFuel;
        private System.Windows.Forms.PictureBox picFuel;
        private System.Windows.Forms.GroupBox groupBoxWater_Temp;
        private System.Windows.Forms.Label lblWater_Temp;
        private System.Windows.Forms.GroupBox groupBoxIgnition;
        private System.Windows.Forms.Label lblIgnition;
        private System.Windows.Forms.GroupBox groupBoxAir_Temp;
        private System.Windows.Forms.Label lblAir_Temp;
        private System.Windows.Forms.GroupBox groupBoxEX_Temp;
        private System.Windows.Forms.Label lblEX_Temp;
        private System.Windows.Forms.Label lblAf2;
        private System.Windows.Forms.Label lblAf2Label;
        private System.Windows.Forms.PictureBox picAf2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxAirFlow;
        private System.Windows.Forms.Label lblAirFlow;
        private System.Windows.Forms.GroupBox groupBoxKnock;
        private System.Windows.Forms.Label lblKnock;
        private System.Windows.Forms.GroupBox groupBoxFuelPress;
        private System.Windows.Forms.Label lblFuelPress;
        private System.Windows.Forms.GroupBox groupBoxVolt;
        private System.Windows.Forms.Label lblVolt;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelAf;
        private System.Windows.Forms.Panel panelAf2;
        private System.Windows.Forms.Panel panelBoost;

        /// <summary>
        /// Must be set before the form loads. FormMeter_Load subscribes to its PropertyChanged
        /// event and FormMeter_FormClosed unsubscribes, neither with a null check. While it is
        /// null, UpdateDisplay writes the placeholder into every label.
        /// </summary>
        public GraphCursors GraphCursors;
        /// <summary>
        /// Kept in a field so FormClosed can remove the same delegate instance that Load added.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler graphCursors_PropertyChangedHandler;

        /// <summary>
        /// The log whose records the meters show. Setting it rebuilds the layout first and then
        /// refreshes the values.
        /// </summary>
        public LogData LogData
        {
            get { return logData;}
            // Accepted only while the form is visible; otherwise it throws
            // InvalidOperationException. By then Load has stored the panel positions that
            // meterVisibleSetUp resets to.
            set { if(!Visible) throw new System.InvalidOperationException();
            logData = value;
            // The layout has to be settled before UpdateDisplay runs, because UpdateDisplay uses
            // the Visible flags set here to decide which channels it may read.
            meterVisibleSetUp();
            UpdateDisplay(); }
        }

        /// <summary>
        /// Null until the setter runs, and may be set back to null. Every reader in this class
        /// checks for null before using it.
        /// </summary>
        private LogData logData = null;
        /// <summary>
        /// True makes the meters follow GraphCursors.GraphCursorCurrent; false makes them follow
        /// GraphCursor1. A change takes effect only at the next PropertyChanged event, because
        /// nothing here refreshes when the flag is set.
        /// </summary>
        public bool GraphCursorCurrent = true;

        // ----------------------------------------------------

        public FormMeter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Works in two phases: channel lookup, then layout. When logData is null the lookup is
        /// skipped and the channel fields keep the values they already held, which are 0 on a form
        /// that never had a log. The layout phase then repeats the decisions made from those
        /// values.
        /// </summary>
        private void meterVisibleSetUp()
        { 
            if(logData == null){
                //---LogDataがnullの場合は何もしない-----------------------
            }else{
                //非表示のCH用Visible設定
                channelCarSpeed = -1;
                
                // Each search keeps the first channel whose Type matches and stops, so a later
                // channel of the same type is never shown. A result of -1 means the log has no
                // such channel. That value is the signal the layout phase below tests. RPM and
                // boost are not looked up here.
                for (int i = 0; i < LogData.ChannelSettings.Length; i++)
                {
                    if (LogData.ChannelSettings[i].Type == LogData.ChannelType.CAR_SPEED )
                    {
                        channelCarSpeed = i;
                        break;
                    }
                }
                channelAf = -1;
                for(int i = 0; i < LogData.ChannelSettings.Length; i++)
                {
                    if (LogData.ChannelSettings[i].Type == LogData.ChannelType.AF)
                    {
                        channelAf = i;
                        break;
                    }
                }
                channelAf2 = -1;
                for (int i = 0; i < LogData.ChannelSettings.Length; i++)
                {
                    if (LogData.ChannelSettings[i].Type == LogData.ChannelType.AF2)
                    {
                        channelAf2 = i;
                        break;
                    }
                }
                channelFuel = -1;
                for (int i = 0; i < LogData.ChannelSettings.Length; i++)
                {
                    if (LogData.ChannelSettings[i].Type == LogData.ChannelType.FUEL)
                    {
                        channelFuel = i;
                        break;
                    }
                }
                channelIgnition = -1;
                for (int i = 0; i < LogData.ChannelSettings.Length; i++)
                {
                    if (LogData.ChannelSettings[i].Type == LogData.ChannelType.IGNITION)
                    {
                        channelIgnition = i;
                        break;
                    }
                }
                // The same first-match search, repeated for each remaining meter type. Every
                // result is reset to -1 before its loop, so a type missing from a new log does not
                // keep an index from the previous log.
                channelThloottle = -1;
                for (int i = 0; i < LogData.ChannelSettings.Length; i++)
                {
                    if (LogData.ChannelSettings[i].Type == LogData.ChannelType.THROTTLE)
                    {
                        channelThloottle = i;
                        break;
                    }
                }
                channelWaterTemp = -1;
                for(int i=0; i < LogData.ChannelSettings.Length; i++)
                {
                    if(LogData.ChannelSettings[i].Type == LogData.ChannelType.WATER_TEMP)
                    {
                        channelWaterTemp = i;
                        break;
                    }
                }
                channelAIR_TEMP = -1;
                for (int i = 0; i < LogData.ChannelSettings.Length; i++)
                {
                    if (LogData.ChannelSettings[i].Type == LogData.ChannelType.AIR_TEMP)
                    {
                        channelAIR_TEMP = i;
                        break;
                    }
                }
                channelEX_TEMP = -1;
                for (int i = 0; i < LogData.ChannelSettings.Length; i++)
                {
                    if (LogData.ChannelSettings[i].Type == LogData.ChannelType.EX_TEMP)
                    {
                        channelEX_TEMP = i;
                        break;
                    }
                }
                channelFUEL_PRESS = -1;
                for (int i = 0; i < LogData.ChannelSettings.Length; i++)
                {
                    if (LogData.ChannelSettings[i].Type == LogData.ChannelType.FUEL_PRESS)
                    {
                        channelFUEL_PRESS = i;
                        break;
                    }
                }
                channelAIR_FLOW = -1;
                for (int i = 0; i < LogData.ChannelSettings.Length; i++)
                {
                    if (LogData.ChannelSettings[i].Type == LogData.ChannelType.AIR_FLOW)
                    {
                        channelAIR_FLOW = i;
                        break;
                    }
                }
                channelVOLT = -1;
                for (int i = 0; i < LogData.ChannelSettings.Length; i++)
                {
                    if (LogData.ChannelSettings[i].Type == LogData.ChannelType.VOLT)
                    {
                        channelVOLT = i;
                        break;
                    }
                }
                channelKnock = -1;
                for (int i = 0; i < LogData.ChannelSettings.Length; i++)
                {
                    if (LogData.ChannelSettings[i].Type == LogData.ChannelType.KNOCK)
                    {
                        channelKnock = i;
                        break;
                    }
                }
            }
            //--------------------------------------------------------------
            //メーター表示設定
            //--------------------------------------------------------------
            //全メーターの位置を初期化する
            panelMain.Location = panelMainLocation;
            // Every call starts again from the positions saved in Load. Without this, the
            // 190-pixel shifts below would pile up each time LogData is assigned.
            groupBox1.Location = groupBox1Location;
            panelAf.Location = panelAfLocation;
            panelAf2.Location = panelAf2Location;
            panelBoost.Location = panelBoostLocation;
            //メータ-表示
            if (channelCarSpeed == -1)
            {
                // The speed dial lies left of panelMain, so removing it moves the whole of
                // panelMain 190 pixels left, from x 195 to 5.
                picCarSpeed.Visible = false;
                lblCarSpeed.Visible = false;
                lblCarSpeedLabel.Visible = false;
                //他メーターを左に移動
                Point p = panelMain.Location;
                p.X -= 190;
                panelMain.Location = p;
            }
            else
            {
                picCarSpeed.Visible = true;
                lblCarSpeed.Visible = true;
                lblCarSpeedLabel.Visible = true;
            }
            //A/Fメーター表示
            if (channelAf == -1)
            {
                // Closing the A/F gap moves groupBox1 and panelAf2 190 pixels left. panelBoost and
                // the RPM dial lie left of panelAf and stay where they are. For example, panelAf2
                // goes from 595 to 405 and groupBox1 from 797 to 607.
                panelAf.Visible = false;
                //他メーターを左に移動
                Point p = groupBox1.Location;
                p.X -= 190;
                groupBox1.Location = p;
                p = panelAf2.Location;
                p.X -= 190;
                panelAf2.Location = p;
            }
            else
            {
                panelAf.Visible = true;
            }
            //A/F2メーター表示
            if (channelAf2 == -1)
            {
                // Only groupBox1 lies right of panelAf2, so it moves another 190 pixels. With both
                // A/F channels missing, it ends at 797 - 380 = 417.
                panelAf2.Visible = false;
                //他メーターを左に移動
                Point p = groupBox1.Location;
                p.X -= 190;
                groupBox1.Location = p;
            }else
            {
                panelAf2.Visible = true;
            }
            //スロットル開度
            if (channelThloottle == -1)
            {
                // The throttle and fuel bars are only hidden. Their slots in groupBox1 stay empty
                // and nothing else moves.
                picThrottle.Visible = false;
                lblThrottle.Visible = false;
                lblThrottleLabel.Visible = false;
            }else
            {
                picThrottle.Visible = true;
                lblThrottle.Visible = true;
                lblThrottleLabel.Visible = true;
            }

            //燃料TP(%)
            if (channelFuel == -1)
            {
                picFuel.Visible = false;
                lblFuel.Visible = false;
                lblFuelLabel.Visible = false;
            }
            else
            {
                picFuel.Visible = true;
                lblFuel.Visible = true;
                lblFuelLabel.Visible = true;
            }
            //点火時期表示
            if (channelIgnition == -1)
            {
                // The number boxes are also only hidden, leaving their places in the grid empty.
                groupBoxIgnition.Visible = false;
            }else
            {
                groupBoxIgnition.Visible = true;
            }
            //水温表示
            if (channelWaterTemp == -1)
            {
                groupBoxWater_Temp.Visible = false;
            }else
            {
                groupBoxWater_Temp.Visible = true;
            }
            //吸気温度
            if (channelAIR_TEMP == -1)
            {
                groupBoxAir_Temp.Visible = false;
            } else
            {
                groupBoxAir_Temp.Visible = true;
            }
            //排気温度
            if (channelEX_TEMP == -1)
            {
                groupBoxEX_Temp.Visible = false;
            }else
            {
                groupBoxEX_Temp.Visible = true;
            }
            //燃料圧力
            if (channelFUEL_PRESS == -1)
            {
                groupBoxFuelPress.Visible = false;
            }else
            {
                groupBoxFuelPress.Visible = true;
            }
            //エアフロ
            if (channelAIR_FLOW == -1)
            {
                groupBoxAirFlow.Visible = false;
            }else
            {
                groupBoxAirFlow.Visible = true;
            }
            //電圧
            if (channelVOLT == -1)
            {
                groupBoxVolt.Visible = false;
            }else
            {
                groupBoxVolt.Visible = true;
            }
            //ノック
            if (channelKnock == -1)
            {
                groupBoxKnock.Visible = false;
            }else
            {
                groupBoxKnock.Visible = true;
            }
            
                          
        }

        /// <summary>
        /// Called from the LogData setter, from Load and on every cursor change. It rewrites every
        /// label for the record at GraphCursorsPosition and then queues repaints of the dials and
        /// bars.
        /// </summary>
        public void UpdateDisplay()
        {
            if (GraphCursors == null)
            {
                // XXXXX is the placeholder shown whenever there is no cursor source, no log, or no
                // record at the cursor position.
                lblCarSpeed.Text = "XXXXX";
                lblRotation.Text = "XXXXX";
                lblBoost.Text = "XXXXX";
                lblAf.Text = "XXXXX";
                lblAf2.Text = "XXXXX";
                lblThrottle.Text = "XXXXX";
                lblFuel.Text = "XXXXX";
                lblIgnition.Text = "XXXXX";
                lblWater_Temp.Text = "XXXXX";
                lblAir_Temp.Text = "XXXXX";
                lblEX_Temp.Text = "XXXXX";
                lblAirFlow.Text = "XXXXX";
                lblKnock.Text = "XXXXX";
                lblFuelPress.Text = "XXXXX";
                lblVolt.Text = "XXXXX";
            }
            else
            {
                // 計測データ上の範囲指定の
                if (!SelvirelMath.IsBetween(GraphCursorsPosition, 0, LogData == null ? -1 : LogData.RecordedCount - 1))
                {
                    // A null LogData is mapped to an upper bound of -1, so no position falls in
                    // range and a missing log also lands here. With RecordedCount 100, only
                    // positions 0 to 99 reach the else branch.
                    lblCarSpeed.Text = "XXXXX";
                    lblRotation.Text = "XXXXX";
                    lblBoost.Text = "XXXXX";
                    lblAf.Text = "XXXXX";
                    lblAf2.Text = "XXXXX";
                    lblThrottle.Text = "XXXXX";
                    lblFuel.Text = "XXXXX";
                    lblIgnition.Text = "XXXXX";
                    lblWater_Temp.Text = "XXXXX";
                    lblAir_Temp.Text = "XXXXX";
                    lblEX_Temp.Text = "XXXXX";
                    lblAirFlow.Text = "XXXXX";
                    lblKnock.Text = "XXXXX";
                    lblFuelPress.Text = "XXXXX";
                    lblVolt.Text = "XXXXX";
                }
                else
                {
                    // 選択されているCHの出力値を取得
                    lblRotation.Text = LogData.GetDisplayValueString(GraphCursorsPosition, 0);
                    // RPM and boost always come from the fixed channels 0 and 1, with no lookup,
                    // because their dials are never hidden.
                    lblBoost.Text = LogData.GetDisplayValueString(GraphCursorsPosition, 1);
                    // Visibility stands in for "a channel was found", so a hidden meter never
                    // passes -1 to GetDisplayValueString and shows the placeholder instead.
                    lblCarSpeed.Text = lblCarSpeed.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelCarSpeed) : "XXXXX";
                    lblAf.Text = panelAf.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelAf) : "XXXXX";
                    lblAf2.Text = panelAf2.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelAf2) : "XXXXX";
                    lblThrottle.Text = lblThrottle.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelThloottle) : "XXXXX";
                    lblFuel.Text = lblFuel.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelFuel) : "XXXXX";
                    lblIgnition.Text = groupBoxIgnition.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelIgnition) : "XXXXX";
                    lblWater_Temp.Text = groupBoxWater_Temp.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelWaterTemp) : "XXXXX";
                    lblEX_Temp.Text = groupBoxEX_Temp.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelEX_TEMP) : "XXXXX";
                    lblAir_Temp.Text = groupBoxAir_Temp.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelAIR_TEMP) : "XXXXX";
                    lblAirFlow.Text = groupBoxAirFlow.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelAIR_FLOW) : "XXXXX";
                    lblKnock.Text = groupBoxKnock.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelKnock) : "XXXXX";
                    lblFuelPress.Text = groupBoxFuelPress.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelFUEL_PRESS) : "XXXXX";
                    lblVolt.Text = groupBoxVolt.Visible ? LogData.GetDisplayValueString(GraphCursorsPosition, channelVOLT) : "XXXXX";
                }

                
                
            }
            // Invalidate only queues a repaint. The Paint handlers read GraphCursorsPosition and
            // LogData themselves, so they draw the same record as the labels. Hidden picture boxes
            // are not invalidated.
            picRotation.Invalidate();
            picBoost.Invalidate();
            if(picCarSpeed.Visible)picCarSpeed.Invalidate();
            if(panelAf.Visible) picAf.Invalidate();
            if(panelAf2.Visible)picAf2.Invalidate();
            if(picThrottle.Visible)picThrottle.Invalidate();
            if(picFuel.Visible)picFuel.Invalidate();
        }

        /// <summary>
        /// Runs once, when the form is first shown, before LogData can be assigned.
        /// </summary>
        private void FormMeter_Load(object sender, System.EventArgs e)
        {
            // Restores the position that FormMeter_FormClosed stored in the user display settings.
            Location = DisplaySetting.Default.FormMeter_Location;
            graphCursors_PropertyChangedHandler =
                new System.ComponentModel.PropertyChangedEventHandler(
                    GraphCursors_PropertyChanged);
            // From here on, every property change on the cursors refreshes the meters.
            GraphCursors.PropertyChanged += graphCursors_PropertyChangedHandler;
            // These designer positions are the baseline that meterVisibleSetUp restores before it
            // applies its shifts.
            panelMainLocation = panelMain.Location;
            groupBox1Location = groupBox1.Location;
            panelBoostLocation = panelBoost.Location;
            panelAfLocation = panelAf.Location;
            panelAf2Location = panelAf2.Location;
            // Until a log is assigned, this fills the labels with the placeholder and draws the
            // dials at their rest values.
            UpdateDisplay();
        }

        private void FormMeter_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Location is saved only in the Normal state; when the form is minimized or maximized,
            // Location does not describe the normal window.
            if (WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                DisplaySetting.Default.FormMeter_Location = Location;
            }
            // Without this, the closed form would stay reachable from GraphCursors and would keep
            // handling cursor changes.
            GraphCursors.PropertyChanged -= graphCursors_PropertyChangedHandler;
        }

        

        //-------------------------------------
        #region メーター描画処理

        private int channelFuel;
        /// <summary>
        /// Channel indices found by meterVisibleSetUp, with -1 when the log has no such channel.
        /// They stay 0 until a log is first assigned.
        /// </summary>
        private int channelIgnition;
        private int channelAf;
        private int channelCarSpeed;
        private int channelThloottle;
        private int channelEX_TEMP;
        private int channelFUEL_PRESS;
        private int channelWaterTemp;
        private int channelAIR_TEMP;
        private int channelAIR_FLOW;
        private int channelVOLT;
        private int channelAf2;
        private int channelKnock;
        /// <summary>
        /// Designer positions captured in Load, used to undo earlier left shifts.
        /// </summary>
        private System.Drawing.Point groupBox1Location;
        private System.Drawing.Point panelAfLocation;
        private System.Drawing.Point panelAf2Location;
        private System.Drawing.Point panelMainLocation;
        private System.Drawing.Point panelBoostLocation;
        /// <summary>
        /// Index of the record shown by every label and dial. It is set only by
        /// GraphCursors_PropertyChanged and stays 0 until the first cursor event.
        /// </summary>
        private int GraphCursorsPosition;


        /// <summary>
        /// Handles any property change the same way, whatever property the event names, by
        /// re-reading the chosen cursor's position.
        /// </summary>
        private void GraphCursors_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (GraphCursorCurrent)
            {
                GraphCursorsPosition = GraphCursors.GraphCursorCurrent.Position;
            }
            else
            {
                GraphCursorsPosition = GraphCursors.GraphCursor1.Position;
            }
            UpdateDisplay();
        }


        /// <summary>
        /// 車速
        /// </summary>
        private void picCarSpeed_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Windows.Forms.PictureBox picture = sender as System.Windows.Forms.PictureBox;
            System.Drawing.Graphics g = e.Graphics;
            double SpeedDeg;
            // 計測データ上の範囲指定の
            if (LogData == null || !SelvirelMath.IsBetween(GraphCursorsPosition, 0, LogData.RecordedCount - 1))
            {
                // With no log, or a position outside the record range, the needle rests at 0.
                SpeedDeg = 0.0;
            }
            else
            {
                SpeedDeg = LogData.GetDisplayValue(GraphCursorsPosition, channelCarSpeed);
            }
            // Centre of the 176-pixel picture box; the needle pivots here.
            Point Center = new System.Drawing.Point(88, 88);

            using (System.Drawing.Drawing2D.GraphicsPath gp =
                new System.Drawing.Drawing2D.GraphicsPath())
            {
                // Builds the needle around the origin: a half circle of radius 3 on the right,
                // joined to a tip 80 pixels to the left. Unrotated, the needle points to nine
                // o'clock.
                gp.StartFigure();
                gp.AddArc(-3, -3, 6, 6, -90, 180);
                gp.AddLine(0, +3, -80, 0);
                gp.CloseFigure();
                using (System.Drawing.Drawing2D.Matrix m
                    = new System.Drawing.Drawing2D.Matrix())
                {
                    // With the default prepend order, the rotation acts first about the origin and
                    // the translation then moves the pivot to the centre. Reversing these two
                    // steps would swing the needle around the corner of the picture.
                    m.Translate(Center.X, Center.Y);
                    // GDI+ angles turn clockwise on screen, so -90 turns the left-pointing needle
                    // straight down. The 0 to 300 range spans 270 degrees; for example, 150 gives
                    // 135 - 90 = 45 degrees, up and to the left.
                    m.Rotate((float)(SpeedDeg * 270 / 300 - 90));
                    gp.Transform(m);
                }
                // Filled in red and outlined in dark red, so the needle stands out against the
                // dial image drawn beneath it.
                g.FillPath(Brushes.Red, gp);
                g.DrawPath(Pens.DarkRed, gp);
            }
        }

        /// <summary>
        /// 回転数
        /// </summary>
        private void picRotation_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Windows.Forms.PictureBox picture = sender as System.Windows.Forms.PictureBox;
            System.Drawing.Graphics g = e.Graphics;
            double rotationDeg;
            // 計測データ上の範囲指定の
            if (LogData == null || !SelvirelMath.IsBetween(GraphCursorsPosition, 0, LogData.RecordedCount - 1))
            {
                // With no usable record, the RPM needle rests at 0, pointing straight down.
                rotationDeg = 0.0;
            }
            else
            {
                rotationDeg = LogData.GetDisplayValue(GraphCursorsPosition, 0);
            }
            Point Center = new System.Drawing.Point(88, 88);

            using (System.Drawing.Drawing2D.GraphicsPath gp =
                new System.Drawing.Drawing2D.GraphicsPath())
            {
                gp.StartFigure();
                gp.AddArc(-3, -3, 6, 6, -90, 180);
                gp.AddLine(0, +3, -80, 0);
                gp.CloseFigure();
                using (System.Drawing.Drawing2D.Matrix m
                    = new System.Drawing.Drawing2D.Matrix())
                {
                    m.Translate(Center.X, Center.Y);
                    // Uses the same needle and starting angle as the speed dial, with 12000 as
                    // full scale; 6000 gives 135 - 90 = 45 degrees.
                    m.Rotate((float)(rotationDeg * 270 / 12000 - 90));
                    gp.Transform(m);
                }
                g.FillPath(Brushes.Red, gp);
                g.DrawPath(Pens.DarkRed, gp);
            }
        }

        /// <summary>
        /// ブースト
        /// </summary>
        private void picBoost_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Windows.Forms.PictureBox picture = sender as System.Windows.Forms.PictureBox;
            System.Drawing.Graphics g = e.Graphics;
            double boostDeg;
            // 計測データ上の範囲指定の
            if (LogData == null || !SelvirelMath.IsBetween(GraphCursorsPosition, 0, LogData.RecordedCount - 1))
            {
                boostDeg = 0.0;
            }
            else
            {
                boostDeg = LogData.GetDisplayValue(GraphCursorsPosition, 1);
            }
            Point Center = new System.Drawing.Point(88, 88);

            using (System.Drawing.Drawing2D.GraphicsPath gp =
                new System.Drawing.Drawing2D.GraphicsPath())
            {
                gp.StartFigure();
                gp.AddArc(-3, -3, 6, 6, -90, 180);
                gp.AddLine(0, +3, -80, 0);
                gp.CloseFigure();
                using (System.Drawing.Drawing2D.Matrix m
                    = new System.Drawing.Drawing2D.Matrix())
                {
                    m.Translate(Center.X, Center.Y);
                    // An offset of -45 instead of -90 puts 0 at 45 degrees past straight down.
                    // Straight down is then -0.5, and the 270-degree sweep ends at 2.5; 1.0 gives
                    // 90 - 45 = 45 degrees.
                    m.Rotate((float)(boostDeg * 270 / 3 - 45));
                    gp.Transform(m);
                }
                g.FillPath(Brushes.Red, gp);
                g.DrawPath(Pens.DarkRed, gp);
            }
        }

        /// <summary>
        /// A/F
        /// </summary>
        private void picAf_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            //表記：A/Fメーター最高値を17から16.8に変更
            //     A/FCH値が17以上の場合は、16.8にする
            //     A/FCH値が0以下の場合は、0の値のままにする
            
            System.Windows.Forms.PictureBox picture = sender as System.Windows.Forms.PictureBox;
            System.Drawing.Graphics g = e.Graphics;
            double AfDeg;
            // 計測データ上の範囲指定の
            if (LogData == null || !SelvirelMath.IsBetween(GraphCursorsPosition, 0, LogData.RecordedCount - 1))
            {
                // With no data the needle rests at 16, the value that points straight down on this
                // reversed scale.
                AfDeg = 16.0;
            }
            else
            {
                AfDeg = LogData.GetDisplayValue(GraphCursorsPosition, channelAf);
                // Values of 17 and above are drawn at 16.8, pinning the needle 27 degrees
                // anticlockwise past the 16 mark. Values below 17, including 16.9, are drawn as
                // read.
                if (AfDeg >= 17) AfDeg = 16.8;
            }
            Point Center = new System.Drawing.Point(88, 88);

            using (System.Drawing.Drawing2D.GraphicsPath gp =
                new System.Drawing.Drawing2D.GraphicsPath())
            {
                gp.StartFigure();
                gp.AddArc(-3, -3, 6, 6, -90, 180);
                gp.AddLine(0, +3, -80, 0);
                gp.CloseFigure();
                using (System.Drawing.Drawing2D.Matrix m
                    = new System.Drawing.Drawing2D.Matrix())
                {
                    m.Translate(Center.X, Center.Y);
                    // Dividing by -8 makes the needle turn anticlockwise as the value rises. For
                    // example, 16 gives -540 - 270 = -810, which is straight down; 12 gives -675,
                    // which is 45 degrees; and 8 gives -540, pointing right.
                    m.Rotate((float)(AfDeg * 270 / -8 - 270));
                    gp.Transform(m);
                }
                g.FillPath(Brushes.Red, gp);
                g.DrawPath(Pens.DarkRed, gp);
            }
        }

        /// <summary>
        /// A/F2
        /// </summary>
        private void picAf2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            //表記：A/Fメーター最高値を17から16.8に変更
            //     A/FCH値が17以上の場合は、16.8にする
            //     A/FCH値が0以下の場合は、0の値のままにする

            System.Windows.Forms.PictureBox picture = sender as System.Windows.Forms.PictureBox;
            System.Drawing.Graphics g = e.Graphics;
            double AfDeg;
            // 計測データ上の範囲指定の
            if (LogData == null || !SelvirelMath.IsBetween(GraphCursorsPosition, 0, LogData.RecordedCount - 1))
            {
                AfDeg = 16.0;
            }
            else
            {
                // Same scale, rest value and cap as picAf_Paint, but reading channelAf2.
                AfDeg = LogData.GetDisplayValue(GraphCursorsPosition, channelAf2);
                if (AfDeg >= 17) AfDeg = 16.8;
            }
            Point Center = new System.Drawing.Point(88, 88);

            using (System.Drawing.Drawing2D.GraphicsPath gp =
                new System.Drawing.Drawing2D.GraphicsPath())
            {
                gp.StartFigure();
                gp.AddArc(-3, -3, 6, 6, -90, 180);
                gp.AddLine(0, +3, -80, 0);
                gp.CloseFigure();
                using (System.Drawing.Drawing2D.Matrix m
                    = new System.Drawing.Drawing2D.Matrix())
                {
                    m.Translate(Center.X, Center.Y);
                    m.Rotate((float)(AfDeg * 270 / -8 - 270));
                    gp.Transform(m);
                }
                g.FillPath(Brushes.Red, gp);
                g.DrawPath(Pens.DarkRed, gp);
            }
        }

        /// <summary>
        /// スロットル
        /// </summary>
        private void picThrottle_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Windows.Forms.PictureBox picture = sender as System.Windows.Forms.PictureBox;
            System.Drawing.Graphics g = e.Graphics;
            double ThrottleDeg;
            // 計測データ上の範囲指定の
            if (LogData == null || !SelvirelMath.IsBetween(GraphCursorsPosition, 0, LogData.RecordedCount - 1))
            {
                // With no usable record, the bar is drawn for 0 and is 2 pixels tall.
                ThrottleDeg = 0.0;
            }
            else
            {
                ThrottleDeg = LogData.GetDisplayValue(GraphCursorsPosition, channelThloottle);
            }
            // Maps the reading to the top edge of the bar. A reading of 0 gives y 147, each unit
            // raises the edge by 1.45 pixels, and 100 gives 2.
            ThrottleDeg = 147 - ThrottleDeg * 1.45;
            float fThrottleDeg = float.Parse(ThrottleDeg.ToString());
            // Fills a 15-pixel column at x 19 from that edge down to y 149. For example, 50 gives
            // 147 - 72.5 = 74.5, truncated to 74, so the bar is 75 pixels tall.
            g.FillRectangle(Brushes.Aqua, 19, (int)fThrottleDeg, 15, 149 - (int)fThrottleDeg);
        }

        

        /// <summary>
        /// 燃料
        /// </summary>
        private void picFuel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Windows.Forms.PictureBox picture = sender as System.Windows.Forms.PictureBox;
            System.Drawing.Graphics g = e.Graphics;
            double FuelDeg;
            // 計測データ上の範囲指定の
            if (LogData == null || !SelvirelMath.IsBetween(GraphCursorsPosition, 0, LogData.RecordedCount - 1))
            {
                // With no usable record, the fuel bar is drawn for 0.
                FuelDeg = 0.0;
            }
            else
            {
                FuelDeg = LogData.GetDisplayValue(GraphCursorsPosition, channelFuel);
            }
            
            // Uses the same mapping and column as the throttle bar, drawn in yellow, so 100 fills
            // from y 2 down to 149.
            FuelDeg = 147 - FuelDeg * 1.45;
            float fFuel = float.Parse(FuelDeg.ToString());
            g.FillRectangle(Brushes.Yellow, 19, (int)fFuel, 15, 149 - (int)fFuel);


        }

        #endregion
    }
}
