namespace PelveTra
{
    partial class MainMenu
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
            this.buttonClient = new System.Windows.Forms.Button();
            this.buttonWork = new System.Windows.Forms.Button();
            this.buttonEmployee = new System.Windows.Forms.Button();
            this.buttonSalary = new System.Windows.Forms.Button();
            this.buttonPersonalArea = new System.Windows.Forms.Button();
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
            this.textHeader.Text = "Главное меню";
            // 
            // buttonClient
            // 
            this.buttonClient.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.buttonClient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClient.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonClient.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.buttonClient.ForeColor = System.Drawing.Color.Black;
            this.buttonClient.Location = new System.Drawing.Point(40, 90);
            this.buttonClient.Name = "buttonClient";
            this.buttonClient.Size = new System.Drawing.Size(300, 30);
            this.buttonClient.TabIndex = 1;
            this.buttonClient.Text = "Клиенты";
            this.buttonClient.UseVisualStyleBackColor = false;
            this.buttonClient.Click += new System.EventHandler(this.buttonClient_Click);
            // 
            // buttonWork
            // 
            this.buttonWork.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.buttonWork.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonWork.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonWork.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.buttonWork.ForeColor = System.Drawing.Color.Black;
            this.buttonWork.Location = new System.Drawing.Point(40, 135);
            this.buttonWork.Name = "buttonWork";
            this.buttonWork.Size = new System.Drawing.Size(300, 30);
            this.buttonWork.TabIndex = 2;
            this.buttonWork.Text = "Работы";
            this.buttonWork.UseVisualStyleBackColor = false;
            this.buttonWork.Click += new System.EventHandler(this.buttonWork_Click);
            // 
            // buttonEmployee
            // 
            this.buttonEmployee.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.buttonEmployee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonEmployee.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.buttonEmployee.ForeColor = System.Drawing.Color.Black;
            this.buttonEmployee.Location = new System.Drawing.Point(40, 180);
            this.buttonEmployee.Name = "buttonEmployee";
            this.buttonEmployee.Size = new System.Drawing.Size(300, 30);
            this.buttonEmployee.TabIndex = 3;
            this.buttonEmployee.Text = "Сотрудники";
            this.buttonEmployee.UseVisualStyleBackColor = false;
            this.buttonEmployee.Click += new System.EventHandler(this.buttonEmployee_Click);
            // 
            // buttonSalary
            // 
            this.buttonSalary.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.buttonSalary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSalary.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSalary.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.buttonSalary.ForeColor = System.Drawing.Color.Black;
            this.buttonSalary.Location = new System.Drawing.Point(40, 225);
            this.buttonSalary.Name = "buttonSalary";
            this.buttonSalary.Size = new System.Drawing.Size(300, 30);
            this.buttonSalary.TabIndex = 4;
            this.buttonSalary.Text = "Зарплата";
            this.buttonSalary.UseVisualStyleBackColor = false;
            this.buttonSalary.Click += new System.EventHandler(this.buttonSalary_Click);
            // 
            // buttonPersonalArea
            // 
            this.buttonPersonalArea.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.buttonPersonalArea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPersonalArea.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPersonalArea.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.buttonPersonalArea.ForeColor = System.Drawing.Color.Black;
            this.buttonPersonalArea.Location = new System.Drawing.Point(40, 270);
            this.buttonPersonalArea.Name = "buttonPersonalArea";
            this.buttonPersonalArea.Size = new System.Drawing.Size(300, 30);
            this.buttonPersonalArea.TabIndex = 5;
            this.buttonPersonalArea.Text = "Личный кабинет";
            this.buttonPersonalArea.UseVisualStyleBackColor = false;
            this.buttonPersonalArea.Click += new System.EventHandler(this.buttonPersonalArea_Click);
            // 
            // MainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 335);
            this.Controls.Add(this.textHeader);
            this.Controls.Add(this.buttonClient);
            this.Controls.Add(this.buttonWork);
            this.Controls.Add(this.buttonEmployee);
            this.Controls.Add(this.buttonSalary);
            this.Controls.Add(this.buttonPersonalArea);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Главное меню";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.global_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label textHeader;
        private System.Windows.Forms.Button buttonClient;
        private System.Windows.Forms.Button buttonWork;
        private System.Windows.Forms.Button buttonEmployee;
        private System.Windows.Forms.Button buttonSalary;
        private System.Windows.Forms.Button buttonPersonalArea;
    }
}
