/*
 * Lets a user change a stored password. The form encodes the typed old password with Shifr, joins
 * it into a space-separated string and compares it with the password column of Employee; it then
 * checks and confirms the new password and writes its encoded form back. Shifr is used through
 * static state: Shifr.phraze must be set before ShifrCode runs, and the result is read from
 * Shifr.codePhraze. The employee fields given to the constructor are only carried along so that
 * EmployeeUpd can be opened again after saving or going back.
 */
using System;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PelveTra
{
    public partial class PasswordChange_Admin : Form
    {
        /// <summary>
        /// Employee details kept unchanged and handed to EmployeeUpd when leaving this form; login
        /// is also the key for the password update.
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

        public PasswordChange_Admin(string id_employee, string surname, string name, string patronymic, string pol, string date_of_birth, string phone, string login, string role)
        {
            InitializeComponent();
            this.id_employee = id_employee;
            this.surname = surname;
            this.name = name;
            this.patronymic = patronymic;
            this.pol = pol;
            this.date_of_birth = date_of_birth;
            this.phone = phone;
            this.login = login;
            this.role = role;
        }

        //Выводит правила создания пароля
        private void buttonRequirements_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Внимание! используйте только указанные символы. Пароль для регистрации в приложении должен содержать:\n \t 1. A-Z: хотя бы одну заглавную латинскую букву.\n\t 2. a-z: хотя бы одну строчную латинскую букву. \n\t 3. 4-15 символов \n\t 4. 0-9: одну или несколько цифр \n\t 5. !?@$#%_*=() минимум один спец символ");
        }

        //Кнопка закрытия окна
        public void global_FormClosed(object sender, EventArgs e)
        {
            // Closing this form by any means ends the whole application, not only this window.
            Application.Exit();
        }

        //Скрыть пароль
        private void pictureVisible1_Click(object sender, EventArgs e)
        {
            // Each pair of icons sits at the same spot; a click shows one icon, hides the other
            // and switches the masking of the matching text box.
            buttonVisible1.Visible = true;
            pictureVisible1.Visible = false;
            text_password1.UseSystemPasswordChar = true;
        }

        //Открыть пароль
        private void buttonVisible1_Click(object sender, EventArgs e)
        {
            buttonVisible1.Visible = false;
            pictureVisible1.Visible = true;
            text_password1.UseSystemPasswordChar = false;
        }

        //Открыть пароль
        private void buttonVisible2_Click(object sender, EventArgs e)
        {
            buttonVisible2.Visible = false;
            pictureVisible2.Visible = true;
            text_password2.UseSystemPasswordChar = false;
        }

        //Скрыть пароль
        private void pictureVisible2_Click(object sender, EventArgs e)
        {
            buttonVisible2.Visible = true;
            pictureVisible2.Visible = false;
            text_password2.UseSystemPasswordChar = true;
        }

        //Скрыть пароль
        private void pictureVisible3_Click(object sender, EventArgs e)
        {
            buttonVisible3.Visible = true;
            pictureVisible3.Visible = false;
            text_password3.UseSystemPasswordChar = true;
        }

        //Открыть пароль
        private void buttonVisible3_Click(object sender, EventArgs e)
        {
            buttonVisible3.Visible = false;
            pictureVisible3.Visible = true;
            text_password3.UseSystemPasswordChar = false;
        }

        /// <summary>
        /// One connection wrapper is reused for both the read and the update in the save handler;
        /// each use opens and then closes it.
        /// </summary>
        DataBase dataBase = new DataBase();

        //Регулярное выражения для пароля
        Regex rg = new Regex(@"^(?=.*[a-z])(?=.*[A-Z])(?=.*\d)(?=.*[^\da-zA-Z]).{8,15}$");

        //Кнопка сохранения пароля
        private void button_save_Click(object sender, EventArgs e)
        {
            dataBase.openConnection();

            // The stored password is looked up by Authorization.login, while the update further
            // down uses this form's login field.
            SqlCommand command = new SqlCommand("SELECT password From Employee WHERE login = @login", dataBase.GetConnection());
            command.Parameters.AddWithValue("@login", Authorization.login);

            // Requires at least one lowercase letter, one uppercase letter, one digit and one
            // character that is none of these, with 4 to 15 characters in total; for example
            // "Ab1!" passes and "Abc1" fails because it has no symbol.
            Regex rg = new Regex(@"^(?=.*[a-z])(?=.*[A-Z])(?=.*\d)(?=.*[^\da-zA-Z]).{4,15}$");

            string pass_1 = text_password2.Text;
            // The read runs before any input is checked, so the database is queried even when the
            // fields are empty.
            string pass = command.ExecuteScalar().ToString();
            dataBase.closeConnection();

            // Shifr works on static fields: phraze is the input and ShifrCode fills codePhraze.
            // The old password must be encoded here before the new one overwrites phraze below.
            Shifr.phraze = text_password1.Text;
            Shifr shifr1 = new Shifr();

            shifr1.ShifrCode();

            string str = "";

            // Builds the form stored in the database: each code gets a leading space, so codes {3,
            // 7} give " 3 7". The comparison with pass depends on this exact format.
            for (int i = 0; i < Shifr.codePhraze.Length; i++)
            {
                str = str + " " + Shifr.codePhraze[i].ToString();
            }

            // Checks run in order and stop at the first failure: old password empty, new empty,
            // confirmation empty, old password wrong, new and confirmation differ, rule not met.
            // Because spaces are removed first, a field of only spaces counts as empty.
            if (text_password1.Text.Replace(" ", "") == "") MessageBox.Show("Не введён старый пароль");

            //Первое проверка на заполненность пароля
            else if (text_password2.Text.Replace(" ", "") == "") MessageBox.Show("Новый пароль не введён");

            //Вторая проверка
            else if (text_password3.Text.Replace(" ", "") == "") MessageBox.Show("Новый пароль не потверждён");

            //Третья проверка
            else if (pass != str) MessageBox.Show("Старый пароль не верный");

            else if (text_password2.Text == text_password3.Text)
                if (rg.IsMatch(pass_1))
                {
                    // Nothing is written unless the user answers Yes; No leaves the form open with
                    // its input.
                    DialogResult btn = MessageBox.Show("Вы точно хотите изменить пароль?", "Подтвердите изменение!", MessageBoxButtons.YesNo);
                    if (btn == DialogResult.Yes)
                    {
                        dataBase.openConnection();

                        //Создание выражения шифрования пароля
                        Shifr.phraze = text_password2.Text;
                        Shifr shifr = new Shifr();

                        //Шифрование в массив
                        shifr.ShifrCode();

                        //Массив в строку
                        string shif = "";

                        // Uses the same encoding as for the old password, so a later change can
                        // compare against this value.
                        for (int i = 0; i < Shifr.codePhraze.Length; i++)
                        {
                            shif = shif + " " + Shifr.codePhraze[i].ToString();
                        }

                        string changePassword = "update Employee set password = @password where login = @login";

                        SqlCommand command_1 = new SqlCommand(changePassword, dataBase.GetConnection());
                        command_1.Parameters.AddWithValue("@password", shif);
                        command_1.Parameters.AddWithValue("@login", login ?? "");
                        command_1.ExecuteNonQuery();
                        MessageBox.Show("Пароль успешно изменён");
                        dataBase.closeConnection();
                        // Hiding rather than closing keeps FormClosed from firing, which would
                        // exit the application; ShowDialog then blocks here until EmployeeUpd
                        // closes.
                        Hide();

                        EmployeeUpd products = new EmployeeUpd(id_employee, surname, name, patronymic, pol, date_of_birth, phone, login, role);
                        products.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("Пароль не соответствует требованиям");
                }
            else
            {
                MessageBox.Show("Пароли не совпадают!!!");
            }
        }

        //кнопка назад
        private void button_back_Click(object sender, EventArgs e)
        {
            // Returns to EmployeeUpd without saving anything, rebuilt from the carried employee
            // fields.
            Hide();

            EmployeeUpd products = new EmployeeUpd(id_employee, surname, name, patronymic, pol, date_of_birth, phone, login, role);
            products.ShowDialog();
        }
    }
}
