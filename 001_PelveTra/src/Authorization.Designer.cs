namespace PelveTra
{
    partial class Authorization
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
            this.labelLogin = new System.Windows.Forms.Label();
            this.textLogin = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.button_enter = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textHeader
            // 
            this.textHeader.AutoSize = true;
            this.textHeader.Font = new System.Drawing.Font("Trebuchet MS", 24F, System.Drawing.FontStyle.Bold);
            this.textHeader.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.textHeader.Location = new System.Drawing.Point(62, 17);
            this.textHeader.Name = "textHeader";
            this.textHeader.Size = new System.Drawing.Size(216, 40);
            this.textHeader.TabIndex = 0;
            this.textHeader.Text = "Авторизация";
            // 
            // labelLogin
            // 
            this.labelLogin.AutoSize = true;
            this.labelLogin.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelLogin.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelLogin.Location = new System.Drawing.Point(46, 75);
            this.labelLogin.Name = "labelLogin";
            this.labelLogin.Size = new System.Drawing.Size(70, 23);
            this.labelLogin.TabIndex = 1;
            this.labelLogin.Text = "Логин";
            // 
            // textLogin
            // 
            this.textLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textLogin.Location = new System.Drawing.Point(50, 103);
            this.textLogin.MaxLength = 30;
            this.textLogin.Name = "textLogin";
            this.textLogin.Size = new System.Drawing.Size(240, 26);
            this.textLogin.TabIndex = 2;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelPassword.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelPassword.Location = new System.Drawing.Point(46, 140);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(85, 23);
            this.labelPassword.TabIndex = 3;
            this.labelPassword.Text = "Пароль";
            // 
            // textPassword
            // 
            this.textPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textPassword.Location = new System.Drawing.Point(50, 168);
            this.textPassword.MaxLength = 15;
            this.textPassword.Name = "textPassword";
            this.textPassword.Size = new System.Drawing.Size(240, 26);
            this.textPassword.TabIndex = 4;
            this.textPassword.UseSystemPasswordChar = true;
            // 
            // button_enter
            // 
            this.button_enter.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.button_enter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_enter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_enter.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.button_enter.ForeColor = System.Drawing.Color.Black;
            this.button_enter.Location = new System.Drawing.Point(50, 220);
            this.button_enter.Name = "button_enter";
            this.button_enter.Size = new System.Drawing.Size(240, 30);
            this.button_enter.TabIndex = 5;
            this.button_enter.Text = "Войти";
            this.button_enter.UseVisualStyleBackColor = false;
            this.button_enter.Click += new System.EventHandler(this.button_enter_Click);
            // 
            // Authorization
            // 
            this.AcceptButton = this.button_enter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 280);
            this.Controls.Add(this.textHeader);
            this.Controls.Add(this.labelLogin);
            this.Controls.Add(this.textLogin);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textPassword);
            this.Controls.Add(this.button_enter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Authorization";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Авторизация";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.global_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label textHeader;
        private System.Windows.Forms.Label labelLogin;
        private System.Windows.Forms.TextBox textLogin;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textPassword;
        private System.Windows.Forms.Button button_enter;
    }
}
