/*
 * Gives the signed-in user a menu of further forms, with no data of its own. Each button hides
 * this form and opens the next one modally. Closing this form, or any other form that uses
 * global_FormClosed, ends the whole application.
 */
using System;
using System.Windows.Forms;

namespace PelveTra
{
    public partial class PersonalArea : Form
    {
        public PersonalArea()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This ends the whole program, not just this form. Navigation therefore hides the current
        /// form rather than closing it.
        /// </summary>
        public void global_FormClosed(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void buttonPassportData_Click(object sender, EventArgs e)
        {
            this.Hide();
            PassportData passportData = new PassportData();
            passportData.ShowDialog();
        }

        private void buttonPasswordChange_Click(object sender, EventArgs e)
        {
            this.Hide();
            PasswordChange passwordChange = new PasswordChange();
            passwordChange.ShowDialog();
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            this.Hide();
            MainMenu menu = new MainMenu();
            menu.ShowDialog();
        }
    }
}
