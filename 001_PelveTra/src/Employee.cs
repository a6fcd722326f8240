/*
 * Lists employees with their gender text from Pol in a read-only grid and hands the selected row
 * to EmployeeUpd as nine strings. Cells are found by the Russian aliases in the query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelveTra
{
    public partial class Employee : Form
    {
        private readonly DataBase dataBase = new DataBase();

        public Employee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing ends the whole application, since the forms are only hidden.
        /// </summary>
        public void global_FormClosed(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Employee_Load(object sender, EventArgs e)
        {
            // The inner join drops any employee whose id_pol has no row in Pol.
            string request = "SELECT E.id_employee AS [Номер], E.surname AS [Фамилия], E.name AS [Имя], E.patronymic AS [Отчество], P.pol AS [Пол], " +
                             "E.date_of_birth AS [Дата рождения], E.phone AS [Телефон], E.login AS [Логин], E.role AS [Роль] " +
                             "From Employee E inner join Pol P ON E.id_pol = P.id_pol";
            SqlDataAdapter adapter = new SqlDataAdapter(request, dataBase.GetConnection());
            DataTable table = new DataTable();
            adapter.Fill(table);
            dataGridView.DataSource = table;
        }

        private void button_upd_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView.CurrentRow;
            this.Hide();
            // Gender goes over as its display text, not id_pol. The date of birth goes over as
            // whatever ToString gives, which for a DateTime follows the current culture.
            EmployeeUpd employeeUpd = new EmployeeUpd(row.Cells["Номер"].Value.ToString(), row.Cells["Фамилия"].Value.ToString(), row.Cells["Имя"].Value.ToString(),
                row.Cells["Отчество"].Value.ToString(), row.Cells["Пол"].Value.ToString(), row.Cells["Дата рождения"].Value.ToString(),
                row.Cells["Телефон"].Value.ToString(), row.Cells["Логин"].Value.ToString(), row.Cells["Роль"].Value.ToString());
            employeeUpd.ShowDialog();
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            // Back opens a fresh MainMenu modally, and this form stays hidden behind it.
            this.Hide();
            MainMenu menu = new MainMenu();
            menu.ShowDialog();
        }
    }
}
