namespace PelveTra
{
    partial class ClientUpd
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientUpd));
            this.textContract = new System.Windows.Forms.ComboBox();
            this.contractBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pPSelmerelDataSetContractBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pP_SelmerelDataSetContract = new PelveTra.PP_SelmerelDataSetContract();
            this.labelContract = new System.Windows.Forms.Label();
            this.textEmail = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textPhone = new System.Windows.Forms.MaskedTextBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.textPol = new System.Windows.Forms.ComboBox();
            this.polBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pP_SelmerelDataSet_Pol = new PelveTra.PP_SelmerelDataSet_Pol();
            this.labelPol = new System.Windows.Forms.Label();
            this.labelPatronomic = new System.Windows.Forms.Label();
            this.textPatronomic = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.labelSurname = new System.Windows.Forms.Label();
            this.textSurname = new System.Windows.Forms.TextBox();
            this.textAddress = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textComment = new System.Windows.Forms.TextBox();
            this.labelComment = new System.Windows.Forms.Label();
            this.textNameOrganization = new System.Windows.Forms.TextBox();
            this.labelNameOrganization = new System.Windows.Forms.Label();
            this.textHeader = new System.Windows.Forms.Label();
            this.button_save = new System.Windows.Forms.Button();
            this.button_back = new System.Windows.Forms.Button();
            this.polTableAdapter = new PelveTra.PP_SelmerelDataSet_PolTableAdapters.PolTableAdapter();
            this.contractTableAdapter = new PelveTra.PP_SelmerelDataSetContractTableAdapters.ContractTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.contractBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPSelmerelDataSetContractBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSetContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.polBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSet_Pol)).BeginInit();
            this.SuspendLayout();
            // 
            // textContract
            // 
            this.textContract.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.contractBindingSource, "id_contract", true));
            this.textContract.DataSource = this.contractBindingSource;
            this.textContract.DisplayMember = "contract";
            this.textContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textContract.FormattingEnabled = true;
            this.textContract.Location = new System.Drawing.Point(451, 81);
            this.textContract.Name = "textContract";
            this.textContract.Size = new System.Drawing.Size(172, 28);
            this.textContract.TabIndex = 190;
            this.textContract.ValueMember = "id_contract";
            // 
            // contractBindingSource
            // 
            this.contractBindingSource.DataSource = this.pPSelmerelDataSetContractBindingSource;
            this.contractBindingSource.DataMember = "Contract";
            // 
            // pPSelmerelDataSetContractBindingSource
            // 
            this.pPSelmerelDataSetContractBindingSource.DataSource = this.pP_SelmerelDataSetContract;
            this.pPSelmerelDataSetContractBindingSource.Position = 0;
            // 
            // pP_SelmerelDataSetContract
            // 
            this.pP_SelmerelDataSetContract.DataSetName = "PP_SelmerelDataSetContract";
            this.pP_SelmerelDataSetContract.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelContract
            // 
            this.labelContract.AutoSize = true;
            this.labelContract.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelContract.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelContract.Location = new System.Drawing.Point(488, 55);
            this.labelContract.Name = "labelContract";
            this.labelContract.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelContract.Size = new System.Drawing.Size(92, 23);
            this.labelContract.TabIndex = 189;
            this.labelContract.Text = "Договор";
            // 
            // textEmail
            // 
            this.textEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEmail.Location = new System.Drawing.Point(443, 295);
            this.textEmail.MaxLength = 30;
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(180, 26);
            this.textEmail.TabIndex = 188;
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelEmail.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelEmail.Location = new System.Drawing.Point(497, 265);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelEmail.Size = new System.Drawing.Size(61, 23);
            this.labelEmail.TabIndex = 187;
            this.labelEmail.Text = "Email";
            // 
            // textPhone
            // 
            this.textPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textPhone.Location = new System.Drawing.Point(228, 297);
            this.textPhone.Mask = "+7(999) 000-0000";
            this.textPhone.Name = "textPhone";
            this.textPhone.Size = new System.Drawing.Size(180, 26);
            this.textPhone.TabIndex = 186;
            this.textPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textPhone_KeyPress);
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelPhone.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelPhone.Location = new System.Drawing.Point(265, 267);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelPhone.Size = new System.Drawing.Size(94, 23);
            this.labelPhone.TabIndex = 185;
            this.labelPhone.Text = "Телефон";
            // 
            // textPol
            // 
            this.textPol.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.polBindingSource, "id_pol", true));
            this.textPol.DataSource = this.polBindingSource;
            this.textPol.DisplayMember = "pol";
            this.textPol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textPol.FormattingEnabled = true;
            this.textPol.Location = new System.Drawing.Point(53, 295);
            this.textPol.Name = "textPol";
            this.textPol.Size = new System.Drawing.Size(129, 28);
            this.textPol.TabIndex = 184;
            this.textPol.ValueMember = "id_pol";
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
            // labelPol
            // 
            this.labelPol.AutoSize = true;
            this.labelPol.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelPol.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelPol.Location = new System.Drawing.Point(91, 271);
            this.labelPol.Name = "labelPol";
            this.labelPol.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelPol.Size = new System.Drawing.Size(45, 23);
            this.labelPol.TabIndex = 183;
            this.labelPol.Text = "Пол";
            // 
            // labelPatronomic
            // 
            this.labelPatronomic.AutoSize = true;
            this.labelPatronomic.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelPatronomic.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelPatronomic.Location = new System.Drawing.Point(494, 201);
            this.labelPatronomic.Name = "labelPatronomic";
            this.labelPatronomic.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelPatronomic.Size = new System.Drawing.Size(103, 23);
            this.labelPatronomic.TabIndex = 182;
            this.labelPatronomic.Text = "Отчество";
            // 
            // textPatronomic
            // 
            this.textPatronomic.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textPatronomic.Location = new System.Drawing.Point(451, 227);
            this.textPatronomic.MaxLength = 50;
            this.textPatronomic.Name = "textPatronomic";
            this.textPatronomic.Size = new System.Drawing.Size(172, 26);
            this.textPatronomic.TabIndex = 181;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelName.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelName.Location = new System.Drawing.Point(316, 201);
            this.labelName.Name = "labelName";
            this.labelName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelName.Size = new System.Drawing.Size(48, 23);
            this.labelName.TabIndex = 180;
            this.labelName.Text = "Имя";
            // 
            // textName
            // 
            this.textName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textName.Location = new System.Drawing.Point(251, 227);
            this.textName.MaxLength = 50;
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(172, 26);
            this.textName.TabIndex = 179;
            // 
            // labelSurname
            // 
            this.labelSurname.AutoSize = true;
            this.labelSurname.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelSurname.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelSurname.Location = new System.Drawing.Point(88, 201);
            this.labelSurname.Name = "labelSurname";
            this.labelSurname.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelSurname.Size = new System.Drawing.Size(94, 23);
            this.labelSurname.TabIndex = 178;
            this.labelSurname.Text = "Фамилия";
            // 
            // textSurname
            // 
            this.textSurname.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textSurname.Location = new System.Drawing.Point(53, 227);
            this.textSurname.MaxLength = 50;
            this.textSurname.Name = "textSurname";
            this.textSurname.Size = new System.Drawing.Size(172, 26);
            this.textSurname.TabIndex = 177;
            // 
            // textAddress
            // 
            this.textAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textAddress.Location = new System.Drawing.Point(134, 133);
            this.textAddress.MaxLength = 100;
            this.textAddress.Multiline = true;
            this.textAddress.Name = "textAddress";
            this.textAddress.Size = new System.Drawing.Size(489, 51);
            this.textAddress.TabIndex = 176;
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelAddress.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelAddress.Location = new System.Drawing.Point(55, 133);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelAddress.Size = new System.Drawing.Size(73, 23);
            this.labelAddress.TabIndex = 175;
            this.labelAddress.Text = "Адрес";
            // 
            // textComment
            // 
            this.textComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textComment.Location = new System.Drawing.Point(53, 368);
            this.textComment.MaxLength = 400;
            this.textComment.Multiline = true;
            this.textComment.Name = "textComment";
            this.textComment.Size = new System.Drawing.Size(570, 119);
            this.textComment.TabIndex = 174;
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelComment.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelComment.Location = new System.Drawing.Point(58, 338);
            this.labelComment.Name = "labelComment";
            this.labelComment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelComment.Size = new System.Drawing.Size(130, 23);
            this.labelComment.TabIndex = 173;
            this.labelComment.Text = "Коментарий";
            // 
            // textNameOrganization
            // 
            this.textNameOrganization.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textNameOrganization.Location = new System.Drawing.Point(209, 83);
            this.textNameOrganization.MaxLength = 50;
            this.textNameOrganization.Name = "textNameOrganization";
            this.textNameOrganization.Size = new System.Drawing.Size(214, 26);
            this.textNameOrganization.TabIndex = 172;
            // 
            // labelNameOrganization
            // 
            this.labelNameOrganization.AutoSize = true;
            this.labelNameOrganization.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelNameOrganization.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.labelNameOrganization.Location = new System.Drawing.Point(49, 83);
            this.labelNameOrganization.Name = "labelNameOrganization";
            this.labelNameOrganization.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelNameOrganization.Size = new System.Drawing.Size(154, 23);
            this.labelNameOrganization.TabIndex = 171;
            this.labelNameOrganization.Text = "Наименование";
            // 
            // textHeader
            // 
            this.textHeader.AutoSize = true;
            this.textHeader.Font = new System.Drawing.Font("Trebuchet MS", 24F, System.Drawing.FontStyle.Bold);
            this.textHeader.ForeColor = System.Drawing.Color.FromArgb(4, 52, 108);
            this.textHeader.Location = new System.Drawing.Point(48, 17);
            this.textHeader.Name = "textHeader";
            this.textHeader.Size = new System.Drawing.Size(327, 40);
            this.textHeader.TabIndex = 170;
            this.textHeader.Text = "Изменение клиента";
            // 
            // button_save
            // 
            this.button_save.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.button_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_save.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_save.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.button_save.ForeColor = System.Drawing.Color.Black;
            this.button_save.Location = new System.Drawing.Point(465, 510);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(111, 30);
            this.button_save.TabIndex = 169;
            this.button_save.Text = "Сохранить";
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_back
            // 
            this.button_back.BackColor = System.Drawing.Color.FromArgb(66, 132, 211);
            this.button_back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_back.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_back.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.button_back.ForeColor = System.Drawing.Color.Black;
            this.button_back.Location = new System.Drawing.Point(91, 510);
            this.button_back.Name = "button_back";
            this.button_back.Size = new System.Drawing.Size(111, 30);
            this.button_back.TabIndex = 168;
            this.button_back.Text = "Назад";
            this.button_back.UseVisualStyleBackColor = false;
            this.button_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // polTableAdapter
            // 
            this.polTableAdapter.ClearBeforeFill = true;
            // 
            // contractTableAdapter
            // 
            this.contractTableAdapter.ClearBeforeFill = true;
            // 
            // ClientUpd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(670, 558);
            this.Controls.Add(this.textContract);
            this.Controls.Add(this.labelContract);
            this.Controls.Add(this.textEmail);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.textPhone);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.textPol);
            this.Controls.Add(this.labelPol);
            this.Controls.Add(this.labelPatronomic);
            this.Controls.Add(this.textPatronomic);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelSurname);
            this.Controls.Add(this.textSurname);
            this.Controls.Add(this.textAddress);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.textComment);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.textNameOrganization);
            this.Controls.Add(this.labelNameOrganization);
            this.Controls.Add(this.textHeader);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_back);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(686, 596);
            this.MinimumSize = new System.Drawing.Size(686, 596);
            this.Name = "ClientUpd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Изменение клиента";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.global_FormClosed);
            this.Load += new System.EventHandler(this.ClientUpd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.contractBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPSelmerelDataSetContractBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSetContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.polBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSet_Pol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox textContract;
        private System.Windows.Forms.Label labelContract;
        private System.Windows.Forms.TextBox textEmail;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.MaskedTextBox textPhone;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.ComboBox textPol;
        private System.Windows.Forms.Label labelPol;
        private System.Windows.Forms.Label labelPatronomic;
        private System.Windows.Forms.TextBox textPatronomic;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label labelSurname;
        private System.Windows.Forms.TextBox textSurname;
        private System.Windows.Forms.TextBox textAddress;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textComment;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.TextBox textNameOrganization;
        private System.Windows.Forms.Label labelNameOrganization;
        private System.Windows.Forms.Label textHeader;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_back;
        private PP_SelmerelDataSet_Pol pP_SelmerelDataSet_Pol;
        private System.Windows.Forms.BindingSource polBindingSource;
        private PelveTra.PP_SelmerelDataSet_PolTableAdapters.PolTableAdapter polTableAdapter;
        private System.Windows.Forms.BindingSource pPSelmerelDataSetContractBindingSource;
        private PP_SelmerelDataSetContract pP_SelmerelDataSetContract;
        private System.Windows.Forms.BindingSource contractBindingSource;
        private PelveTra.PP_SelmerelDataSetContractTableAdapters.ContractTableAdapter contractTableAdapter;
    }
}
