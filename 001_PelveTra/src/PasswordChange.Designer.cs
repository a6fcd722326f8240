namespace PelveTra
{
    partial class PasswordChange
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordChange));
            this.text_password1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.description = new System.Windows.Forms.Label();
            this.text_password3 = new System.Windows.Forms.TextBox();
            this.text_password2 = new System.Windows.Forms.TextBox();
            this.label = new System.Windows.Forms.Label();
            this.buttonRequirements = new System.Windows.Forms.Button();
            this.button_back = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.pictureVisible1 = new System.Windows.Forms.PictureBox();
            this.buttonVisible1 = new System.Windows.Forms.PictureBox();
            this.buttonVisible3 = new System.Windows.Forms.PictureBox();
            this.buttonVisible2 = new System.Windows.Forms.PictureBox();
            this.pictureVisible3 = new System.Windows.Forms.PictureBox();
            this.pictureVisible2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVisible1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonVisible1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonVisible3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonVisible2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVisible3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVisible2)).BeginInit();
            this.SuspendLayout();
            // 
            // text_password1
            // 
            this.text_password1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.text_password1.Location = new System.Drawing.Point(281, 83);
            this.text_password1.MaxLength = 25;
            this.text_password1.Name = "text_password1";
            this.text_password1.ShortcutsEnabled = false;
            this.text_password1.Size = new System.Drawing.Size(231, 26);
            this.text_password1.TabIndex = 72;
            this.text_password1.Tag = "";
            this.text_password1.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.label2.Location = new System.Drawing.Point(88, 83);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(147, 24);
            this.label2.TabIndex = 71;
            this.label2.Text = "Старый пароль";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.label1.Location = new System.Drawing.Point(97, 136);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(138, 24);
            this.label1.TabIndex = 70;
            this.label1.Text = "Новый пароль";
            // 
            // description
            // 
            this.description.AutoSize = true;
            this.description.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.description.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.description.Location = new System.Drawing.Point(33, 190);
            this.description.Name = "description";
            this.description.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.description.Size = new System.Drawing.Size(202, 24);
            this.description.TabIndex = 69;
            this.description.Text = "Подтвердите пароль";
            // 
            // text_password3
            // 
            this.text_password3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.text_password3.Location = new System.Drawing.Point(281, 188);
            this.text_password3.MaxLength = 25;
            this.text_password3.Name = "text_password3";
            this.text_password3.ShortcutsEnabled = false;
            this.text_password3.Size = new System.Drawing.Size(231, 26);
            this.text_password3.TabIndex = 67;
            this.text_password3.UseSystemPasswordChar = true;
            // 
            // text_password2
            // 
            this.text_password2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.text_password2.Location = new System.Drawing.Point(281, 134);
            this.text_password2.MaxLength = 25;
            this.text_password2.Name = "text_password2";
            this.text_password2.ShortcutsEnabled = false;
            this.text_password2.Size = new System.Drawing.Size(231, 26);
            this.text_password2.TabIndex = 68;
            this.text_password2.Tag = "";
            this.text_password2.UseSystemPasswordChar = true;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Font = new System.Drawing.Font("Trebuchet MS", 24F, System.Drawing.FontStyle.Bold);
            this.label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.label.Location = new System.Drawing.Point(45, 18);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(235, 40);
            this.label.TabIndex = 66;
            this.label.Text = "Смена пароля";
            // 
            // buttonRequirements
            // 
            this.buttonRequirements.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(132)))), ((int)(((byte)(211)))));
            this.buttonRequirements.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonRequirements.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.buttonRequirements.ForeColor = System.Drawing.Color.Black;
            this.buttonRequirements.Location = new System.Drawing.Point(168, 253);
            this.buttonRequirements.Name = "buttonRequirements";
            this.buttonRequirements.Size = new System.Drawing.Size(220, 30);
            this.buttonRequirements.TabIndex = 78;
            this.buttonRequirements.Text = "Требования к паролю";
            this.buttonRequirements.UseVisualStyleBackColor = false;
            this.buttonRequirements.Click += new System.EventHandler(this.buttonRequirements_Click);
            // 
            // button_back
            // 
            this.button_back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(132)))), ((int)(((byte)(211)))));
            this.button_back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_back.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_back.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.button_back.ForeColor = System.Drawing.Color.Black;
            this.button_back.Location = new System.Drawing.Point(37, 253);
            this.button_back.Name = "button_back";
            this.button_back.Size = new System.Drawing.Size(91, 30);
            this.button_back.TabIndex = 77;
            this.button_back.Text = "Назад";
            this.button_back.UseVisualStyleBackColor = false;
            this.button_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // button_save
            // 
            this.button_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(132)))), ((int)(((byte)(211)))));
            this.button_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_save.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_save.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.button_save.ForeColor = System.Drawing.Color.Black;
            this.button_save.Location = new System.Drawing.Point(431, 253);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(125, 30);
            this.button_save.TabIndex = 76;
            this.button_save.Text = "Сохранить";
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // pictureVisible1
            // 
            this.pictureVisible1.BackColor = System.Drawing.SystemColors.Window;
            this.pictureVisible1.Image = ((System.Drawing.Image)(resources.GetObject("pictureVisible1.Image")));
            this.pictureVisible1.Location = new System.Drawing.Point(483, 85);
            this.pictureVisible1.Name = "pictureVisible1";
            this.pictureVisible1.Size = new System.Drawing.Size(29, 23);
            this.pictureVisible1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureVisible1.TabIndex = 79;
            this.pictureVisible1.TabStop = false;
            this.pictureVisible1.Visible = false;
            this.pictureVisible1.Click += new System.EventHandler(this.pictureVisible1_Click);
            // 
            // buttonVisible1
            // 
            this.buttonVisible1.BackColor = System.Drawing.SystemColors.Window;
            this.buttonVisible1.Image = ((System.Drawing.Image)(resources.GetObject("buttonVisible1.Image")));
            this.buttonVisible1.Location = new System.Drawing.Point(486, 85);
            this.buttonVisible1.Name = "buttonVisible1";
            this.buttonVisible1.Size = new System.Drawing.Size(24, 24);
            this.buttonVisible1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonVisible1.TabIndex = 80;
            this.buttonVisible1.TabStop = false;
            this.buttonVisible1.Click += new System.EventHandler(this.buttonVisible1_Click);
            // 
            // buttonVisible3
            // 
            this.buttonVisible3.BackColor = System.Drawing.SystemColors.Window;
            this.buttonVisible3.Image = ((System.Drawing.Image)(resources.GetObject("buttonVisible3.Image")));
            this.buttonVisible3.Location = new System.Drawing.Point(488, 190);
            this.buttonVisible3.Name = "buttonVisible3";
            this.buttonVisible3.Size = new System.Drawing.Size(24, 24);
            this.buttonVisible3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonVisible3.TabIndex = 81;
            this.buttonVisible3.TabStop = false;
            this.buttonVisible3.Click += new System.EventHandler(this.buttonVisible3_Click);
            // 
            // buttonVisible2
            // 
            this.buttonVisible2.BackColor = System.Drawing.SystemColors.Window;
            this.buttonVisible2.Image = ((System.Drawing.Image)(resources.GetObject("buttonVisible2.Image")));
            this.buttonVisible2.Location = new System.Drawing.Point(486, 136);
            this.buttonVisible2.Name = "buttonVisible2";
            this.buttonVisible2.Size = new System.Drawing.Size(24, 24);
            this.buttonVisible2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonVisible2.TabIndex = 82;
            this.buttonVisible2.TabStop = false;
            this.buttonVisible2.Click += new System.EventHandler(this.buttonVisible2_Click);
            // 
            // pictureVisible3
            // 
            this.pictureVisible3.BackColor = System.Drawing.SystemColors.Window;
            this.pictureVisible3.Image = ((System.Drawing.Image)(resources.GetObject("pictureVisible3.Image")));
            this.pictureVisible3.Location = new System.Drawing.Point(485, 190);
            this.pictureVisible3.Name = "pictureVisible3";
            this.pictureVisible3.Size = new System.Drawing.Size(29, 23);
            this.pictureVisible3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureVisible3.TabIndex = 83;
            this.pictureVisible3.TabStop = false;
            this.pictureVisible3.Visible = false;
            this.pictureVisible3.Click += new System.EventHandler(this.pictureVisible3_Click);
            // 
            // pictureVisible2
            // 
            this.pictureVisible2.BackColor = System.Drawing.SystemColors.Window;
            this.pictureVisible2.Image = ((System.Drawing.Image)(resources.GetObject("pictureVisible2.Image")));
            this.pictureVisible2.Location = new System.Drawing.Point(483, 136);
            this.pictureVisible2.Name = "pictureVisible2";
            this.pictureVisible2.Size = new System.Drawing.Size(29, 23);
            this.pictureVisible2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureVisible2.TabIndex = 84;
            this.pictureVisible2.TabStop = false;
            this.pictureVisible2.Visible = false;
            this.pictureVisible2.Click += new System.EventHandler(this.pictureVisible2_Click);
            // 
            // PasswordChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(608, 311);
            this.Controls.Add(this.pictureVisible2);
            this.Controls.Add(this.pictureVisible3);
            this.Controls.Add(this.pictureVisible1);
            this.Controls.Add(this.buttonVisible2);
            this.Controls.Add(this.buttonVisible3);
            this.Controls.Add(this.buttonVisible1);
            this.Controls.Add(this.buttonRequirements);
            this.Controls.Add(this.button_back);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.text_password1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.description);
            this.Controls.Add(this.text_password3);
            this.Controls.Add(this.text_password2);
            this.Controls.Add(this.label);
            this.MaximumSize = new System.Drawing.Size(624, 349);
            this.MinimumSize = new System.Drawing.Size(624, 349);
            this.Name = "PasswordChange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Изменение пароля";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.global_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureVisible1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonVisible1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonVisible3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonVisible2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVisible3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureVisible2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox text_password1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label description;
        private System.Windows.Forms.TextBox text_password3;
        private System.Windows.Forms.TextBox text_password2;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.Button buttonRequirements;
        private System.Windows.Forms.Button button_back;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.PictureBox pictureVisible1;
        private System.Windows.Forms.PictureBox buttonVisible1;
        private System.Windows.Forms.PictureBox buttonVisible3;
        private System.Windows.Forms.PictureBox buttonVisible2;
        private System.Windows.Forms.PictureBox pictureVisible3;
        private System.Windows.Forms.PictureBox pictureVisible2;
    }
}
