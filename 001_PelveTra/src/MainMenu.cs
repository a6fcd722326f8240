/*
 * Main menu of the program. Each button hides the menu and opens a new client, work, employee,
 * salary or personal-area form modally, and closing the menu exits the whole application.
 */
using System;
using System.Windows.Forms;

namespace PelveTra
{
    public partial class MainMenu : Form
    {
        public MainMenu()
        {
            InitializeComponent();
        }

        public void global_FormClosed(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void buttonClient_Click(object sender, EventArgs e)
        {
            // The menu stays alive while hidden, and ShowDialog does not return until the opened
            // form closes.
            this.Hide();
            Client client = new Client();
            client.ShowDialog();
        }

        private void buttonWork_Click(object sender, EventArgs e)
        {
            this.Hide();
            Work work = new Work();
            work.ShowDialog();
        }

        private void buttonEmployee_Click(object sender, EventArgs e)
        {
            this.Hide();
            Employee employee = new Employee();
            employee.ShowDialog();
        }

        private void buttonSalary_Click(object sender, EventArgs e)
        {
            this.Hide();
            Salary salary = new Salary();
            salary.ShowDialog();
        }

        private void buttonPersonalArea_Click(object sender, EventArgs e)
        {
            this.Hide();
            PersonalArea personalArea = new PersonalArea();
            personalArea.ShowDialog();
        }
    }
}
