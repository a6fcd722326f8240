/*
 * Edits one employee record. The constructor gets the employee's current values as strings, keeps
 * them in fields and shows them in the form's controls. Saving looks up the id of the chosen
 * gender text in the Pol table and checks that surname, name, patronymic and login are not blank.
 * It then updates the Employee row with that id and opens a new Employee form. The password button
 * passes the kept values on to PasswordChange_Admin.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelveTra
{
    /// <summary>
    /// Изменение данных сотрудника, выбранного в списке сотрудников; отсюда же открывается смена его пароля.
    /// </summary>
    public partial class EmployeeUpd : Form
    {
        /// <summary>
        /// One DataBase instance supplies the connection for both the gender lookup adapter and the
        /// update command.
        /// </summary>
        private readonly DataBase dataBase = new DataBase();
        /// <summary>
        /// id_employee keys the update's WHERE clause; these fields keep the values as received,
        /// and edits made in the text boxes are not copied back into them.
        /// </summary>
        private string id_employee;
        private string surname;
        private string name;
        private string patronymic;
        private string pol;
        private string date_of_birth;
        private string phone;
        private string login;
        private string role;

        public EmployeeUpd(string id_employee, string surname, string name, string patronymic, string pol, string date_of_birth, string phone, string login, string role)
        {
            InitializeComponent();
            // Mono connects the bound combo boxes to their lists only when the form is shown, which
            // would replace the texts set below; a binding context made now connects them at once.
            BindingContext = new BindingContext();
            // The Pol list is loaded before textPol.Text is set, so the incoming gender text can
            // match an entry of the bound combo box.
            this.polTableAdapter.Fill(this.pP_SelmerelDataSet_Pol.Pol);
            this.id_employee = id_employee;
            this.surname = surname;
            this.name = name;
            this.patronymic = patronymic;
            this.pol = pol;
            this.date_of_birth = date_of_birth;
            this.phone = phone;
            this.login = login;
            this.role = role;
            textSurname.Text = surname;
            textName.Text = name;
            textPatronymic.Text = patronymic;
            textPol.Text = pol;
            // Convert.ToDateTime parses with the current culture, and a string it cannot parse
            // throws FormatException before the form is shown.
            textDate_of_birth.Value = Convert.ToDateTime(date_of_birth);
            textPhone.Text = phone;
            textLogin.Text = login;
            textRole.Text = role;
        }

        public void global_FormClosed(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            // The form is hidden, not closed, and ShowDialog blocks here until the new Employee
            // form is closed.
            this.Hide();
            Employee employee = new Employee();
            employee.ShowDialog();
        }

        private void buttonPassword_Click(object sender, EventArgs e)
        {
            this.Hide();
            // The fields hold the values as they were when this form opened, so unsaved edits in
            // the text boxes do not reach the password form.
            PasswordChange_Admin passwordChange = new PasswordChange_Admin(id_employee, surname, name, patronymic, pol, date_of_birth, phone, login, role);
            passwordChange.ShowDialog();
        }

        private void textPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character code 8) get through; letters, spaces, '+' and
            // '-' are swallowed.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            // The lookup both checks that the gender text is one of the Pol entries and gives the
            // id_pol value used by the update.
            string querystring_pol = "SELECT id_pol From Pol WHERE pol = @pol";
            SqlDataAdapter commandcheck_pol = new SqlDataAdapter(querystring_pol, dataBase.GetConnection());
            commandcheck_pol.SelectCommand.Parameters.AddWithValue("@pol", textPol.Text);
            DataTable tablecheck_pol = new DataTable();
            commandcheck_pol.Fill(tablecheck_pol);
            // The checks run in this order and only the first failing one shows a message; Replace
            // removes only spaces, so "   " counts as blank.
            if (tablecheck_pol.Rows.Count == 0)
                MessageBox.Show("Поле пол должно быть выбрано из списка");
            else if (textSurname.Text.Replace(" ", "") == "")
                MessageBox.Show("Поле фамилия не может быть пустым");
            else if (textName.Text.Replace(" ", "") == "")
                MessageBox.Show("Поле имя не может быть пустым");
            else if (textPatronymic.Text.Replace(" ", "") == "")
                MessageBox.Show("Поле отчество не может быть пустым");
            else if (textLogin.Text.Replace(" ", "") == "")
                MessageBox.Show("Поле логин не может быть пустым");
            else
            {
                // The adapter above manages its own connection, but ExecuteNonQuery needs the
                // connection opened explicitly.
                dataBase.openConnection();
                string queryString = "update Employee set surname = @surname, name = @name, patronymic = @patronymic, id_pol = @id_pol, " +
                                     "date_of_birth = @date_of_birth, phone = @phone, login = @login, role = @role where id_employee = @id_employee";
                SqlCommand command = new SqlCommand(queryString, dataBase.GetConnection());
                command.Parameters.AddWithValue("@surname", textSurname.Text);
                command.Parameters.AddWithValue("@name", textName.Text);
                command.Parameters.AddWithValue("@patronymic", textPatronymic.Text);
                // This is the first column of the first matching Pol row; if two rows share the
                // same text, the first one returned is used.
                command.Parameters.AddWithValue("@id_pol", tablecheck_pol.Rows[0][0]);
                // .Date drops the picker's time of day, so only the calendar date is written.
                command.Parameters.AddWithValue("@date_of_birth", textDate_of_birth.Value.Date);
                command.Parameters.AddWithValue("@phone", textPhone.Text);
                command.Parameters.AddWithValue("@login", textLogin.Text);
                command.Parameters.AddWithValue("@role", textRole.Text);
                command.Parameters.AddWithValue("@id_employee", id_employee);
                command.ExecuteNonQuery();
                MessageBox.Show("Запись успешно изменена");
                dataBase.closeConnection();
                this.Hide();
                Employee employee = new Employee();
                employee.ShowDialog();
            }
        }
    }
}
