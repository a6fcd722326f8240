/*
 * Checks both fields, encodes the password through Shifr's static fields, and asks Employee for a
 * row with that login and encoded password. On a match it stores the login, hides this form and
 * opens MainMenu modally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelveTra
{
    public partial class Authorization : Form
    {
        /// <summary>
        /// Логин вошедшего сотрудника; по нему личный кабинет находит его паспорт и пароль.
        /// </summary>
        public static string login;

        private readonly DataBase dataBase = new DataBase();

        public Authorization()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forms are hidden rather than closed, so closing this one exits the whole application.
        /// </summary>
        public void global_FormClosed(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void button_enter_Click(object sender, EventArgs e)
        {
            // Only spaces are stripped, so a field of spaces counts as empty.
            if (textLogin.Text.Replace(" ", "") == "")
                MessageBox.Show("Поле логин не может быть пустым");
            else if (textPassword.Text.Replace(" ", "") == "")
                MessageBox.Show("Поле пароль не может быть пустым");
            else
            {
                // Пароль хранится зашифрованным так же, как его сохраняет смена пароля
                Shifr.phraze = textPassword.Text;
                // phraze must be set before ShifrCode runs, and codePhraze is read after it.
                Shifr sh = new Shifr();
                sh.ShifrCode();
                string shifr = "";
                for (int i = 0; i < Shifr.codePhraze.Length; i++)
                {
                    // Each element gets a leading space, so elements a, b, c give " a b c", which
                    // is the form the query compares against.
                    shifr = shifr + " " + Shifr.codePhraze[i];
                }
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT id_employee From Employee WHERE login = @login and password = @password", dataBase.GetConnection());
                adapter.SelectCommand.Parameters.AddWithValue("@login", textLogin.Text);
                adapter.SelectCommand.Parameters.AddWithValue("@password", shifr);
                DataTable table = new DataTable();
                adapter.Fill(table);
                if (table.Rows.Count == 0)
                    MessageBox.Show("Неверный логин или пароль");
                else
                {
                    login = textLogin.Text;
                    this.Hide();
                    MainMenu menu = new MainMenu();
                    // ShowDialog blocks here until the menu closes, and this form stays hidden
                    // meanwhile.
                    menu.ShowDialog();
                }
            }
        }
    }
}
