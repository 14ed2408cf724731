using System;
using System.Windows.Forms;

namespace MovieToBinC
{

	public partial class OptionWindow : Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovieToBinC.OptionWindow));
            this.textBoxXDot = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxYDot = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxCapInt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxCapWait = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonResetmk2 = new System.Windows.Forms.Button();
            this.buttonResetSR = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonNoCheckSum = new System.Windows.Forms.RadioButton();
            this.radioButtonCheckSum = new System.Windows.Forms.RadioButton();
            this.buttonReset80 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxXDot
            // 
            this.textBoxXDot.Location = new System.Drawing.Point(118, 21);
            this.textBoxXDot.Name = "textBoxXDot";
            this.textBoxXDot.Size = new System.Drawing.Size(34, 19);
            this.textBoxXDot.TabIndex = 0;
            this.textBoxXDot.Text = "32";
            this.textBoxXDot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxXDot.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "横ドット数";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "縦ドット数";
            // 
            // textBoxYDot
            // 
            this.textBoxYDot.Location = new System.Drawing.Point(118, 44);
            this.textBoxYDot.Name = "textBoxYDot";
            this.textBoxYDot.Size = new System.Drawing.Size(34, 19);
            this.textBoxYDot.TabIndex = 3;
            this.textBoxYDot.Text = "16";
            this.textBoxYDot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxYDot.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "キャプチャー間隔";
            // 
            // textBoxCapInt
            // 
            this.textBoxCapInt.Location = new System.Drawing.Point(118, 77);
            this.textBoxCapInt.Name = "textBoxCapInt";
            this.textBoxCapInt.Size = new System.Drawing.Size(34, 19);
            this.textBoxCapInt.TabIndex = 5;
            this.textBoxCapInt.Text = "10";
            this.textBoxCapInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCapInt.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(158, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "msec";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(158, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "msec";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "キャプチャーウエイト";
            // 
            // textBoxCapWait
            // 
            this.textBoxCapWait.Location = new System.Drawing.Point(118, 100);
            this.textBoxCapWait.Name = "textBoxCapWait";
            this.textBoxCapWait.Size = new System.Drawing.Size(34, 19);
            this.textBoxCapWait.TabIndex = 8;
            this.textBoxCapWait.Text = "0";
            this.textBoxCapWait.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCapWait.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(235, 171);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(92, 28);
            this.buttonOK.TabIndex = 11;
            this.buttonOK.Text = "決定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(335, 171);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(92, 28);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(11, 20);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(192, 24);
            this.buttonReset.TabIndex = 13;
            this.buttonReset.Text = "PC-6001用";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonResetmk2
            // 
            this.buttonResetmk2.Location = new System.Drawing.Point(11, 46);
            this.buttonResetmk2.Name = "buttonResetmk2";
            this.buttonResetmk2.Size = new System.Drawing.Size(192, 24);
            this.buttonResetmk2.TabIndex = 15;
            this.buttonResetmk2.Text = "PC-6001mkII/PC-6601用";
            this.buttonResetmk2.UseVisualStyleBackColor = true;
            this.buttonResetmk2.Click += new System.EventHandler(this.buttonResetmk2_Click);
            // 
            // buttonResetSR
            // 
            this.buttonResetSR.Location = new System.Drawing.Point(11, 72);
            this.buttonResetSR.Name = "buttonResetSR";
            this.buttonResetSR.Size = new System.Drawing.Size(192, 24);
            this.buttonResetSR.TabIndex = 16;
            this.buttonResetSR.Text = "PC-6001mkIISR/PC-6601SR用";
            this.buttonResetSR.UseVisualStyleBackColor = true;
            this.buttonResetSR.Click += new System.EventHandler(this.buttonResetSR_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonReset80);
            this.groupBox1.Controls.Add(this.buttonResetSR);
            this.groupBox1.Controls.Add(this.buttonResetmk2);
            this.groupBox1.Controls.Add(this.buttonReset);
            this.groupBox1.Location = new System.Drawing.Point(224, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(213, 137);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "プリセット";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonNoCheckSum);
            this.groupBox3.Controls.Add(this.radioButtonCheckSum);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.textBoxCapWait);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBoxCapInt);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.textBoxYDot);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.textBoxXDot);
            this.groupBox3.Location = new System.Drawing.Point(22, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(196, 191);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "解析設定";
            // 
            // radioButtonNoCheckSum
            // 
            this.radioButtonNoCheckSum.AutoSize = true;
            this.radioButtonNoCheckSum.Location = new System.Drawing.Point(19, 159);
            this.radioButtonNoCheckSum.Name = "radioButtonNoCheckSum";
            this.radioButtonNoCheckSum.Size = new System.Drawing.Size(93, 16);
            this.radioButtonNoCheckSum.TabIndex = 12;
            this.radioButtonNoCheckSum.Text = "チェックサムなし";
            this.radioButtonNoCheckSum.UseVisualStyleBackColor = true;
            // 
            // radioButtonCheckSum
            // 
            this.radioButtonCheckSum.AutoSize = true;
            this.radioButtonCheckSum.Checked = true;
            this.radioButtonCheckSum.Location = new System.Drawing.Point(19, 137);
            this.radioButtonCheckSum.Name = "radioButtonCheckSum";
            this.radioButtonCheckSum.Size = new System.Drawing.Size(92, 16);
            this.radioButtonCheckSum.TabIndex = 11;
            this.radioButtonCheckSum.TabStop = true;
            this.radioButtonCheckSum.Text = "チェックサムあり";
            this.radioButtonCheckSum.UseVisualStyleBackColor = true;
            // 
            // buttonReset80
            // 
            this.buttonReset80.Location = new System.Drawing.Point(11, 99);
            this.buttonReset80.Name = "buttonReset80";
            this.buttonReset80.Size = new System.Drawing.Size(192, 24);
            this.buttonReset80.TabIndex = 17;
            this.buttonReset80.Text = "PC-8001/PC-8001mkII用";
            this.buttonReset80.UseVisualStyleBackColor = true;
            this.buttonReset80.Click += new System.EventHandler(this.buttonReset80_Click);
            // 
            // OptionWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 215);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionWindow";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

		}

        private System.ComponentModel.IContainer components;
        private TextBox textBoxXDot;
        private Label label1;
        private Label label4;
        private TextBox textBoxYDot;
        private Label label3;
        private TextBox textBoxCapInt;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox textBoxCapWait;
        private Button buttonOK;
        private Button buttonCancel;
        private Button buttonReset;
        private Button buttonResetmk2;
        private Button buttonResetSR;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private RadioButton radioButtonNoCheckSum;
        private RadioButton radioButtonCheckSum;
        private Button buttonReset80;
    }
}
