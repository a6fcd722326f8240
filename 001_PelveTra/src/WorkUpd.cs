using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PelveTra
{
    public partial class WorkUpd : Form
    {
        // Объект класса для хранения информации о базе данных и запросе к БД
        DataBase dataBase = new DataBase();
        /// <summary>
        /// Contract percentage of the selected client. It is set in textClient_SelectedIndexChanged
        /// and is zero when the client has no contract.
        /// </summary>
        double discount = 0; // Скидка
        /// <summary>
        /// Personal percentage. It is loaded from the work row, changed by the apply and cancel
        /// buttons, and saved with the row.
        /// </summary>
        double personalDiscount = 0; // Персональная скидка
        public static string[] upd_work = new string[1];
        /// <summary>
        /// Key of the edited row, kept for the hour check and the update.
        /// </summary>
        string id_work;

        /// <summary>
        /// Метод обработчик события заранее подгружает данные
        /// в форм из БД и подставляет выбраное ранее поля
        /// таблицы Work
        /// </summary>
        /// <param name="condition">Состояние</param>
        /// <param name="employee">Сотрудник</param>
        /// <param name="data_start">Дата старта</param>
        /// /// <param name="id_work">ID задания</param>
        /// /// <param name="client">Заказчик</param>
        /// /// <param name="type_work">Вид задания</param>
        public WorkUpd(string id_work, string condition, string employee, string data_start, string client, string type_work)
        {
            InitializeComponent();
            // Mono connects the bound combo boxes to their lists only when the form is shown, which
            // would replace the texts set below; a binding context made now connects them at once.
            BindingContext = new BindingContext();
            dataBase.openConnection();
            // Offers only products not yet linked to any work, so one equipment item cannot be
            // attached to two orders.
            string select_employee = "Select OU.product From OrderUpplier OU left join Work W ON OU.id_order_upplier = W.id_order_upplier where W.id_order_upplier IS NULL";
            SqlCommand command_select_employee = new SqlCommand(select_employee, dataBase.GetConnection());
            SqlDataReader reader = command_select_employee.ExecuteReader();
            while (reader.Read())
            {
                textOrder_upplier.Items.Add(reader.GetString(0));
            }
            // The reader must be closed before the next commands run on the same connection, since
            // a SqlConnection allows one open reader at a time unless multiple active result sets
            // are enabled.
            reader.Close();

            // Filling the bound tables, and setting the combo texts below, can raise
            // textClient_SelectedIndexChanged. That handler sets the contract discount and
            // labelDiscount, which the save check later reads.
            this.clientTableAdapter.Fill(this.pP_SelmerelDataSetClient.Client);
            this.type_workTableAdapter.Fill(this.pP_SelmerelDataSetType_work.Type_work);
            this.conditionTableAdapter.Fill(this.pP_SelmerelDataSetCondition.Condition);
            this.employeeTableAdapter.Fill(this.pP_SelmerelDataSetEmployee.Employee);


            textEmployee.Text = employee;
            textcondition.Text = condition;
            textData_start.Value = Convert.ToDateTime(data_start);
            // Each column is read with its own scalar query over the connection opened above.
            SqlCommand command_data_end = new SqlCommand("Select data_end From Work Where id_work = @id_work", dataBase.GetConnection());
            command_data_end.Parameters.AddWithValue("@id_work", id_work);
            textData_end.Value = Convert.ToDateTime(command_data_end.ExecuteScalar().ToString());
            SqlCommand command_duration = new SqlCommand("Select duration From Work Where id_work = @id_work", dataBase.GetConnection());
            command_duration.Parameters.AddWithValue("@id_work", id_work);
            textDuration.Text = command_duration.ExecuteScalar().ToString();
            SqlCommand command_complexity = new SqlCommand("Select complexity From Work Where id_work = @id_work", dataBase.GetConnection());
            command_complexity.Parameters.AddWithValue("@id_work", id_work);
            // Complexity is loaded before price so that when textPrice_TextChanged fires, the sum
            // is built from both stored values rather than from an empty complexity.
            textComplexity.Text = command_complexity.ExecuteScalar().ToString();
            textType_work.Text = type_work;
            textClient.Text = client;
            // This literal must match the type_work text stored in the table. The same string
            // controls the product field in textType_work_SelectedIndexChanged.
            if (textType_work.Text == "Установка оборудования")
            {
                textOrder_upplier.Visible = true;
                labelOrder_upplier.Visible = true;
                SqlCommand command_order_upplier = new SqlCommand("Select O.product From Work W inner join OrderUpplier O ON W.id_order_upplier = O.id_order_upplier Where W.id_work = @id_work", dataBase.GetConnection());
                command_order_upplier.Parameters.AddWithValue("@id_work", id_work);
                // The product already linked to this work is excluded by the query above, so it is
                // added to the list separately to keep it selectable. A work saved without goods
                // has none to add.
                object order_upplier = command_order_upplier.ExecuteScalar();
                if (order_upplier != null)
                {
                    textOrder_upplier.Items.Add(order_upplier.ToString());
                    textOrder_upplier.Text = order_upplier.ToString();
                }
            }
            SqlCommand command_price = new SqlCommand("Select price From Work Where id_work = @id_work", dataBase.GetConnection());
            command_price.Parameters.AddWithValue("@id_work", id_work);
            textPrice.Text = command_price.ExecuteScalar().ToString();
            SqlCommand command_personalDiscount = new SqlCommand("Select personalDiscount From Work Where id_work = @id_work", dataBase.GetConnection());
            command_personalDiscount.Parameters.AddWithValue("@id_work", id_work);
            // A stored personal discount is shown as already applied. The input is hidden and the
            // cancel button is shown, matching the state buttonPersonalDiscount_Click leaves
            // behind.
            personalDiscount = Convert.ToDouble(command_personalDiscount.ExecuteScalar().ToString());
            if (personalDiscount != 0)
            {
                label.Visible = false;
                textPersonalDiscount.Visible = false;
                buttonPersonalDiscount.Visible = false;
                buttonDeletePersonalDiscount.Visible = true;
                labelPersonalDiscount.Text = string.Format("Применена персональная скидка {0}%", personalDiscount);
            }
            SqlCommand command_summa = new SqlCommand("Select summa From Work Where id_work = @id_work", dataBase.GetConnection());
            command_summa.Parameters.AddWithValue("@id_work", id_work);
            // This must run after textPrice is set. Assigning textPrice.Text raises
            // textPrice_TextChanged, which recomputes textSumma and, through
            // textSumma_TextChanged, textSummaDiscount; this line then replaces that recomputed
            // value with the stored summa.
            textSummaDiscount.Text = command_summa.ExecuteScalar().ToString();
            SqlCommand command_comments = new SqlCommand("Select сomments From Work Where id_work = @id_work", dataBase.GetConnection());
            command_comments.Parameters.AddWithValue("@id_work", id_work);
            textComment.Text = command_comments.ExecuteScalar().ToString();
            this.id_work = id_work;
            dataBase.closeConnection();
        }

        /// <summary>
        /// Метод обработчик событий закрытия формы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void global_FormClosed(object sender, EventArgs e)
        {
            // Closing this form ends the whole application, which is why navigation hides the form
            // instead of closing it.
            Application.Exit();
        }

        /// <summary>
        /// Метод обработчик событий, отвечающий за нажатие
        /// кнопки "назад"
        /// </summary>
        /// <param name="sender">Кнопка "Назад"</param>
        /// <param name="e">Событие нажатия</param>
        private void button_back_Click(object sender, EventArgs e)
        {
            // This form stays hidden, not closed, while a new Work form is shown modally.
            this.Hide();
            Work work = new Work();//Создание объекта класса
            work.ShowDialog();
        }

        /// <summary>
        /// Метод обработчик событий, отвечающий за 
        /// нажатие кнопки "Сохранить"
        /// </summary>
        /// <param name="sender">Кнопка "Сохранить"</param>
        /// <param name="e">Событие нажатия</param>
        private void button_save_Click(object sender, EventArgs e)
        {
            // The combo boxes are editable, so each lookup checks that the typed text matches an
            // existing row before anything is written.
            string select_employee = "SELECT id_employee From Employee WHERE surname = @surname";
            SqlDataAdapter adapter_e = new SqlDataAdapter(select_employee, dataBase.GetConnection());
            adapter_e.SelectCommand.Parameters.AddWithValue("@surname", textEmployee.Text);
            DataTable table_e = new DataTable();
            adapter_e.Fill(table_e);
            if (table_e.Rows.Count == 0)
                MessageBox.Show("Поле исполнитель должно быть выбрано из списка");
            else
            {
                string select_condition = "SELECT id_condition From Condition WHERE condition = @condition";
                SqlDataAdapter adapter_co = new SqlDataAdapter(select_condition, dataBase.GetConnection());
                adapter_co.SelectCommand.Parameters.AddWithValue("@condition", textcondition.Text);
                DataTable table_co = new DataTable();
                adapter_co.Fill(table_co);
                if (table_co.Rows.Count == 0)
                    MessageBox.Show("Поле состояние должно быть выбрано из списка");
                else
                {
                    string select_type_work = "SELECT id_type_work From Type_work WHERE type_work = @type_work";
                    SqlDataAdapter adapter_ty = new SqlDataAdapter(select_type_work, dataBase.GetConnection());
                    adapter_ty.SelectCommand.Parameters.AddWithValue("@type_work", textType_work.Text);
                    DataTable table_ty = new DataTable();
                    adapter_ty.Fill(table_ty);
                    if (table_ty.Rows.Count == 0)
                        MessageBox.Show("Поле вид работы должно быть выбрано из списка");
                    else
                    {
                        string select_client = "SELECT id_client From Client WHERE name_organization = @name_organization";
                        SqlDataAdapter adapter_c = new SqlDataAdapter(select_client, dataBase.GetConnection());
                        adapter_c.SelectCommand.Parameters.AddWithValue("@name_organization", textClient.Text);
                        DataTable table_c = new DataTable();
                        adapter_c.Fill(table_c);
                        if (table_c.Rows.Count == 0)
                            MessageBox.Show("Поле заказчик должно быть выбрано из списка");
                        else
                        {
                            string select_order_upplier = "SELECT id_order_upplier From OrderUpplier WHERE product = @product";
                            SqlDataAdapter adapter_o = new SqlDataAdapter(select_order_upplier, dataBase.GetConnection());
                            adapter_o.SelectCommand.Parameters.AddWithValue("@product", textOrder_upplier.Text);
                            DataTable table_o = new DataTable();
                            adapter_o.Fill(table_o);
                            // An empty product is allowed and leads to the update that leaves
                            // id_order_upplier unchanged. Non-empty text must match a product.
                            if (table_o.Rows.Count == 0 && textOrder_upplier.Text != "")
                                MessageBox.Show("Поле товар должно быть выбрано из списка");
                            else
                            {
                                //Проверка на правильность заполнения
                                if (textDuration.Text.Replace(" ", "") == "")
                                    MessageBox.Show("Поле продолжительность не может быть пустым");
                                else if (textComplexity.Text.Replace(" ", "") == "")
                                    MessageBox.Show("Поле трудоёмкость не может быть пустым");
                                else
                                {
                                    dataBase.openConnection();//Соединение с БД
                                    // The hour limit is enforced only for clients with a contract.
                                    // The decision depends on this exact label text, which
                                    // textClient_SelectedIndexChanged sets, so both strings must
                                    // stay identical.
                                    if (labelDiscount.Text != "Клиент не имеет договора")
                                    {
                                        // Hours left on the client's contract: count_hours minus
                                        // the complexity of this client's other works that start
                                        // in the same month and year as the start date on the
                                        // form. Example: count_hours 40 and other works summing 30
                                        // leave 10, so a complexity of 12 is rejected.
                                        SqlCommand command_hours = new SqlCommand("Select c.count_hours - sum(w.complexity) From Work w inner join Client cl ON w.id_client = cl.id_client inner join Contract c ON cl.id_contract = c.id_contract where cl.name_organization = @client and w.id_work != @id_work and month(w.data_start) = month(@data_start) and year(w.data_start) = year(@data_start)  Group by c.count_hours", dataBase.GetConnection());
                                        command_hours.Parameters.AddWithValue("@client", textClient.Text);
                                        // Excluding the edited work keeps its previously saved
                                        // complexity from being counted against the value now
                                        // being entered.
                                        command_hours.Parameters.AddWithValue("@id_work", this.id_work);
                                        // The month used in the hour check is the month of the
                                        // edited work's start date.
                                        command_hours.Parameters.AddWithValue("@data_start", textData_start.Value);

                                        double hours;
                                        // ExecuteScalar returns null when no other works match
                                        // that month, so the whole contract allowance is taken
                                        // from the contract instead.
                                        if (command_hours.ExecuteScalar() == null)
                                        {
                                            SqlCommand command_full_hours = new SqlCommand("Select c.count_hours From Client cl  inner join Contract c ON cl.id_contract = c.id_contract where cl.name_organization = @client", dataBase.GetConnection());
                                            command_full_hours.Parameters.AddWithValue("@client", textClient.Text);
                                            hours = Convert.ToDouble(command_full_hours.ExecuteScalar().ToString());
                                        }
                                        else
                                        {
                                            hours = Convert.ToDouble(command_hours.ExecuteScalar().ToString());
                                        }
                                        // The comparison uses the hours left, without this work,
                                        // against the complexity now entered.
                                        if (hours < Convert.ToDouble(textComplexity.Text))
                                        {
                                            MessageBox.Show("Трудоёмкость больше чем указано в договоре");
                                            dataBase.closeConnection();
                                            return;
                                        }
                                    }
                                    // Ids are read again with ExecuteScalar, which takes the first
                                    // row, so duplicate surnames or names resolve to whichever row
                                    // the server returns first.
                                    SqlCommand command_select_employee = new SqlCommand(select_employee, dataBase.GetConnection());
                                    command_select_employee.Parameters.AddWithValue("@surname", textEmployee.Text);
                                    string employee = command_select_employee.ExecuteScalar().ToString();
                                    SqlCommand command_select_condition = new SqlCommand(select_condition, dataBase.GetConnection());
                                    command_select_condition.Parameters.AddWithValue("@condition", textcondition.Text);
                                    string condition = command_select_condition.ExecuteScalar().ToString();
                                    SqlCommand command_select_type_work = new SqlCommand(select_type_work, dataBase.GetConnection());
                                    command_select_type_work.Parameters.AddWithValue("@type_work", textType_work.Text);
                                    string type_work = command_select_type_work.ExecuteScalar().ToString();
                                    SqlCommand command_select_client = new SqlCommand(select_client, dataBase.GetConnection());
                                    command_select_client.Parameters.AddWithValue("@name_organization", textClient.Text);
                                    string client = command_select_client.ExecuteScalar().ToString();
                                    // There are two updates because the product column is written
                                    // only when a product is given.
                                    if (textOrder_upplier.Text != "")
                                    {
                                        SqlCommand command_select_order_upplier = new SqlCommand(select_order_upplier, dataBase.GetConnection());
                                        command_select_order_upplier.Parameters.AddWithValue("@product", textOrder_upplier.Text);
                                        string order_upplier = command_select_order_upplier.ExecuteScalar().ToString();
                                        //Строка с запросом к БД
                                        string update_string = "update Work SET id_condition = @id_condition, id_employee = @id_employee, data_start = @data_start, data_end = @data_end, duration = cast(@duration as float), complexity = cast(@complexity as float), id_client = @id_client, id_order_upplier = @id_order_upplier, id_type_work = @id_type_work, price = cast(@price as float), summa = cast(@summa as float), сomments = @comments, personalDiscount = cast(@personalDiscount as float) Where id_work = @id_work";
                                        SqlCommand command = new SqlCommand(update_string, dataBase.GetConnection());
                                        command.Parameters.AddWithValue("@id_condition", condition);
                                        command.Parameters.AddWithValue("@id_employee", employee);
                                        command.Parameters.AddWithValue("@data_start", Convert.ToDateTime(textData_start.Text));
                                        command.Parameters.AddWithValue("@data_end", Convert.ToDateTime(textData_end.Text));
                                        // The field accepts a comma as decimal separator, but the
                                        // text is passed as a string into a SQL cast to float, so
                                        // the comma is swapped for a point. Example: "2,5" becomes
                                        // "2.5".
                                        command.Parameters.AddWithValue("@duration", textDuration.Text.Replace(',', '.'));
                                        command.Parameters.AddWithValue("@complexity", textComplexity.Text.Replace(',', '.'));
                                        command.Parameters.AddWithValue("@id_client", client);
                                        command.Parameters.AddWithValue("@id_order_upplier", order_upplier);
                                        command.Parameters.AddWithValue("@id_type_work", type_work);
                                        command.Parameters.AddWithValue("@price", textPrice.Text.Replace(',', '.'));
                                        command.Parameters.AddWithValue("@summa", textSummaDiscount.Text.Replace(',', '.'));
                                        command.Parameters.AddWithValue("@comments", textComment.Text);
                                        // Convert.ToString uses the current culture and may print
                                        // a comma. Example: 7.5 may give "7,5", which is sent as
                                        // "7.5".
                                        command.Parameters.AddWithValue("@personalDiscount", Convert.ToString(personalDiscount).Replace(',', '.'));
                                        command.Parameters.AddWithValue("@id_work", id_work);
                                        command.ExecuteNonQuery(); //Выполнение запроса

                                    }
                                    else
                                    {
                                        string update_string = "update Work SET id_condition = @id_condition, id_employee = @id_employee, data_start = @data_start, data_end = @data_end, duration = cast(@duration as float), complexity = cast(@complexity as float), id_client = @id_client, id_type_work = @id_type_work, price = cast(@price as float), summa = cast(@summa as float), сomments = @comments, personalDiscount = cast(@personalDiscount as float) Where id_work = @id_work";
                                        SqlCommand command = new SqlCommand(update_string, dataBase.GetConnection());
                                        command.Parameters.AddWithValue("@id_condition", condition);
                                        command.Parameters.AddWithValue("@id_employee", employee);
                                        command.Parameters.AddWithValue("@data_start", Convert.ToDateTime(textData_start.Text));
                                        command.Parameters.AddWithValue("@data_end", Convert.ToDateTime(textData_end.Text));
                                        command.Parameters.AddWithValue("@duration", textDuration.Text.Replace(',', '.'));
                                        command.Parameters.AddWithValue("@complexity", textComplexity.Text.Replace(',', '.'));
                                        command.Parameters.AddWithValue("@id_client", client);
                                        command.Parameters.AddWithValue("@id_type_work", type_work);
                                        command.Parameters.AddWithValue("@price", textPrice.Text.Replace(',', '.'));
                                        command.Parameters.AddWithValue("@summa", textSummaDiscount.Text.Replace(',', '.'));
                                        command.Parameters.AddWithValue("@comments", textComment.Text);
                                        command.Parameters.AddWithValue("@personalDiscount", Convert.ToString(personalDiscount).Replace(',', '.'));
                                        command.Parameters.AddWithValue("@id_work", id_work);
                                        command.ExecuteNonQuery(); //Выполнение запроса
                                    }
                                    MessageBox.Show("Запись успешно изменена");
                                    //Сохранение фирмы или вернувшегося заказа для последующей подставки на форму
                                    upd_work[upd_work.Length - 1] = textClient.Text;
                                    Array.Resize(ref upd_work, upd_work.Length + 1);
                                    // ShowDialog blocks until the Work form closes, so the
                                    // connection is closed only after that.
                                    this.Hide();
                                    Work work = new Work();
                                    work.ShowDialog();//Открытие формы
                                    dataBase.closeConnection();
                                }
                            }
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Метод обработчик событий за возможность ввода только чисел 
        /// в текстовое поле с символом ','
        /// </summary>
        /// <param name="sender">Текстовое поле "Продолжительность"</param>
        /// <param name="e">Событие нажатия</param>
        private void textDuration_KeyPress(object sender, KeyPressEventArgs e)
        {
            char number = e.KeyChar;
            // Used by the duration, complexity, price and personal discount fields. It lets
            // through digits, backspace (char 8) and a comma only, so a comma is the only decimal
            // separator that can be typed. The comma is taken only after a digit and only once,
            // so the text stays a number that Convert.ToDouble reads.
            TextBox box = (TextBox)sender;
            if (!Char.IsDigit(number) && number != 8 && e.KeyChar != ',')
                e.Handled = true;
            else if (number == ',' && (box.SelectionStart == 0 || box.Text.Contains(",")))
                e.Handled = true;
        }

        /// <summary>
        /// Метод обработчик событий при попадании в текстовое
        /// поле обновляет его, сохраняя серый placeholder
        /// </summary>
        /// <param name="sender">Текстовое поле "Продолжительность"</param>
        /// <param name="e">Событие нажатия мышки</param>
        private void textDuration_Enter(object sender, EventArgs e)
        {
            // Gray text marks the placeholder state. Entering the field clears it only in that
            // state, so a value already typed is kept.
            if (textDuration.ForeColor == Color.Gray)
            {
                textDuration.Text = null;
                textDuration.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Метод обработчик событий при выходе из текстового
        /// поле "Продолжительность"
        /// </summary>
        /// <param name="sender">Текстовое поле "Продолжительность"</param>
        /// <param name="e">Событие нажатия</param>
        private void textDuration_Leave(object sender, EventArgs e)
        {
            // An empty field falls back to a gray "0", which is still parsed as a real value of
            // zero.
            if (textDuration.Text == "")
            {
                textDuration.Text = "0";
                textDuration.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Метод обработчик событий при попадании в текстовое
        /// поле обновляет его, сохраняя серый placeholder
        /// </summary>
        /// <param name="sender">Текстовое поле "Тудоёмкость"</param>
        /// <param name="e">Событие нажатия мышки</param>
        private void textComplexity_Enter(object sender, EventArgs e)
        {
            if (textComplexity.ForeColor == Color.Gray)
            {
                textComplexity.Text = null;
                textComplexity.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Метод обработчик событий при выходе из текстового
        /// поле "Тудоёмкость"
        /// </summary>
        /// <param name="sender">Текстовое поле "Тудоёмкость"</param>
        /// <param name="e">Событие нажатия</param>
        private void textComplexity_Leave(object sender, EventArgs e)
        {
            if (textComplexity.Text == "")
            {
                textComplexity.Text = "0";
                textComplexity.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Метод обработчик событий при попадании в текстовое
        /// поле обновляет его, сохраняя серый placeholder
        /// </summary>
        /// <param name="sender">Текстовое поле "Цена"</param>
        /// <param name="e">Событие нажатия мышки</param>
        private void textPrice_Enter(object sender, EventArgs e)
        {
            if (textPrice.ForeColor == Color.Gray)
            {
                textPrice.Text = null;
                textPrice.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Метод обработчик событий при выходе из текстового
        /// поле "Цена"
        /// </summary>
        /// <param name="sender">Текстовое поле "Цена"</param>
        /// <param name="e">Событие нажатия</param>
        private void textPrice_Leave(object sender, EventArgs e)
        {

            if (textPrice.Text == "")
            {
                textPrice.Text = "0";
                textPrice.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Метод обработчик событий при изменении текста
        /// в текстовом поле "Цена"
        /// </summary>
        /// <param name="sender">Текстовое поле "Цена"</param>
        /// <param name="e">Событие нажатия</param>
        private void textPrice_TextChanged(object sender, EventArgs e)
        {

            // If ContractAdd.GetCount of the new text is above 2, the last typed character is
            // removed. Assigning Text raises this handler again with the shorter text, and the
            // caret is moved back to the end. Texts of one character are never checked.
            if (textPrice.TextLength > 1)
            {
                string temp = textPrice.Text.Substring(0, textPrice.Text.Length - 1);
                if (ContractAdd.GetCount(textPrice.Text) > 2)
                {
                    textPrice.Text = temp;
                    textPrice.SelectionStart = textPrice.Text.Length;
                }
            }
            // An empty field counts as zero so the sum can still be shown while one field is
            // cleared.
            double complexity = 0;
            if (textComplexity.Text != "")
            {
                complexity = Convert.ToDouble(textComplexity.Text);
            }
            double price = 0;
            if (textPrice.Text != "")
            {
                price = Convert.ToDouble(textPrice.Text);
            }
            // Setting textSumma raises textSumma_TextChanged, which refreshes the discounted sum.
            textSumma.Text = Convert.ToString(OrderUpplierAdd.GetSumma(complexity, price));
        }

        /// <summary>
        /// Метод обработчик событий при изменении текста
        /// в текстовом поле "Продолжительность"
        /// </summary>
        /// <param name="sender">Текстовое поле "Продолжительность"</param>
        /// <param name="e">Событие нажатия</param>
        private void textDuration_TextChanged(object sender, EventArgs e)
        {

            // The same length rule applies here, but the sum is not recomputed because duration is
            // not used in it.
            if (textDuration.TextLength > 1)
            {
                string temp = textDuration.Text.Substring(0, textDuration.Text.Length - 1);
                if (ContractAdd.GetCount(textDuration.Text) > 2)
                {
                    textDuration.Text = temp;
                    textDuration.SelectionStart = textDuration.Text.Length;
                }
            }
        }

        /// <summary>
        /// Метод обработчик событий при изменении текста
        /// в текстовом поле "Трудоёмкость"
        /// </summary>
        /// <param name="sender">Текстовое поле "Трудоёмкость"</param>
        /// <param name="e">Событие нажатия</param>
        private void textComplexity_TextChanged(object sender, EventArgs e)
        {

            if (textComplexity.TextLength > 1)
            {
                string temp = textComplexity.Text.Substring(0, textComplexity.Text.Length - 1);
                if (ContractAdd.GetCount(textComplexity.Text) > 2)
                {
                    textComplexity.Text = temp;
                    textComplexity.SelectionStart = textComplexity.Text.Length;
                }
            }
            double complexity = 0;
            if (textComplexity.Text != "")
            {
                complexity = Convert.ToDouble(textComplexity.Text);
            }
            double price = 0;
            if (textPrice.Text != "")
            {
                price = Convert.ToDouble(textPrice.Text);
            }
            textSumma.Text = Convert.ToString(OrderUpplierAdd.GetSumma(complexity, price));
        }

        /// <summary>
        /// Метод обработчик событий, отвечающий за скрытие
        /// и появление текстового поля "Товар" в зависимости
        /// от выбранного значения в "Вид работы"
        /// </summary>
        /// <param name="sender">Поле "Вид работы"</param>
        /// <param name="e">Событие нажатия</param>
        private void textType_work_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only visibility changes here. A product already chosen stays in the box while it is
            // hidden.
            if (textType_work.Text == "Установка оборудования")
            {
                textOrder_upplier.Visible = true;
                labelOrder_upplier.Visible = true;
            }
            else
            {
                textOrder_upplier.Visible = false;
                labelOrder_upplier.Visible = false;
            }
        }

        /// <summary>
        /// Метод обработчик событий, отвечающий за действия
        /// при нажатии кнопки "Отменить скидку"
        /// </summary>
        /// <param name="sender">Кнопка "Отменить скидку"</param>
        /// <param name="e">Событие нажатия</param>
        private void buttonDeletePersonalDiscount_Click(object sender, EventArgs e)
        {
            // Clearing the personal discount leaves only the contract discount in the recomputed
            // sum.
            personalDiscount = 0;
            textSummaDiscount.Text = Convert.ToString(WorkAdd.GetDiscount(Convert.ToDouble(textSumma.Text), Convert.ToDouble(discount + personalDiscount)));
            label.Visible = true;
            textPersonalDiscount.Visible = true;
            buttonPersonalDiscount.Visible = true;
            buttonDeletePersonalDiscount.Visible= false;
            labelPersonalDiscount.Text = "";
        }

        /// <summary>
        /// Метод обработчик событий, отвечающий за действия
        /// при нажатии кнопки "Применить скидку"
        /// </summary>
        /// <param name="sender">Кнопка "Применить скидку"</param>
        /// <param name="e">Событие нажатия</param>
        private void buttonPersonalDiscount_Click(object sender, EventArgs e)
        {
            // Contract and personal discounts together may not exceed 100 percent. Example: with a
            // contract discount of 15, a personal discount of up to 85 is accepted and 90 is
            // rejected.
            if (Convert.ToDouble(textPersonalDiscount.Text) > (100 - discount))
            {
                MessageBox.Show("Скидка не может быть больше 100%");
            }
            else
            {
                // The value is kept in the field so that save writes it to the personalDiscount
                // column.
                personalDiscount = Convert.ToDouble(textPersonalDiscount.Text);
                textSummaDiscount.Text = Convert.ToString(WorkAdd.GetDiscount(Convert.ToDouble(textSumma.Text), Convert.ToDouble(discount + personalDiscount)));
                labelPersonalDiscount.Text = string.Format("Применена персональная скидка {0}%", personalDiscount);
                label.Visible = false;
                textPersonalDiscount.Visible = false;
                buttonPersonalDiscount.Visible = false;
                buttonDeletePersonalDiscount.Visible = true;
            }
        }

        /// <summary>
        /// Метод обработчик событий при попадании в текстовое
        /// поле обновляет его, сохраняя серый placeholder
        /// </summary>
        /// <param name="sender">Текстовое поле "Персональная скидка"</param>
        /// <param name="e">Событие нажатия мышки</param>
        private void textPersonalDiscount_Enter(object sender, EventArgs e)
        {
            if (textPersonalDiscount.ForeColor == Color.Gray)
            {
                textPersonalDiscount.Text = null;
                textPersonalDiscount.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Метод обработчик событий при выходе из текстового
        /// поле "Персональная скидка"
        /// </summary>
        /// <param name="sender">Текстовое поле "Персональная скидка"</param>
        /// <param name="e">Событие нажатия</param>
        private void textPersonalDiscount_Leave(object sender, EventArgs e)
        {

            if (textPersonalDiscount.Text == "")
            {
                textPersonalDiscount.Text = "0";
                textPersonalDiscount.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Метод обработчик событий при изменении текста
        /// в текстовом поле "Заказчик"
        /// </summary>
        /// <param name="sender">Текстовое поле "Заказчик"</param>
        /// <param name="e">Событие нажатия</param>
        private void textClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataBase.openConnection();
            if (textClient.Text != "")
            {
                SqlCommand command_id = new SqlCommand("Select id_contract From Client Where name_organization = @name_organization", dataBase.GetConnection());
                command_id.Parameters.AddWithValue("@name_organization", textClient.Text);

                // A client without a contract takes the else branch, which zeroes the contract
                // discount and sets the text that disables the hour check on save.
                if (command_id.ExecuteScalar().ToString() != "")
                {
                    SqlCommand command_percent = new SqlCommand("Select [percent] From Contract Where id_contract = @id_contract", dataBase.GetConnection());
                    command_percent.Parameters.AddWithValue("@id_contract", command_id.ExecuteScalar().ToString());
                    discount = Convert.ToDouble(command_percent.ExecuteScalar().ToString());
                    labelDiscount.Text = "По договору клиента внесена скидка " + command_percent.ExecuteScalar().ToString() + "%";
                    // The discounted sum always applies contract and personal discounts together
                    // as one combined percentage.
                    textSummaDiscount.Text = Convert.ToString(WorkAdd.GetDiscount(Convert.ToDouble(textSumma.Text), Convert.ToDouble(discount + personalDiscount)));
                }
                else
                {
                    discount = 0;
                    labelDiscount.Text = "Клиент не имеет договора";
                    textSummaDiscount.Text = Convert.ToString(WorkAdd.GetDiscount(Convert.ToDouble(textSumma.Text), Convert.ToDouble(discount + personalDiscount)));
                }
            }
        }

        /// <summary>
        /// Метод обработчик событий при изменении текста
        /// в текстовом поле "Сумма"
        /// </summary>
        /// <param name="sender">Текстовое поле "Сумма"</param>
        /// <param name="e">Событие нажатия</param>
        private void textSumma_TextChanged(object sender, EventArgs e)
        {
            // Any change to the base sum is carried into the discounted sum using the current
            // contract and personal percentages.
            textSummaDiscount.Text = Convert.ToString(WorkAdd.GetDiscount(Convert.ToDouble(textSumma.Text), Convert.ToDouble(discount + personalDiscount)));
        }

        /// <summary>
        /// Метод обработчик событий требуемых при загрузке формы
        /// </summary>
        /// <param name="sender">Форма</param>
        /// <param name="e">Событие загрузки формы</param>
        private void WorkUpd_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so the personal discount box always starts as a
            // gray "0" placeholder, even when it is hidden because a discount is already applied.
            textPersonalDiscount.Text = "0";
            textPersonalDiscount.ForeColor = Color.Gray;
        }

        private void textPersonalDiscount_TextChanged(object sender, EventArgs e)
        {

            // The same rule applies, but the discount only takes effect when the apply button is
            // pressed.
            if (textPersonalDiscount.TextLength > 1)
            {
                string temp = textPersonalDiscount.Text.Substring(0, textPersonalDiscount.Text.Length - 1);
                if (ContractAdd.GetCount(textPersonalDiscount.Text) > 2)
                {
                    textPersonalDiscount.Text = temp;
                    textPersonalDiscount.SelectionStart = textPersonalDiscount.Text.Length;
                }
            }
        }
    }
}
