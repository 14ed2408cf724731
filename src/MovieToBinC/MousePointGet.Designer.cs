using System;
using System.Drawing;
using System.Windows.Forms;

namespace MovieToBinC
{

	public partial class MousePointGet : Form
	{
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovieToBinC.MousePointGet));
            this.pictureBoxDraw = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraw)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxDraw
            // 
            this.pictureBoxDraw.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDraw.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxDraw.Name = "pictureBoxDraw";
            this.pictureBoxDraw.Size = new System.Drawing.Size(353, 141);
            this.pictureBoxDraw.TabIndex = 7;
            this.pictureBoxDraw.TabStop = false;
            this.pictureBoxDraw.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MousePointGet_MouseClick);
            this.pictureBoxDraw.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MousePointGet_MouseMove);
            // 
            // MousePointGet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(372, 160);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxDraw);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MousePointGet";
            this.Opacity = 0.5D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MousePointGet";
            this.TransparencyKey = System.Drawing.Color.Black;
            this.Load += new System.EventHandler(this.MousePointGet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDraw)).EndInit();
            this.ResumeLayout(false);

		}
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBoxDraw;
    }
}
