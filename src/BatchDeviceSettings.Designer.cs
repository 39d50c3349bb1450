namespace IPInstaller_V2
{
    partial class BatchDeviceSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ipLabel = new System.Windows.Forms.Label();
            this.ipTextBox = new System.Windows.Forms.TextBox();
            this.subLabel = new System.Windows.Forms.Label();
            this.subTextBox = new System.Windows.Forms.TextBox();
            this.gatewayLabel = new System.Windows.Forms.Label();
            this.gatewayTextBox = new System.Windows.Forms.TextBox();
            this.dns1Label = new System.Windows.Forms.Label();
            this.dns1TextBox = new System.Windows.Forms.TextBox();
            this.dns2Label = new System.Windows.Forms.Label();
            this.dns2TextBox = new System.Windows.Forms.TextBox();
            this.dns3Label = new System.Windows.Forms.Label();
            this.dns3TextBox = new System.Windows.Forms.TextBox();
            this.portLabel = new System.Windows.Forms.Label();
            this.portTextBox = new System.Windows.Forms.TextBox();
            this.IncIPCheckBox = new System.Windows.Forms.CheckBox();
            this.setButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ipLabel
            // 
            this.ipLabel.AutoSize = true;
            this.ipLabel.Location = new System.Drawing.Point(12, 15);
            this.ipLabel.Name = "ipLabel";
            this.ipLabel.TabIndex = 0;
            // 
            // ipTextBox
            // 
            this.ipTextBox.Location = new System.Drawing.Point(170, 12);
            this.ipTextBox.Name = "ipTextBox";
            this.ipTextBox.Size = new System.Drawing.Size(200, 22);
            this.ipTextBox.TabIndex = 1;
            // 
            // subLabel
            // 
            this.subLabel.AutoSize = true;
            this.subLabel.Location = new System.Drawing.Point(12, 43);
            this.subLabel.Name = "subLabel";
            this.subLabel.TabIndex = 2;
            // 
            // subTextBox
            // 
            this.subTextBox.Location = new System.Drawing.Point(170, 40);
            this.subTextBox.Name = "subTextBox";
            this.subTextBox.Size = new System.Drawing.Size(200, 22);
            this.subTextBox.TabIndex = 3;
            // 
            // gatewayLabel
            // 
            this.gatewayLabel.AutoSize = true;
            this.gatewayLabel.Location = new System.Drawing.Point(12, 71);
            this.gatewayLabel.Name = "gatewayLabel";
            this.gatewayLabel.TabIndex = 4;
            // 
            // gatewayTextBox
            // 
            this.gatewayTextBox.Location = new System.Drawing.Point(170, 68);
            this.gatewayTextBox.Name = "gatewayTextBox";
            this.gatewayTextBox.Size = new System.Drawing.Size(200, 22);
            this.gatewayTextBox.TabIndex = 5;
            // 
            // dns1Label
            // 
            this.dns1Label.AutoSize = true;
            this.dns1Label.Location = new System.Drawing.Point(12, 99);
            this.dns1Label.Name = "dns1Label";
            this.dns1Label.TabIndex = 6;
            // 
            // dns1TextBox
            // 
            this.dns1TextBox.Location = new System.Drawing.Point(170, 96);
            this.dns1TextBox.Name = "dns1TextBox";
            this.dns1TextBox.Size = new System.Drawing.Size(200, 22);
            this.dns1TextBox.TabIndex = 7;
            // 
            // dns2Label
            // 
            this.dns2Label.AutoSize = true;
            this.dns2Label.Location = new System.Drawing.Point(12, 127);
            this.dns2Label.Name = "dns2Label";
            this.dns2Label.TabIndex = 8;
            // 
            // dns2TextBox
            // 
            this.dns2TextBox.Location = new System.Drawing.Point(170, 124);
            this.dns2TextBox.Name = "dns2TextBox";
            this.dns2TextBox.Size = new System.Drawing.Size(200, 22);
            this.dns2TextBox.TabIndex = 9;
            // 
            // dns3Label
            // 
            this.dns3Label.AutoSize = true;
            this.dns3Label.Location = new System.Drawing.Point(12, 155);
            this.dns3Label.Name = "dns3Label";
            this.dns3Label.TabIndex = 10;
            // 
            // dns3TextBox
            // 
            this.dns3TextBox.Location = new System.Drawing.Point(170, 152);
            this.dns3TextBox.Name = "dns3TextBox";
            this.dns3TextBox.Size = new System.Drawing.Size(200, 22);
            this.dns3TextBox.TabIndex = 11;
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new System.Drawing.Point(12, 183);
            this.portLabel.Name = "portLabel";
            this.portLabel.TabIndex = 12;
            // 
            // portTextBox
            // 
            this.portTextBox.Location = new System.Drawing.Point(170, 180);
            this.portTextBox.Name = "portTextBox";
            this.portTextBox.Size = new System.Drawing.Size(200, 22);
            this.portTextBox.TabIndex = 13;
            // 
            // IncIPCheckBox
            // 
            this.IncIPCheckBox.AutoSize = true;
            this.IncIPCheckBox.Location = new System.Drawing.Point(170, 208);
            this.IncIPCheckBox.Name = "IncIPCheckBox";
            this.IncIPCheckBox.TabIndex = 14;
            // 
            // setButton
            // 
            this.setButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.setButton.Location = new System.Drawing.Point(170, 242);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(95, 28);
            this.setButton.TabIndex = 15;
            this.setButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(275, 242);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(95, 28);
            this.cancelButton.TabIndex = 16;
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // BatchDeviceSettings
            // 
            this.AcceptButton = this.setButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(390, 282);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.setButton);
            this.Controls.Add(this.IncIPCheckBox);
            this.Controls.Add(this.portTextBox);
            this.Controls.Add(this.portLabel);
            this.Controls.Add(this.dns3TextBox);
            this.Controls.Add(this.dns3Label);
            this.Controls.Add(this.dns2TextBox);
            this.Controls.Add(this.dns2Label);
            this.Controls.Add(this.dns1TextBox);
            this.Controls.Add(this.dns1Label);
            this.Controls.Add(this.gatewayTextBox);
            this.Controls.Add(this.gatewayLabel);
            this.Controls.Add(this.subTextBox);
            this.Controls.Add(this.subLabel);
            this.Controls.Add(this.ipTextBox);
            this.Controls.Add(this.ipLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchDeviceSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label ipLabel;
        private System.Windows.Forms.TextBox ipTextBox;
        private System.Windows.Forms.Label subLabel;
        private System.Windows.Forms.TextBox subTextBox;
        private System.Windows.Forms.Label gatewayLabel;
        private System.Windows.Forms.TextBox gatewayTextBox;
        private System.Windows.Forms.Label dns1Label;
        private System.Windows.Forms.TextBox dns1TextBox;
        private System.Windows.Forms.Label dns2Label;
        private System.Windows.Forms.TextBox dns2TextBox;
        private System.Windows.Forms.Label dns3Label;
        private System.Windows.Forms.TextBox dns3TextBox;
        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.TextBox portTextBox;
        private System.Windows.Forms.CheckBox IncIPCheckBox;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
