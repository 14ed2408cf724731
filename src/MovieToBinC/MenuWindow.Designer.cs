using System;
using System.Windows.Forms;

namespace MovieToBinC
{

	public partial class MenuWindow : Form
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
            this.components = new System.ComponentModel.Container();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonRange = new System.Windows.Forms.Button();
            this.buttonShowRange = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonOption = new System.Windows.Forms.Button();
            this.timerWait = new System.Windows.Forms.Timer(this.components);
            this.timerCapture = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(12, 12);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(640, 400);
            this.axWindowsMediaPlayer1.TabIndex = 0;
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(12, 424);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(92, 28);
            this.buttonOpen.TabIndex = 1;
            this.buttonOpen.Text = "動画を開く";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonRange
            // 
            this.buttonRange.Location = new System.Drawing.Point(110, 424);
            this.buttonRange.Name = "buttonRange";
            this.buttonRange.Size = new System.Drawing.Size(92, 28);
            this.buttonRange.TabIndex = 2;
            this.buttonRange.Text = "範囲設定";
            this.buttonRange.UseVisualStyleBackColor = true;
            this.buttonRange.Click += new System.EventHandler(this.buttonRange_Click);
            // 
            // buttonShowRange
            // 
            this.buttonShowRange.Location = new System.Drawing.Point(208, 424);
            this.buttonShowRange.Name = "buttonShowRange";
            this.buttonShowRange.Size = new System.Drawing.Size(92, 28);
            this.buttonShowRange.TabIndex = 3;
            this.buttonShowRange.Text = "範囲表示";
            this.buttonShowRange.UseVisualStyleBackColor = true;
            this.buttonShowRange.Click += new System.EventHandler(this.buttonShowRange_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Enabled = false;
            this.buttonStart.Location = new System.Drawing.Point(306, 424);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(92, 28);
            this.buttonStart.TabIndex = 4;
            this.buttonStart.Text = "解析開始";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonOption
            // 
            this.buttonOption.Location = new System.Drawing.Point(560, 424);
            this.buttonOption.Name = "buttonOption";
            this.buttonOption.Size = new System.Drawing.Size(92, 28);
            this.buttonOption.TabIndex = 5;
            this.buttonOption.Text = "設定";
            this.buttonOption.UseVisualStyleBackColor = true;
            this.buttonOption.Click += new System.EventHandler(this.buttonOption_Click);
            // 
            // timerWait
            // 
            this.timerWait.Tick += new System.EventHandler(this.timerWait_Tick);
            // 
            // timerCapture
            // 
            this.timerCapture.Tick += new System.EventHandler(this.timerCapture_Tick);
            // 
            // MenuWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 464);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonRange);
            this.Controls.Add(this.buttonShowRange);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonOption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MenuWindow";
            this.Text = "MovieToBinC";
            this.ResumeLayout(false);

		}

        private System.ComponentModel.IContainer components;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private Button buttonOpen;
        private Button buttonRange;
        private Button buttonShowRange;
        private Button buttonStart;
        private Button buttonOption;
        private Timer timerWait;
        private Timer timerCapture;
    }
}
