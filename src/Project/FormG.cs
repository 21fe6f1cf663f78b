/*
 * Draws a G-force needle over a meter image for the log record at a graph cursor. Setting LogData
 * finds the gravity channels and repaints; cursor changes copy the current cursor's or cursor 1's
 * position and repaint; the paint handler reads both values there, updates the two labels and
 * rotates a needle about the picture's center. GraphCursors must be set before Load, which
 * subscribes to it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace LogMaster
{
	public class FormG : Form
	{
    // このコードは必須です。
		private System.Windows.Forms.PictureBox pic_G;
    private System.Windows.Forms.Label lblY_RG;
    private System.Windows.Forms.Label lblX_G;
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
		  if( disposing && components != null )
			  components.Dispose();
		  // グラフカーソルの変更通知ハンドラ削除
		  if( disposing && this.GraphCursors != null )
			  this.GraphCursors.PropertyChanged -= this.graphCursors_PropertyChangedHandler;
		  base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		private void InitializeComponent()
		{
			this.pic_G = new System.Windows.Forms.PictureBox();
			this.lblY_RG = new System.Windows.Forms.Label();
			this.lblX_G = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pic_G)).BeginInit();
			this.SuspendLayout();
			// 
			// pic_G
			// 
			this.pic_G.Image = global::LogMaster.Properties.Resources.Meter_Ｇ;
			this.pic_G.Location = new System.Drawing.Point(6, 12);
			this.pic_G.Name = "pic_G";
			this.pic_G.Size = new System.Drawing.Size(176, 176);
			this.pic_G.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pic_G.TabIndex = 67;
			this.pic_G.TabStop = false;
			this.pic_G.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_G_Paint);
			// 
			// lblY_RG
			// 
			this.lblY_RG.AutoSize = true;
			this.lblY_RG.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblY_RG.ForeColor = System.Drawing.Color.Red;
			this.lblY_RG.Location = new System.Drawing.Point(161, 77);
			this.lblY_RG.Margin = new System.Windows.Forms.Padding(0);
			this.lblY_RG.MaximumSize = new System.Drawing.Size(48, 14);
			this.lblY_RG.MinimumSize = new System.Drawing.Size(48, 14);
			this.lblY_RG.Name = "lblY_RG";
			this.lblY_RG.Size = new System.Drawing.Size(48, 14);
			this.lblY_RG.TabIndex = 72;
			this.lblY_RG.Text = "0";
			this.lblY_RG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblX_G
			// 
			this.lblX_G.AutoSize = true;
			this.lblX_G.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblX_G.ForeColor = System.Drawing.Color.Red;
			this.lblX_G.Location = new System.Drawing.Point(66, 191);
			this.lblX_G.Margin = new System.Windows.Forms.Padding(0);
			this.lblX_G.MaximumSize = new System.Drawing.Size(48, 14);
			this.lblX_G.MinimumSize = new System.Drawing.Size(48, 14);
			this.lblX_G.Name = "lblX_G";
			this.lblX_G.Size = new System.Drawing.Size(48, 14);
			this.lblX_G.TabIndex = 73;
			this.lblX_G.Text = "0";
			this.lblX_G.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FormG
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(205, 209);
			this.Controls.Add(this.lblX_G);
			this.Controls.Add(this.lblY_RG);
			this.Controls.Add(this.pic_G);
			this.Name = "FormG";
			this.Text = "FormG";
			this.Load += new System.EventHandler(this.FormG_Load);
			((System.ComponentModel.ISupportInitialize)(this.pic_G)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

    private LogData logData = null;

		public LogData LogData
		{
			get { return this.logData; }
			set
      {
        // Assigning before the form is shown throws, so callers set LogData only after Show.
        if (!this.Visible) throw new InvalidOperationException();

        this.logData = value;

        meterVisibleSetUp();
        this.UpdateDisplay();
      }
		}

    public bool GraphCursorCurrent = true;
    public GraphCursors GraphCursors;
    private PropertyChangedEventHandler graphCursors_PropertyChangedHandler;

    public FormG()
		{
      InitializeComponent();
    }

    private void meterVisibleSetUp()
    {
      if (this.logData == null) return;


      // The first matching channel wins; -1 marks it absent, and then painting draws nothing.
      GRAVITY_X = -1;
      for (int index = 0; index < this.LogData.ChannelSettings.Length; ++index)
      {
        if (this.LogData.ChannelSettings[index].Type == LogData.ChannelType.GRAVITY_X)
        {
          GRAVITY_X = index;
          break;
        }
      }

      GRAVITY_Y = -1;
      for (int index = 0; index < this.LogData.ChannelSettings.Length; ++index)
      {
        if (this.LogData.ChannelSettings[index].Type == LogData.ChannelType.GRAVITY_Y)
        {
          GRAVITY_Y = index;
          break;
        }
      }
    }

    private void pic_G_Paint(object sender, PaintEventArgs e)
    {
      if (GRAVITY_X == -1 || GRAVITY_Y == -1) return;

      PictureBox pic = sender as PictureBox;
      Graphics g = e.Graphics;

      const double OUTSIZE_Y = 2.0;

      double x, y;
      // With no data or an out-of-range position, x is 2 and y is 0, a full-length needle, and the
      // labels keep their old text.
      if (this.LogData == null || !SelvirelMath.IsBetween(GraphCursorsPosition, 0, this.LogData.RecordedCount - 1))
      {
        x = OUTSIZE_Y;
        y = 0;
      }
      else
      {
        x = this.LogData.GetDisplayValue(GraphCursorsPosition, GRAVITY_X);
        y = this.LogData.GetDisplayValue(GraphCursorsPosition, GRAVITY_Y);

        this.lblX_G.Text = this.LogData.GetDisplayValueString(GraphCursorsPosition, GRAVITY_X);
        this.lblY_RG.Text = this.LogData.GetDisplayValueString(GraphCursorsPosition, GRAVITY_Y);
      }

      Point center = new Point(88, 88);
      // The scale is 44 px per unit, so a magnitude of 2 reaches the image edge; x=1, y=1 gives
      // about 62 px.
      double size = Math.Sqrt(Math.Pow(x, 2) + Math.Pow(y, 2)) * (88 / OUTSIZE_Y);

      using (GraphicsPath path = new GraphicsPath())
      {
        path.StartFigure();
        // A half circle of radius 3 at the origin joined to the tip at (-size, 0) forms a needle
        // pointing toward negative x.
        path.AddArc(-3, -3, 6, 6, -90, 180);
        path.AddLine(0, 3, -(int) size, 0);
        path.CloseFigure();

        // For x=0, y=1 the angle is 180 and the needle points right; for x=1, y=0 it is 90 and
        // points up.
        double angle = 180 - Math.Atan2(x, y) * 180 / Math.PI;
        using (Matrix m = new Matrix())
        {
          // Rotate prepends, so points turn about the origin before moving to the center.
          m.Translate(center.X, center.Y);
          m.Rotate((float) angle);
          path.Transform(m);
        }

        g.FillPath(Brushes.Red, path);
        g.DrawPath(Pens.DarkRed, path);
      }
    }

    private int GRAVITY_X, GRAVITY_Y;

    private int GraphCursorsPosition;

    private void FormG_Load(object sender, EventArgs e)
    {
      // The delegate is kept so that Dispose removes this handler from GraphCursors.
      graphCursors_PropertyChangedHandler = new PropertyChangedEventHandler(GraphCursors_PropertyChanged);
      this.GraphCursors.PropertyChanged += this.graphCursors_PropertyChangedHandler;
    }

		public void UpdateDisplay()
    {
      if (this.GraphCursors == null) return;

      if (this.pic_G.Visible) pic_G.Invalidate();
		}

    private void GraphCursors_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (this.GraphCursorCurrent)
      {
        this.GraphCursorsPosition = this.GraphCursors.GraphCursorCurrent.Position;
      }
      else
      {
        this.GraphCursorsPosition = this.GraphCursors.GraphCursor1.Position;
      }

      this.UpdateDisplay();
    }
	}
}
