namespace PelveTra
{
    partial class EmployeeUpd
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
            this.components = new System.ComponentModel.Container();
            this.textHeader = new System.Windows.Forms.Label();
            this.labelSurname = new System.Windows.Forms.Label();
            this.textSurname = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.labelPatronymic = new System.Windows.Forms.Label();
            this.textPatronymic = new System.Windows.Forms.TextBox();
            this.labelPol = new System.Windows.Forms.Label();
            this.textPol = new System.Windows.Forms.ComboBox();
            this.labelDate_of_birth = new System.Windows.Forms.Label();
            this.textDate_of_birth = new System.Windows.Forms.DateTimePicker();
            this.labelPhone = new System.Windows.Forms.Label();
            this.textPhone = new System.Windows.Forms.MaskedTextBox();
            this.labelLogin = new System.Windows.Forms.Label();
            this.textLogin = new System.Windows.Forms.TextBox();
            this.labelRole = new System.Windows.Forms.Label();
            this.textRole = new System.Windows.Forms.TextBox();
            this.polBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pP_SelmerelDataSet_Pol = new PelveTra.PP_SelmerelDataSet_Pol();
            this.polTableAdapter = new PelveTra.PP_SelmerelDataSet_PolTableAdapters.PolTableAdapter();
            this.buttonPassword = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_back = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.polBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSet_Pol)).BeginInit();
            this.SuspendLayout();
            // 
            // textHeader
            // 
            this.textHeader.AutoSize = true;
            this.textHeader.Font = new System.Drawing.Font("Trebuchet MS", 24F, System.Drawing.FontStyle.Bold);
            this.textHeader.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.textHeader.Location = new System.Drawing.Point(48, 17);
            this.textHeader.Name = "textHeader";
            this.textHeader.TabIndex = 0;
            this.textHeader.Text = "Изменение сотрудника";
            // 
            // labelSurname
            // 
            this.labelSurname.AutoSize = true;
            this.labelSurname.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelSurname.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelSurname.Location = new System.Drawing.Point(50, 80);
            this.labelSurname.Name = "labelSurname";
            this.labelSurname.TabIndex = 1;
            this.labelSurname.Text = "Фамилия";
            // 
            // textSurname
            // 
            this.textSurname.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textSurname.Location = new System.Drawing.Point(50, 110);
            this.textSurname.Name = "textSurname";
            this.textSurname.Size = new System.Drawing.Size(250, 26);
            this.textSurname.TabIndex = 2;
            this.textSurname.MaxLength = 50;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelName.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelName.Location = new System.Drawing.Point(350, 80);
            this.labelName.Name = "labelName";
            this.labelName.TabIndex = 3;
            this.labelName.Text = "Имя";
            // 
            // textName
            // 
            this.textName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textName.Location = new System.Drawing.Point(350, 110);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(250, 26);
            this.textName.TabIndex = 4;
            this.textName.MaxLength = 50;
            // 
            // labelPatronymic
            // 
            this.labelPatronymic.AutoSize = true;
            this.labelPatronymic.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelPatronymic.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelPatronymic.Location = new System.Drawing.Point(50, 155);
            this.labelPatronymic.Name = "labelPatronymic";
            this.labelPatronymic.TabIndex = 5;
            this.labelPatronymic.Text = "Отчество";
            // 
            // textPatronymic
            // 
            this.textPatronymic.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textPatronymic.Location = new System.Drawing.Point(50, 185);
            this.textPatronymic.Name = "textPatronymic";
            this.textPatronymic.Size = new System.Drawing.Size(250, 26);
            this.textPatronymic.TabIndex = 6;
            this.textPatronymic.MaxLength = 50;
            // 
            // labelPol
            // 
            this.labelPol.AutoSize = true;
            this.labelPol.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelPol.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelPol.Location = new System.Drawing.Point(350, 155);
            this.labelPol.Name = "labelPol";
            this.labelPol.TabIndex = 7;
            this.labelPol.Text = "Пол";
            // 
            // textPol
            // 
            this.textPol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textPol.Location = new System.Drawing.Point(350, 185);
            this.textPol.Name = "textPol";
            this.textPol.Size = new System.Drawing.Size(250, 26);
            this.textPol.TabIndex = 8;
            this.textPol.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.polBindingSource, "id_pol", true));
            this.textPol.DataSource = this.polBindingSource;
            this.textPol.DisplayMember = "pol";
            this.textPol.FormattingEnabled = true;
            this.textPol.ValueMember = "id_pol";
            // 
            // labelDate_of_birth
            // 
            this.labelDate_of_birth.AutoSize = true;
            this.labelDate_of_birth.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelDate_of_birth.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelDate_of_birth.Location = new System.Drawing.Point(50, 230);
            this.labelDate_of_birth.Name = "labelDate_of_birth";
            this.labelDate_of_birth.TabIndex = 9;
            this.labelDate_of_birth.Text = "Дата рождения";
            // 
            // textDate_of_birth
            // 
            this.textDate_of_birth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textDate_of_birth.Location = new System.Drawing.Point(50, 260);
            this.textDate_of_birth.Name = "textDate_of_birth";
            this.textDate_of_birth.Size = new System.Drawing.Size(250, 26);
            this.textDate_of_birth.TabIndex = 10;
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelPhone.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelPhone.Location = new System.Drawing.Point(350, 230);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.TabIndex = 11;
            this.labelPhone.Text = "Телефон";
            // 
            // textPhone
            // 
            this.textPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textPhone.Location = new System.Drawing.Point(350, 260);
            this.textPhone.Name = "textPhone";
            this.textPhone.Size = new System.Drawing.Size(250, 26);
            this.textPhone.TabIndex = 12;
            this.textPhone.Mask = "+7(999) 000-0000";
            this.textPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPhone_KeyPress);
            // 
            // labelLogin
            // 
            this.labelLogin.AutoSize = true;
            this.labelLogin.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelLogin.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelLogin.Location = new System.Drawing.Point(50, 305);
            this.labelLogin.Name = "labelLogin";
            this.labelLogin.TabIndex = 13;
            this.labelLogin.Text = "Логин";
            // 
            // textLogin
            // 
            this.textLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textLogin.Location = new System.Drawing.Point(50, 335);
            this.textLogin.Name = "textLogin";
            this.textLogin.Size = new System.Drawing.Size(250, 26);
            this.textLogin.TabIndex = 14;
            this.textLogin.MaxLength = 30;
            // 
            // labelRole
            // 
            this.labelRole.AutoSize = true;
            this.labelRole.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelRole.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelRole.Location = new System.Drawing.Point(350, 305);
            this.labelRole.Name = "labelRole";
            this.labelRole.TabIndex = 15;
            this.labelRole.Text = "Роль";
            // 
            // textRole
            // 
            this.textRole.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textRole.Location = new System.Drawing.Point(350, 335);
            this.textRole.Name = "textRole";
            this.textRole.Size = new System.Drawing.Size(250, 26);
            this.textRole.TabIndex = 16;
            this.textRole.MaxLength = 30;
            // 
            // polBindingSource
            // 
            this.polBindingSource.DataMember = "Pol";
            this.polBindingSource.DataSource = this.pP_SelmerelDataSet_Pol;
            // 
            // pP_SelmerelDataSet_Pol
            // 
            this.pP_SelmerelDataSet_Pol.DataSetName = "PP_SelmerelDataSet_Pol";
            this.pP_SelmerelDataSet_Pol.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // polTableAdapter
            // 
            this.polTableAdapter.ClearBeforeFill = true;
            // 
            // buttonPassword
            // 
            this.buttonPassword.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.buttonPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPassword.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPassword.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.buttonPassword.ForeColor = System.Drawing.Color.Black;
            this.buttonPassword.Location = new System.Drawing.Point(50, 400);
            this.buttonPassword.Name = "buttonPassword";
            this.buttonPassword.Size = new System.Drawing.Size(550, 30);
            this.buttonPassword.TabIndex = 17;
            this.buttonPassword.Text = "Сменить пароль";
            this.buttonPassword.UseVisualStyleBackColor = false;
            this.buttonPassword.Click += new System.EventHandler(this.buttonPassword_Click);
            // 
            // button_back
            // 
            this.button_back.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.button_back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_back.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_back.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.button_back.ForeColor = System.Drawing.Color.Black;
            this.button_back.Location = new System.Drawing.Point(50, 450);
            this.button_back.Name = "button_back";
            this.button_back.Size = new System.Drawing.Size(111, 30);
            this.button_back.TabIndex = 18;
            this.button_back.Text = "Назад";
            this.button_back.UseVisualStyleBackColor = false;
            this.button_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // button_save
            // 
            this.button_save.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.button_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_save.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_save.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.button_save.ForeColor = System.Drawing.Color.Black;
            this.button_save.Location = new System.Drawing.Point(489, 450);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(111, 30);
            this.button_save.TabIndex = 19;
            this.button_save.Text = "Сохранить";
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // EmployeeUpd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 500);
            this.Controls.Add(this.textHeader);
            this.Controls.Add(this.labelSurname);
            this.Controls.Add(this.textSurname);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelPatronymic);
            this.Controls.Add(this.textPatronymic);
            this.Controls.Add(this.labelPol);
            this.Controls.Add(this.textPol);
            this.Controls.Add(this.labelDate_of_birth);
            this.Controls.Add(this.textDate_of_birth);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.textPhone);
            this.Controls.Add(this.labelLogin);
            this.Controls.Add(this.textLogin);
            this.Controls.Add(this.labelRole);
            this.Controls.Add(this.textRole);
            this.Controls.Add(this.buttonPassword);
            this.Controls.Add(this.button_back);
            this.Controls.Add(this.button_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EmployeeUpd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Изменение сотрудника";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.global_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.polBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSet_Pol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label textHeader;
        private System.Windows.Forms.Label labelSurname;
        private System.Windows.Forms.TextBox textSurname;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label labelPatronymic;
        private System.Windows.Forms.TextBox textPatronymic;
        private System.Windows.Forms.Label labelPol;
        private System.Windows.Forms.ComboBox textPol;
        private System.Windows.Forms.Label labelDate_of_birth;
        private System.Windows.Forms.DateTimePicker textDate_of_birth;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.MaskedTextBox textPhone;
        private System.Windows.Forms.Label labelLogin;
        private System.Windows.Forms.TextBox textLogin;
        private System.Windows.Forms.Label labelRole;
        private System.Windows.Forms.TextBox textRole;
        private System.Windows.Forms.BindingSource polBindingSource;
        private PP_SelmerelDataSet_Pol pP_SelmerelDataSet_Pol;
        private PelveTra.PP_SelmerelDataSet_PolTableAdapters.PolTableAdapter polTableAdapter;
        private System.Windows.Forms.Button buttonPassword;
        private System.Windows.Forms.Button button_back;
        private System.Windows.Forms.Button button_save;
    }
}
