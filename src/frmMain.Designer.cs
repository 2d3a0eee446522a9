using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace OTP {
    partial class frmMain : System.Windows.Forms.Form
    {
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            txtInput = new System.Windows.Forms.TextBox();
            txtOutput = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            loadPadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            loadPadToolStripMenuItem.Click += new System.EventHandler(loadPadToolStripMenuItem_Click);
            debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            onToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            onToolStripMenuItem.Click += new System.EventHandler(onToolStripMenuItem_Click);
            offToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            offToolStripMenuItem.Click += new System.EventHandler(offToolStripMenuItem_Click);
            offsetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            offsetToolStripMenuItem.Click += new System.EventHandler(offsetToolStripMenuItem_Click);
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exitToolStripMenuItem.Click += new System.EventHandler(exitToolStripMenuItem_Click);
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gettingStartedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gettingStartedToolStripMenuItem.Click += new System.EventHandler(gettingStartedToolStripMenuItem_Click);
            defineOTPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            defineOTPToolStripMenuItem.Click += new System.EventHandler(defineOTPToolStripMenuItem_Click);
            aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutToolStripMenuItem.Click += new System.EventHandler(aboutToolStripMenuItem_Click);
            folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            btnInputCopy = new System.Windows.Forms.Button();
            btnInputCopy.Click += new System.EventHandler(btnInputCopy_Click);
            btnOutputCopy = new System.Windows.Forms.Button();
            btnOutputCopy.Click += new System.EventHandler(btnOutputCopy_Click);
            btnInputPaste = new System.Windows.Forms.Button();
            btnInputPaste.Click += new System.EventHandler(btnInputPaste_Click);
            btnLoadKey = new System.Windows.Forms.Button();
            btnLoadKey.Click += new System.EventHandler(btnLoadKey_Click);
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            txtMode = new System.Windows.Forms.ToolStripSplitButton();
            txtMode.ButtonClick += new System.EventHandler(txtMode_ButtonClick);
            chkDecrypt = new System.Windows.Forms.ToolStripMenuItem();
            chkDecrypt.Click += new System.EventHandler(chkDecrypt_Click);
            chkEncrypt = new System.Windows.Forms.ToolStripMenuItem();
            chkEncrypt.Click += new System.EventHandler(chkEncrypt_Click);
            lblRemain = new System.Windows.Forms.ToolStripStatusLabel();
            txtRemain = new System.Windows.Forms.ToolStripStatusLabel();
            lblCharCount = new System.Windows.Forms.ToolStripStatusLabel();
            txtCharCount = new System.Windows.Forms.ToolStripStatusLabel();
            lblKeyOffset = new System.Windows.Forms.ToolStripStatusLabel();
            lblKeyOffset.Click += new System.EventHandler(lblKeyOffset_Click);
            txtOffset = new System.Windows.Forms.ToolStripStatusLabel();
            txtOffset.Click += new System.EventHandler(txtOffset_Click);
            lblKeyLengthText = new System.Windows.Forms.ToolStripStatusLabel();
            txtPadLength = new System.Windows.Forms.ToolStripStatusLabel();
            lblUpgrade = new System.Windows.Forms.ToolStripStatusLabel();
            lblUpgrade.Click += new System.EventHandler(lblUpgrade_Click);
            btnOutputClear = new System.Windows.Forms.Button();
            btnOutputClear.Click += new System.EventHandler(btnOutputClear_Click);
            btnInputClear = new System.Windows.Forms.Button();
            btnInputClear.Click += new System.EventHandler(btnInputClear_Click);
            btnUpload = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            txtKey = new System.Windows.Forms.TextBox();
            txtKey.TextChanged += new System.EventHandler(txtKey_TextChanged);
            menuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // txtInput
            // 
            txtInput.Location = new System.Drawing.Point(32, 161);
            txtInput.Margin = new System.Windows.Forms.Padding(2);
            txtInput.Multiline = true;
            txtInput.Name = "txtInput";
            txtInput.ReadOnly = true;
            txtInput.Size = new System.Drawing.Size(694, 131);
            txtInput.TabIndex = 0;
            txtInput.Text = "\r\n\r\n\r\nSecuity Tip: To obfuscate the message length without compromising security add extra" + " spaces" + "\r\n";
            txtInput.TextChanged += new System.EventHandler(txtInput_TextChanged);
            // 
            // txtOutput
            // 
            txtOutput.Location = new System.Drawing.Point(32, 350);
            txtOutput.Margin = new System.Windows.Forms.Padding(2);
            txtOutput.Multiline = true;
            txtOutput.Name = "txtOutput";
            txtOutput.ReadOnly = true;
            txtOutput.Size = new System.Drawing.Size(694, 127);
            txtOutput.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(271, 34);
            label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(246, 20);
            label1.TabIndex = 2;
            label1.Text = "Enter Text to Encrypt/Decrypt";
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(29, 143);
            label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(44, 17);
            label2.TabIndex = 3;
            label2.Text = "Input";
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(30, 332);
            label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(57, 17);
            label3.TabIndex = 4;
            label3.Text = "Output";
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem, helpToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            menuStrip1.Size = new System.Drawing.Size(751, 24);
            menuStrip1.TabIndex = 7;
            menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { loadPadToolStripMenuItem, debugToolStripMenuItem, offsetToolStripMenuItem, exitToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            fileToolStripMenuItem.Text = "File";
            // 
            // loadPadToolStripMenuItem
            // 
            loadPadToolStripMenuItem.Name = "loadPadToolStripMenuItem";
            loadPadToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            loadPadToolStripMenuItem.Text = "Load Key";
            // 
            // debugToolStripMenuItem
            // 
            debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { onToolStripMenuItem, offToolStripMenuItem });
            debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            debugToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            debugToolStripMenuItem.Text = "Debug";
            // 
            // onToolStripMenuItem
            // 
            onToolStripMenuItem.Name = "onToolStripMenuItem";
            onToolStripMenuItem.Size = new System.Drawing.Size(91, 22);
            onToolStripMenuItem.Text = "On";
            // 
            // offToolStripMenuItem
            // 
            offToolStripMenuItem.Checked = true;
            offToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            offToolStripMenuItem.Name = "offToolStripMenuItem";
            offToolStripMenuItem.Size = new System.Drawing.Size(91, 22);
            offToolStripMenuItem.Text = "Off";
            // 
            // offsetToolStripMenuItem
            // 
            offsetToolStripMenuItem.Name = "offsetToolStripMenuItem";
            offsetToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            offsetToolStripMenuItem.Text = "Offset";
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            exitToolStripMenuItem.Text = "Exit";
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { gettingStartedToolStripMenuItem, defineOTPToolStripMenuItem, aboutToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            helpToolStripMenuItem.Text = "Help";
            // 
            // gettingStartedToolStripMenuItem
            // 
            gettingStartedToolStripMenuItem.Name = "gettingStartedToolStripMenuItem";
            gettingStartedToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            gettingStartedToolStripMenuItem.Text = "Getting Started";
            // 
            // defineOTPToolStripMenuItem
            // 
            defineOTPToolStripMenuItem.Name = "defineOTPToolStripMenuItem";
            defineOTPToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            defineOTPToolStripMenuItem.Text = "Define OTP";
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            aboutToolStripMenuItem.Text = "About";
            // 
            // btnInputCopy
            // 
            btnInputCopy.Enabled = false;
            btnInputCopy.Location = new System.Drawing.Point(275, 296);
            btnInputCopy.Margin = new System.Windows.Forms.Padding(2);
            btnInputCopy.Name = "btnInputCopy";
            btnInputCopy.Size = new System.Drawing.Size(56, 23);
            btnInputCopy.TabIndex = 16;
            btnInputCopy.Text = "Copy";
            btnInputCopy.UseVisualStyleBackColor = true;
            // 
            // btnOutputCopy
            // 
            btnOutputCopy.Enabled = false;
            btnOutputCopy.Location = new System.Drawing.Point(275, 481);
            btnOutputCopy.Margin = new System.Windows.Forms.Padding(2);
            btnOutputCopy.Name = "btnOutputCopy";
            btnOutputCopy.Size = new System.Drawing.Size(56, 25);
            btnOutputCopy.TabIndex = 17;
            btnOutputCopy.Text = "Copy";
            btnOutputCopy.UseVisualStyleBackColor = true;
            // 
            // btnInputPaste
            // 
            btnInputPaste.Enabled = false;
            btnInputPaste.Location = new System.Drawing.Point(336, 296);
            btnInputPaste.Margin = new System.Windows.Forms.Padding(2);
            btnInputPaste.Name = "btnInputPaste";
            btnInputPaste.Size = new System.Drawing.Size(56, 23);
            btnInputPaste.TabIndex = 18;
            btnInputPaste.Text = "Paste";
            btnInputPaste.UseVisualStyleBackColor = true;
            // 
            // btnLoadKey
            // 
            btnLoadKey.Location = new System.Drawing.Point(334, 133);
            btnLoadKey.Margin = new System.Windows.Forms.Padding(2);
            btnLoadKey.Name = "btnLoadKey";
            btnLoadKey.Size = new System.Drawing.Size(56, 23);
            btnLoadKey.TabIndex = 19;
            btnLoadKey.Text = "Load";
            btnLoadKey.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(71, 145);
            label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(170, 13);
            label5.TabIndex = 20;
            label5.Text = "Only A-Z 0-9 and Space is allowed";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(83, 332);
            label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(307, 13);
            label6.TabIndex = 21;
            label6.Text = "If you see anything that is not A-Z 0-9 or [ then there was a error";
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { txtMode, lblRemain, txtRemain, lblCharCount, txtCharCount, lblKeyOffset, txtOffset, lblKeyLengthText, txtPadLength, lblUpgrade });
            statusStrip1.Location = new System.Drawing.Point(0, 520);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            statusStrip1.Size = new System.Drawing.Size(751, 23);
            statusStrip1.TabIndex = 22;
            statusStrip1.Text = "statusStrip1";
            // 
            // txtMode
            // 
            txtMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            txtMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { chkDecrypt, chkEncrypt });
            txtMode.Enabled = false;
            txtMode.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtMode.Image = (System.Drawing.Image)resources.GetObject("txtMode.Image");
            txtMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            txtMode.Name = "txtMode";
            txtMode.Size = new System.Drawing.Size(129, 21);
            txtMode.Text = "Mode: (load key)";
            // 
            // chkDecrypt
            // 
            chkDecrypt.Name = "chkDecrypt";
            chkDecrypt.Size = new System.Drawing.Size(125, 22);
            chkDecrypt.Text = "Decrypt";
            // 
            // chkEncrypt
            // 
            chkEncrypt.Checked = true;
            chkEncrypt.CheckState = System.Windows.Forms.CheckState.Checked;
            chkEncrypt.Name = "chkEncrypt";
            chkEncrypt.Size = new System.Drawing.Size(125, 22);
            chkEncrypt.Text = "Encrypt";
            // 
            // lblRemain
            // 
            lblRemain.Name = "lblRemain";
            lblRemain.Size = new System.Drawing.Size(95, 18);
            lblRemain.Text = "Char Remaining:";
            lblRemain.Visible = false;
            // 
            // txtRemain
            // 
            txtRemain.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtRemain.Name = "txtRemain";
            txtRemain.Size = new System.Drawing.Size(13, 18);
            txtRemain.Text = "-";
            txtRemain.Visible = false;
            // 
            // lblCharCount
            // 
            lblCharCount.Name = "lblCharCount";
            lblCharCount.Size = new System.Drawing.Size(103, 18);
            lblCharCount.Text = "  Character Count:";
            lblCharCount.Visible = false;
            // 
            // txtCharCount
            // 
            txtCharCount.Name = "txtCharCount";
            txtCharCount.Size = new System.Drawing.Size(13, 18);
            txtCharCount.Text = "0";
            txtCharCount.Visible = false;
            // 
            // lblKeyOffset
            // 
            lblKeyOffset.Name = "lblKeyOffset";
            lblKeyOffset.Size = new System.Drawing.Size(94, 18);
            lblKeyOffset.Text = "   Current Offset:";
            lblKeyOffset.Visible = false;
            // 
            // txtOffset
            // 
            txtOffset.Name = "txtOffset";
            txtOffset.Size = new System.Drawing.Size(13, 18);
            txtOffset.Text = "0";
            txtOffset.Visible = false;
            // 
            // lblKeyLengthText
            // 
            lblKeyLengthText.Name = "lblKeyLengthText";
            lblKeyLengthText.Size = new System.Drawing.Size(79, 18);
            lblKeyLengthText.Text = "   Next Offset:";
            lblKeyLengthText.Visible = false;
            // 
            // txtPadLength
            // 
            txtPadLength.Name = "txtPadLength";
            txtPadLength.Size = new System.Drawing.Size(12, 18);
            txtPadLength.Text = "-";
            txtPadLength.Visible = false;
            // 
            // lblUpgrade
            // 
            lblUpgrade.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblUpgrade.ForeColor = System.Drawing.Color.Maroon;
            lblUpgrade.Name = "lblUpgrade";
            lblUpgrade.Size = new System.Drawing.Size(129, 18);
            lblUpgrade.Text = "    Update Available";
            lblUpgrade.Visible = false;
            // 
            // btnOutputClear
            // 
            btnOutputClear.Enabled = false;
            btnOutputClear.Location = new System.Drawing.Point(335, 481);
            btnOutputClear.Margin = new System.Windows.Forms.Padding(2);
            btnOutputClear.Name = "btnOutputClear";
            btnOutputClear.Size = new System.Drawing.Size(56, 25);
            btnOutputClear.TabIndex = 23;
            btnOutputClear.Text = "Clear";
            btnOutputClear.UseVisualStyleBackColor = true;
            // 
            // btnInputClear
            // 
            btnInputClear.Enabled = false;
            btnInputClear.Location = new System.Drawing.Point(396, 296);
            btnInputClear.Margin = new System.Windows.Forms.Padding(2);
            btnInputClear.Name = "btnInputClear";
            btnInputClear.Size = new System.Drawing.Size(56, 23);
            btnInputClear.TabIndex = 24;
            btnInputClear.Text = "Clear";
            btnInputClear.UseVisualStyleBackColor = true;
            // 
            // btnUpload
            // 
            btnUpload.Enabled = false;
            btnUpload.Location = new System.Drawing.Point(395, 481);
            btnUpload.Margin = new System.Windows.Forms.Padding(2);
            btnUpload.Name = "btnUpload";
            btnUpload.Size = new System.Drawing.Size(56, 25);
            btnUpload.TabIndex = 25;
            btnUpload.Text = "Upload";
            btnUpload.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(71, 57);
            label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(170, 13);
            label4.TabIndex = 28;
            label4.Text = "Only A-Z 0-9 and Space is allowed";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(29, 55);
            label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(35, 17);
            label7.TabIndex = 27;
            label7.Text = "Key";
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            // 
            // txtKey
            // 
            txtKey.Location = new System.Drawing.Point(32, 73);
            txtKey.Margin = new System.Windows.Forms.Padding(2);
            txtKey.Multiline = true;
            txtKey.Name = "txtKey";
            txtKey.Size = new System.Drawing.Size(694, 56);
            txtKey.TabIndex = 26;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(751, 543);
            Controls.Add(label4);
            Controls.Add(label7);
            Controls.Add(txtKey);
            Controls.Add(btnUpload);
            Controls.Add(btnInputClear);
            Controls.Add(btnOutputClear);
            Controls.Add(statusStrip1);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(btnLoadKey);
            Controls.Add(btnInputPaste);
            Controls.Add(btnOutputCopy);
            Controls.Add(btnInputCopy);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(txtOutput);
            Controls.Add(txtInput);
            Controls.Add(menuStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            Margin = new System.Windows.Forms.Padding(2);
            Name = "frmMain";
            Text = "One Time Pad";
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defineOTPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadPadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem offToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button btnInputCopy;
        private System.Windows.Forms.Button btnOutputCopy;
        private System.Windows.Forms.Button btnInputPaste;
        private System.Windows.Forms.Button btnLoadKey;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblKeyLengthText;
        private System.Windows.Forms.ToolStripStatusLabel txtPadLength;
        private System.Windows.Forms.ToolStripStatusLabel lblCharCount;
        private System.Windows.Forms.ToolStripStatusLabel txtCharCount;
        private System.Windows.Forms.ToolStripSplitButton txtMode;
        private System.Windows.Forms.ToolStripMenuItem chkDecrypt;
        private System.Windows.Forms.ToolStripMenuItem chkEncrypt;
        private System.Windows.Forms.ToolStripStatusLabel lblKeyOffset;
        private System.Windows.Forms.ToolStripStatusLabel txtOffset;
        private System.Windows.Forms.ToolStripStatusLabel lblUpgrade;
        private System.Windows.Forms.ToolStripStatusLabel lblRemain;
        private System.Windows.Forms.ToolStripStatusLabel txtRemain;
        private System.Windows.Forms.ToolStripMenuItem gettingStartedToolStripMenuItem;
        private System.Windows.Forms.Button btnOutputClear;
        private System.Windows.Forms.Button btnInputClear;
        private System.Windows.Forms.ToolStripMenuItem offsetToolStripMenuItem;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtKey;
    }
}
