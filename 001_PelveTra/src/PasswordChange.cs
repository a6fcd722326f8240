/*
 * Lets the signed-in user replace their password in the Employee table. The save handler reads the
 * stored value for Authorization.login and encodes the typed old password through Shifr. It then
 * checks the fields in order, so only the first failing check is reported. After the user
 * confirms, it writes the encoded new password. The eye icons switch each box between masked and
 * plain text.
 */
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PelveTra
{
    public partial class PasswordChange : Form
    {
        /// <summary>
        /// One DataBase instance per form; only the save handler opens its connection.
        /// </summary>
        private readonly DataBase dataBase = new DataBase();
        public PasswordChange()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hides this form and opens PersonalArea as a modal dialog. ShowDialog blocks this handler
        /// until that window closes.
        /// </summary>
        private void button_back_Click(object sender, EventArgs e)
        {
            this.Hide();
            PersonalArea show = new PersonalArea();
            show.ShowDialog();
        }
        /// <summary>
        /// Each box has an overlapping pair of icons, and only one of the pair is visible at a
        /// time. The buttonVisible icon unmasks the text and the pictureVisible icon masks it
        /// again.
        /// </summary>
        private void buttonVisible1_Click(object sender, EventArgs e)
        {
            buttonVisible1.Visible = false;
            pictureVisible1.Visible = true;
            text_password1.UseSystemPasswordChar = false;
        }
        private void pictureVisible1_Click(object sender, EventArgs e)
        {
            buttonVisible1.Visible = true;
            pictureVisible1.Visible = false;
            text_password1.UseSystemPasswordChar = true;
        }
        private void buttonVisible2_Click(object sender, EventArgs e)
        {
            buttonVisible2.Visible = false;
            pictureVisible2.Visible = true;
            text_password2.UseSystemPasswordChar = false;
        }
        private void pictureVisible2_Click(object sender, EventArgs e)
        {
            buttonVisible2.Visible = true;
            pictureVisible2.Visible = false;
            text_password2.UseSystemPasswordChar = true;
        }
        private void buttonVisible3_Click(object sender, EventArgs e)
        {
            buttonVisible3.Visible = false;
            pictureVisible3.Visible = true;
            text_password3.UseSystemPasswordChar = false;
        }
        private void pictureVisible3_Click(object sender, EventArgs e)
        {
            buttonVisible3.Visible = true;
            pictureVisible3.Visible = false;
            text_password3.UseSystemPasswordChar = true;
        }
        private void buttonRequirements_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Внимание! используйте только указанные символы. Пароль для регистрации в приложении должен содержать:\n" +
                            " \t 1. A-Z: хотя бы одну заглавную латинскую букву.\n" + "\t 2. a-z: хотя бы одну строчную латинскую букву. \n" +
                            "\t 3. 4-15 символов \n"+ "\t 4. 0-9: одну или несколько цифр \n" + "\t 5. !?@$#%_*=() минимум один спец символ");
        }
        /// <summary>
        /// Closing this window ends the whole application, while Hide does not raise FormClosed.
        /// The navigation handlers therefore hide the form rather than close it.
        /// </summary>
        public void global_FormClosed(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// The stored password is fetched and the old entry encoded before any field is validated.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            dataBase.openConnection();
            SqlCommand myPassword = new SqlCommand("SELECT password From Employee WHERE login = @login", dataBase.GetConnection());
            myPassword.Parameters.AddWithValue("@login", Authorization.login);
            // All four lookaheads must hold, with 4 to 15 characters in total. "Ab1!" matches, but
            // "Abcdef1" fails because it has no character outside letters and digits.
            Regex regexPassword = new Regex(@"^(?=.*[a-z])(?=.*[A-Z])(?=.*\d)(?=.*[^\da-zA-Z]).{4,15}$");
            string newPassword = text_password2.Text;
            // ExecuteScalar returns the first column of the first row found for the login.
            string pas = myPassword.ExecuteScalar().ToString(); 
            // Shifr takes its input and gives its output through static members, so phraze must be
            // set before ShifrCode runs, and codePhraze is read afterwards.
            Shifr.phraze = text_password1.Text;
            Shifr sh = new Shifr();
            sh.ShifrCode();
            string shifr = "";
            // Each element gets a leading space, so codePhraze {a, b} becomes " a b". The stored
            // value is compared against this exact string.
            for (int i = 0; i < Shifr.codePhraze.Length; i++)
            {
                shifr = shifr + " " + Shifr.codePhraze[i];
            }
            // Removing spaces makes a space-only entry count as empty.
            if (text_password1.Text.Replace(" ", "")=="")
            {
                MessageBox.Show("Не введён старый пароль");
            }
            else if (text_password2.Text.Replace(" ", "") == "")
            {
                MessageBox.Show("Новый пароль не введён");
            }
            else if (text_password3.Text.Replace(" ", "") == "")
            {
                MessageBox.Show("Новый пароль не потверждён");
            }
            else if (pas != shifr)
            {
                MessageBox.Show("Старый пароль не верный");
            }
            else if (text_password2.Text == text_password3.Text)
            {
                if (regexPassword.IsMatch(newPassword))
                {

                    // Answering No leaves the database unchanged and keeps this form open.
                    DialogResult dialogResult = MessageBox.Show("Вы точно хотите изменить пароль?", "Подтвердите изменение!", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                           {
                         dataBase.openConnection();
                               // The new password is encoded the same way as the old one, so a
                               // later change can compare against it.
                               Shifr.phraze = text_password2.Text;
                               Shifr sha = new Shifr();
                               sha.ShifrCode();
                               string shifr2 = "";
                               for (int i = 0; i < Shifr.codePhraze.Length; i++)
                               {
                                   shifr2 = shifr2 + " " + Shifr.codePhraze[i];
                               }
                               string changePasswordSet = "update Employee set password = @password where login = @login";
                               SqlCommand myChPa = new SqlCommand(changePasswordSet, dataBase.GetConnection());
                               myChPa.Parameters.AddWithValue("@password", shifr2);
                               myChPa.Parameters.AddWithValue("@login", Authorization.login);
                               myChPa.ExecuteNonQuery();
                               MessageBox.Show("Пароль успешно изменён");
                               // The form is hidden before PersonalArea opens, so FormClosed does
                               // not fire and the application stays running.
                               dataBase.closeConnection(); this.Hide();
                               PersonalArea areaShow = new PersonalArea();
                               areaShow.ShowDialog();
                           }

                }
                else
                {
                    MessageBox.Show("Пароль не соответствует требованиям");
                }
            }
            else
            {
                MessageBox.Show("Пароли не совпадают!!!");
            }
        }
    }
}
