namespace PelveTra
{
    partial class PersonalArea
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.textHeader = new System.Windows.Forms.Label();
            this.buttonPassportData = new System.Windows.Forms.Button();
            this.buttonPasswordChange = new System.Windows.Forms.Button();
            this.button_back = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textHeader
            // 
            this.textHeader.AutoSize = true;
            this.textHeader.Font = new System.Drawing.Font("Trebuchet MS", 24F, System.Drawing.FontStyle.Bold);
            this.textHeader.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.textHeader.Location = new System.Drawing.Point(34, 17);
            this.textHeader.Name = "textHeader";
            this.textHeader.Size = new System.Drawing.Size(300, 40);
            this.textHeader.TabIndex = 0;
            this.textHeader.Text = "Личный кабинет";
            // 
            // buttonPassportData
            // 
            this.buttonPassportData.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.buttonPassportData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPassportData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPassportData.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.buttonPassportData.ForeColor = System.Drawing.Color.Black;
            this.buttonPassportData.Location = new System.Drawing.Point(40, 90);
            this.buttonPassportData.Name = "buttonPassportData";
            this.buttonPassportData.Size = new System.Drawing.Size(300, 30);
            this.buttonPassportData.TabIndex = 1;
            this.buttonPassportData.Text = "Паспортные данные";
            this.buttonPassportData.UseVisualStyleBackColor = false;
            this.buttonPassportData.Click += new System.EventHandler(this.buttonPassportData_Click);
            // 
            // buttonPasswordChange
            // 
            this.buttonPasswordChange.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.buttonPasswordChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPasswordChange.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPasswordChange.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.buttonPasswordChange.ForeColor = System.Drawing.Color.Black;
            this.buttonPasswordChange.Location = new System.Drawing.Point(40, 135);
            this.buttonPasswordChange.Name = "buttonPasswordChange";
            this.buttonPasswordChange.Size = new System.Drawing.Size(300, 30);
            this.buttonPasswordChange.TabIndex = 2;
            this.buttonPasswordChange.Text = "Сменить пароль";
            this.buttonPasswordChange.UseVisualStyleBackColor = false;
            this.buttonPasswordChange.Click += new System.EventHandler(this.buttonPasswordChange_Click);
            // 
            // button_back
            // 
            this.button_back.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.button_back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_back.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_back.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.button_back.ForeColor = System.Drawing.Color.Black;
            this.button_back.Location = new System.Drawing.Point(40, 180);
            this.button_back.Name = "button_back";
            this.button_back.Size = new System.Drawing.Size(300, 30);
            this.button_back.TabIndex = 3;
            this.button_back.Text = "Назад";
            this.button_back.UseVisualStyleBackColor = false;
            this.button_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // PersonalArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 245);
            this.Controls.Add(this.textHeader);
            this.Controls.Add(this.buttonPassportData);
            this.Controls.Add(this.buttonPasswordChange);
            this.Controls.Add(this.button_back);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PersonalArea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Личный кабинет";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.global_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label textHeader;
        private System.Windows.Forms.Button buttonPassportData;
        private System.Windows.Forms.Button buttonPasswordChange;
        private System.Windows.Forms.Button button_back;
    }
}
