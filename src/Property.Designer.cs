namespace IPInstaller_V2
{
    partial class Property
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
            this.macLabel = new System.Windows.Forms.Label();
            this.macTextBox = new System.Windows.Forms.TextBox();
            this.fwLabel = new System.Windows.Forms.Label();
            this.fwTextBox = new System.Windows.Forms.TextBox();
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
            this.usernameLabel = new System.Windows.Forms.Label();
            this.usernameTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.setButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // macLabel
            // 
            this.macLabel.AutoSize = true;
            this.macLabel.Location = new System.Drawing.Point(12, 15);
            this.macLabel.Name = "macLabel";
            this.macLabel.TabIndex = 0;
            // 
            // macTextBox
            // 
            this.macTextBox.Location = new System.Drawing.Point(170, 12);
            this.macTextBox.Name = "macTextBox";
            this.macTextBox.ReadOnly = true;
            this.macTextBox.Size = new System.Drawing.Size(200, 22);
            this.macTextBox.TabIndex = 1;
            // 
            // fwLabel
            // 
            this.fwLabel.AutoSize = true;
            this.fwLabel.Location = new System.Drawing.Point(12, 43);
            this.fwLabel.Name = "fwLabel";
            this.fwLabel.TabIndex = 2;
            // 
            // fwTextBox
            // 
            this.fwTextBox.Location = new System.Drawing.Point(170, 40);
            this.fwTextBox.Name = "fwTextBox";
            this.fwTextBox.ReadOnly = true;
            this.fwTextBox.Size = new System.Drawing.Size(200, 22);
            this.fwTextBox.TabIndex = 3;
            // 
            // ipLabel
            // 
            this.ipLabel.AutoSize = true;
            this.ipLabel.Location = new System.Drawing.Point(12, 71);
            this.ipLabel.Name = "ipLabel";
            this.ipLabel.TabIndex = 4;
            // 
            // ipTextBox
            // 
            this.ipTextBox.Location = new System.Drawing.Point(170, 68);
            this.ipTextBox.Name = "ipTextBox";
            this.ipTextBox.Size = new System.Drawing.Size(200, 22);
            this.ipTextBox.TabIndex = 5;
            // 
            // subLabel
            // 
            this.subLabel.AutoSize = true;
            this.subLabel.Location = new System.Drawing.Point(12, 99);
            this.subLabel.Name = "subLabel";
            this.subLabel.TabIndex = 6;
            // 
            // subTextBox
            // 
            this.subTextBox.Location = new System.Drawing.Point(170, 96);
            this.subTextBox.Name = "subTextBox";
            this.subTextBox.Size = new System.Drawing.Size(200, 22);
            this.subTextBox.TabIndex = 7;
            // 
            // gatewayLabel
            // 
            this.gatewayLabel.AutoSize = true;
            this.gatewayLabel.Location = new System.Drawing.Point(12, 127);
            this.gatewayLabel.Name = "gatewayLabel";
            this.gatewayLabel.TabIndex = 8;
            // 
            // gatewayTextBox
            // 
            this.gatewayTextBox.Location = new System.Drawing.Point(170, 124);
            this.gatewayTextBox.Name = "gatewayTextBox";
            this.gatewayTextBox.Size = new System.Drawing.Size(200, 22);
            this.gatewayTextBox.TabIndex = 9;
            // 
            // dns1Label
            // 
            this.dns1Label.AutoSize = true;
            this.dns1Label.Location = new System.Drawing.Point(12, 155);
            this.dns1Label.Name = "dns1Label";
            this.dns1Label.TabIndex = 10;
            // 
            // dns1TextBox
            // 
            this.dns1TextBox.Location = new System.Drawing.Point(170, 152);
            this.dns1TextBox.Name = "dns1TextBox";
            this.dns1TextBox.Size = new System.Drawing.Size(200, 22);
            this.dns1TextBox.TabIndex = 11;
            // 
            // dns2Label
            // 
            this.dns2Label.AutoSize = true;
            this.dns2Label.Location = new System.Drawing.Point(12, 183);
            this.dns2Label.Name = "dns2Label";
            this.dns2Label.TabIndex = 12;
            // 
            // dns2TextBox
            // 
            this.dns2TextBox.Location = new System.Drawing.Point(170, 180);
            this.dns2TextBox.Name = "dns2TextBox";
            this.dns2TextBox.Size = new System.Drawing.Size(200, 22);
            this.dns2TextBox.TabIndex = 13;
            // 
            // dns3Label
            // 
            this.dns3Label.AutoSize = true;
            this.dns3Label.Location = new System.Drawing.Point(12, 211);
            this.dns3Label.Name = "dns3Label";
            this.dns3Label.TabIndex = 14;
            // 
            // dns3TextBox
            // 
            this.dns3TextBox.Location = new System.Drawing.Point(170, 208);
            this.dns3TextBox.Name = "dns3TextBox";
            this.dns3TextBox.Size = new System.Drawing.Size(200, 22);
            this.dns3TextBox.TabIndex = 15;
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new System.Drawing.Point(12, 239);
            this.portLabel.Name = "portLabel";
            this.portLabel.TabIndex = 16;
            // 
            // portTextBox
            // 
            this.portTextBox.Location = new System.Drawing.Point(170, 236);
            this.portTextBox.Name = "portTextBox";
            this.portTextBox.Size = new System.Drawing.Size(200, 22);
            this.portTextBox.TabIndex = 17;
            // 
            // usernameLabel
            // 
            this.usernameLabel.AutoSize = true;
            this.usernameLabel.Location = new System.Drawing.Point(12, 267);
            this.usernameLabel.Name = "usernameLabel";
            this.usernameLabel.TabIndex = 18;
            // 
            // usernameTextBox
            // 
            this.usernameTextBox.Location = new System.Drawing.Point(170, 264);
            this.usernameTextBox.Name = "usernameTextBox";
            this.usernameTextBox.Size = new System.Drawing.Size(200, 22);
            this.usernameTextBox.TabIndex = 19;
            this.usernameTextBox.Text = "root";
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(12, 295);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.TabIndex = 20;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(170, 292);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(200, 22);
            this.passwordTextBox.TabIndex = 21;
            this.passwordTextBox.UseSystemPasswordChar = true;
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(170, 326);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(95, 28);
            this.setButton.TabIndex = 22;
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(275, 326);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(95, 28);
            this.cancelButton.TabIndex = 23;
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // Property
            // 
            this.AcceptButton = this.setButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(390, 366);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.setButton);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.usernameTextBox);
            this.Controls.Add(this.usernameLabel);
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
            this.Controls.Add(this.fwTextBox);
            this.Controls.Add(this.fwLabel);
            this.Controls.Add(this.macTextBox);
            this.Controls.Add(this.macLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Property";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label macLabel;
        private System.Windows.Forms.TextBox macTextBox;
        private System.Windows.Forms.Label fwLabel;
        private System.Windows.Forms.TextBox fwTextBox;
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
        private System.Windows.Forms.Label usernameLabel;
        private System.Windows.Forms.TextBox usernameTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
