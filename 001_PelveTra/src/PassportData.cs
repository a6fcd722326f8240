/*
 * Shows the signed-in employee's passport details and lets them be edited and saved. The
 * constructor fills each control with its own scalar query, joined from Employee to PassportData
 * by Authorization.login. The save handler checks the fields, rejects a series and number already
 * held by another passport row, asks for confirmation, then updates the employee's row. One
 * DataBase instance is opened and closed around each of these phases. Back hides the form and
 * opens PersonalArea modally, while closing the window ends the application.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PelveTra
{
    public class PassportData : Form
    {
        private Label labelNomer;
        private Label labelSeries;
        private TextBox textSeries;
        private TextBox textNomer;
        private Label textComment;
        private Label label1;
        private Label WhoIssued;
        private TextBox textWhoIssued;
        private Label label2;
        private DateTimePicker textDateIssued;
        private TextBox textRegistration;
        private Label label3;
        private Button button_back;
        private Button button_save;

        /// <summary>
        /// Shared by the constructor and the save handler; each opens the connection before its
        /// queries and closes it after.
        /// </summary>
        private readonly DataBase dataBase = new DataBase();

        private IContainer components = null;

        public PassportData()
        {
            InitializeComponent();

            dataBase.openConnection();
            // Each field is read by a separate query keyed on Authorization.login, so that login
            // must already be set when the form is created; the scalar result is turned into text
            // with ToString.
            SqlCommand command1 = new SqlCommand("SELECT P.series From PassportData P inner join Employee E ON E.id_passport = P.id_passport WHERE E.login = @login", dataBase.GetConnection());
            command1.Parameters.AddWithValue("@login", Authorization.login);
            textSeries.Text = command1.ExecuteScalar().ToString();

            SqlCommand command2 = new SqlCommand("SELECT P.number From PassportData P inner join Employee E ON E.id_passport = P.id_passport WHERE E.login = @login", dataBase.GetConnection());
            command2.Parameters.AddWithValue("@login", Authorization.login);
            textNomer.Text = command2.ExecuteScalar().ToString();

            SqlCommand command3 = new SqlCommand("SELECT P.who_issued From PassportData P inner join Employee E ON E.id_passport = P.id_passport WHERE E.login = @login", dataBase.GetConnection());
            command3.Parameters.AddWithValue("@login", Authorization.login);
            textWhoIssued.Text = command3.ExecuteScalar().ToString();

            SqlCommand command4 = new SqlCommand("SELECT P.date_issued From PassportData P inner join Employee E ON E.id_passport = P.id_passport WHERE E.login = @login", dataBase.GetConnection());
            command4.Parameters.AddWithValue("@login", Authorization.login);
            // The date read from the database is set as the picker's Value.
            textDateIssued.Value = Convert.ToDateTime(command4.ExecuteScalar().ToString());

            SqlCommand command5 = new SqlCommand("SELECT P.registration From PassportData P inner join Employee E ON E.id_passport = P.id_passport WHERE E.login = @login", dataBase.GetConnection());
            command5.Parameters.AddWithValue("@login", Authorization.login);
            textRegistration.Text = command5.ExecuteScalar().ToString();

            // Closes only after all five reads, which share one open connection.
            dataBase.closeConnection();
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until PersonalArea closes, and this form stays hidden the whole
            // time.
            Hide();
            PersonalArea personalArea = new PersonalArea();
            personalArea.ShowDialog();
        }

        /// <summary>
        /// Wired to FormClosed in InitializeComponent, so closing this window ends the whole
        /// application instead of going back.
        /// </summary>
        public void global_FormClosed(object sender, EventArgs e) => Application.Exit();

        private void textSeries_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;

            // Setting Handled drops the key before the TextBox inserts it, so only digits and
            // character code 8 get through.
            if (!Char.IsDigit(number) && number != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Same key filter as the series field, applied to the number field.
        /// </summary>
        private void textNomer_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;

            if (!Char.IsDigit(number) && number != 8)
                e.Handled = true;
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            dataBase.openConnection();

            // The checks run in order and only the first one that fails shows its message. Replace
            // removes only spaces, so a field holding nothing but spaces counts as empty. The
            // length checks come last: with MaxLength 4, a series of "12" passes the emptiness
            // check and then fails the four-digit check.
            if (textSeries.Text.Replace(" ", "") == "")
                MessageBox.Show("Поле серия не может быть пустым");

            else if (textNomer.Text.Replace(" ", "") == "")
                MessageBox.Show("Поле номер не может быть пустым");

            else if (textWhoIssued.Text.Replace(" ", "") == "")
                MessageBox.Show("Поле кем выдано не может быть пустым");

            else if (textDateIssued.Text.Replace(" ", "") == "")
                MessageBox.Show("Поле дата выдачи не может быть пустым");

            else if (textRegistration.Text.Replace(" ", "") == "")
                MessageBox.Show("Поле прописка не может быть пустым");

            else if (textSeries.TextLength != 4)
                MessageBox.Show("Поле серия паспорта должно иметь 4 цифры");

            else if (textNomer.TextLength != 6)
                MessageBox.Show("Поле номер паспорта должно иметь 6 цифр");

            else
            {
                // Reads the signed-in employee's own passport row, so the exclusion below leaves
                // it out.
                SqlCommand command30 = new SqlCommand("SELECT PD.id_passport From Employee E inner join PassportData PD ON PD.id_passport = E.id_passport WHERE login = @login", dataBase.GetConnection());
                // Matched on the same login as the constructor, so idNow is the signed-in
                // employee's own passport id.
                command30.Parameters.AddWithValue("@login", Authorization.login);
                string idNow = command30.ExecuteScalar().ToString();

                // A row conflicts if another person's passport has the entered series and number,
                // so keeping one's own passport passes.
                string querystring3 = "SELECT id_passport From PassportData WHERE series = @series and number = @number and id_passport <> @idNow";
                // If the table gets any row, the series and number belong to another passport. For
                // example, saving 1234 567890 while another row holds 1234 567890 is rejected, but
                // re-saving one's own unchanged numbers passes.
                SqlDataAdapter adapter3 = new SqlDataAdapter(querystring3, dataBase.GetConnection());
                adapter3.SelectCommand.Parameters.AddWithValue("@series", textSeries.Text);
                adapter3.SelectCommand.Parameters.AddWithValue("@number", textNomer.Text);
                adapter3.SelectCommand.Parameters.AddWithValue("@idNow", idNow);

                DataTable table3 = new DataTable();
                adapter3.Fill(table3);

                if (table3.Rows.Count > 0) //Проверка зарегистрированных пользователей
                {
                    MessageBox.Show("Пользователь с такими паспортными данными уже зарегистрирован в системе");
                }
                else
                {
                    // Choosing No leaves the row unchanged and shows no further message.
                    DialogResult dialogResult = MessageBox.Show("Вы точно хотите изменить личные данные?", "Подтвердите изменение!", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Looks up the id of the row to update by login, the same way idNow was
                        // found.
                        SqlCommand command1 = new SqlCommand("SELECT P.id_passport From PassportData P inner join Employee E ON E.id_passport = P.id_passport WHERE E.login = @login", dataBase.GetConnection());
                        command1.Parameters.AddWithValue("@login", Authorization.login);
                        string id = command1.ExecuteScalar().ToString();

                        string qwery1 = "update PassportData set series = @series, number = @number, who_issued = @who_issued, date_issued = @date_issued, registration = @registration where id_passport = @id_passport";

                        SqlCommand command2 = new SqlCommand(qwery1, dataBase.GetConnection());
                        command2.Parameters.AddWithValue("@series", textSeries.Text);
                        command2.Parameters.AddWithValue("@number", textNomer.Text);
                        command2.Parameters.AddWithValue("@who_issued", textWhoIssued.Text);
                        // The date is parsed back from the picker's displayed text rather than
                        // taken from its Value property.
                        command2.Parameters.AddWithValue("@date_issued", Convert.ToDateTime(textDateIssued.Text));
                        command2.Parameters.AddWithValue("@registration", textRegistration.Text);
                        command2.Parameters.AddWithValue("@id_passport", id);
                        // Updates only the row whose id_passport matches the signed-in employee's
                        // passport.
                        command2.ExecuteNonQuery();
                        MessageBox.Show("Личные данные изменены");
                        dataBase.closeConnection();
                    }
                }
            }
            // Reached after every branch, including failed checks and a No answer, so the
            // connection opened at the start is closed.
            dataBase.closeConnection();
        }

        /// <summary>
        /// The container is disposed only on an explicit dispose, and never during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds, places and wires every control. MaxLength 4 and 6 on the series and number boxes
        /// caps their input length, and the save handler then requires those exact lengths.
        /// MinimumSize equal to MaximumSize keeps the window at a fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PassportData));
            labelNomer = new Label();
            labelSeries = new Label();
            textSeries = new TextBox();
            textNomer = new TextBox();
            textComment = new Label();
            label1 = new Label();
            WhoIssued = new Label();
            textWhoIssued = new TextBox();
            label2 = new Label();
            textDateIssued = new DateTimePicker();
            textRegistration = new TextBox();
            label3 = new Label();
            button_back = new Button();
            button_save = new Button();
            SuspendLayout();
            // 
            // labelNomer
            // 
            labelNomer.AutoSize = true;
            labelNomer.Font = new Font("Century Gothic", 14.25F, FontStyle.Bold);
            labelNomer.ForeColor = Color.FromArgb(4, 52, 108);
            labelNomer.Location = new Point(305, 86);
            labelNomer.Name = "labelNomer";
            labelNomer.RightToLeft = RightToLeft.No;
            labelNomer.Size = new Size(75, 23);
            labelNomer.TabIndex = 66;
            labelNomer.Text = "Номер";
            // 
            // labelSeries
            // 
            labelSeries.AutoSize = true;
            labelSeries.Font = new Font("Century Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelSeries.ForeColor = Color.FromArgb(4, 52, 108);
            labelSeries.Location = new Point(112, 79);
            labelSeries.Name = "labelSeries";
            labelSeries.RightToLeft = RightToLeft.No;
            labelSeries.Size = new Size(71, 23);
            labelSeries.TabIndex = 65;
            labelSeries.Text = "Серия";
            // 
            // textSeries
            // 
            textSeries.Font = new Font("Microsoft Sans Serif", 12F);
            textSeries.Location = new Point(104, 112);
            textSeries.MaxLength = 4;
            textSeries.Name = "textSeries";
            textSeries.Size = new Size(96, 26);
            textSeries.TabIndex = 64;
            textSeries.KeyPress += new KeyPressEventHandler(textSeries_KeyPress);
            // 
            // textNomer
            // 
            textNomer.Font = new Font("Microsoft Sans Serif", 12F);
            textNomer.Location = new Point(235, 112);
            textNomer.MaxLength = 6;
            textNomer.Name = "textNomer";
            textNomer.Size = new Size(210, 26);
            textNomer.TabIndex = 63;
            textNomer.KeyPress += new KeyPressEventHandler(textNomer_KeyPress);
            // 
            // textComment
            // 
            textComment.AutoSize = true;
            textComment.Font = new Font("Trebuchet MS", 24F, FontStyle.Bold);
            textComment.ForeColor = Color.FromArgb(4, 52, 108);
            textComment.Location = new Point(46, 20);
            textComment.Name = "textComment";
            textComment.Size = new Size(334, 40);
            textComment.TabIndex = 67;
            textComment.Text = "Паспортные данные";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Century Gothic", 14.25F, FontStyle.Bold);
            label1.ForeColor = Color.FromArgb(4, 52, 108);
            label1.Location = new Point(209, 111);
            label1.Name = "label1";
            label1.RightToLeft = RightToLeft.No;
            label1.Size = new Size(18, 23);
            label1.TabIndex = 68;
            label1.Text = "-";
            // 
            // WhoIssued
            // 
            WhoIssued.AutoSize = true;
            WhoIssued.Font = new Font("Century Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            WhoIssued.ForeColor = Color.FromArgb(4, 52, 108);
            WhoIssued.Location = new Point(51, 156);
            WhoIssued.Name = "WhoIssued";
            WhoIssued.RightToLeft = RightToLeft.No;
            WhoIssued.Size = new Size(127, 23);
            WhoIssued.TabIndex = 69;
            WhoIssued.Text = "Кем выдано";
            // 
            // textWhoIssued
            // 
            textWhoIssued.Font = new Font("Microsoft Sans Serif", 12F);
            textWhoIssued.Location = new Point(46, 186);
            textWhoIssued.MaxLength = 50;
            textWhoIssued.Multiline = true;
            textWhoIssued.Name = "textWhoIssued";
            textWhoIssued.Size = new Size(254, 53);
            textWhoIssued.TabIndex = 70;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Century Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            label2.ForeColor = Color.FromArgb(4, 52, 108);
            label2.Location = new Point(357, 156);
            label2.Name = "label2";
            label2.RightToLeft = RightToLeft.No;
            label2.Size = new Size(138, 23);
            label2.TabIndex = 71;
            label2.Text = "Дата выдачи";
            // 
            // textDateIssued
            // 
            textDateIssued.Font = new Font("Microsoft Sans Serif", 12F);
            textDateIssued.Location = new Point(326, 201);
            textDateIssued.Name = "textDateIssued";
            textDateIssued.Size = new Size(209, 26);
            textDateIssued.TabIndex = 72;
            // 
            // textRegistration
            // 
            textRegistration.Font = new Font("Microsoft Sans Serif", 12F);
            textRegistration.Location = new Point(46, 283);
            textRegistration.MaxLength = 100;
            textRegistration.Multiline = true;
            textRegistration.Name = "textRegistration";
            textRegistration.Size = new Size(489, 61);
            textRegistration.TabIndex = 74;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Century Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            label3.ForeColor = Color.FromArgb(4, 52, 108);
            label3.Location = new Point(51, 253);
            label3.Name = "label3";
            label3.RightToLeft = RightToLeft.No;
            label3.Size = new Size(105, 23);
            label3.TabIndex = 73;
            label3.Text = "Прописка";
            // 
            // button_back
            // 
            button_back.BackColor = Color.FromArgb(66, 132, 211);
            button_back.Cursor = Cursors.Hand;
            button_back.FlatStyle = FlatStyle.Popup;
            button_back.Font = new Font("Century Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            button_back.ForeColor = Color.Black;
            button_back.Location = new Point(48, 384);
            button_back.Name = "button_back";
            button_back.Size = new Size(184, 30);
            button_back.TabIndex = 76;
            button_back.Text = "Назад";
            button_back.UseVisualStyleBackColor = false;
            button_back.Click += new EventHandler(button_back_Click);
            // 
            // button_save
            // 
            button_save.BackColor = Color.FromArgb(66, 132, 211);
            button_save.Cursor = Cursors.Hand;
            button_save.FlatStyle = FlatStyle.Popup;
            button_save.Font = new Font("Century Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            button_save.ForeColor = Color.Black;
            button_save.Location = new Point(351, 384);
            button_save.Name = "button_save";
            button_save.Size = new Size(184, 30);
            button_save.TabIndex = 75;
            button_save.Text = "Сохранить";
            button_save.UseVisualStyleBackColor = false;
            button_save.Click += new EventHandler(button_save_Click);
            // 
            // PassportData
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new Size(568, 450);
            Controls.Add(button_back);
            Controls.Add(button_save);
            Controls.Add(textRegistration);
            Controls.Add(label3);
            Controls.Add(textDateIssued);
            Controls.Add(label2);
            Controls.Add(textWhoIssued);
            Controls.Add(WhoIssued);
            Controls.Add(label1);
            Controls.Add(textComment);
            Controls.Add(labelNomer);
            Controls.Add(labelSeries);
            Controls.Add(textSeries);
            Controls.Add(textNomer);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximumSize = new Size(584, 488);
            MinimumSize = new Size(584, 488);
            Name = "PassportData";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Паспортные данные";
            FormClosed += new FormClosedEventHandler(global_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
