namespace PelveTra
{
    partial class WorkUpd
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkUpd));
            this.labelWatch = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textSumma = new System.Windows.Forms.Label();
            this.textOrder_upplier = new System.Windows.Forms.ComboBox();
            this.labelOrder_upplier = new System.Windows.Forms.Label();
            this.textPrice = new System.Windows.Forms.TextBox();
            this.labelSumma = new System.Windows.Forms.Label();
            this.labelPrice = new System.Windows.Forms.Label();
            this.textClient = new System.Windows.Forms.ComboBox();
            this.clientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pPSelmerelDataSetClientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pP_SelmerelDataSetClient = new PelveTra.PP_SelmerelDataSetClient();
            this.labelClient = new System.Windows.Forms.Label();
            this.textType_work = new System.Windows.Forms.ComboBox();
            this.typeworkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pP_SelmerelDataSetType_work = new PelveTra.PP_SelmerelDataSetType_work();
            this.labelType_work = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textComplexity = new System.Windows.Forms.TextBox();
            this.labelComplexity = new System.Windows.Forms.Label();
            this.textDuration = new System.Windows.Forms.TextBox();
            this.labelDuration = new System.Windows.Forms.Label();
            this.labelData_end = new System.Windows.Forms.Label();
            this.textData_end = new System.Windows.Forms.DateTimePicker();
            this.labelData_start = new System.Windows.Forms.Label();
            this.textData_start = new System.Windows.Forms.DateTimePicker();
            this.textEmployee = new System.Windows.Forms.ComboBox();
            this.employeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pP_SelmerelDataSetEmployee = new PelveTra.PP_SelmerelDataSetEmployee();
            this.textcondition = new System.Windows.Forms.ComboBox();
            this.conditionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pP_SelmerelDataSetCondition = new PelveTra.PP_SelmerelDataSetCondition();
            this.labelcondition = new System.Windows.Forms.Label();
            this.labelEmployee = new System.Windows.Forms.Label();
            this.textHeader = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.employeeTableAdapter = new PelveTra.PP_SelmerelDataSetEmployeeTableAdapters.EmployeeTableAdapter();
            this.conditionTableAdapter = new PelveTra.PP_SelmerelDataSetConditionTableAdapters.ConditionTableAdapter();
            this.type_workTableAdapter = new PelveTra.PP_SelmerelDataSetType_workTableAdapters.Type_workTableAdapter();
            this.clientTableAdapter = new PelveTra.PP_SelmerelDataSetClientTableAdapters.ClientTableAdapter();
            this.buttonDeletePersonalDiscount = new System.Windows.Forms.Button();
            this.labelPersonalDiscount = new System.Windows.Forms.Label();
            this.labelDiscount = new System.Windows.Forms.Label();
            this.textSummaDiscount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonPersonalDiscount = new System.Windows.Forms.Button();
            this.textPersonalDiscount = new System.Windows.Forms.TextBox();
            this.label = new System.Windows.Forms.Label();
            this.textComment = new System.Windows.Forms.TextBox();
            this.labelComment = new System.Windows.Forms.Label();
            this.button_save = new System.Windows.Forms.Button();
            this.button_back = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPSelmerelDataSetClientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSetClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeworkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSetType_work)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSetEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conditionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSetCondition)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelWatch
            // 
            this.labelWatch.AutoSize = true;
            this.labelWatch.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelWatch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelWatch.Location = new System.Drawing.Point(382, 244);
            this.labelWatch.Name = "labelWatch";
            this.labelWatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelWatch.Size = new System.Drawing.Size(26, 23);
            this.labelWatch.TabIndex = 229;
            this.labelWatch.Text = "ч.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.label6.Location = new System.Drawing.Point(609, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(131, 16);
            this.label6.TabIndex = 234;
            this.label6.Text = "Заказ, работа (услуга)";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.textSumma);
            this.panel2.Controls.Add(this.textOrder_upplier);
            this.panel2.Controls.Add(this.labelOrder_upplier);
            this.panel2.Controls.Add(this.textPrice);
            this.panel2.Controls.Add(this.labelSumma);
            this.panel2.Controls.Add(this.labelPrice);
            this.panel2.Controls.Add(this.textClient);
            this.panel2.Controls.Add(this.labelClient);
            this.panel2.Controls.Add(this.textType_work);
            this.panel2.Controls.Add(this.labelType_work);
            this.panel2.Location = new System.Drawing.Point(454, 134);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(413, 210);
            this.panel2.TabIndex = 233;
            // 
            // textSumma
            // 
            this.textSumma.AutoSize = true;
            this.textSumma.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.textSumma.ForeColor = System.Drawing.Color.Black;
            this.textSumma.Location = new System.Drawing.Point(279, 176);
            this.textSumma.Name = "textSumma";
            this.textSumma.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textSumma.Size = new System.Drawing.Size(21, 23);
            this.textSumma.TabIndex = 221;
            this.textSumma.Text = "0";
            this.textSumma.TextChanged += new System.EventHandler(this.textSumma_TextChanged);
            // 
            // textOrder_upplier
            // 
            this.textOrder_upplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textOrder_upplier.FormattingEnabled = true;
            this.textOrder_upplier.Location = new System.Drawing.Point(171, 106);
            this.textOrder_upplier.Name = "textOrder_upplier";
            this.textOrder_upplier.Size = new System.Drawing.Size(224, 28);
            this.textOrder_upplier.TabIndex = 220;
            this.textOrder_upplier.Visible = false;
            // 
            // labelOrder_upplier
            // 
            this.labelOrder_upplier.AutoSize = true;
            this.labelOrder_upplier.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelOrder_upplier.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelOrder_upplier.Location = new System.Drawing.Point(80, 106);
            this.labelOrder_upplier.Name = "labelOrder_upplier";
            this.labelOrder_upplier.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelOrder_upplier.Size = new System.Drawing.Size(66, 23);
            this.labelOrder_upplier.TabIndex = 219;
            this.labelOrder_upplier.Text = "Товар";
            this.labelOrder_upplier.Visible = false;
            // 
            // textPrice
            // 
            this.textPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textPrice.Location = new System.Drawing.Point(51, 174);
            this.textPrice.MaxLength = 10;
            this.textPrice.Name = "textPrice";
            this.textPrice.Size = new System.Drawing.Size(158, 26);
            this.textPrice.TabIndex = 217;
            this.textPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textPrice.TextChanged += new System.EventHandler(this.textPrice_TextChanged);
            this.textPrice.Enter += new System.EventHandler(this.textPrice_Enter);
            this.textPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDuration_KeyPress);
            this.textPrice.Leave += new System.EventHandler(this.textPrice_Leave);
            // 
            // labelSumma
            // 
            this.labelSumma.AutoSize = true;
            this.labelSumma.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelSumma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelSumma.Location = new System.Drawing.Point(279, 150);
            this.labelSumma.Name = "labelSumma";
            this.labelSumma.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelSumma.Size = new System.Drawing.Size(79, 23);
            this.labelSumma.TabIndex = 215;
            this.labelSumma.Text = "Сумма";
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelPrice.Location = new System.Drawing.Point(73, 148);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelPrice.Size = new System.Drawing.Size(120, 23);
            this.labelPrice.TabIndex = 213;
            this.labelPrice.Text = "Цена (руб.)";
            // 
            // textClient
            // 
            this.textClient.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.clientBindingSource, "id_client", true));
            this.textClient.DataSource = this.clientBindingSource;
            this.textClient.DisplayMember = "name_organization";
            this.textClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textClient.FormattingEnabled = true;
            this.textClient.Location = new System.Drawing.Point(171, 61);
            this.textClient.Name = "textClient";
            this.textClient.Size = new System.Drawing.Size(224, 28);
            this.textClient.TabIndex = 194;
            this.textClient.ValueMember = "id_client";
            this.textClient.SelectedIndexChanged += new System.EventHandler(this.textClient_SelectedIndexChanged);
            // 
            // clientBindingSource
            // 
            this.clientBindingSource.DataSource = this.pPSelmerelDataSetClientBindingSource;
            this.clientBindingSource.DataMember = "Client";
            // 
            // pPSelmerelDataSetClientBindingSource
            // 
            this.pPSelmerelDataSetClientBindingSource.DataSource = this.pP_SelmerelDataSetClient;
            this.pPSelmerelDataSetClientBindingSource.Position = 0;
            // 
            // pP_SelmerelDataSetClient
            // 
            this.pP_SelmerelDataSetClient.DataSetName = "PP_SelmerelDataSetClient";
            this.pP_SelmerelDataSetClient.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelClient
            // 
            this.labelClient.AutoSize = true;
            this.labelClient.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelClient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelClient.Location = new System.Drawing.Point(51, 64);
            this.labelClient.Name = "labelClient";
            this.labelClient.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelClient.Size = new System.Drawing.Size(97, 23);
            this.labelClient.TabIndex = 193;
            this.labelClient.Text = "Заказчик";
            // 
            // textType_work
            // 
            this.textType_work.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.typeworkBindingSource, "id_type_work", true));
            this.textType_work.DataSource = this.typeworkBindingSource;
            this.textType_work.DisplayMember = "type_work";
            this.textType_work.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textType_work.FormattingEnabled = true;
            this.textType_work.Location = new System.Drawing.Point(171, 16);
            this.textType_work.Name = "textType_work";
            this.textType_work.Size = new System.Drawing.Size(224, 28);
            this.textType_work.TabIndex = 192;
            this.textType_work.ValueMember = "id_type_work";
            this.textType_work.SelectedIndexChanged += new System.EventHandler(this.textType_work_SelectedIndexChanged);
            // 
            // typeworkBindingSource
            // 
            this.typeworkBindingSource.DataMember = "Type_work";
            this.typeworkBindingSource.DataSource = this.pP_SelmerelDataSetType_work;
            // 
            // pP_SelmerelDataSetType_work
            // 
            this.pP_SelmerelDataSetType_work.DataSetName = "PP_SelmerelDataSetType_work";
            this.pP_SelmerelDataSetType_work.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelType_work
            // 
            this.labelType_work.AutoSize = true;
            this.labelType_work.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelType_work.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelType_work.Location = new System.Drawing.Point(18, 20);
            this.labelType_work.Name = "labelType_work";
            this.labelType_work.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelType_work.Size = new System.Drawing.Size(124, 23);
            this.labelType_work.TabIndex = 191;
            this.labelType_work.Text = "Вид работы";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.label5.Location = new System.Drawing.Point(168, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 16);
            this.label5.TabIndex = 232;
            this.label5.Text = "Планирование";
            // 
            // textComplexity
            // 
            this.textComplexity.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textComplexity.Location = new System.Drawing.Point(229, 292);
            this.textComplexity.MaxLength = 10;
            this.textComplexity.Name = "textComplexity";
            this.textComplexity.Size = new System.Drawing.Size(149, 26);
            this.textComplexity.TabIndex = 230;
            this.textComplexity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textComplexity.TextChanged += new System.EventHandler(this.textComplexity_TextChanged);
            this.textComplexity.Enter += new System.EventHandler(this.textComplexity_Enter);
            this.textComplexity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDuration_KeyPress);
            this.textComplexity.Leave += new System.EventHandler(this.textComplexity_Leave);
            // 
            // labelComplexity
            // 
            this.labelComplexity.AutoSize = true;
            this.labelComplexity.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelComplexity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelComplexity.Location = new System.Drawing.Point(72, 293);
            this.labelComplexity.Name = "labelComplexity";
            this.labelComplexity.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelComplexity.Size = new System.Drawing.Size(147, 23);
            this.labelComplexity.TabIndex = 228;
            this.labelComplexity.Text = "Трудоёмкость";
            // 
            // textDuration
            // 
            this.textDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textDuration.Location = new System.Drawing.Point(229, 244);
            this.textDuration.MaxLength = 10;
            this.textDuration.Name = "textDuration";
            this.textDuration.Size = new System.Drawing.Size(149, 26);
            this.textDuration.TabIndex = 227;
            this.textDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textDuration.TextChanged += new System.EventHandler(this.textDuration_TextChanged);
            this.textDuration.Enter += new System.EventHandler(this.textDuration_Enter);
            this.textDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDuration_KeyPress);
            this.textDuration.Leave += new System.EventHandler(this.textDuration_Leave);
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelDuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelDuration.Location = new System.Drawing.Point(18, 246);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelDuration.Size = new System.Drawing.Size(205, 23);
            this.labelDuration.TabIndex = 226;
            this.labelDuration.Text = "Продолжительность";
            // 
            // labelData_end
            // 
            this.labelData_end.AutoSize = true;
            this.labelData_end.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelData_end.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelData_end.Location = new System.Drawing.Point(48, 201);
            this.labelData_end.Name = "labelData_end";
            this.labelData_end.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelData_end.Size = new System.Drawing.Size(167, 23);
            this.labelData_end.TabIndex = 225;
            this.labelData_end.Text = "Дата окончания";
            // 
            // textData_end
            // 
            this.textData_end.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textData_end.Location = new System.Drawing.Point(221, 201);
            this.textData_end.Name = "textData_end";
            this.textData_end.Size = new System.Drawing.Size(188, 26);
            this.textData_end.TabIndex = 224;
            // 
            // labelData_start
            // 
            this.labelData_start.AutoSize = true;
            this.labelData_start.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelData_start.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelData_start.Location = new System.Drawing.Point(78, 156);
            this.labelData_start.Name = "labelData_start";
            this.labelData_start.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelData_start.Size = new System.Drawing.Size(137, 23);
            this.labelData_start.TabIndex = 223;
            this.labelData_start.Text = "Дата начала";
            // 
            // textData_start
            // 
            this.textData_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textData_start.Location = new System.Drawing.Point(222, 155);
            this.textData_start.Name = "textData_start";
            this.textData_start.Size = new System.Drawing.Size(187, 26);
            this.textData_start.TabIndex = 222;
            // 
            // textEmployee
            // 
            this.textEmployee.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.employeeBindingSource, "id_employee", true));
            this.textEmployee.DataSource = this.employeeBindingSource;
            this.textEmployee.DisplayMember = "surname";
            this.textEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textEmployee.FormattingEnabled = true;
            this.textEmployee.Location = new System.Drawing.Point(171, 81);
            this.textEmployee.Name = "textEmployee";
            this.textEmployee.Size = new System.Drawing.Size(172, 28);
            this.textEmployee.TabIndex = 221;
            this.textEmployee.ValueMember = "id_employee";
            // 
            // employeeBindingSource
            // 
            this.employeeBindingSource.DataMember = "Employee";
            this.employeeBindingSource.DataSource = this.pP_SelmerelDataSetEmployee;
            // 
            // pP_SelmerelDataSetEmployee
            // 
            this.pP_SelmerelDataSetEmployee.DataSetName = "PP_SelmerelDataSetEmployee";
            this.pP_SelmerelDataSetEmployee.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // textcondition
            // 
            this.textcondition.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.conditionBindingSource, "id_condition", true));
            this.textcondition.DataSource = this.conditionBindingSource;
            this.textcondition.DisplayMember = "condition";
            this.textcondition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textcondition.FormattingEnabled = true;
            this.textcondition.Location = new System.Drawing.Point(510, 84);
            this.textcondition.Name = "textcondition";
            this.textcondition.Size = new System.Drawing.Size(172, 28);
            this.textcondition.TabIndex = 220;
            this.textcondition.ValueMember = "id_condition";
            // 
            // conditionBindingSource
            // 
            this.conditionBindingSource.DataMember = "Condition";
            this.conditionBindingSource.DataSource = this.pP_SelmerelDataSetCondition;
            // 
            // pP_SelmerelDataSetCondition
            // 
            this.pP_SelmerelDataSetCondition.DataSetName = "PP_SelmerelDataSetCondition";
            this.pP_SelmerelDataSetCondition.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelcondition
            // 
            this.labelcondition.AutoSize = true;
            this.labelcondition.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelcondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelcondition.Location = new System.Drawing.Point(390, 85);
            this.labelcondition.Name = "labelcondition";
            this.labelcondition.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelcondition.Size = new System.Drawing.Size(115, 23);
            this.labelcondition.TabIndex = 219;
            this.labelcondition.Text = "Состояние";
            // 
            // labelEmployee
            // 
            this.labelEmployee.AutoSize = true;
            this.labelEmployee.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelEmployee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelEmployee.Location = new System.Drawing.Point(36, 83);
            this.labelEmployee.Name = "labelEmployee";
            this.labelEmployee.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelEmployee.Size = new System.Drawing.Size(132, 23);
            this.labelEmployee.TabIndex = 216;
            this.labelEmployee.Text = "Исполнитель";
            // 
            // textHeader
            // 
            this.textHeader.AutoSize = true;
            this.textHeader.Font = new System.Drawing.Font("Trebuchet MS", 24F, System.Drawing.FontStyle.Bold);
            this.textHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.textHeader.Location = new System.Drawing.Point(35, 14);
            this.textHeader.Name = "textHeader";
            this.textHeader.Size = new System.Drawing.Size(488, 40);
            this.textHeader.TabIndex = 215;
            this.textHeader.Text = "Изменение задания на работу";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(13, 133);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(413, 210);
            this.panel1.TabIndex = 231;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.label1.Location = new System.Drawing.Point(370, 161);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(26, 23);
            this.label1.TabIndex = 200;
            this.label1.Text = "ч.";
            // 
            // employeeTableAdapter
            // 
            this.employeeTableAdapter.ClearBeforeFill = true;
            // 
            // conditionTableAdapter
            // 
            this.conditionTableAdapter.ClearBeforeFill = true;
            // 
            // type_workTableAdapter
            // 
            this.type_workTableAdapter.ClearBeforeFill = true;
            // 
            // clientTableAdapter
            // 
            this.clientTableAdapter.ClearBeforeFill = true;
            // 
            // buttonDeletePersonalDiscount
            // 
            this.buttonDeletePersonalDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(132)))), ((int)(((byte)(211)))));
            this.buttonDeletePersonalDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDeletePersonalDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDeletePersonalDiscount.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.buttonDeletePersonalDiscount.ForeColor = System.Drawing.Color.Black;
            this.buttonDeletePersonalDiscount.Location = new System.Drawing.Point(229, 365);
            this.buttonDeletePersonalDiscount.Name = "buttonDeletePersonalDiscount";
            this.buttonDeletePersonalDiscount.Size = new System.Drawing.Size(166, 27);
            this.buttonDeletePersonalDiscount.TabIndex = 246;
            this.buttonDeletePersonalDiscount.Text = "Отменить скидку";
            this.buttonDeletePersonalDiscount.UseVisualStyleBackColor = false;
            this.buttonDeletePersonalDiscount.Visible = false;
            this.buttonDeletePersonalDiscount.Click += new System.EventHandler(this.buttonDeletePersonalDiscount_Click);
            // 
            // labelPersonalDiscount
            // 
            this.labelPersonalDiscount.AutoSize = true;
            this.labelPersonalDiscount.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelPersonalDiscount.ForeColor = System.Drawing.Color.Maroon;
            this.labelPersonalDiscount.Location = new System.Drawing.Point(454, 394);
            this.labelPersonalDiscount.Name = "labelPersonalDiscount";
            this.labelPersonalDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelPersonalDiscount.Size = new System.Drawing.Size(19, 16);
            this.labelPersonalDiscount.TabIndex = 245;
            this.labelPersonalDiscount.Text = "   ";
            // 
            // labelDiscount
            // 
            this.labelDiscount.AutoSize = true;
            this.labelDiscount.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelDiscount.ForeColor = System.Drawing.Color.Maroon;
            this.labelDiscount.Location = new System.Drawing.Point(454, 376);
            this.labelDiscount.Name = "labelDiscount";
            this.labelDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelDiscount.Size = new System.Drawing.Size(19, 16);
            this.labelDiscount.TabIndex = 244;
            this.labelDiscount.Text = "   ";
            // 
            // textSummaDiscount
            // 
            this.textSummaDiscount.AutoSize = true;
            this.textSummaDiscount.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.textSummaDiscount.ForeColor = System.Drawing.Color.Black;
            this.textSummaDiscount.Location = new System.Drawing.Point(702, 351);
            this.textSummaDiscount.Name = "textSummaDiscount";
            this.textSummaDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textSummaDiscount.Size = new System.Drawing.Size(21, 23);
            this.textSummaDiscount.TabIndex = 243;
            this.textSummaDiscount.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.label4.Location = new System.Drawing.Point(453, 350);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(244, 23);
            this.label4.TabIndex = 242;
            this.label4.Text = "Сумма с учётом скидок";
            // 
            // buttonPersonalDiscount
            // 
            this.buttonPersonalDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(132)))), ((int)(((byte)(211)))));
            this.buttonPersonalDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPersonalDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonPersonalDiscount.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.buttonPersonalDiscount.ForeColor = System.Drawing.Color.Black;
            this.buttonPersonalDiscount.Location = new System.Drawing.Point(229, 365);
            this.buttonPersonalDiscount.Name = "buttonPersonalDiscount";
            this.buttonPersonalDiscount.Size = new System.Drawing.Size(114, 27);
            this.buttonPersonalDiscount.TabIndex = 241;
            this.buttonPersonalDiscount.Text = "Применить";
            this.buttonPersonalDiscount.UseVisualStyleBackColor = false;
            this.buttonPersonalDiscount.Click += new System.EventHandler(this.buttonPersonalDiscount_Click);
            // 
            // textPersonalDiscount
            // 
            this.textPersonalDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textPersonalDiscount.Location = new System.Drawing.Point(104, 366);
            this.textPersonalDiscount.MaxLength = 10;
            this.textPersonalDiscount.Name = "textPersonalDiscount";
            this.textPersonalDiscount.Size = new System.Drawing.Size(111, 26);
            this.textPersonalDiscount.TabIndex = 240;
            this.textPersonalDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textPersonalDiscount.TextChanged += new System.EventHandler(this.textPersonalDiscount_TextChanged);
            this.textPersonalDiscount.Enter += new System.EventHandler(this.textPersonalDiscount_Enter);
            this.textPersonalDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDuration_KeyPress);
            this.textPersonalDiscount.Leave += new System.EventHandler(this.textPersonalDiscount_Leave);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold);
            this.label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.label.Location = new System.Drawing.Point(17, 366);
            this.label.Name = "label";
            this.label.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label.Size = new System.Drawing.Size(81, 23);
            this.label.TabIndex = 239;
            this.label.Text = "Скидка";
            // 
            // textComment
            // 
            this.textComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textComment.Location = new System.Drawing.Point(153, 410);
            this.textComment.MaxLength = 400;
            this.textComment.Multiline = true;
            this.textComment.Name = "textComment";
            this.textComment.Size = new System.Drawing.Size(714, 77);
            this.textComment.TabIndex = 238;
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelComment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(52)))), ((int)(((byte)(108)))));
            this.labelComment.Location = new System.Drawing.Point(17, 410);
            this.labelComment.Name = "labelComment";
            this.labelComment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelComment.Size = new System.Drawing.Size(130, 23);
            this.labelComment.TabIndex = 237;
            this.labelComment.Text = "Коментарий";
            // 
            // button_save
            // 
            this.button_save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(132)))), ((int)(((byte)(211)))));
            this.button_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_save.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_save.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.button_save.ForeColor = System.Drawing.Color.Black;
            this.button_save.Location = new System.Drawing.Point(687, 505);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(111, 30);
            this.button_save.TabIndex = 236;
            this.button_save.Text = "Сохранить";
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_back
            // 
            this.button_back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(132)))), ((int)(((byte)(211)))));
            this.button_back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_back.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_back.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.button_back.ForeColor = System.Drawing.Color.Black;
            this.button_back.Location = new System.Drawing.Point(112, 502);
            this.button_back.Name = "button_back";
            this.button_back.Size = new System.Drawing.Size(111, 30);
            this.button_back.TabIndex = 235;
            this.button_back.Text = "Назад";
            this.button_back.UseVisualStyleBackColor = false;
            this.button_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // WorkUpd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(886, 547);
            this.Controls.Add(this.buttonDeletePersonalDiscount);
            this.Controls.Add(this.labelPersonalDiscount);
            this.Controls.Add(this.labelDiscount);
            this.Controls.Add(this.textSummaDiscount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonPersonalDiscount);
            this.Controls.Add(this.textPersonalDiscount);
            this.Controls.Add(this.label);
            this.Controls.Add(this.textComment);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_back);
            this.Controls.Add(this.labelWatch);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textComplexity);
            this.Controls.Add(this.labelComplexity);
            this.Controls.Add(this.textDuration);
            this.Controls.Add(this.labelDuration);
            this.Controls.Add(this.labelData_end);
            this.Controls.Add(this.textData_end);
            this.Controls.Add(this.labelData_start);
            this.Controls.Add(this.textData_start);
            this.Controls.Add(this.textEmployee);
            this.Controls.Add(this.textcondition);
            this.Controls.Add(this.labelcondition);
            this.Controls.Add(this.labelEmployee);
            this.Controls.Add(this.textHeader);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(902, 585);
            this.MinimumSize = new System.Drawing.Size(902, 585);
            this.Name = "WorkUpd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Изменение задания на работу";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.global_FormClosed);
            this.Load += new System.EventHandler(this.WorkUpd_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPSelmerelDataSetClientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSetClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeworkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSetType_work)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSetEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conditionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pP_SelmerelDataSetCondition)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelWatch;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label textSumma;
        private System.Windows.Forms.Label labelOrder_upplier;
        private System.Windows.Forms.TextBox textPrice;
        private System.Windows.Forms.Label labelSumma;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.ComboBox textClient;
        private System.Windows.Forms.Label labelClient;
        private System.Windows.Forms.ComboBox textType_work;
        private System.Windows.Forms.Label labelType_work;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textComplexity;
        private System.Windows.Forms.Label labelComplexity;
        private System.Windows.Forms.TextBox textDuration;
        private System.Windows.Forms.Label labelDuration;
        private System.Windows.Forms.Label labelData_end;
        private System.Windows.Forms.DateTimePicker textData_end;
        private System.Windows.Forms.Label labelData_start;
        private System.Windows.Forms.DateTimePicker textData_start;
        private System.Windows.Forms.ComboBox textEmployee;
        private System.Windows.Forms.ComboBox textcondition;
        private System.Windows.Forms.Label labelcondition;
        private System.Windows.Forms.Label labelEmployee;
        private System.Windows.Forms.Label textHeader;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private PP_SelmerelDataSetEmployee pP_SelmerelDataSetEmployee;
        private System.Windows.Forms.BindingSource employeeBindingSource;
        private PP_SelmerelDataSetEmployeeTableAdapters.EmployeeTableAdapter employeeTableAdapter;
        private PP_SelmerelDataSetCondition pP_SelmerelDataSetCondition;
        private System.Windows.Forms.BindingSource conditionBindingSource;
        private PP_SelmerelDataSetConditionTableAdapters.ConditionTableAdapter conditionTableAdapter;
        private PP_SelmerelDataSetType_work pP_SelmerelDataSetType_work;
        private System.Windows.Forms.BindingSource typeworkBindingSource;
        private PP_SelmerelDataSetType_workTableAdapters.Type_workTableAdapter type_workTableAdapter;
        private System.Windows.Forms.BindingSource pPSelmerelDataSetClientBindingSource;
        private PP_SelmerelDataSetClient pP_SelmerelDataSetClient;
        private System.Windows.Forms.BindingSource clientBindingSource;
        private PP_SelmerelDataSetClientTableAdapters.ClientTableAdapter clientTableAdapter;
        private System.Windows.Forms.Button buttonDeletePersonalDiscount;
        private System.Windows.Forms.Label labelPersonalDiscount;
        private System.Windows.Forms.Label labelDiscount;
        private System.Windows.Forms.Label textSummaDiscount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonPersonalDiscount;
        private System.Windows.Forms.TextBox textPersonalDiscount;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.TextBox textComment;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_back;
        private System.Windows.Forms.ComboBox textOrder_upplier;
    }
}
