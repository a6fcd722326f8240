/*
 * Edits one row of the Client table. The constructor receives the id and four column values from
 * the caller, fills the contract and gender lookup lists, and then reads the remaining columns
 * with one query each. The Load handler afterward puts the current contract name into its combo
 * box. Saving checks the combo texts against the Contract and Pol tables, then the required text
 * fields and the email, and only then looks up the ids and issues an UPDATE whose id_contract is
 * either the looked-up id or null. Each successful save appends the organization name to the
 * shared static upd_client array. Both the back and save paths hide this form and open a modal
 * Client form in its place, while closing this form ends the whole application.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PelveTra
{
    /// <summary>
    /// ClientUpd — форма изменения данных выбранного клиента из таблицы Client.
    /// 
    /// Загружает в текстовые поля текущие значения записи по полученному id_client.
    /// Поддерживает редактирование полей наименования, адреса, телефона, email,
    /// фамилии, имени, отчества, пола, договора и комментария.
    /// 
    /// Перед сохранением:
    ///   - проверяет, что выпадающие списки Contract и Pol заполнены подходящими значениями;
    ///   - контролирует обязательность заполнения именем организации, фамилией, именем, отчеством и адресом;
    ///   - проверяет корректность email (наличие символа '@').
    /// 
    /// После успешного обновления закрывает форму и возвращается к списку клиентов.
    /// </summary>
    public partial class ClientUpd : Form
    {
        /// <summary>
        /// Receives id_client plus the organization name, address, phone and email already known to
        /// the caller; surname, name, patronymic, gender and comment are read from the database
        /// here, and the contract is left to ClientUpd_Load.
        /// </summary>
        public ClientUpd(string id_client, string name_organization, string address, string phone, string email)
        {
            InitializeComponent();
            // Mono connects the bound combo boxes to their lists only when the form is shown, which
            // would replace the texts set below; a binding context made now connects them at once.
            BindingContext = new BindingContext();
           
            // The lookup tables are filled before any combo text is assigned, so that the
            // textPol.Text value set below can match an item already in the list.
            this.contractTableAdapter.Fill(this.pP_SelmerelDataSetContract.Contract);

            this.polTableAdapter.Fill(this.pP_SelmerelDataSet_Pol.Pol);

            textNameOrganization.Text = name_organization;
            textAddress.Text = address;
            textPhone.Text = phone;
            textEmail.Text = email;
            // Kept for button_save_Click and ClientUpd_Load, both of which address the row by this
            // id.
            this.id_client = id_client;

            // One open connection is shared by the five scalar queries below and closed after the
            // last one.
            dataBase.openConnection();

            SqlCommand commandSurname = new SqlCommand("Select surname From Client Where id_client = @id_client", dataBase.GetConnection());
            commandSurname.Parameters.AddWithValue("@id_client", id_client);
            // ExecuteScalar returns the first column of the first row; a NULL column comes back as
            // DBNull, whose ToString gives an empty string, so an empty field in the row shows as
            // an empty box.
            textSurname.Text = commandSurname.ExecuteScalar().ToString();

            SqlCommand commandName = new SqlCommand("Select name From Client Where id_client = @id_client", dataBase.GetConnection());
            commandName.Parameters.AddWithValue("@id_client", id_client);
            textName.Text = commandName.ExecuteScalar().ToString();

            SqlCommand commandPatronomic = new SqlCommand("Select patronymic From Client Where id_client = @id_client", dataBase.GetConnection());
            commandPatronomic.Parameters.AddWithValue("@id_client", id_client);
            textPatronomic.Text = commandPatronomic.ExecuteScalar().ToString();

            // Gender is stored as id_pol, so the join turns it into the text of the Pol table, the
            // same text textPol shows as its DisplayMember.
            SqlCommand commandPol = new SqlCommand("Select P.pol From Client Cl inner join Pol P ON Cl.id_pol = P.id_pol Where Cl.id_client = @id_client", dataBase.GetConnection());
            commandPol.Parameters.AddWithValue("@id_client", id_client);
            textPol.Text = commandPol.ExecuteScalar().ToString();

            
            SqlCommand commandComment = new SqlCommand("Select comment From Client Where id_client = @id_client", dataBase.GetConnection());
            commandComment.Parameters.AddWithValue("@id_client", id_client);
            textComment.Text = commandComment.ExecuteScalar().ToString();

            dataBase.closeConnection();
        }
        //глобальный массив для подсета
        public static string[] upd_client = new string[1];

        /// <summary>
        /// переменная нашей базы данных 
        /// </summary>
        private DataBase dataBase = new DataBase();
        private string id_client;


        /// <summary>
        /// Кнопка назад нажата, переход на форму отображения
        /// </summary>
        private void button_back_Click(object sender, EventArgs e)
        {
            // Hide rather than Close keeps FormClosed from firing, so global_FormClosed does not
            // end the application; ShowDialog then blocks this handler until the new Client form
            // is closed.
            this.Hide();
            Client client1 = new Client();
            client1.ShowDialog();
        }

        /// <summary>
        /// Выход со всего прогарммного продукта
        /// </summary>
        public void global_FormClosed(object sender, EventArgs e)
        {
            // Wired to FormClosed, so closing this window by any path ends the whole program, not
            // just this form.
            Application.Exit();
        }

        /// <summary>
        /// Обработчик для кнопки сохранения изменений клиента
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            // Contracts are matched by their text because the user may type into the combo; the
            // same query string is reused later to fetch the id for the update.
            string querystring = "SELECT id_contract From Contract WHERE contract = @contract";
            SqlDataAdapter commandcheck = new SqlDataAdapter(querystring, dataBase.GetConnection());
            commandcheck.SelectCommand.Parameters.AddWithValue("@contract", textContract.Text);
            DataTable tablecheck = new DataTable();
            // Fill opens and closes the connection itself when it is closed, so no openConnection
            // call is needed for these checks.
            commandcheck.Fill(tablecheck);
            // An empty contract text passes this check and means the client gets no contract; text
            // that matches no row, for example a typed "123" with no such contract, is rejected.
            if (tablecheck.Rows.Count == 0 && textContract.Text != "")
                MessageBox.Show("Поле договор должно быть выбрано из списка");
            else
            {
                string querystring_pol = "SELECT id_pol From Pol WHERE pol = @pol";
                SqlDataAdapter commandcheck_pol = new SqlDataAdapter(querystring_pol, dataBase.GetConnection());
                commandcheck_pol.SelectCommand.Parameters.AddWithValue("@pol", textPol.Text);
                DataTable tablecheck_pol = new DataTable();
                commandcheck_pol.Fill(tablecheck_pol);
                // Unlike the contract, gender is required: an empty text also yields zero rows and
                // is rejected.
                if (tablecheck_pol.Rows.Count == 0)
                    MessageBox.Show("Поле пол должно быть выбрано из списка");
                else
                {
                    // Only spaces are removed before each test, so a field of "   " counts as
                    // empty; the checks run in a fixed order and only the first failing one is
                    // reported.
                    if (textNameOrganization.Text.Replace(" ", "") == "")
                        MessageBox.Show("Поле наименование не может быть пустым");
                    else
                         if (textSurname.Text.Replace(" ", "") == "")
                        MessageBox.Show("Поле фамилия не может быть пустым");
                    else
                          if (textName.Text.Replace(" ", "") == "")
                        MessageBox.Show("Поле имя не может быть пустым");
                    else
                           if (textPatronomic.Text.Replace(" ", "") == "")
                        MessageBox.Show("Поле отчество не может быть пустым");
                    else
                              if (textAddress.Text.Replace(" ", "") == "")
                        MessageBox.Show("Поле адресс не может быть пустым");
                    else
                                if (textEmail.Text != "" && textEmail.Text.IndexOf('@') == -1)
                        MessageBox.Show("Поле email должно содержать символ '@'");
                    else
                    {
                        // The connection stays open across the id lookups and the update and is
                        // closed after either branch.
                        dataBase.openConnection();
                        SqlCommand command_pol = new SqlCommand(querystring_pol, dataBase.GetConnection());
                        command_pol.Parameters.AddWithValue("@pol", textPol.Text);
                        string id_pol = command_pol.ExecuteScalar().ToString();
                        // The two branches differ only in id_contract: a chosen contract writes
                        // its looked-up id, and an empty text writes SQL null with no @id_contract
                        // parameter.
                        if (textContract.Text != "")
                        {
                            SqlCommand command = new SqlCommand(querystring, dataBase.GetConnection());
                            command.Parameters.AddWithValue("@contract", textContract.Text);
                            string id = command.ExecuteScalar().ToString();
                            string queryString = "update Client set name_organization = @name_organization, " +
                                                                      "address = @address, " +
                                                                      "surname = @surname, " +
                                                                      "name = @name, " +
                                                                      "patronymic = @patronymic, " +
                                                                      "id_pol = @id_pol, " +
                                                                      "phone = @phone, " +
                                                                      "email = @email, " +
                                                                      "id_contract = @id_contract, " +
                                                                      "comment = @comment " +
                                                                      "where id_client = @id_client";
                            SqlCommand command_ = new SqlCommand(queryString, dataBase.GetConnection());
                            command_.Parameters.AddWithValue("@name_organization", textNameOrganization.Text);
                            command_.Parameters.AddWithValue("@address", textAddress.Text);
                            command_.Parameters.AddWithValue("@surname", textSurname.Text);
                            command_.Parameters.AddWithValue("@name", textName.Text);
                            command_.Parameters.AddWithValue("@patronymic", textPatronomic.Text);
                            command_.Parameters.AddWithValue("@id_pol", id_pol);
                            command_.Parameters.AddWithValue("@phone", textPhone.Text);
                            command_.Parameters.AddWithValue("@email", textEmail.Text);
                            command_.Parameters.AddWithValue("@id_contract", id);
                            command_.Parameters.AddWithValue("@comment", textComment.Text);
                            command_.Parameters.AddWithValue("@id_client", id_client);
                            // The success message below follows any update that does not throw.
                            command_.ExecuteNonQuery();
                        }
                        else
                        {
                            // Same statement as above, but with id_contract written as a literal
                            // null, so the client's link to a contract is cleared.
                            string queryString = "update Client set name_organization = @name_organization, " +
                                                                      "address = @address, " +
                                                                      "surname = @surname, " +
                                                                      "name = @name, " +
                                                                      "patronymic = @patronymic, " +
                                                                      "id_pol = @id_pol, " +
                                                                      "phone = @phone, " +
                                                                      "email = @email, " +
                                                                      "id_contract = null, " +
                                                                      "comment = @comment " +
                                                                      "where id_client = @id_client";
                            SqlCommand command_ = new SqlCommand(queryString, dataBase.GetConnection());
                            command_.Parameters.AddWithValue("@name_organization", textNameOrganization.Text);
                            command_.Parameters.AddWithValue("@address", textAddress.Text);
                            command_.Parameters.AddWithValue("@surname", textSurname.Text);
                            command_.Parameters.AddWithValue("@name", textName.Text);
                            command_.Parameters.AddWithValue("@patronymic", textPatronomic.Text);
                            command_.Parameters.AddWithValue("@id_pol", id_pol);
                            command_.Parameters.AddWithValue("@phone", textPhone.Text);
                            command_.Parameters.AddWithValue("@email", textEmail.Text);
                            command_.Parameters.AddWithValue("@comment", textComment.Text);
                            command_.Parameters.AddWithValue("@id_client", id_client);
                            command_.ExecuteNonQuery();
                        }
                        dataBase.closeConnection();
                        MessageBox.Show("Запись успешно изменена");
                        // The name is written into the last slot and the array then grows by one,
                        // so the last slot is always the free one: starting from length 1, the
                        // first save fills index 0 and resizes to 2, and the second fills index 1
                        // and resizes to 3.
                        upd_client[upd_client.Length - 1] = textNameOrganization.Text;
                        Array.Resize(ref upd_client, upd_client.Length + 1);
                        // As with the back button, hiding instead of closing keeps the application
                        // running while the modal Client form is open.
                        this.Hide();
                        Client client = new Client();
                        client.ShowDialog();
                    }
                }
            }

        }

        /// <summary>
        /// Разрешает вводить в телефон только цифры и Backspace
        /// </summary>
        private void textPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Character code 8 is Backspace; any other non-digit character, such as a letter or
            // '-', is marked handled and never reaches the box.
            if (!Char.IsDigit(ch) && ch != 8)
            {
                e.Handled = true;
            }
        }

        
        /// <summary>
        /// Загрузка текущего договора клиента в выпадающий список
        /// </summary>
        private void ClientUpd_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so id_client is already set and the bound combo lists
            // are already filled.
            dataBase.openConnection();
            SqlCommand command_ = new SqlCommand("Select id_contract From Client Where id_client = @id_client", dataBase.GetConnection());
            command_.Parameters.AddWithValue("@id_client", id_client);
           // A NULL id_contract comes back as DBNull, whose ToString is empty, so a client without
           // a contract takes the else branch and shows an empty combo, which button_save_Click
           // accepts as no contract.
           if (command_.ExecuteScalar().ToString() != "")
            {
                SqlCommand command = new SqlCommand("Select contract From Contract Where id_contract = @id_contract", dataBase.GetConnection());
                // The first query is executed a second time to get the id passed to the contract
                // name lookup.
                command.Parameters.AddWithValue("@id_contract", command_.ExecuteScalar().ToString());
                textContract.Text = command.ExecuteScalar().ToString();
            }
            else
            {
                textContract.Text = "";
            }            
            dataBase.closeConnection();
        }
    }
}
