namespace PelveTra
{
    partial class Salary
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Salary));
            this.textEmployee = new System.Windows.Forms.ComboBox();
            this.employeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pPSelmerelDataSetEmployeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pP_SelmerelDataSetEmployee = new PelveTra.PP_SelmerelDataSetEmployee();
            this.labelEmployee = new System.Windows.Forms.Label();
            this.textData_start = new System.Windows.Forms.DateTimePicker();
            this.labelData_start = new System.Windows.Forms.Label();
            this.labelDate_end = new System.Windows.Forms.Label();
            this.textDate_end = new System.Windows.Forms.DateTimePicker();
            this.buttonSalary = new System.Windows.Forms.Button();
            this.textHeader = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.labelResult = new System.Windows.Forms.Label();
            this.employeeTableAdapter = new PelveTra.PP_SelmerelDataSetEmployeeTableAdapters.EmployeeTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPSelmerelDataSetEmployeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSetEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // textEmployee
            // 
            this.textEmployee.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.employeeBindingSource, "id_employee", true));
            this.textEmployee.DataSource = this.employeeBindingSource;
            this.textEmployee.DisplayMember = "surname";
            this.textEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEmployee.FormattingEnabled = true;
            this.textEmployee.Location = new System.Drawing.Point(181, 134);
            this.textEmployee.Name = "textEmployee";
            this.textEmployee.Size = new System.Drawing.Size(299, 28);
            this.textEmployee.TabIndex = 193;
            this.textEmployee.ValueMember = "id_employee";
            // 
            // employeeBindingSource
            // 
            this.employeeBindingSource.DataSource = this.pPSelmerelDataSetEmployeeBindingSource;
            this.employeeBindingSource.DataMember = "Employee";
            // 
            // pPSelmerelDataSetEmployeeBindingSource
            // 
            this.pPSelmerelDataSetEmployeeBindingSource.DataSource = this.pP_SelmerelDataSetEmployee;
            this.pPSelmerelDataSetEmployeeBindingSource.Position = 0;
            // 
            // pP_SelmerelDataSetEmployee
            // 
            this.pP_SelmerelDataSetEmployee.DataSetName = "PP_SelmerelDataSetEmployee";
            this.pP_SelmerelDataSetEmployee.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelEmployee
            // 
            this.labelEmployee.AutoSize = true;
            this.labelEmployee.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelEmployee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelEmployee.Location = new System.Drawing.Point(43, 136);
            this.labelEmployee.Name = "labelEmployee";
            this.labelEmployee.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelEmployee.Size = new System.Drawing.Size(115, 23);
            this.labelEmployee.TabIndex = 192;
            this.labelEmployee.Text = "Сотрудник";
            // 
            // textData_start
            // 
            this.textData_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textData_start.Location = new System.Drawing.Point(39, 88);
            this.textData_start.Name = "textData_start";
            this.textData_start.Size = new System.Drawing.Size(200, 26);
            this.textData_start.TabIndex = 194;
            // 
            // labelData_start
            // 
            this.labelData_start.AutoSize = true;
            this.labelData_start.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelData_start.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelData_start.Location = new System.Drawing.Point(60, 60);
            this.labelData_start.Name = "labelData_start";
            this.labelData_start.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelData_start.Size = new System.Drawing.Size(137, 23);
            this.labelData_start.TabIndex = 195;
            this.labelData_start.Text = "Дата начала";
            // 
            // labelDate_end
            // 
            this.labelDate_end.AutoSize = true;
            this.labelDate_end.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelDate_end.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelDate_end.Location = new System.Drawing.Point(297, 60);
            this.labelDate_end.Name = "labelDate_end";
            this.labelDate_end.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelDate_end.Size = new System.Drawing.Size(167, 23);
            this.labelDate_end.TabIndex = 197;
            this.labelDate_end.Text = "Дата окончания";
            // 
            // textDate_end
            // 
            this.textDate_end.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textDate_end.Location = new System.Drawing.Point(279, 88);
            this.textDate_end.Name = "textDate_end";
            this.textDate_end.Size = new System.Drawing.Size(200, 26);
            this.textDate_end.TabIndex = 196;
            // 
            // buttonSalary
            // 
            this.buttonSalary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(132)))), ((int)(((byte)(211)))));
            this.buttonSalary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSalary.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSalary.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.buttonSalary.ForeColor = System.Drawing.Color.Black;
            this.buttonSalary.Location = new System.Drawing.Point(38, 188);
            this.buttonSalary.Name = "buttonSalary";
            this.buttonSalary.Size = new System.Drawing.Size(441, 30);
            this.buttonSalary.TabIndex = 198;
            this.buttonSalary.Text = "Высчитать зарплату";
            this.buttonSalary.UseVisualStyleBackColor = false;
            this.buttonSalary.Click += new System.EventHandler(this.buttonSalary_Click);
            // 
            // textHeader
            // 
            this.textHeader.AutoSize = true;
            this.textHeader.Font = new System.Drawing.Font("Trebuchet MS", 24F, System.Drawing.FontStyle.Bold);
            this.textHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.textHeader.Location = new System.Drawing.Point(41, 9);
            this.textHeader.Name = "textHeader";
            this.textHeader.Size = new System.Drawing.Size(439, 40);
            this.textHeader.TabIndex = 199;
            this.textHeader.Text = "Подсчёт зароботной платы";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(132)))), ((int)(((byte)(211)))));
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(39, 319);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(111, 30);
            this.button1.TabIndex = 200;
            this.button1.Text = "Назад";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelResult.Location = new System.Drawing.Point(43, 238);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(30, 23);
            this.labelResult.TabIndex = 201;
            this.labelResult.Text = "    ";
            this.labelResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // employeeTableAdapter
            // 
            this.employeeTableAdapter.ClearBeforeFill = true;
            // 
            // Salary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(546, 379);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textHeader);
            this.Controls.Add(this.buttonSalary);
            this.Controls.Add(this.labelDate_end);
            this.Controls.Add(this.textDate_end);
            this.Controls.Add(this.labelData_start);
            this.Controls.Add(this.textData_start);
            this.Controls.Add(this.textEmployee);
            this.Controls.Add(this.labelEmployee);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(562, 417);
            this.MinimumSize = new System.Drawing.Size(562, 417);
            this.Name = "Salary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Подсчёт зароботной платы";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.global_FormClosed);
            this.Load += new System.EventHandler(this.Salary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPSelmerelDataSetEmployeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSetEmployee)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox textEmployee;
        private System.Windows.Forms.Label labelEmployee;
        private System.Windows.Forms.DateTimePicker textData_start;
        private System.Windows.Forms.Label labelData_start;
        private System.Windows.Forms.Label labelDate_end;
        private System.Windows.Forms.DateTimePicker textDate_end;
        private System.Windows.Forms.Button buttonSalary;
        private System.Windows.Forms.Label textHeader;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.BindingSource pPSelmerelDataSetEmployeeBindingSource;
        private PP_SelmerelDataSetEmployee pP_SelmerelDataSetEmployee;
        private System.Windows.Forms.BindingSource employeeBindingSource;
        private PP_SelmerelDataSetEmployeeTableAdapters.EmployeeTableAdapter employeeTableAdapter;
    }
}
